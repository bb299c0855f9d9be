/*
 * Storage shape of a dish; unlike Dish, it has no allowed preferences.
 */
namespace DataAccessLayer.Entities
{
    public class DishEntity
    {
        public string Name { get; set; }
        public double Price { get; set; }
        public DishCategoryEntity Category { get; set; }
    }
}

/*
 * Storage shape of a dish category, filled from DishCategory by AutoMapper.
 */
namespace DataAccessLayer.Entities
{
    public class DishCategoryEntity
    {
        public string Description { get; set; }
    }
}

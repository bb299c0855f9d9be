/*
 * Names a category object that several dishes share by reference.
 */
namespace BusinessEntities
{
    public class DishCategory
    {
        public string Description { get; set; }
    }
}

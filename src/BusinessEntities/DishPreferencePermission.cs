/*
 * Permits one preference on one dish, referencing both sides.
 */
namespace BusinessEntities
{
    public class DishPreferencePermission
    {
        public Dish Dish { get; set; }
        public Preference Preference { get; set; }
    }
}

/*
 * Holds a dish with price, shared category and the preferences allowed on it. AllowedPreferences
 * stays null when a dish permits none.
 */
using System.Collections.Generic;

namespace BusinessEntities
{
    public class Dish
    {
        public string Name { get; set; }
        public double Price { get; set; }
        public DishCategory Category { get; set; }
        public List<DishPreferencePermission> AllowedPreferences { get; set; }
    }
}

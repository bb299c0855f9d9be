/*
 * Ties one dish to the order it belongs to, along with the options chosen for it.
 */
using System.Collections.Generic;

namespace BusinessEntities
{
    public class DishConfig
    {
        public Dish Dish { get; set; }
        public Order Order { get; set; }
        public List<DishConfigOption> DishConfigOptions { get; set; }
    }
}

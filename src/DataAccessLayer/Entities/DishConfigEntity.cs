using System.Collections.Generic;

namespace DataAccessLayer.Entities
{
    /// <summary>
    /// Storage shape of a dish config; after mapping, each of its option entities refers back to
    /// it.
    /// </summary>
    public class DishConfigEntity
    {
        public DishEntity Dish { get; set; }
        public OrderEntity Order { get; set; }
        public List<DishConfigOptionEntity> DishConfigOptions { get; set; }
    }
}

/*
 * Holds a customer's order for one date, flagged as default or not, with its dish configs.
 * DishConfigs is typed as ICollection so a fixed-size array can fill it.
 */
using System;
using System.Collections.Generic;

namespace BusinessEntities
{
    public class Order
    {
        public DateTime Date { get; set; }
        public bool IsDefault { get; set; }
        public Customer Customer { get; set; }
        public ICollection<DishConfig> DishConfigs { get; set; }
    }
}

/*
 * Storage shape of an order. In the test data its DishConfigs stays empty until dish configs are
 * assigned to the orders.
 */
using System;
using System.Collections.Generic;

namespace DataAccessLayer.Entities
{
    public class OrderEntity
    {
        public DateTime Date { get; set; }
        public bool IsDefault { get; set; }
        public CustomerEntity Customer { get; set; }
        public ICollection<DishConfigEntity> DishConfigs { get; set; }
    }
}

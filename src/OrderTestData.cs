/*
 * Provides eight orders as test data, all tied to customers from a fresh CustomerTestData when
 * constructed. Dish configurations are attached in a second, separate step: AssignDishConfigs
 * takes a DishConfigTestData supplied by the caller, so until that call every order holds an empty
 * DishConfigs list. Orders and OrderEntities build a new list, and for entities a newly mapped
 * list, on every read.
 */
using AutoMapper;
using BusinessEntities;
using DataAccessLayer.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TestData
{
    public class OrderTestData
    {
        private readonly IMapper _mapper;
        /// <summary>
        /// The six default orders cover Monday 10 May 2021 to Saturday 15 May 2021, one per day,
        /// and the two non-default orders are dated 15 May 2021 as well. Each order starts with an
        /// empty, non-null DishConfigs list.
        /// </summary>
        public Dictionary<string, Order> OrderDictionary { get; set; } = new()
        {
            {"Max Default Mo", new Order() { Date = new DateTime(2021, 5, 10), IsDefault = true, DishConfigs = new List<DishConfig>() } },
            {"Max Default Di", new Order() { Date = new DateTime(2021, 5, 11), IsDefault = true, DishConfigs = new List<DishConfig>() } },
            {"Max Default Mi", new Order() { Date = new DateTime(2021, 5, 12), IsDefault = true, DishConfigs = new List<DishConfig>() } },
            {"Max Default Do", new Order() { Date = new DateTime(2021, 5, 13), IsDefault = true, DishConfigs = new List<DishConfig>() } },
            {"Max Default Fr", new Order() { Date = new DateTime(2021, 5, 14), IsDefault = true, DishConfigs = new List<DishConfig>() } },
            {"Max Default Sa", new Order() { Date = new DateTime(2021, 5, 15), IsDefault = true, DishConfigs = new List<DishConfig>() } },
            {"Max Special Mo", new Order() { Date = new DateTime(2021, 5, 15), IsDefault = false, DishConfigs = new List<DishConfig>() } },
            {"Nico Special Mo", new Order() { Date = new DateTime(2021, 5, 15), IsDefault = false, DishConfigs = new List<DishConfig>() } },
        };

        public OrderTestData(IMapper mapper)
        {
            _mapper = mapper;
            AssignCustomersToOrders(mapper);
        }

        /// <summary>
        /// The CustomerTestData built here is kept only in a local, so afterwards the customers are
        /// reachable only through each order's Customer, and only the order side of the link is
        /// set. Seven orders share the one Max instance.
        /// </summary>
        private void AssignCustomersToOrders(IMapper mapper)
        {
            CustomerTestData customerTestData = new(mapper);
            OrderDictionary["Max Default Mo"].Customer = customerTestData.CustomerDictionary["Max"];
            OrderDictionary["Max Default Di"].Customer = customerTestData.CustomerDictionary["Max"];
            OrderDictionary["Max Default Mi"].Customer = customerTestData.CustomerDictionary["Max"];
            OrderDictionary["Max Default Do"].Customer = customerTestData.CustomerDictionary["Max"];
            OrderDictionary["Max Default Fr"].Customer = customerTestData.CustomerDictionary["Max"];
            OrderDictionary["Max Default Sa"].Customer = customerTestData.CustomerDictionary["Max"];
            OrderDictionary["Max Special Mo"].Customer = customerTestData.CustomerDictionary["Max"];
            OrderDictionary["Nico Special Mo"].Customer = customerTestData.CustomerDictionary["Nico"];
        }

        /// <summary>
        /// Replaces the DishConfigs of six orders with fixed-size arrays, while Max Default Fr and
        /// Max Default Sa keep their empty lists. Mo and Di share one DishConfig instance, and Do
        /// gets two. Every key must exist in the passed dictionary or the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        public void AssignDishConfigs(DishConfigTestData dishConfigTestData)
        {
            OrderDictionary["Max Default Mo"].DishConfigs = new DishConfig[]
            {
                dishConfigTestData.DishConfigDictionary["Max <-> Menu A <-> (Gross, Nein, Typ I)"]
            };
            OrderDictionary["Max Default Di"].DishConfigs = new DishConfig[]
            {
                dishConfigTestData.DishConfigDictionary["Max <-> Menu A <-> (Gross, Nein, Typ I)"]
            };
            OrderDictionary["Max Default Mi"].DishConfigs = new DishConfig[]
            {
                dishConfigTestData.DishConfigDictionary["Max <-> Menu B <-> (Klein, Nein)"]
            };
            OrderDictionary["Max Default Do"].DishConfigs = new DishConfig[]
            {
                dishConfigTestData.DishConfigDictionary["Max <-> Menu B <-> (Klein, Nein)"],
                dishConfigTestData.DishConfigDictionary["Max <-> Spezialmenu <-> (Typ I)"]
            };
            OrderDictionary["Max Special Mo"].DishConfigs = new DishConfig[]
            {
                dishConfigTestData.DishConfigDictionary["Max <-> Spezialmenu <-> (Typ I)"]
            };
            OrderDictionary["Nico Special Mo"].DishConfigs = new DishConfig[]
            {
                dishConfigTestData.DishConfigDictionary["Nico <-> Menü A <-> (Gross, Nein)"]
            };
        }
        public List<Order> Orders => OrderDictionary.Values.ToList();
        /// <summary>
        /// Maps the orders as they stand at the time of the read, so reading before
        /// AssignDishConfigs maps empty dish configurations.
        /// </summary>
        public List<OrderEntity> OrderEntities => _mapper.Map<List<OrderEntity>>(Orders);
    }

}

/*
 * Checks orders before and after dish configs are assigned, the links a dish config holds, the
 * mapped order and dish config entities, GetCopy, and that the mapping profile is valid.
 */
using System;
using System.Linq;
using BusinessEntities;
using Xunit;

namespace TestData.Tests
{
    public class OrderTests
    {
        [Fact]
        public void OrderTestData_AssignDishConfigs_GivesFixedArraysAndLeavesFrSaEmpty()
        {
            var orders = new OrderTestData(TestMapper.Mapper);
            var configs = new DishConfigTestData(TestMapper.Mapper);

            Assert.Equal(8, orders.Orders.Count);
            // Before AssignDishConfigs runs, every order has an empty DishConfigs.
            Assert.All(orders.Orders, o => Assert.Empty(o.DishConfigs));
            Assert.Equal("Nico", orders.OrderDictionary["Nico Special Mo"].Customer.FirstName);
            // Two orders of one customer share the same Customer instance.
            Assert.Same(orders.OrderDictionary["Max Default Mo"].Customer, orders.OrderDictionary["Max Special Mo"].Customer);

            orders.AssignDishConfigs(configs);

            // Config counts per order, in list order: the fourth order gets two, and the fifth and
            // sixth get none.
            Assert.Equal(new[] { 1, 1, 1, 2, 0, 0, 1, 1 }, orders.Orders.Select(o => o.DishConfigs.Count));
            var monday = orders.OrderDictionary["Max Default Mo"].DishConfigs;
            // DishConfigs becomes a plain array. Through ICollection, Add on an array throws
            // NotSupportedException because arrays have a fixed size.
            Assert.IsType<DishConfig[]>(monday);
            Assert.Throws<NotSupportedException>(() => monday.Add(new DishConfig()));
            // Two orders share one DishConfig instance.
            Assert.Same(monday.Single(), orders.OrderDictionary["Max Default Di"].DishConfigs.Single());
        }

        [Fact]
        public void OrderEntities_CarryDishConfigsOnlyAfterAssignDishConfigs()
        {
            var orders = new OrderTestData(TestMapper.Mapper);
            // Entities read before assignment carry empty dish configs.
            Assert.All(orders.OrderEntities, o => Assert.Empty(o.DishConfigs));

            orders.AssignDishConfigs(new DishConfigTestData(TestMapper.Mapper));

            // Index 3 is the order given two configs in the count array above.
            var thursday = orders.OrderEntities[3];
            Assert.Equal("Muster", thursday.Customer.LastName);
            Assert.Equal(new[] { "Menu B", "Spezialmenu" }, thursday.DishConfigs.Select(c => c.Dish.Name));
            Assert.Empty(orders.OrderEntities[4].DishConfigs);
        }

        [Fact]
        public void DishConfigTestData_LinksDishOrderAndOptions()
        {
            var data = new DishConfigTestData(TestMapper.Mapper);
            // The dictionary keys are free labels, not dish names, so they must be matched exactly
            // as written.
            var config = data.DishConfigDictionary["Max <-> Menu A <-> (Gross, Nein, Typ I)"];

            Assert.Equal(4, data.DishConfigs.Count);
            Assert.Same(data.DishDictionary["Menu A"], config.Dish);
            Assert.Same(data.OrderDictionary["Max Default Mo"], config.Order);
            Assert.Same(data.OrderDictionary["Nico Special Mo"], data.DishConfigDictionary["Nico <-> Menü A <-> (Gross, Nein)"].Order);
            Assert.Equal(new[] { "Gross", "Nein", "Typ I Geeignet" }, config.DishConfigOptions.Select(o => o.Option.Name));
            // The option at index 1 is the very object from the option dictionary.
            Assert.Same(data.OptionDictionary["Laktosefrei - Nein"], config.DishConfigOptions[1].Option);
            Assert.All(data.DishConfigs, c => Assert.All(c.DishConfigOptions, o => Assert.Same(c, o.DishConfig)));
        }

        [Fact]
        public void DishConfigEntities_CarryDishOrderAndOptionsPointingBack()
        {
            var data = new DishConfigTestData(TestMapper.Mapper);

            var entities = data.DishConfigEntities;

            Assert.Equal(new[] { "Menu A", "Menu B", "Spezialmenu", "Menu A" }, entities.Select(c => c.Dish.Name));
            Assert.Equal(new DateTime(2021, 5, 10), entities[0].Order.Date);
            Assert.Equal("Grösse", entities[0].DishConfigOptions[0].Option.Preference.Name);
            Assert.All(entities, c => Assert.All(c.DishConfigOptions, o => Assert.Same(c, o.DishConfig)));
            // The eight option entities are spread over the four dish configs.
            Assert.Equal(8, data.DishConfigOptionEntities.Count);
        }

        [Fact]
        public void GetCopy_GivesNewListOfSameElements()
        {
            var orders = new OrderTestData(TestMapper.Mapper).Orders;

            // GetCopy returns a new list. Assert.Equal compares its elements, so the same Order
            // references must appear in the same order.
            var copy = orders.GetCopy();

            Assert.NotSame(orders, copy);
            Assert.Equal(orders, copy);
        }

        [Fact]
        public void MappingProfile_ConfigurationIsValid()
        {
            // AssertConfigurationIsValid throws if any destination member of a map has no source.
            // A renamed or added entity property fails here.
            TestMapper.Mapper.ConfigurationProvider.AssertConfigurationIsValid();
        }
    }
}

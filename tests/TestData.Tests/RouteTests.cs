/*
 * Checks numbered customer stops, the back references from routes to stops and to route sets, and
 * that a dated delivery set owns route objects separate from the template's.
 */
using System;
using System.Linq;
using Xunit;

namespace TestData.Tests
{
    public class RouteTests
    {
        [Fact]
        public void CustomerPositionTestData_NumbersTheStopsOfMaxAndNico()
        {
            var data = new CustomerPositionTestData(TestMapper.Mapper);

            // Stop positions start at 1.
            Assert.Equal(1, data.CustomerPositionDictionary["WestMax"].Position);
            Assert.Equal("Max", data.CustomerPositionDictionary["WestMax"].Customer.FirstName);
            Assert.Equal(2, data.CustomerPositionDictionary["SouthNico"].Position);
            Assert.Equal("Nico", data.CustomerPositionDictionary["SouthNico"].Customer.FirstName);
            Assert.Equal(2, data.CustomerPositions.Count);
        }

        [Fact]
        public void RouteTestData_LinksEachRouteAndItsStopBothWays()
        {
            var data = new RouteTestData(TestMapper.Mapper);

            Assert.Equal(new[] { "West", "South" }, data.RouteTemplates.Select(r => r.Name));
            var west = data.RouteTemplateDictionary["West"];
            var stop = Assert.Single(west.CustomerPositions);
            // The stop refers back to the very route that lists it.
            Assert.Same(west, stop.Route);
            Assert.Equal("Max", stop.Customer.FirstName);
            Assert.Same(data.RouteTemplateDictionary["South"], Assert.Single(data.RouteTemplateDictionary["South"].CustomerPositions).Route);
        }

        [Fact]
        public void RouteSetTemplateTestData_HoldsBothRoutesPointingBack()
        {
            var normal = Assert.Single(new RouteSetTemplateTestData(TestMapper.Mapper).RouteSetTemplates);

            Assert.Equal("Normal", normal.Name);
            Assert.Equal(2, normal.Routes.Count);
            // Every route in the template refers back to the template itself.
            Assert.All(normal.Routes, r => Assert.Same(normal, r.RouteSet));
        }

        [Fact]
        public void DeliveryRouteSetTestData_HoldsItsOwnRoutesPointingBack()
        {
            var template = new RouteSetTemplateTestData(TestMapper.Mapper).RouteSetTemplateDictionary["Normal"];
            // The dictionary key is a date label used as written.
            var set = new DeliveryRouteSetTestData(TestMapper.Mapper).DeliveryRouteSetDictionary["20.2.2020"];

            Assert.Equal(new DateTime(2020, 2, 20), set.Date);
            Assert.Equal(2, set.Routes.Count);
            Assert.All(set.Routes, r => Assert.Same(set, r.RouteSet));
            Assert.All(template.Routes, r => Assert.Same(template, r.RouteSet));
            // Route has no Equals override, so Intersect compares references. An empty result
            // means the delivery set holds its own Route objects, so changing one set leaves the
            // template's routes untouched.
            Assert.Empty(set.Routes.Intersect(template.Routes));
        }
    }
}

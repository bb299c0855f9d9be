/*
 * Builds two routes, "West" and "South", each holding one customer position from a new
 * CustomerPositionTestData. Each route and its position refer to each other.
 */
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using BusinessEntities;

namespace TestData
{
    public class RouteTestData
    {
        private readonly IMapper _mapper;

        public Dictionary<string, Route> RouteTemplateDictionary { get; set; } = new()
        {
            { "West", new Route() { Name = "West" } },
            { "South", new Route() { Name = "South" } }
        };

        public RouteTestData(IMapper mapper)
        {
            _mapper = mapper;
            AssignCustomerPositions();
        }

        private void AssignCustomerPositions()
        {
            // A new instance is made on every construction, so every RouteTestData has its own
            // positions and customers.
            var customerPositions = new CustomerPositionTestData(_mapper);
            var westMaxPosition = customerPositions.CustomerPositionDictionary["WestMax"];
            westMaxPosition.Route = RouteTemplateDictionary["West"];
            // Each route gets a new list with one position, and that position's Route points back
            // at it. West holds Max's position and South holds Nico's.
            RouteTemplateDictionary["West"].CustomerPositions = new List<CustomerPosition>() { westMaxPosition };
            var southNicoPosition = customerPositions.CustomerPositionDictionary["SouthNico"];
            southNicoPosition.Route = RouteTemplateDictionary["South"];
            RouteTemplateDictionary["South"].CustomerPositions = new List<CustomerPosition>() { southNicoPosition };
        }

        /// <summary>
        /// The list is new on each read, but the route objects in it are the same ones held in the
        /// dictionary.
        /// </summary>
        public List<Route> RouteTemplates => RouteTemplateDictionary.Values.ToList();
    }
}

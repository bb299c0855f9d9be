/*
 * Builds one delivery route set with a fixed date and attaches the routes from a new
 * RouteTestData, which also builds its own customer positions and customers. The route set and its
 * routes refer to each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using BusinessEntities;

namespace TestData
{
    public class DeliveryRouteSetTestData
    {
        private readonly IMapper _mapper;

        public Dictionary<string, DeliveryRouteSet> DeliveryRouteSetDictionary { get; set; } = new()
        {
            { "20.2.2020", new DeliveryRouteSet() { Date = new DateTime(2020, 2, 20) } }
        };

        public DeliveryRouteSetTestData(IMapper mapper)
        {
            _mapper = mapper;
            AssignRoutes();
        }

        private void AssignRoutes()
        {
            var routeTestData = new RouteTestData(_mapper);
            // Routes holds the list that RouteTemplates returns, so the route objects here are the
            // ones in that RouteTestData's dictionary.
            DeliveryRouteSetDictionary["20.2.2020"].Routes = routeTestData.RouteTemplates;
            // The back-reference lets code reach the set from any route. Without it, each route's
            // RouteSet stays unset.
            DeliveryRouteSetDictionary["20.2.2020"].Routes.ForEach(r =>
                r.RouteSet = DeliveryRouteSetDictionary["20.2.2020"]);
        }

        public List<DeliveryRouteSet> DeliveryRouteSets => DeliveryRouteSetDictionary.Values.ToList();
    }
}

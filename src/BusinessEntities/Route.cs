/*
 * Holds a named route with its customer stops and the route set that owns it.
 */
using System.Collections.Generic;

namespace BusinessEntities
{
    public class Route
    {
        public string Name { get; set; }
        public List<CustomerPosition> CustomerPositions { get; set; }
        public RouteSet RouteSet { get; set; }
    }
}

/*
 * Base for route sets that hold routes; templates and dated delivery sets extend it.
 */
using System.Collections.Generic;

namespace BusinessEntities
{
    public class RouteSet
    {
        public List<Route> Routes { get; set; }
    }
}

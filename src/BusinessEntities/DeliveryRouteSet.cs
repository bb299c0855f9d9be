/*
 * A RouteSet tied to one delivery date; it holds its own routes.
 */
using System;

namespace BusinessEntities
{
    public class DeliveryRouteSet : RouteSet
    {
        public DateTime Date { get; set; }
    }
}

/*
 * A named, reusable RouteSet that a dated delivery set can follow.
 */
namespace BusinessEntities
{
    public class RouteSetTemplate : RouteSet
    {
        public string Name { get; set; }
    }
}

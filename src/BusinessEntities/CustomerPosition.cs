/*
 * Places a customer at a numbered stop on a route and points back to that route.
 */
namespace BusinessEntities
{
    public class CustomerPosition
    {
        public int Position { get; set; }
        public Customer Customer { get; set; }
        public Route Route { get; set; }
    }
}

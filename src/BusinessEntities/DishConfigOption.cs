/*
 * Links one chosen option to the dish config that lists it.
 */
namespace BusinessEntities
{
    public class DishConfigOption
    {
        public Option Option { get; set; }
        public DishConfig DishConfig { get; set; }
    }
}

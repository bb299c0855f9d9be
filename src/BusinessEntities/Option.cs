/*
 * Holds one selectable option with a symbol, a price that may be negative, and its owning
 * preference.
 */
namespace BusinessEntities
{
    public class Option
    {
        public string Name { get; set; }
        public string Symbol { get; set; }
        public double Price { get; set; }
        public Preference Preference { get; set; }
    }
}

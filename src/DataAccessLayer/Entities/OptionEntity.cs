namespace DataAccessLayer.Entities
{
    /// <summary>
    /// Storage shape of an option. Its mapped Preference lists this same option among its options.
    /// </summary>
    public class OptionEntity
    {
        public string Name { get; set; }
        public string Symbol { get; set; }
        public double Price { get; set; }
        public PreferenceEntity Preference { get; set; }
    }
}

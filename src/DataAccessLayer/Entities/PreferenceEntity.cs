/*
 * Storage shape of a preference with its options. Each mapped option refers back to this same
 * instance.
 */
using System.Collections.Generic;

namespace DataAccessLayer.Entities
{
    public class PreferenceEntity
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public bool HasExtraSymbol { get; set; }
        public List<OptionEntity> Options { get; set; }
    }
}

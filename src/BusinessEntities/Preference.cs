/*
 * Holds a preference and its options. In the test data each option points back to it through
 * Option.Preference.
 */
using System.Collections.Generic;

namespace BusinessEntities
{
    public class Preference
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public bool HasExtraSymbol { get; set; }
        public List<Option> Options { get; set; }
    }
}

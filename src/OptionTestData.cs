/*
 * Builds an in-memory graph of options linked to the preferences, and through them the dishes,
 * that a nested PreferenceTestData creates. The constructor first lets PreferenceTestData build
 * and wire its preferences and dishes, then attaches each option to its preference in both
 * directions. The preference and dish properties pass straight through to that nested instance.
 * The list and entity properties rebuild a fresh list, or a freshly mapped entity list, on every
 * read, so adding to or removing from a returned list leaves the dictionaries as they are.
 */
using AutoMapper;
using BusinessEntities;
using DataAccessLayer.Entities;
using System.Collections.Generic;
using System.Linq;

namespace TestData
{
    public class OptionTestData
    {
        private readonly IMapper _mapper;
        /// <summary>
        /// Keys are lookup names, not option names: two entries are both named Nein, and
        /// Laktosefrei - Ja is named Ja. Mittel sets no Symbol or Price, so it keeps their
        /// defaults, while Gross and Klein carry prices 2.5 and -2.5.
        /// </summary>
        public Dictionary<string, Option> OptionDictionary { get; set; } = new()
        {
            {"Gross", new Option() { Name = "Gross", Symbol = "g", Price = 2.5} },
            {"Mittel", new Option() { Name = "Mittel"} },
            { "Klein", new Option() { Name = "Klein", Symbol = "k", Price = -2.5} },
            { "Laktosefrei - Ja", new Option() { Name = "Ja"} },
            { "Laktosefrei - Nein", new Option() { Name = "Nein"} },
            { "Zuckerfrei - Nein", new Option() { Name = "Nein"} },
            { "Typ I", new Option() { Name = "Typ I Geeignet"} },
            {"Typ II", new Option() { Name = "Typ II geeignet"} }
        };
        private PreferenceTestData _preferenceTestData;
        public OptionTestData(IMapper mapper)
        {
            _mapper = mapper;
            _preferenceTestData = new PreferenceTestData(mapper);
            // Runs after the property initializers, so both dictionaries are already filled.
            // Renaming a key here or in either dictionary makes the indexer throw
            // KeyNotFoundException during construction.
            AssignOptionsToPreferences();
        }

        public List<Option> Options => OptionDictionary.Values.ToList();
        /// <summary>
        /// Maps the current options anew on each read, so each call yields separate entity
        /// instances.
        /// </summary>
        public List<OptionEntity> OptionEntities => _mapper.Map<List<OptionEntity>>(Options);
        public Dictionary<string, Preference> PreferenceDictionary => _preferenceTestData.PreferenceDictionary;
        public List<Preference> Preferences => _preferenceTestData.Preferences;
        public List<PreferenceEntity> PreferenceEntities => _preferenceTestData.PreferenceEntities;
        public Dictionary<string, Dish> DishDictionary => _preferenceTestData.DishDictionary;
        public List<Dish> Dishes => _preferenceTestData.Dishes;
        public List<DishEntity> DishEntities => _preferenceTestData.DishEntities;

        /// <summary>
        /// Sets both ends of each link: the preference's Options list and each option's Preference
        /// back-reference. The Preference objects are the same instances that PreferenceDictionary
        /// returns, so the graph is cyclic.
        /// </summary>
        private void AssignOptionsToPreferences()
        {
            PreferenceDictionary["Grösse"].Options = new List<Option>()
            {
                OptionDictionary["Gross"],
                OptionDictionary["Mittel"],
                OptionDictionary["Klein"]
            };

            OptionDictionary["Gross"].Preference = PreferenceDictionary["Grösse"];
            OptionDictionary["Mittel"].Preference = PreferenceDictionary["Grösse"];
            OptionDictionary["Klein"].Preference = PreferenceDictionary["Grösse"];

            PreferenceDictionary["Laktosefrei"].Options = new List<Option>()
            {
                OptionDictionary["Laktosefrei - Ja"],
                OptionDictionary["Laktosefrei - Nein"]
            };

            OptionDictionary["Laktosefrei - Ja"].Preference = PreferenceDictionary["Laktosefrei"];
            OptionDictionary["Laktosefrei - Nein"].Preference = PreferenceDictionary["Laktosefrei"];

            PreferenceDictionary["Zuckerfrei"].Options = new List<Option>()
            {
                OptionDictionary["Zuckerfrei - Nein"],
                OptionDictionary["Typ I"],
                OptionDictionary["Typ II"]
            };

            OptionDictionary["Zuckerfrei - Nein"].Preference = PreferenceDictionary["Zuckerfrei"];
            OptionDictionary["Typ I"].Preference = PreferenceDictionary["Zuckerfrei"];
            OptionDictionary["Typ II"].Preference = PreferenceDictionary["Zuckerfrei"];
        }
    }
}

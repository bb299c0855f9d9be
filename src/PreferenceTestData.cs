/*
 * Builds three preferences and the dish-to-preference permissions that join them to the dishes of
 * a nested DishTestData. The constructor creates DishTestData first, because DishDictionary and
 * the other dish properties forward to it. It then points each permission at its dish and
 * preference, and finally hangs the permissions on each dish's AllowedPreferences. Preferences and
 * PreferenceEntities are rebuilt on every read, while the dish properties return whatever
 * DishTestData returns.
 */
using AutoMapper;
using BusinessEntities;
using DataAccessLayer.Entities;
using System.Collections.Generic;
using System.Linq;

namespace TestData
{
    public class PreferenceTestData
    {
        private readonly IMapper _mapper;

        /// <summary>
        /// Only Grösse has HasExtraSymbol set; in OptionTestData, likewise, only options of that
        /// preference carry a Symbol.
        /// </summary>
        public Dictionary<string, Preference> PreferenceDictionary { get; set; } = new()
        {
            { "Grösse", new Preference()
                {
                    Name = "Grösse",
                    Description = "Grösse der Portion",
                    HasExtraSymbol = true
                }
            },
            { "Laktosefrei", new Preference()
                {
                    Name = "Laktosefrei",
                    Description = "Hat keine Milch ö.a",
                    HasExtraSymbol = false
                }
            },
            { "Zuckerfrei", new Preference()
                {
                    Name = "Zuckerfrei",
                    Description = "Hat kein Zucker",
                    HasExtraSymbol = false
                }
            }
        };
        /// <summary>
        /// Each permission is a join object between one dish and one preference; the key names the
        /// pair it is wired to in AssignDishesAndPreferencesToPermissions.
        /// </summary>
        public Dictionary<string, DishPreferencePermission> PermissionDictionary { get; set; } = new()
        {
            { "Menu A <-> Grösse", new DishPreferencePermission() },
            { "Menu A <-> Laktosefrei", new DishPreferencePermission()},
            { "Menu A <-> Zuckerfrei", new DishPreferencePermission()},
            { "Menu B <-> Grösse", new DishPreferencePermission()},
            { "Spezialmenu <-> Laktosefrei", new DishPreferencePermission()}
        };

        public PreferenceTestData(IMapper mapper)
        {
            _mapper = mapper;
            // Must precede both assign calls: DishDictionary reads _dishTestData, which is null
            // until this line, so moving it later throws NullReferenceException. Swapping the two
            // assign calls would not change the result, since both fill the same permission
            // objects.
            _dishTestData = new DishTestData(mapper);
            AssignDishesAndPreferencesToPermissions();
            AssignPreferencesToDishes();
        }
        private DishTestData _dishTestData;

        public List<Preference> Preferences => PreferenceDictionary.Values.ToList();
        public List<PreferenceEntity> PreferenceEntities => _mapper.Map<List<PreferenceEntity>>(Preferences);
        /// <summary>
        /// Returns DishTestData's own dictionary, so the AllowedPreferences set below lands on the
        /// very Dish objects that DishTestData and its Dishes list expose.
        /// </summary>
        public Dictionary<string, Dish> DishDictionary => _dishTestData.DishDictionary;
        public List<Dish> Dishes => _dishTestData.Dishes;
        public List<DishEntity> DishEntities => _dishTestData.DishEntities;

        /// <summary>
        /// Sets both ends on each of the five permissions. The Preference side receives no list of
        /// permissions in this class, so the link from a preference back to its dishes is not
        /// filled here.
        /// </summary>
        private void AssignDishesAndPreferencesToPermissions()
        {
            PermissionDictionary["Menu A <-> Grösse"].Dish = DishDictionary["Menu A"];
            PermissionDictionary["Menu A <-> Grösse"].Preference = PreferenceDictionary["Grösse"];
            
            PermissionDictionary["Menu A <-> Laktosefrei"].Dish = DishDictionary["Menu A"];
            PermissionDictionary["Menu A <-> Laktosefrei"].Preference = PreferenceDictionary["Laktosefrei"];
            
            PermissionDictionary["Menu A <-> Zuckerfrei"].Dish = DishDictionary["Menu A"];
            PermissionDictionary["Menu A <-> Zuckerfrei"].Preference = PreferenceDictionary["Zuckerfrei"];
            
            PermissionDictionary["Menu B <-> Grösse"].Dish = DishDictionary["Menu B"];
            PermissionDictionary["Menu B <-> Grösse"].Preference = PreferenceDictionary["Grösse"];
            
            PermissionDictionary["Spezialmenu <-> Laktosefrei"].Dish = DishDictionary["Spezialmenu"];
            PermissionDictionary["Spezialmenu <-> Laktosefrei"].Preference = PreferenceDictionary["Laktosefrei"];
        }

        /// <summary>
        /// Menu A gets three permissions, and Menu B and Spezialmenu get one each. Each list is new
        /// and replaces whatever AllowedPreferences the dish had before. Grösse is shared by Menu A
        /// and Menu B, and Laktosefrei by Menu A and Spezialmenu.
        /// </summary>
        private void AssignPreferencesToDishes()
        {
            DishDictionary["Menu A"].AllowedPreferences = new List<DishPreferencePermission>()
            {
                PermissionDictionary["Menu A <-> Grösse"],
                PermissionDictionary["Menu A <-> Laktosefrei"],
                PermissionDictionary["Menu A <-> Zuckerfrei"]
            };

            DishDictionary["Menu B"].AllowedPreferences = new List<DishPreferencePermission>()
            {
                PermissionDictionary["Menu B <-> Grösse"]
            };

            DishDictionary["Spezialmenu"].AllowedPreferences = new List<DishPreferencePermission>()
            {
                PermissionDictionary["Spezialmenu <-> Laktosefrei"]
            };
        }
    }

}

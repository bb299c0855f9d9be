/*
 * Builds four dish configurations for the customers Max and Nico, each linking a dish, an order
 * and a list of chosen options. Options and dishes come from an OptionTestData, and orders come
 * from an OrderTestData, both created in the constructor. The constructor wires DishConfigOption
 * objects to their Option and to their owning DishConfig, fills each DishConfig's option list, and
 * then sets its dish and order. The properties in the two regions pass the nested instances
 * through, so callers see the same objects that the configurations refer to.
 */
using AutoMapper;
using BusinessEntities;
using DataAccessLayer.Entities;
using System.Collections.Generic;
using System.Linq;

namespace TestData
{
    public class DishConfigTestData
    {
        private readonly IMapper _mapper;
        private readonly OptionTestData _optionTestData;
        private readonly OrderTestData _orderTestData;

        /// <summary>
        /// The keys read as customer, dish and chosen options. The objects start empty, and every
        /// link is set by the constructor.
        /// </summary>
        public Dictionary<string, DishConfig> DishConfigDictionary = new()
        {
            { "Max <-> Menu A <-> (Gross, Nein, Typ I)", new DishConfig() },
            { "Max <-> Menu B <-> (Klein, Nein)", new DishConfig() },
            { "Max <-> Spezialmenu <-> (Typ I)", new DishConfig() },
            { "Nico <-> Menü A <-> (Gross, Nein)", new DishConfig() },
        };

        /// <summary>
        /// There is one DishConfigOption for each option chosen in each configuration. "Max, A,
        /// Gross" and "Nico, A, Gross" are separate objects even though they point to the same
        /// Option.
        /// </summary>
        public Dictionary<string, DishConfigOption> DishConfigOptionDictionary = new()
        {
            { "Max, A, Gross", new DishConfigOption() },
            { "Max, A, Nein", new DishConfigOption() },
            { "Max, A, Typ I", new DishConfigOption() },
            { "Max, B, Klein", new DishConfigOption() },
            { "Max, B, Nein", new DishConfigOption() },
            { "Max, Spez, Typ I", new DishConfigOption() },
            { "Nico, A, Gross", new DishConfigOption() },
            { "Nico, A, Nein", new DishConfigOption() },
        };

        public DishConfigTestData(IMapper mapper)
        {
            _mapper = mapper;

            // Each nested test-data object builds its own object graph from the mapper. Because of
            // that, orders and dishes here are not the same instances as those in another
            // OrderTestData or DishTestData.
            _optionTestData = new OptionTestData(mapper);
            _orderTestData = new OrderTestData(mapper);

            // Each step sets different properties, so the result does not depend on their order.
            // Every step does depend on the keys in the option, dish and order dictionaries; a key
            // that is missing there throws KeyNotFoundException here.
            AssignOptionsToDishConfigOptions();
            AssignDishConfigOptionsToDishConfigs();
            AssignDishToDishConfigs();
            AssignOrdersToDishConfigs();
        }

        public List<DishConfig> DishConfigs => DishConfigDictionary.Values.ToList();

        /// <summary>
        /// A new entity list is mapped on every read from the current state of the linked objects.
        /// </summary>
        public List<DishConfigEntity> DishConfigEntities => _mapper.Map<List<DishConfigEntity>>(DishConfigs);

        public List<DishConfigOption> DishConfigOptions => DishConfigOptionDictionary.Values.ToList();

        public List<DishConfigOptionEntity> DishConfigOptionEntities => _mapper.Map<List<DishConfigOptionEntity>>(DishConfigOptions);

        #region OptionTestData

        public Dictionary<string, Option> OptionDictionary => _optionTestData.OptionDictionary;

        public List<Option> Options => _optionTestData.Options;

        public List<OptionEntity> OptionEntities => _optionTestData.OptionEntities;

        /// <summary>
        /// Dishes are read from the OptionTestData instead of a separate DishTestData. The dishes
        /// set on the configurations are therefore the instances exposed here.
        /// </summary>
        public Dictionary<string, Dish> DishDictionary => _optionTestData.DishDictionary;

        public List<Dish> Dishes => _optionTestData.Dishes;
        public List<DishEntity> DishEntities => _optionTestData.DishEntities;

        #endregion

        #region OrderTestData
        public Dictionary<string, Order> OrderDictionary => _orderTestData.OrderDictionary;

        public List<Order> Orders => _orderTestData.Orders;

        public List<OrderEntity> OrderEntities => _orderTestData.OrderEntities;

        #endregion


        private void AssignOptionsToDishConfigOptions()
        {
            // Several DishConfigOptions share one Option instance. "Laktosefrei - Nein" is used by
            // three of them and "Typ I" by two, so changing that Option affects every
            // configuration using it.
            DishConfigOptionDictionary["Max, A, Gross"].Option = OptionDictionary["Gross"];
            DishConfigOptionDictionary["Max, A, Nein"].Option = OptionDictionary["Laktosefrei - Nein"];
            DishConfigOptionDictionary["Max, A, Typ I"].Option = OptionDictionary["Typ I"];
            DishConfigOptionDictionary["Max, B, Klein"].Option = OptionDictionary["Klein"];
            DishConfigOptionDictionary["Max, B, Nein"].Option = OptionDictionary["Laktosefrei - Nein"];
            DishConfigOptionDictionary["Max, Spez, Typ I"].Option = OptionDictionary["Typ I"];
            DishConfigOptionDictionary["Nico, A, Gross"].Option = OptionDictionary["Gross"];
            DishConfigOptionDictionary["Nico, A, Nein"].Option = OptionDictionary["Laktosefrei - Nein"];
        }

        private void AssignDishConfigOptionsToDishConfigs()
        {
            // Both directions of the link are set: the configuration lists its options, and each
            // option points back to the configuration. A new option must be added to both, or the
            // two sides disagree.
            DishConfigDictionary["Max <-> Menu A <-> (Gross, Nein, Typ I)"].DishConfigOptions = new List<DishConfigOption>()
            {
                DishConfigOptionDictionary["Max, A, Gross"],
                DishConfigOptionDictionary["Max, A, Nein"],
                DishConfigOptionDictionary["Max, A, Typ I"],
            };
            DishConfigOptionDictionary["Max, A, Gross"].DishConfig = DishConfigDictionary["Max <-> Menu A <-> (Gross, Nein, Typ I)"];
            DishConfigOptionDictionary["Max, A, Nein"].DishConfig = DishConfigDictionary["Max <-> Menu A <-> (Gross, Nein, Typ I)"];
            DishConfigOptionDictionary["Max, A, Typ I"].DishConfig = DishConfigDictionary["Max <-> Menu A <-> (Gross, Nein, Typ I)"];

            DishConfigDictionary["Max <-> Menu B <-> (Klein, Nein)"].DishConfigOptions = new List<DishConfigOption>()
            {
                DishConfigOptionDictionary["Max, B, Klein"],
                DishConfigOptionDictionary["Max, B, Nein"],
            };
            DishConfigOptionDictionary["Max, B, Klein"].DishConfig = DishConfigDictionary["Max <-> Menu B <-> (Klein, Nein)"];
            DishConfigOptionDictionary["Max, B, Nein"].DishConfig = DishConfigDictionary["Max <-> Menu B <-> (Klein, Nein)"];

            DishConfigDictionary["Max <-> Spezialmenu <-> (Typ I)"].DishConfigOptions = new List<DishConfigOption>()
            {
                DishConfigOptionDictionary["Max, Spez, Typ I"],
            };
            DishConfigOptionDictionary["Max, Spez, Typ I"].DishConfig = DishConfigDictionary["Max <-> Spezialmenu <-> (Typ I)"];
            
            DishConfigDictionary["Nico <-> Menü A <-> (Gross, Nein)"].DishConfigOptions = new List<DishConfigOption>()
            {
                DishConfigOptionDictionary["Nico, A, Gross"],
                DishConfigOptionDictionary["Nico, A, Nein"],
            };
            DishConfigOptionDictionary["Nico, A, Gross"].DishConfig = DishConfigDictionary["Nico <-> Menü A <-> (Gross, Nein)"];
            DishConfigOptionDictionary["Nico, A, Nein"].DishConfig = DishConfigDictionary["Nico <-> Menü A <-> (Gross, Nein)"];

        }

        private void AssignDishToDishConfigs()
        {
            DishConfigDictionary["Max <-> Menu A <-> (Gross, Nein, Typ I)"].Dish = DishDictionary["Menu A"];
            DishConfigDictionary["Max <-> Menu B <-> (Klein, Nein)"].Dish = DishDictionary["Menu B"];
            DishConfigDictionary["Max <-> Spezialmenu <-> (Typ I)"].Dish = DishDictionary["Spezialmenu"];
            // Nico's "Menü A" configuration uses the same "Menu A" dish instance as Max's first
            // configuration.
            DishConfigDictionary["Nico <-> Menü A <-> (Gross, Nein)"].Dish = DishDictionary["Menu A"];
        }

        private void AssignOrdersToDishConfigs()
        {
            // Each configuration gets a different order. An order key that is missing in
            // OrderTestData throws here.
            DishConfigDictionary["Max <-> Menu A <-> (Gross, Nein, Typ I)"].Order = OrderDictionary["Max Default Mo"];
            DishConfigDictionary["Max <-> Menu B <-> (Klein, Nein)"].Order = OrderDictionary["Max Default Di"];
            DishConfigDictionary["Max <-> Spezialmenu <-> (Typ I)"].Order = OrderDictionary["Max Special Mo"];
            DishConfigDictionary["Nico <-> Menü A <-> (Gross, Nein)"].Order = OrderDictionary["Nico Special Mo"];
        }
    }
}

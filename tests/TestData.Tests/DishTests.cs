/*
 * Checks dishes, their prices and shared categories, the preferences each dish permits, and the
 * two-way links between options and preferences, both in the business objects and after mapping to
 * entities.
 */
using System.Linq;
using Xunit;

namespace TestData.Tests
{
    public class DishTests
    {
        [Fact]
        public void DishTestData_PricesDishesAndSharesCategories()
        {
            var data = new DishTestData(TestMapper.Mapper);

            Assert.Equal(8, data.Dishes.Count);
            Assert.Equal(12.50, data.DishDictionary["Spezialmenu"].Price);
            // DishCategory does not override Equals, so Distinct compares references. A count of
            // three therefore means the eight dishes share three category objects.
            Assert.Equal(3, data.Dishes.Select(d => d.Category).Distinct().Count());
            Assert.Same(data.DishCategoryDictionary["Hauptgang"], data.DishDictionary["Menu B"].Category);
            Assert.Same(data.DishCategoryDictionary["Salat/Dessert"], data.DishDictionary["Tagessalat"].Category);
        }

        [Fact]
        public void DishEntities_CarryNamePriceAndCategory()
        {
            var data = new DishTestData(TestMapper.Mapper);

            var dessert = data.DishEntities.Single(d => d.Name == "Diabetes-Dessert");

            Assert.Equal(3.00, dessert.Price);
            Assert.Equal("Salat/Dessert", dessert.Category.Description);
            // Category entities come out in the same order as their source categories.
            Assert.Equal(new[] { "Hauptgang", "Suppe", "Salat/Dessert" }, data.DishCategoryEntities.Select(c => c.Description));
        }

        [Fact]
        public void PreferenceTestData_PermitsPreferencesPerDish()
        {
            var data = new PreferenceTestData(TestMapper.Mapper);

            Assert.Equal(3, data.Preferences.Count);
            // The allowed preferences keep their insertion order.
            Assert.Equal(new[] { "Grösse", "Laktosefrei", "Zuckerfrei" },
                data.DishDictionary["Menu A"].AllowedPreferences.Select(p => p.Preference.Name));
            var menuB = Assert.Single(data.DishDictionary["Menu B"].AllowedPreferences);
            Assert.Same(data.PreferenceDictionary["Grösse"], menuB.Preference);
            Assert.Same(data.DishDictionary["Menu B"], menuB.Dish);
            Assert.Equal("Laktosefrei", Assert.Single(data.DishDictionary["Spezialmenu"].AllowedPreferences).Preference.Name);
            // A dish with no permitted preference has null here, not an empty list.
            Assert.Null(data.DishDictionary["Bouillon"].AllowedPreferences);
        }

        [Fact]
        public void OptionTestData_LinksOptionsAndPreferencesBothWays()
        {
            var data = new OptionTestData(TestMapper.Mapper);

            // Option counts per preference, in preference order.
            Assert.Equal(new[] { 3, 2, 3 }, data.Preferences.Select(p => p.Options.Count));
            Assert.All(data.Preferences, p => Assert.All(p.Options, o => Assert.Same(p, o.Preference)));
            // A negative option price lowers the dish price.
            Assert.Equal(-2.5, data.OptionDictionary["Klein"].Price);
            Assert.Same(data.PreferenceDictionary["Zuckerfrei"], data.OptionDictionary["Typ II"].Preference);
        }

        [Fact]
        public void OptionAndPreferenceEntities_PointToEachOther()
        {
            var data = new OptionTestData(TestMapper.Mapper);

            // OptionEntity does not override Equals, so Contains finds the same instance. This
            // shows the mapper rebuilds the option–preference cycle with shared objects.
            Assert.All(data.OptionEntities, o => Assert.Contains(o, o.Preference.Options));
            var size = data.PreferenceEntities.Single(p => p.Name == "Grösse");
            Assert.True(size.HasExtraSymbol);
            Assert.All(size.Options, o => Assert.Same(size, o.Preference));
        }
    }
}

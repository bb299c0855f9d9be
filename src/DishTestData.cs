/*
 * Defines eight dishes with name and price, sorts them into three categories, and offers each
 * collection as business objects or as entities mapped with the injected IMapper. The categories
 * are shared instances, so the three main dishes point to the same "Hauptgang" object.
 */
using AutoMapper;
using BusinessEntities;
using DataAccessLayer.Entities;
using System.Collections.Generic;
using System.Linq;

namespace TestData
{
    public class DishTestData
    {
        private readonly IMapper _mapper;
        /// <summary>
        /// Each dictionary key equals the dish's Name. Main dishes cost 10.50 or 12.50, and soups,
        /// desserts and salad cost between 2.00 and 3.50.
        /// </summary>
        public Dictionary<string, Dish> DishDictionary { get; set; } = new()
        {
            { "Menu A", new Dish(){Name = "Menu A", Price = 10.50 } },
            { "Menu B", new Dish(){Name = "Menu B", Price = 10.50 } },
            { "Spezialmenu", new Dish(){Name = "Spezialmenu", Price = 12.50 } },
            { "Bouillon", new Dish(){Name = "Bouillon", Price = 2.50 } },
            { "Tagessuppe", new Dish(){Name = "Tagessuppe", Price = 3.50 } },
            { "Dessert", new Dish(){Name = "Dessert", Price = 2.50 } },
            { "Diabetes-Dessert", new Dish(){Name = "Diabetes-Dessert", Price = 3.00 }  },
            { "Tagessalat", new Dish(){Name = "Tagessalat", Price = 2.00 } }
        };

        /// <summary>
        /// Each key equals the category's Description, and these are the keys the assignment method
        /// looks up.
        /// </summary>
        public Dictionary<string, DishCategory> DishCategoryDictionary { get; set; } = new()
        {
            { "Hauptgang", new DishCategory(){ Description = "Hauptgang"}},
            { "Suppe", new DishCategory(){ Description = "Suppe"}},
            { "Salat/Dessert", new DishCategory(){ Description = "Salat/Dessert"}}
        };

        public DishTestData(IMapper mapper)
        {
            _mapper = mapper;

            // Only Category is linked here; the categories themselves do not get a list of their
            // dishes.
            AssignDishCategoriesToDishes();
        }

        public List<Dish> Dishes => DishDictionary.Values.ToList();
        /// <summary>
        /// Mapping runs on every read, so each call returns new entity objects built from the
        /// current dishes and their categories.
        /// </summary>
        public List<DishEntity> DishEntities => _mapper.Map<List<DishEntity>>(Dishes);

        public List<DishCategory> DishCategories => DishCategoryDictionary.Values.ToList();
        public List<DishCategoryEntity> DishCategoryEntities => _mapper.Map<List<DishCategoryEntity>>(DishCategories);

        /// <summary>
        /// Every dish gets exactly one category. Main dishes go to "Hauptgang", soups to "Suppe",
        /// and desserts and salad to "Salat/Dessert".
        /// </summary>
        private void AssignDishCategoriesToDishes()
        {
            DishDictionary["Menu A"].Category = DishCategoryDictionary["Hauptgang"];
            DishDictionary["Menu B"].Category = DishCategoryDictionary["Hauptgang"];
            DishDictionary["Spezialmenu"].Category = DishCategoryDictionary["Hauptgang"];

            DishDictionary["Bouillon"].Category = DishCategoryDictionary["Suppe"];
            DishDictionary["Tagessuppe"].Category = DishCategoryDictionary["Suppe"];

            DishDictionary["Dessert"].Category = DishCategoryDictionary["Salat/Dessert"];
            DishDictionary["Diabetes-Dessert"].Category = DishCategoryDictionary["Salat/Dessert"];
            DishDictionary["Tagessalat"].Category = DishCategoryDictionary["Salat/Dessert"];
        }
    }
}

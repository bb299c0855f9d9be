using AutoMapper;
using BusinessEntities;
using DataAccessLayer.Entities;

namespace DataAccessLayer
{
    /// <summary>
    /// Maps each business class to its entity, in the one direction the test data uses.
    /// </summary>
    public class MappingProfile : Profile
    {
        public MappingProfile()
        {
            CreateMap<Customer, CustomerEntity>();
            CreateMap<Address, AddressEntity>();
            CreateMap<ActiveTime, ActiveTimeEntity>();
            CreateMap<Notice, NoticeEntity>();
            CreateMap<Dish, DishEntity>();
            CreateMap<DishCategory, DishCategoryEntity>();
            CreateMap<Preference, PreferenceEntity>();
            CreateMap<Option, OptionEntity>();
            CreateMap<Order, OrderEntity>();
            CreateMap<DishConfig, DishConfigEntity>();
            CreateMap<DishConfigOption, DishConfigOptionEntity>();
        }
    }
}

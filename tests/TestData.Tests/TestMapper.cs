using AutoMapper;
using DataAccessLayer;

namespace TestData.Tests
{
    /// <summary>
    /// The mapper as a caller builds it, shared by all tests.
    /// </summary>
    public static class TestMapper
    {
        public static readonly IMapper Mapper =
            new MapperConfiguration(cfg => cfg.AddProfile<MappingProfile>()).CreateMapper();
    }
}

/*
 * Builds two customer positions, numbered 1 and 2, and links each to a customer from a
 * CustomerTestData that the constructor creates. Each instance therefore holds its own copies of
 * the customers, separate from those in any other CustomerTestData.
 */
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using BusinessEntities;

namespace TestData
{
    public class CustomerPositionTestData
    {
        private readonly CustomerTestData _customerTestData;

        public Dictionary<string, CustomerPosition> CustomerPositionDictionary { get; set; } = new()
        {
            { "WestMax", new CustomerPosition() { Position = 1 } },
            { "SouthNico", new CustomerPosition() { Position = 2 } },
        };

        public CustomerPositionTestData(IMapper mapper)
        {
            _customerTestData = new CustomerTestData(mapper);
            AssignCustomers();
        }

        /// <summary>
        /// Looks up entries by fixed key, so renaming a key in either dictionary throws
        /// KeyNotFoundException when the constructor runs.
        /// </summary>
        private void AssignCustomers()
        {
            CustomerPositionDictionary["WestMax"].Customer = _customerTestData.CustomerDictionary["Max"];
            CustomerPositionDictionary["SouthNico"].Customer = _customerTestData.CustomerDictionary["Nico"];
        }

        /// <summary>
        /// Each read builds a new list, but the list holds the same position objects that are in
        /// the dictionary.
        /// </summary>
        public List<CustomerPosition> CustomerPositions => CustomerPositionDictionary.Values.ToList();
    }
}

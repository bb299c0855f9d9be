/*
 * Builds an AutoMapper mapper from MappingProfile and loads the fixed order test data. It then
 * prints each order's date and customer, with every dish and its chosen option names. Last it
 * prints three generated customers and their active periods.
 */
using System;
using System.Linq;
using AutoMapper;
using DataAccessLayer;
using TestData;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            var mapper = new MapperConfiguration(cfg => cfg.AddProfile<MappingProfile>()).CreateMapper();
            var orderTestData = new OrderTestData(mapper);
            // Dish configs must be assigned before the loop reads DishConfigs, since the orders
            // start with empty collections, as OrderTests checks.
            orderTestData.AssignDishConfigs(new DishConfigTestData(mapper));

            foreach (var order in orderTestData.OrderEntities)
            {
                Console.WriteLine($"{order.Date:yyyy-MM-dd} {order.Customer.FirstName} {order.Customer.LastName}");
                foreach (var dishConfig in order.DishConfigs)
                {
                    var options = string.Join(", ", dishConfig.DishConfigOptions.Select(o => o.Option.Name));
                    Console.WriteLine($"  {dishConfig.Dish.Name} ({options})");
                }
            }

            foreach (var customer in CustomerTestDataGenerator.CreateSemiRandomCustomers(3))
            {
                // A null ExitDate marks a period that is still running, so it prints as "open".
                var periods = customer.ActiveTimes.Select(a => $"{a.EntryDate:yyyy-MM-dd} to {a.ExitDate?.ToString("yyyy-MM-dd") ?? "open"}");
                Console.WriteLine($"{customer.FirstName} {customer.LastName}: {string.Join("; ", periods)}");
            }
        }
    }
}

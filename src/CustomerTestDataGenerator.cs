/*
 * Generates any number of customers whose names, addresses, active times and notices come from a
 * Random seeded with the customer's index. A call with the same count therefore gives the same
 * data on the same runtime. The helpers share one Random for each customer and draw from it in a
 * fixed order, so adding, removing or reordering a draw changes every value that follows it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessEntities;

namespace TestData
{
    public class CustomerTestDataGenerator
    {
        public static List<Customer> CreateSemiRandomCustomers(int count)
        {
            var result = new List<Customer>();
            for (int i = 0; i < count; i++)
            {
                // The seed is the loop index, so customer i always gets the same values no matter
                // how many customers are requested. A count of zero or less returns an empty list.
                var random = new Random(i);
                var customer = new Customer()
                {
                    FirstName = GetRandomString(random),
                    LastName = GetRandomString(random),
                    DeliveryAddress = GetSemiRandomAddress(random),
                    ActiveTimes = GetSemiRandomActiveTime(random),
                    Notice = new Notice()
                    {
                        DeliveryNotice = GetRandomString(random),
                        KitchenNotice = GetRandomString(random),
                        LadleNotice = GetRandomString(random)
                    },
                };
                // Only customers at even indices get a billing address. With count 3, customers 0
                // and 2 get one and customer 1 keeps a null BillingAddress. This draw happens
                // after all the others, so it does not shift the earlier values.
                if (i % 2 == 0)
                {
                    customer.BillingAddress = GetSemiRandomAddress(random);
                }
                

                result.Add(customer);
            }
            return result;
        }

        private static List<ActiveTime> GetSemiRandomActiveTime(Random random)
        {
            // The upper bound of Next is exclusive, so each customer has one or two active times.
            var count = random.Next(1, 3);
            // This is true for about one customer in three, and for that customer the last period
            // is left open.
            var isActive = random.Next() % 3 == 0;

            var result = new List<ActiveTime>();
            var startDate = new DateTime(2020, 1, 1);

            for (int i = 0; i < count; i++)
            {
                var activeTime = new ActiveTime()
                {
                    EntryDate = startDate + TimeSpan.FromDays(i * 100)
                };
                // The exit comes 1 to 89 days after the entry, so it always falls before the next
                // entry 100 days later and the periods never overlap.
                activeTime.ExitDate = activeTime.EntryDate + TimeSpan.FromDays(random.Next(1, 90));
                result.Add(activeTime);
            }

            if (isActive)
            {
                // Clearing ExitDate leaves the newest period without an end. The list always has
                // at least one element, so Last() cannot throw here.
                result.Last().ExitDate = null;
            }

            return result;
        }

        /// <summary>
        /// PhoneNumber is not set. The postal code falls between 1000 and 9998, because the upper
        /// bound is exclusive.
        /// </summary>
        private static Address GetSemiRandomAddress(Random random)
        {
            return new Address()
            {
                FirstName = GetRandomString(random),
                LastName = GetRandomString(random),
                Street = GetRandomString(random),
                City = GetRandomString(random),
                Postalcode = random.Next(1000,9999)
            };
        }

        /// <summary>
        /// The length is 5 to 14 characters. Each character comes from Next('A', 'Z') with an
        /// exclusive upper bound, so it is a letter from A to Y.
        /// </summary>
        private static string GetRandomString(Random random)
        {
            var count = random.Next(5, 15);
            var result = "";
            for (int i = 0; i < count; i++)
            {
                result += (char)random.Next('A', 'Z');
            }

            return result;
        }
    }
}

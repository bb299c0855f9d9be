/*
 * Checks the fixed customer test data and its mapped entities. It also checks the repeatable rules
 * of the semi-random customer generator: count, billing address by index, period spacing and
 * length, and name shape.
 */
using System;
using System.Linq;
using Xunit;

namespace TestData.Tests
{
    public class CustomerTests
    {
        [Fact]
        public void CustomerTestData_LinksAddressesPeriodsAndNotices()
        {
            var data = new CustomerTestData(TestMapper.Mapper);
            var max = data.CustomerDictionary["Max"];
            var nico = data.CustomerDictionary["Nico"];

            // Customers keep their insertion order, not an order from the dictionary.
            Assert.Equal(new[] { "Max", "Nico" }, data.Customers.Select(c => c.FirstName));
            // Assert.Same proves that customers hold the very address objects from the dictionary,
            // not copies, and that billing can use another person's address.
            Assert.Same(data.AddressDictionary["Max"], max.DeliveryAddress);
            Assert.Same(data.AddressDictionary["Ruth"], max.BillingAddress);
            Assert.Same(data.AddressDictionary["Nico"], nico.DeliveryAddress);
            Assert.Same(data.AddressDictionary["Peter"], nico.BillingAddress);
            // The first customer has two periods: the earlier one is closed and the last one is
            // open, shown by null.
            Assert.Equal(new DateTime?[] { new DateTime(2020, 6, 7), null }, max.ActiveTimes.Select(a => a.ExitDate));
            Assert.All(nico.ActiveTimes, a => Assert.NotNull(a.ExitDate));
            Assert.Equal("No Casein", max.Notice.KitchenNotice);
            // A notice object exists, but its delivery note is null.
            Assert.Null(nico.Notice.DeliveryNotice);
        }

        [Fact]
        public void CustomerEntities_CarryAddressesPeriodsAndNotice()
        {
            var data = new CustomerTestData(TestMapper.Mapper);

            // Entities are found by name, so this test relies on no list order.
            var max = data.CustomerEntities.Single(c => c.FirstName == "Max");

            Assert.Equal("Max", max.DeliveryAddress.FirstName);
            Assert.Equal(1000, max.BillingAddress.Postalcode);
            Assert.Equal(new DateTime(2021, 2, 21), max.ActiveTimes[1].EntryDate);
            Assert.Null(max.ActiveTimes[1].ExitDate);
            Assert.Equal("Ring by my Neighbour", max.Notice.DeliveryNotice);
            // The entity lists hold one entry per source object: four addresses, four periods and
            // two notices.
            Assert.Equal(4, data.AddressEntities.Count);
            Assert.Equal(4, data.ActiveTimeEntities.Count);
            Assert.Equal(2, data.NoticeEntities.Count);
        }

        [Fact]
        public void CreateSemiRandomCustomers_IsRepeatableAndFollowsItsRules()
        {
            var customers = CustomerTestDataGenerator.CreateSemiRandomCustomers(6);
            // Comparing a run of six against a run of seven, index by index, shows each customer
            // depends only on its index and not on the count requested.
            var longer = CustomerTestDataGenerator.CreateSemiRandomCustomers(7);

            Assert.Equal(6, customers.Count);
            Assert.Empty(CustomerTestDataGenerator.CreateSemiRandomCustomers(0));
            Assert.Contains(customers, c => c.ActiveTimes.Last().ExitDate == null);
            Assert.Contains(customers, c => c.ActiveTimes.Last().ExitDate != null);
            for (int i = 0; i < customers.Count; i++)
            {
                var customer = customers[i];
                Assert.Equal(customer.LastName, longer[i].LastName);
                Assert.Equal(customer.DeliveryAddress.Street, longer[i].DeliveryAddress.Street);
                // Even indexes get a billing address and odd ones get none.
                Assert.Equal(i % 2 == 0, customer.BillingAddress != null);
                Assert.InRange(customer.ActiveTimes.Count, 1, 2);
                for (int p = 0; p < customer.ActiveTimes.Count; p++)
                {
                    var period = customer.ActiveTimes[p];
                    // Period p starts 100 × p days after a fixed start date, so the second period
                    // begins on day 100.
                    Assert.Equal(new DateTime(2020, 1, 1).AddDays(p * 100), period.EntryDate);
                    // Every period except the last must be closed.
                    if (p < customer.ActiveTimes.Count - 1)
                    {
                        Assert.NotNull(period.ExitDate);
                    }
                    if (period.ExitDate != null)
                    {
                        // A closed period lasts 1 to 89 days. A period starting on day 0 ends by
                        // day 89, before the next one starts on day 100, so periods never overlap.
                        Assert.InRange((period.ExitDate.Value - period.EntryDate).Days, 1, 89);
                    }
                }
                // First names are 5 to 14 capital letters from A to Y.
                Assert.Matches("^[A-Y]{5,14}$", customer.FirstName);
            }
        }
    }
}

/*
 * Creates a small, fully linked set of customers with their addresses, active times and notices,
 * using business objects keyed by readable names. The constructor links these objects to each
 * other by reference, so the dictionaries share instances: the address in AddressDictionary["Max"]
 * is the same object as Max's delivery address. The list properties read the dictionaries, and the
 * Entity properties pass those lists through the injected IMapper to produce data-layer entities.
 * A mapping must be configured for each business type and its entity type, or the Entity
 * properties fail when they are read.
 */
using AutoMapper;
using BusinessEntities;
using DataAccessLayer.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TestData
{
    public class CustomerTestData
    {
        private readonly IMapper _mapper;

        /// <summary>
        /// Customers start with names only; the constructor adds addresses, active times and
        /// notices. Editing these objects after construction also changes what the list and Entity
        /// properties return.
        /// </summary>
        public Dictionary<string, Customer> CustomerDictionary { get; set; } = new()
        {
            {
                "Max", new Customer()
                {
                    FirstName = "Max",
                    LastName = "Muster"
                }
            },
            {
                "Nico", new Customer()
                {
                    FirstName = "Nico",
                    LastName = "Tin"
                }
            }
        };

        /// <summary>
        /// Four addresses serve two customers: "Max" and "Nico" are delivery addresses, while
        /// "Ruth" and "Peter" are attached as the billing addresses of Max and Nico. Their first
        /// and last names do not have to match the customer they belong to.
        /// </summary>
        public Dictionary<string, Address> AddressDictionary { get; set; } = new()
        {
            {
                "Max", new Address()
                {
                    FirstName = "Max",
                    LastName = "Muster",
                    Street = "Second street 231",
                    Postalcode = 2883,
                    City = "Bern",
                    PhoneNumber = "078 435 24 45"
                }
            },
            {
                "Ruth", new Address()
                {
                    FirstName = "Ruth",
                    LastName = "Meier",
                    Street = "Main-street a4",
                    Postalcode = 1000,
                    City = "New York",
                    PhoneNumber = "052 386 55 66"
                }
            },
            {
                "Nico", new Address()
                {
                    FirstName = "Nico",
                    LastName = "Nello",
                    Street = "$äö§°~^^`¨",
                    Postalcode = 4561,
                    City = "Alt York",
                    PhoneNumber = "079 455 34 22"
                }
            },
            {
                "Peter", new Address()
                {
                    FirstName = "Peter",
                    LastName = "Müller",
                    Street = "I de höhi",
                    Postalcode = 7894,
                    City = "St.Gallen",
                    PhoneNumber = "044 444 44 42"
                }
            }
        };

        /// <summary>
        /// "Max 2021" has no ExitDate, so it stays unset and stands for a period that is still
        /// open. Each of the other three entries has both an entry date and an exit date.
        /// </summary>
        public Dictionary<string, ActiveTime> ActiveTimeDictionary { get; set; } = new()
        {
            {
                "Max 2020", new ActiveTime()
                {
                    EntryDate = new DateTime(2020, 5, 4),
                    ExitDate = new DateTime(2020, 06, 7)
                }
            },
            {
                "Max 2021", new ActiveTime()
                {
                    EntryDate = new DateTime(2021, 2, 21)
                }
            },
            {
                "Nico 2020", new ActiveTime()
                {
                    EntryDate = new DateTime(2020, 4, 3),
                    ExitDate = new DateTime(2020, 05, 6)
                }
            },
            {
                "Nico 2021", new ActiveTime()
                {
                    EntryDate = new DateTime(2021, 1, 22),
                    ExitDate = new DateTime(2021, 2, 2)
                }
            }
        };

        /// <summary>
        /// "Empty" sets none of the three notice texts, so Nico's notice object exists but its text
        /// properties keep their defaults.
        /// </summary>
        public Dictionary<string, Notice> NoticeDictionary { get; set; } = new()
        {
            {
                "Full", new Notice()
                {
                    KitchenNotice = "No Casein",
                    LadleNotice = "Put Sauce over everything",
                    DeliveryNotice = "Ring by my Neighbour"
                }
            },
            {
                "Empty", new Notice()
            }
        };

        /// <summary>
        /// The three assignment methods only index the dictionaries that the property initializers
        /// have already filled. Each one sets a different property, so they do not depend on each
        /// other's order.
        /// </summary>
        public CustomerTestData(IMapper mapper)
        {
            _mapper = mapper;
            AssignAddressesToCustomers();
            AssignActiveTimesToCustomers();
            AssignNoticesToCustomers();
        }

        public List<Customer> Customers => CustomerDictionary.Values.ToList();

        /// <summary>
        /// The mapping runs again on every read, so each read returns new entity objects. Changes
        /// made to one returned list do not carry over to the next read.
        /// </summary>
        public List<CustomerEntity> CustomerEntities => _mapper.Map<List<CustomerEntity>>(Customers);

        public List<Address> Addresses => AddressDictionary.Values.ToList();
        public List<AddressEntity> AddressEntities => _mapper.Map<List<AddressEntity>>(Addresses);

        public List<ActiveTime> ActiveTimes => ActiveTimeDictionary.Values.ToList();

        public List<ActiveTimeEntity> ActiveTimeEntities => _mapper.Map<List<ActiveTimeEntity>>(ActiveTimes);

        public List<Notice> Notices => NoticeDictionary.Values.ToList();

        public List<NoticeEntity> NoticeEntities => _mapper.Map<List<NoticeEntity>>(Notices);

        /// <summary>
        /// Every customer gets two distinct addresses, one for delivery and one for billing. For
        /// example, Max gets "Max" for delivery and "Ruth" for billing.
        /// </summary>
        private void AssignAddressesToCustomers()
        {
            CustomerDictionary["Max"].DeliveryAddress = AddressDictionary["Max"];
            CustomerDictionary["Max"].BillingAddress = AddressDictionary["Ruth"];
            CustomerDictionary["Nico"].DeliveryAddress = AddressDictionary["Nico"];
            CustomerDictionary["Nico"].BillingAddress = AddressDictionary["Peter"];
        }

        /// <summary>
        /// Each customer gets a new list, but the ActiveTime objects in it are the same instances
        /// as in ActiveTimeDictionary and in ActiveTimes.
        /// </summary>
        private void AssignActiveTimesToCustomers()
        {
            CustomerDictionary["Max"].ActiveTimes = new List<ActiveTime>
            {
                ActiveTimeDictionary["Max 2020"],
                ActiveTimeDictionary["Max 2021"]
            };
            CustomerDictionary["Nico"].ActiveTimes = new List<ActiveTime>
            {
                ActiveTimeDictionary["Nico 2020"],
                ActiveTimeDictionary["Nico 2021"]
            };
        }

        /// <summary>
        /// Max gets the notice with all texts filled and Nico gets the one without texts, so code
        /// that handles notices sees both cases.
        /// </summary>
        private void AssignNoticesToCustomers()
        {
            CustomerDictionary["Max"].Notice = NoticeDictionary["Full"];
            CustomerDictionary["Nico"].Notice = NoticeDictionary["Empty"];
        }
    }
}

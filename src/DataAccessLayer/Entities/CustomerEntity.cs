/*
 * Storage shape of a customer that AutoMapper fills from Customer. The nested addresses, periods
 * and notice go through their own maps in MappingProfile.
 */
using System.Collections.Generic;

namespace DataAccessLayer.Entities
{
    public class CustomerEntity
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public AddressEntity DeliveryAddress { get; set; }
        public AddressEntity BillingAddress { get; set; }
        public List<ActiveTimeEntity> ActiveTimes { get; set; }
        public NoticeEntity Notice { get; set; }
    }
}

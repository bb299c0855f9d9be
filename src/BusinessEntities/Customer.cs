/*
 * Holds a customer with separate delivery and billing addresses, active periods in time order, and
 * a notice. Generated customers at odd indexes have no billing address.
 */
using System.Collections.Generic;

namespace BusinessEntities
{
    public class Customer
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public Address DeliveryAddress { get; set; }
        public Address BillingAddress { get; set; }
        public List<ActiveTime> ActiveTimes { get; set; }
        public Notice Notice { get; set; }
    }
}

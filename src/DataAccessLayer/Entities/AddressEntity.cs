/*
 * Storage shape of an address that AutoMapper fills from Address by matching property names. If a
 * property here is renamed, the configuration check in the tests fails.
 */
namespace DataAccessLayer.Entities
{
    public class AddressEntity
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Street { get; set; }
        public int Postalcode { get; set; }
        public string City { get; set; }
        public string PhoneNumber { get; set; }
    }
}

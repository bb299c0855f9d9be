/*
 * Holds a delivery or billing address with contact name and phone, with Postalcode kept as an int.
 */
namespace BusinessEntities
{
    public class Address
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Street { get; set; }
        public int Postalcode { get; set; }
        public string City { get; set; }
        public string PhoneNumber { get; set; }
    }
}

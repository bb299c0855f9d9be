/*
 * Holds free-text notes for kitchen, ladle and delivery; any may be null.
 */
namespace BusinessEntities
{
    public class Notice
    {
        public string KitchenNotice { get; set; }
        public string LadleNotice { get; set; }
        public string DeliveryNotice { get; set; }
    }
}

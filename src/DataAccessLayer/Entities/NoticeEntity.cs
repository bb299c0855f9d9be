/*
 * Storage shape of the three free-text notes, filled from Notice.
 */
namespace DataAccessLayer.Entities
{
    public class NoticeEntity
    {
        public string KitchenNotice { get; set; }
        public string LadleNotice { get; set; }
        public string DeliveryNotice { get; set; }
    }
}

/*
 * Storage shape of one chosen option, referring back to its dish config.
 */
namespace DataAccessLayer.Entities
{
    public class DishConfigOptionEntity
    {
        public OptionEntity Option { get; set; }
        public DishConfigEntity DishConfig { get; set; }
    }
}

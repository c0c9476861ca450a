/*
 * Plain category record with id, pid, storeid, name and sort values; it has no row constructor and
 * is filled by assignment.
 */
namespace OKPlatform.Domain.Entity
{
    public class StoreCategory
    {
        public int id { get; set; }
        public int pid { get; set; }
        public int storeid { get; set; }
        public string name { get; set; }
        public int sort { get; set; }
    }
}

/*
 * Groups a goods item's basic record, its picture list and its comment list under one goods id;
 * these are plain holders filled by assignment.
 */
namespace OKPlatform.Domain.Entity
{
    public class picInfo
    {
        public int id { get; set; }
        public int goodsid { get; set; }
        public string picurl { get; set; }
    }

    public class goodsinfo
    {
        public int goodsid { get; set; }
        public goods basicInfo { get; set; }
        public picInfo[] pics { get; set; }
        public goodsCommentlist comment { get; set; }
    }
}

/*
 * Splits a semicolon-separated spec string into goodsattr entries and numbers them by position
 * from 0.
 */
namespace OKPlatform.Domain.Entity
{
    public class goodsattrinfo
    {
        public goodsattrinfo(int id, string strAttrs)
        {
            goodsId = id;
            //填充规格
            //模拟数据：鸡蛋1斤/17/29.99;鸡蛋3斤/17/49.99;鸡蛋5斤/17/69.99;
            if (strAttrs.EndsWith(";"))
                strAttrs = strAttrs.Substring(0, strAttrs.Length - 1);
            // A single trailing semicolon was removed above so that it does not produce an empty
            // last entry, e.g. "a/1/2;b/3/4;" gives two entries with ids 0 and 1. An empty piece
            // between two semicolons still becomes an entry with an empty name.
            string[] strArr = strAttrs.Split(';');
            goodsattrs = new goodsattr[strArr.Length];
            for (int i = 0; i < strArr.Length; i++)
            {
                var attr = new goodsattr(strArr[i]);
                attr.id = i;
                goodsattrs[i] = attr;
            }
        }

        public goodsattrinfo()
        {
        }

        public int goodsId { get; set; }
        public goodsattr[] goodsattrs { get; set; }
    }
}

using System.Data;

namespace OKPlatform.Domain.Entity
{
    public class goodsList
    {
        public goodsList(int inrStoreId,int intCatId, DataRowCollection drs)
        {
            storeId = inrStoreId;
            catId = intCatId;
            if (drs != null && drs.Count > 0)
            {
                goodsdata = new goods[drs.Count];
                for (int i = 0; i < drs.Count; i++)
                {
                    var data = new goods(drs[i]);
                    goodsdata[i] = data;
                }
            }
        }
        public goodsList(DataRowCollection drs)
        {
            if (drs != null && drs.Count > 0)
            {
                goodsdata = new goods[drs.Count];
                for (int i = 0; i < drs.Count; i++)
                {
                    var data = new goods(drs[i]);
                    goodsdata[i] = data;
                }
            }
        }

        public goodsList()
        {
        }

        public int storeId { get; set; }
        public int catId { get; set; }
        public goods[] goodsdata { get; set; }
    }
}

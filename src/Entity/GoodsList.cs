/*
 * Wraps an array of goods, building one goods per DataRow. It can also record the store id and
 * category id the rows were selected for. For a null or empty collection goodsdata stays null
 * rather than becoming an empty array, so readers must check for null.
 */
using System.Data;

namespace OKPlatform.Domain.Entity
{
    public class goodsList
    {
        public goodsList(int intStoreId,int intCatId, DataRowCollection drs)
        {
            storeId = intStoreId;
            catId = intCatId;
            if (drs != null && drs.Count > 0)
            {
                goodsdata = new goods[drs.Count];
                for (int i = 0; i < drs.Count; i++)
                {
                    goodsdata[i] = new goods(drs[i]);
                }
            }
        }
        /// <summary>
        /// Same mapping without store or category; storeId and catId stay 0.
        /// </summary>
        public goodsList(DataRowCollection drs)
        {
            if (drs != null && drs.Count > 0)
            {
                goodsdata = new goods[drs.Count];
                for (int i = 0; i < drs.Count; i++)
                {
                    goodsdata[i] = new goods(drs[i]);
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

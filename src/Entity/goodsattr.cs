/*
 * Parses one spec entry in the form name/amount/price, e.g. "1kg/17/29.99" gives name "1kg",
 * amount 17 and price 29.99. Missing trailing parts keep 0, so "small" sets only the name. A
 * non-numeric amount or price throws.
 */
using System;

namespace OKPlatform.Domain.Entity
{
    public class goodsattr
    {
        public goodsattr(string strAttr)
        {
            // 15个码洋 /15/39.5
            string[] strArr = strAttr.Split('/');
            name = strArr[0];
            if (strArr.Length > 1)
                amount = Convert.ToInt32(strArr[1]);
            if (strArr.Length > 2)
                price = Convert.ToDecimal(strArr[2]);
        }

        public goodsattr()
        {
        }

        public int id { get; set; }
        public string name { get; set; }
        public int amount { get; set; }
        public decimal price { get; set; }
    }
}

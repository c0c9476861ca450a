/*
 * Maps one review row onto goodsComment. The row gives the store, order, order-detail, goods and
 * user ids, a decimal score, the review text, the reply text, a picture-list string kept unparsed
 * and a hide flag. A null row leaves defaults. The numeric columns are converted directly, so each
 * must be present and non-null.
 */
using System;
using System.Data;

namespace OKPlatform.Domain.Entity
{
    public class goodsComment
    {
        public goodsComment(DataRow dr)
        {
            if (dr != null)
            {
                id = Convert.ToInt32(dr["id"]);
                storeid = Convert.ToInt32(dr["store_id"]);
                orderid = Convert.ToInt32(dr["order_id"]);
                orderdetailid = Convert.ToInt32(dr["order_detail_id"]);
                goodsid = Convert.ToInt32(dr["goods_id"]);
                usersid = Convert.ToInt32(dr["user_id"]);
                score = Convert.ToDecimal(dr["score"]);
                content = dr["content"].ToString();
                // reply_content feeds reply.
                reply = dr["reply_content"].ToString();
                piclist = dr["pic_list"].ToString();
                ishide = Convert.ToInt32(dr["is_hide"]);
            }
        }

        public goodsComment()
        {
        }

        public int id { get; set; }
        public int storeid { get; set; }
        public int orderid { get; set; }
        public int orderdetailid { get; set; }
        public int goodsid { get; set; }
        public int usersid { get; set; }
        public decimal score { get; set; }
        public string content { get; set; }
        public string reply { get; set; }
        public string piclist { get; set; }
        public int ishide { get; set; }
    }
}

/*
 * Maps one product row of a DataTable onto a flat goods object, converting each column by name.
 * Columns converted directly must exist and be non-null. A guarded column keeps the property's
 * zero default when its cell is empty or DBNull, because DBNull.ToString() is empty. A non-empty
 * attr cell is parsed into a goodsattrinfo holding the spec list. The three count columns are read
 * only if the table has them, so one class serves queries with or without those counts.
 */
using System;
using System.Data;

namespace OKPlatform.Domain.Entity
{
    public class goods
    {
        /// <summary>
        /// A null row leaves every property at its default, the same as the parameterless
        /// constructor.
        /// </summary>
        public goods(DataRow dr)
        {
            if (dr != null)
            {
                id = Convert.ToInt32(dr["id"]);
                storeid = Convert.ToInt32(dr["store_id"]);
                category = Convert.ToInt32(dr["cat_id"]);
                code = dr["code"].ToString();
                name = dr["name"].ToString();
                price = Convert.ToDecimal(dr["price"]);
                originalprice = Convert.ToDecimal(dr["original_price"]);
                detail = dr["detail"].ToString();
                status = Convert.ToInt32(dr["status"]);
                // goodsattrinfo receives the id assigned above as its goods id; when the cell is
                // empty attr stays null.
                if(!string.IsNullOrEmpty(dr["attr"].ToString()))
                attr = new goodsattrinfo(id,dr["attr"].ToString());
                service = dr["service"].ToString();
                if(!string.IsNullOrEmpty(dr["sort"].ToString()))
                sort = Convert.ToInt32(dr["sort"]);
                if(!string.IsNullOrEmpty(dr["virtual_sales"].ToString()))
                vsales = Convert.ToInt32(dr["virtual_sales"]);
                coverpic = dr["cover_pic"].ToString();
                videourl = dr["video_url"].ToString();
                unit = dr["unit"].ToString();
                // individual_share and the three share_commission columns are unguarded, so DBNull
                // in any of them throws InvalidCastException.
                indishare = Convert.ToInt32(dr["individual_share"]);
                sharecommfirst = Convert.ToDecimal(dr["share_commission_first"]);
                sharecommsecond = Convert.ToDecimal(dr["share_commission_second"]);
                sharecommthird = Convert.ToDecimal(dr["share_commission_third"]);
                if(!string.IsNullOrEmpty(dr["weight"].ToString()))
                weight = Convert.ToDecimal(dr["weight"]);
                if(!string.IsNullOrEmpty(dr["volume"].ToString()))
                volume = Convert.ToDecimal(dr["volume"]);
                freight = Convert.ToInt32(dr["freight"]);
                fullcut = dr["full_cut"].ToString();
                integral = dr["integral"].ToString();
                // use_attr goes through its string form, so an empty cell throws FormatException
                // instead of defaulting to 0.
                useattr = Convert.ToInt32(dr["use_attr"].ToString());
                if(!string.IsNullOrEmpty(dr["share_type"].ToString()))
                sharetype = Convert.ToInt32(dr["share_type"]);
                if(!string.IsNullOrEmpty(dr["quick_purchase"].ToString()))
                quickpurchase = Convert.ToInt32(dr["quick_purchase"]);
                if(!string.IsNullOrEmpty(dr["hot_cakes"].ToString()))
                hotcakes = Convert.ToInt32(dr["hot_cakes"]);
                if(!string.IsNullOrEmpty(dr["cost_price"].ToString()))
                costprice = Convert.ToDecimal(dr["cost_price"]);
                if(!string.IsNullOrEmpty(dr["member_discount"].ToString()))
                memberdiscount = Convert.ToInt32(dr["member_discount"]);
                if(!string.IsNullOrEmpty(dr["rebate"].ToString()))
                rebate = Convert.ToDecimal(dr["rebate"]);
                // goods_num feeds amount, and addtime must hold a convertible date.
                amount = Convert.ToInt32(dr["goods_num"]);
                addtime = Convert.ToDateTime(dr["addtime"]);
                isdel = Convert.ToInt32(dr["is_delete"]);
                if(!string.IsNullOrEmpty(dr["praise_num"].ToString()))
                    praisenum = Convert.ToInt32(dr["praise_num"]);
                if (!string.IsNullOrEmpty(dr["view_num"].ToString()))
                    viewnum = Convert.ToInt32(dr["view_num"]);
                // Checking Columns.Contains first avoids the ArgumentException the row indexer
                // throws for a column the query did not select.
                if (dr.Table.Columns.Contains("comment_num"))
                {
                    if (!string.IsNullOrEmpty(dr["comment_num"].ToString()))
                        commentnum = Convert.ToInt32(dr["comment_num"]);
                }
                if (dr.Table.Columns.Contains("goodcomment_num"))
                {
                    if (!string.IsNullOrEmpty(dr["goodcomment_num"].ToString()))
                        goodcommentnum = Convert.ToInt32(dr["goodcomment_num"]);
                }
                if (dr.Table.Columns.Contains("order_num"))
                {
                    if (!string.IsNullOrEmpty(dr["order_num"].ToString()))
                        ordernum = Convert.ToInt32(dr["order_num"]);
                }
            }
        }

        public goods()
        {
        }
        public int id { get; set;}
        public int storeid { get; set; }
        public int category { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public decimal price { get; set; }
        public decimal originalprice { get; set; }
        public string detail { get; set; }
        public int status { get; set; }
        /// <summary>
        /// Null when the attr column was empty.
        /// </summary>
        public goodsattrinfo attr { get; set; }
        public string service { get; set; }
        public int sort { get; set; }
        /// <summary>
        /// Filled from virtual_sales.
        /// </summary>
        public int vsales { get; set; }
        public string coverpic { get; set; }
        public string videourl { get; set; }
        public string unit { get; set; }
        public int indishare { get; set; }
        public decimal sharecommfirst { get; set; }
        public decimal sharecommsecond { get; set; }
        public decimal sharecommthird { get; set; }
        public decimal weight { get; set; }
        public decimal volume { get; set; }
        public int freight { get; set; }
        public string fullcut { get; set; }
        public string integral { get; set; }
        public int useattr { get; set; }
        public int sharetype { get; set; }
        public int quickpurchase { get; set; }
        public int hotcakes { get; set; }
        public decimal costprice { get; set; }
        public int memberdiscount { get; set; }
        public decimal rebate { get; set; }
        /// <summary>
        /// Filled from goods_num.
        /// </summary>
        public int amount { get; set; }
        public DateTime addtime { get; set; }
        /// <summary>
        /// Filled from is_delete.
        /// </summary>
        public int isdel { get; set; }
        public int praisenum { get; set; }
        public int viewnum { get; set; }

        public int commentnum { get; set; }

        public int goodcommentnum { get; set; }

        public int ordernum { get; set; }
        
        /// <summary>
        /// Not read from the row; it stays 0 unless a caller assigns it.
        /// </summary>
        public int sales { get; set; }
    }
}

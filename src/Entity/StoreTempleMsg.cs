/*
 * Maps one row of a store's template identifiers onto an object, with one text per column:
 * pay_tpl, send_tpl, refund_tpl, not_pay_tpl and revoke_tpl. A null row leaves everything at
 * defaults. Otherwise id and store_id must convert to int, while the text columns only go through
 * ToString.
 */
using System;
using System.Data;

namespace OKPlatform.Domain.Entity
{
    public class StoreTempleMsg
    {
        public StoreTempleMsg(DataRow dr)
        {
            if (dr != null)
            {
                Id = Convert.ToInt32(dr["id"]);
                StoreId = Convert.ToInt32(dr["store_id"]);
                PayTpl = dr["pay_tpl"].ToString();
                SendTpl = dr["send_tpl"].ToString();
                RefundTpl = dr["refund_tpl"].ToString();
                NotPayTpl = dr["not_pay_tpl"].ToString();
                RevokeTpl = dr["revoke_tpl"].ToString();
            }
        }

        public StoreTempleMsg()
        {
        }

        public int Id { get; set; }
        public int StoreId { get; set; }
        public string PayTpl { get; set; }
        public string SendTpl { get; set; }
        public string RefundTpl { get; set; }
        public string NotPayTpl { get; set; }
        public string RevokeTpl { get; set; }
    }
}

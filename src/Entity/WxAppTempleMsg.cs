/*
 * Maps one template-message record row onto an object. The row gives the store and user ids, the
 * WeChat open id, the form id, the order number, a type text, a send count and the time the record
 * was added. A null row leaves every field at its default. id, store_id, user_id, send_count and
 * addtime must be non-null, because they are converted directly.
 */
using System;
using System.Data;

namespace OKPlatform.Domain.Entity
{
    public class WxAppTempleMsg
    {
        public WxAppTempleMsg(DataRow dr)
        {
            if (dr != null)
            {
                Id = Convert.ToInt32(dr["id"]);
                StoreId = Convert.ToInt32(dr["store_id"]);
                UserId = Convert.ToInt32(dr["user_id"]);
                WeOpenId = dr["wechat_open_id"].ToString();
                WeFormId = dr["form_id"].ToString();
                OrderNo = dr["order_no"].ToString();
                Type = dr["type"].ToString();
                SendCount = Convert.ToInt32(dr["send_count"]);
                AddTime = Convert.ToDateTime(dr["addtime"]);
            }
        }

        public WxAppTempleMsg()
        {
        }

        public int Id { get; set; }
        public int StoreId { get; set; }
        public int UserId { get; set; }
        public string WeOpenId { get; set; }
        public string WeFormId { get; set; }
        public string OrderNo { get; set; }
        public string Type { get; set; }
        public int SendCount { get; set; }
        public DateTime AddTime { get; set; }
    }
}

/*
 * Maps user rows onto WxUser objects and a collection of rows onto the WxUserList array. The type
 * column is cast to UserType, so 0 gives Admin and 1 gives User. Other numbers become unnamed enum
 * values and do not throw. An empty or DBNull level gives VipLevel 1, not 0. WxUserList leaves
 * Users null for a null or empty collection.
 */
using System;
using System.Data;

namespace OKPlatform.Domain.Entity
{
    public class WxUser
    {
        public WxUser(DataRow dr)
        {
            if (dr != null)
            {
                Id = Convert.ToInt32(dr["id"]);
                StoreId = Convert.ToInt32(dr["store_id"]);
                Name = dr["username"].ToString();
                AvatarUrl = dr["avatar_url"].ToString();
                Gender=Convert.ToInt32(dr["gender"]);
                Paw = dr["password"].ToString();
                AuthKey = dr["auth_key"].ToString();
                Token = dr["access_token"].ToString();
                NickName = dr["nickname"].ToString();
                // The cast does not check range, e.g. 5 yields (UserType)5.
                Type = (UserType) Convert.ToInt32(dr["type"]);
                BangDing =  dr["bangding"].ToString();
                WxOpenId = dr["wechat_open_id"].ToString();
                WxUnionId = dr["wechat_union_id"].ToString();
                ContactWay = dr["contact_way"].ToString();
                Comments = dr["comments"].ToString();
                // Default level of 1 when no level is stored, e.g. DBNull gives 1 and "3" gives 3.
                if(!string.IsNullOrEmpty(dr["level"].ToString()))
                VipLevel = Convert.ToInt32(dr["level"]);
                else
                VipLevel = 1;
            }
        }

        public WxUser()
        {
        }

        public int Id { get; set; }
        public int StoreId { get; set; }
        public string WxOpenId { get; set; }//小程序唯一标识
        public string WxUnionId { get; set; }
        public UserType  Type { get; set; }
        public int Gender { get; set; }
        public int VipLevel { get; set; }
        public string BangDing { get; set; }
        public string Name { get; set; }
        public string AuthKey { get; set; }
        public string Token { get; set; }
        /// <summary>
        /// Holds the password column text as read.
        /// </summary>
        public string Paw { get; set; }
        public string NickName { get; set; }
        public string AvatarUrl { get; set; }
        public string ContactWay { get; set; }
        public string Comments { get; set; }
    }

    public class WxUserList
    {
        public WxUserList(DataRowCollection drs)
        {
            if (drs != null && drs.Count > 0)
            {
                // One WxUser per row, in row order.
                Users = new WxUser[drs.Count];
                for (int i = 0; i < drs.Count; i++)
                {
                    Users[i] = new WxUser(drs[i]);
                }
            }
        }

        public WxUserList()
        {
        }

        public WxUser[] Users { get; set; }
    }
}

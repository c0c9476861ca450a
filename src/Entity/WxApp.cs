/*
 * Maps one app-configuration row onto WxApp, including the app id and secret, the appkey, and the
 * certificate and key PEM texts. addtime is converted through its string form, so it must parse as
 * a date in the current culture. A null row leaves every field at its default.
 */
using System;
using System.Data;

namespace OKPlatform.Domain.Entity
{
    public class WxApp
    {
        public WxApp(DataRow dr)
        {
            if (dr != null)
            {
                Id = Convert.ToInt32(dr["id"]);
                UserId = Convert.ToInt32(dr["user_id"]);
                AppName = dr["name"].ToString();
                AppId = dr["app_id"].ToString();
                AppSecret = dr["app_secret"].ToString();
                AppDesc = dr["descrip"].ToString();
                AppKey = dr["appkey"].ToString();
                AppCertPem = dr["cert_pem"].ToString();
                AppKeyPem = dr["key_pem"].ToString();
                AppAddTime = Convert.ToDateTime(dr["addtime"].ToString());
                // is_delete must be a non-null number; DBNull throws.
                IsDel = Convert.ToInt32(dr["is_delete"]);
            }
        }

        public WxApp()
        {
        }

        public int Id { get; set; }
        public int UserId { get; set; }
        public string AppName { get; set; }
        public string AppId { get; set; }
        public string AppSecret { get; set; }
        public string AppDesc { get; set; }
        public string AppKey { get; set; }
        public string AppCertPem { get; set; }
        public string AppKeyPem { get; set; }
        public DateTime AppAddTime { get; set; }
        public int IsDel { get; set; }
    }
}

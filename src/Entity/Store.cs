/*
 * Maps one store-settings row onto a Store object. Columns converted directly must exist and be
 * non-null. The guarded ones (the two wechat ids, is_coupon, nav_count, integral and dial) keep 0
 * when their cell is empty or DBNull. ShowCustomerService, wxApp and storeBanners are not filled
 * from the row and are left for callers to set.
 */
using System;
using System.Data;

namespace OKPlatform.Domain.Entity
{
    public class Store
    {
        /// <summary>
        /// A null row leaves all properties at their defaults.
        /// </summary>
        public Store(DataRow dr)
        {
            if (dr != null)
            {
                Id = Convert.ToInt32(dr["id"]);
                AdminId = Convert.ToInt32(dr["admin_id"]);
                UserId = Convert.ToInt32(dr["user_id"]);
                if (!string.IsNullOrEmpty(dr["wechat_app_id"].ToString()))
                    WeAppId = Convert.ToInt32(dr["wechat_app_id"]);
                if (!string.IsNullOrEmpty(dr["wechat_platform_id"].ToString()))
                    WePlatformId = Convert.ToInt32(dr["wechat_platform_id"]);
                Name = dr["name"].ToString();
                OrderSendTpl = dr["order_send_tpl"].ToString();
                ContectTel = dr["contact_tel"].ToString();
                Address = dr["address"].ToString();
                HomePageModule = dr["home_page_module"].ToString();
                Copyright = dr["copyright"].ToString();
                CopyrightPicUrl = dr["copyright_pic_url"].ToString();
                CopyrightUrl = dr["copyright_url"].ToString();
                DeliveryTime = Convert.ToInt32(dr["delivery_time"]);
                // after_sale_time feeds SaleTime.
                SaleTime = Convert.ToInt32(dr["after_sale_time"]);
                // Any nonzero value becomes true, e.g. 2 gives true and 0 gives false.
                UseWechatPlatformPay = Convert.ToInt32(dr["use_wechat_platform_pay"]) != 0;
                CatStyle = Convert.ToInt32(dr["cat_style"]);
                CatGoodsCols = Convert.ToInt32(dr["cat_goods_cols"]);
                CatGoodsCount = Convert.ToInt32(dr["cat_goods_count"]);
                OverDay = Convert.ToInt32(dr["over_day"]);
                IsOffline = Convert.ToInt32(dr["is_offline"]);
                if (!string.IsNullOrEmpty(dr["is_coupon"].ToString()))
                    IsCoupon = Convert.ToInt32(dr["is_coupon"]);
                SendType = Convert.ToInt32(dr["send_type"]);
                MemberContent = dr["member_content"].ToString();
                if (!string.IsNullOrEmpty(dr["nav_count"].ToString()))
                    NavCount = Convert.ToInt32(dr["nav_count"]);
                // The integral column feeds IntegralPerYuan as a number, while the separate
                // integration column is kept as text.
                if (!string.IsNullOrEmpty(dr["integral"].ToString()))
                    IntegralPerYuan = Convert.ToInt32(dr["integral"]);
                Integration = dr["integration"].ToString();
                if (!string.IsNullOrEmpty(dr["dial"].ToString()))
                    Dial = Convert.ToInt32(dr["dial"]);
                IsRecommend = Convert.ToInt32(dr["is_recommend"]);
                RecommendCount = Convert.ToInt32(dr["recommend_count"]);
            }
        }

        public Store()
        {
        }

        public int Id { get; set; }
        public int AdminId { get; set; }
        public int UserId { get; set; }
        public int WeAppId { get; set; }
        public int WePlatformId { get; set; }
        public int DeliveryTime { get; set; }
        public int SaleTime { get; set; }
        public string Name { get; set; }
        public string OrderSendTpl { get; set; }
        public string ContectTel { get; set; }
        /// <summary>
        /// Never set by the row constructor; it stays false unless assigned.
        /// </summary>
        public bool ShowCustomerService { get; set; }
        public string Copyright { get; set; }
        public string CopyrightPicUrl { get; set; }
        public string CopyrightUrl { get; set; }
        public bool UseWechatPlatformPay { get; set; }
        public int CatStyle { get; set; }
        public string Address { get; set; }
        public string HomePageModule { get; set; }
        public int CatGoodsCols { get; set; }
        public int CatGoodsCount { get; set; }
        public int OverDay { get; set; }
        public int IsOffline { get; set; }
        public int IsCoupon { get; set; }
        public int SendType { get; set; }
        public string MemberContent { get; set; }
        public int NavCount { get; set; }
        public int IntegralPerYuan { get; set; }
        public string Integration { get; set; }
        public int Dial { get; set; }
        public int IsRecommend { get; set; }
        public int RecommendCount { get; set; }
        /// <summary>
        /// The related app record and the banners are attached after construction, not read from
        /// the row.
        /// </summary>
        public WxApp wxApp { get; set; }
        public StoreBanner[] storeBanners { get; set; }
    }
}

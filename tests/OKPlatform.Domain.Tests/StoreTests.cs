/*
 * Checks that store settings, and the store's banner, form, message-template and coupon rows, map
 * into their entities. Several properties are named differently from their columns, so the asserts
 * fix pairs such as wechat_app_id to WeAppId, after_sale_time to SaleTime and integral to
 * IntegralPerYuan. Null columns such as wechat_platform_id, is_coupon and dial must be tolerated
 * by the mapping.
 */
using System;
using OKPlatform.Domain.Entity;
using Xunit;
using static OKPlatform.Domain.Tests.Rows;

namespace OKPlatform.Domain.Tests
{
    public class StoreTests
    {
        [Fact]
        public void StoreSettingsMapFromRows()
        {
            var store = new Store(Row(
                "id admin_id user_id wechat_app_id wechat_platform_id name order_send_tpl contact_tel address " +
                "home_page_module copyright copyright_pic_url copyright_url delivery_time after_sale_time " +
                "use_wechat_platform_pay cat_style cat_goods_cols cat_goods_count over_day is_offline is_coupon " +
                "send_type member_content nav_count integral integration dial is_recommend recommend_count",
                3, 1, 2, 5, null, "Egg Shop", "tpl", "123", "Shenzhen",
                "", "", "", "", 7, 15,
                1, 1, 2, 6, 3, 0, null,
                1, "", 4, 10, "", null, 1, 8));
            Assert.Equal("Egg Shop", store.Name);
            Assert.Equal(5, store.WeAppId);
            Assert.Equal(15, store.SaleTime);
            // The integer 1 in use_wechat_platform_pay becomes true.
            Assert.True(store.UseWechatPlatformPay);
            Assert.Equal(10, store.IntegralPerYuan);

            var banner = new StoreBanner(Row("id store_id title pic_url page_url sort type", 1, 3, "Sale", "b.png", "/sale", 2, 1));
            Assert.Equal("/sale", banner.PageUrl);

            var form = new StoreForm(Row("id store_id name type required default tip sort addtime is_delete",
                1, 3, "phone", "input", 1, "", "your phone", null, new DateTime(2026, 1, 2), 0));
            Assert.Equal("input", form.Type);
            // sort is null in this row and reads as 0.
            Assert.Equal(0, form.Sort);

            var msg = new StoreTempleMsg(Row("id store_id pay_tpl send_tpl refund_tpl not_pay_tpl revoke_tpl",
                1, 3, "p", "s", "r", "n", "v"));
            Assert.Equal("r", msg.RefundTpl);

            var coupon = new StoreCoupon(Row(
                "id name cat_id_list goods_id_list store_id descrip discount_type min_price sub_price discount " +
                "expire_type expire_day begin_time end_time total_count is_integral integral price total_num user_num",
                2, "10 off", "1,2", "", 3, "", 1, 100m, 10m, 0m,
                1, 30, new DateTime(2026, 1, 1), new DateTime(2026, 2, 1), 50, 0, 0, 0m, 50, 1));
            // cat_id_list stays the raw comma-separated string; it is not split into ids.
            Assert.Equal("1,2", coupon.CatIds);
            Assert.Equal(10m, coupon.SubPrice);
            Assert.Equal(new DateTime(2026, 2, 1), coupon.EndTime);
        }
    }
}

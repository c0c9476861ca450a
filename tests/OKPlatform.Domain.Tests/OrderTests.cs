/*
 * Checks that each order entity maps one row by column name: Order, OrderDetail, OrderComments,
 * OrderExpress and OrderMsgTemple. Some property names differ from their column names, so the
 * asserts pin those pairs, such as num to GoodsNum, pic to AttrPic and coupon_sub_price to
 * CouponSubPrice.
 */
using System;
using OKPlatform.Domain.Entity;
using Xunit;
using static OKPlatform.Domain.Tests.Rows;

namespace OKPlatform.Domain.Tests
{
    public class OrderTests
    {
        /// <summary>
        /// One fixed timestamp is reused for every addtime column.
        /// </summary>
        static readonly DateTime Added = new DateTime(2026, 1, 2);

        [Fact]
        public void OrdersAndTheirPartsMapFromRows()
        {
            // Row takes values by column position, so the value count must cover every column; a
            // short list throws, and surplus values are ignored.
            var order = new Order(Row(
                "id store_id user_id order_no total_price pay_price express_price name mobile address remark " +
                "is_pay pay_type pay_time is_send send_time express express_no is_confirm confirm_time is_comment " +
                "apply_delete addtime is_delete is_offline address_data is_cancel clerk_id offline_qrcode " +
                "before_update_price shop_id discount user_coupon_id integral give_integral ex_after_sales version " +
                "express_price_1 is_recycle rebate coupon_sub_price before_update_express seller_comments " +
                "order_union_id is_transfer",
                9, 3, 4, "NO1", 59.98m, 54.98m, 5m, "Li", "138", "Shenzhen", "",
                1, 1, 1767312000, 0, 0, "", "", 0, 0, 0,
                0, Added, 0, 0, "", 0, null, "",
                59.98m, null, null, null, "{}", 0, null, "1",
                null, null, null, 10m, null, "",
                0, 0));
            Assert.Equal("NO1", order.OrderNo);
            Assert.Equal(54.98m, order.PayPrice);
            // pay_time is passed as an integer and read back unchanged as a number, not as a
            // DateTime.
            Assert.Equal(1767312000, order.PayTime);
            Assert.Equal(10m, order.CouponSubPrice);
            Assert.Equal("1", order.Version);
            // clerk_id is null in this row and reads as 0.
            Assert.Equal(0, order.ClerkId);

            var detail = new OrderDetail(Row("id order_id goods_id num total_price addtime is_delete attr pic integral",
                1, 9, 7, 2, 59.98m, Added, 0, "egg 1", "egg.png", 0));
            Assert.Equal(2, detail.GoodsNum);
            Assert.Equal("egg.png", detail.AttrPic);

            // These are the review columns shared by the comment and express rows, appended after
            // each entity's own leading columns.
            const string reviewColumns = "order_detail_id user_id score pic_list is_hide is_delete addtime " +
                "reply_content is_virtual virtual_user virtual_avatar";
            var comment = new OrderComments(Row("id store_id order_id goods_id content " + reviewColumns,
                1, 3, 9, 7, "good", 1, 4, 5m, "", 0, 0, Added, "thanks", 0, "", ""));
            Assert.Equal(7, comment.GoodsId);
            Assert.Equal("thanks", comment.ReplyContent);

            var express = new OrderExpress(Row("id store_id order_id order_type express_code " + reviewColumns,
                1, 3, 9, 1, "SF", 1, 4, 4m, "", 0, 0, Added, "", 0, "", ""));
            Assert.Equal("SF", express.ExpressCode);
            // OrderExpress also reads the shared score column, so 4m comes back as Score.
            Assert.Equal(4m, express.Score);

            var msg = new OrderMsgTemple(Row("id store_id order_id key value is_delete type", 1, 3, 9, "formId", "F1", 0, "FORM_ID"));
            Assert.Equal("F1", msg.Value);
        }
    }
}

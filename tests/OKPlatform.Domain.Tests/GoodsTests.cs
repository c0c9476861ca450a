/*
 * Maps goods rows through goodsList and goods, including the specs packed into the attr column,
 * and maps comment rows through goodsCommentlist. The spec text is split on semicolons into
 * entries, and each entry on slashes into name, amount and price. Spec ids are numbered from 0 in
 * order. A null attr or an empty comment table leaves the nested collection null, not empty.
 */
using System;
using System.Data;
using System.Linq;
using OKPlatform.Domain.Entity;
using Xunit;
using static OKPlatform.Domain.Tests.Rows;

namespace OKPlatform.Domain.Tests
{
    public class GoodsTests
    {
        /// <summary>
        /// Values here are typed, so price arrives as decimal and addtime as DateTime. Only attr
        /// varies between tests.
        /// </summary>
        static DataRow GoodsRow(string attr) => Row(
            "id store_id cat_id code name price original_price detail status attr service sort virtual_sales " +
            "cover_pic video_url unit individual_share share_commission_first share_commission_second " +
            "share_commission_third weight volume freight full_cut integral use_attr share_type quick_purchase " +
            "hot_cakes cost_price member_discount rebate goods_num addtime is_delete praise_num view_num comment_num",
            7, 3, 1, "G7", "Eggs", 29.99m, 39.99m, "fresh", 1, attr, "", 2, null,
            "egg.png", "", "box", 0, 0m, 0m,
            0m, null, null, 0, "", "", 1, null, null,
            null, null, null, null, 100, new DateTime(2026, 1, 2), 0, null, null, 5);

        [Fact]
        public void GoodsRowsMapWithTheirSpecs()
        {
            // The trailing semicolon yields no third spec, as the two-element asserts below show.
            var row = GoodsRow("egg 1/17/29.99;egg 3/17/49.99;");
            var list = new goodsList(3, 1, row.Table.Rows);
            var goods = list.goodsdata.Single();

            Assert.Equal((3, 1), (list.storeId, list.catId));
            Assert.Equal("Eggs", goods.name);
            Assert.Equal(29.99m, goods.price);
            Assert.Equal(2, goods.sort);
            Assert.Equal(5, goods.commentnum);
            Assert.Equal(7, goods.attr.goodsId);
            Assert.Equal(new[] { "egg 1", "egg 3" }, goods.attr.goodsattrs.Select(a => a.name));
            Assert.Equal(new[] { 17, 17 }, goods.attr.goodsattrs.Select(a => a.amount));
            Assert.Equal(new[] { 29.99m, 49.99m }, goods.attr.goodsattrs.Select(a => a.price));
            Assert.Equal(new[] { 0, 1 }, goods.attr.goodsattrs.Select(a => a.id));
            // The overload without store and category ids still maps the same rows.
            Assert.Equal("Eggs", new goodsList(row.Table.Rows).goodsdata.Single().name);
        }

        [Fact]
        public void EmptySpecColumnLeavesNoSpecs()
        {
            Assert.Null(new goods(GoodsRow(null)).attr);
        }

        [Fact]
        public void CommentRowsMapIntoTheListOfTheirGoods()
        {
            var row = Row("id store_id order_id order_detail_id goods_id user_id score content reply_content pic_list is_hide",
                1, 3, 9, 10, 7, 4, 4.5m, "good", "thanks", "", 0);
            // goodsCommentlist takes its goods id from the rows' goods_id column, and the
            // reply_content column surfaces as reply.
            var list = new goodsCommentlist(row.Table);

            Assert.Equal(7, list.goodsid);
            Assert.Equal("good", list.item.Single().content);
            Assert.Equal(4.5m, list.item[0].score);
            Assert.Equal("thanks", list.item[0].reply);
        }

        [Fact]
        public void EmptyCommentTableGivesNoItems()
        {
            // A table with no columns or rows leaves item null, so callers must check for null
            // before counting.
            Assert.Null(new goodsCommentlist(new DataTable()).item);
        }
    }
}

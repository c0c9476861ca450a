/*
 * Maps app, user and message rows. A helper builds a user row in which only type and level vary.
 * The type column decides UserType: 1 gives User and 0 gives Admin. A null level reads as VipLevel
 * 1 rather than 0.
 */
using System;
using System.Data;
using System.Linq;
using OKPlatform.Domain.Entity;
using Xunit;
using static OKPlatform.Domain.Tests.Rows;

namespace OKPlatform.Domain.Tests
{
    public class WxTests
    {
        static DataRow UserRow(int type, object level) => Row(
            "id store_id username avatar_url gender password auth_key access_token nickname type bangding " +
            "wechat_open_id wechat_union_id contact_way comments level",
            4, 3, "li", "a.png", 1, "", "", "tok", "Li", type, "",
            "openid-4", "", "", "", level);

        [Fact]
        public void AppUsersAndMessagesMapFromRows()
        {
            var app = new WxApp(Row("id user_id name app_id app_secret descrip appkey cert_pem key_pem addtime is_delete",
                1, 2, "Egg Shop", "wx123", "secret", "", "", "", "", new DateTime(2026, 1, 2, 3, 4, 5), 0));
            Assert.Equal("wx123", app.AppId);
            // addtime keeps its time of day; the mapping does not cut it down to a date.
            Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5), app.AppAddTime);

            // WxUserList maps every row of the table. Single() fails unless exactly one user comes
            // back.
            var user = new WxUserList(UserRow(1, 3).Table.Rows).Users.Single();
            Assert.Equal("openid-4", user.WxOpenId);
            Assert.Equal(UserType.User, user.Type);
            Assert.Equal(3, user.VipLevel);

            var msg = new WxAppTempleMsg(Row("id store_id user_id wechat_open_id form_id order_no type send_count addtime",
                1, 3, 4, "openid-4", "form-1", "NO1", "pay", 0, new DateTime(2026, 1, 2)));
            Assert.Equal("form-1", msg.WeFormId);
        }

        [Fact]
        public void AdministratorIsToldApartFromUser()
        {
            var admin = new WxUser(UserRow(0, 3));

            Assert.Equal(UserType.Admin, admin.Type);
            Assert.NotEqual(UserType.User, admin.Type);
        }

        [Fact]
        public void EmptyLevelReadsAsOne()
        {
            // Other null numeric columns in these tests read as 0, but a null level reads as 1.
            Assert.Equal(1, new WxUser(UserRow(1, null)).VipLevel);
        }
    }
}

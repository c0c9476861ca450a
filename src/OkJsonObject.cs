/*
 * Declares data classes for responses, addresses, coupons, freight rules, orders and their lines,
 * comments, message rows, banners, form fields, and phone and token data. Each class with a
 * DataRow constructor also has an empty one, and the DataRow constructor copies named columns into
 * properties and does nothing when the row is null. Numbers and dates go through Convert, which
 * throws on DBNull, so only columns behind an IsNullOrEmpty check on ToString may be null;
 * DBNull's ToString is empty, so those properties keep their default of zero. AddressList builds
 * on Address, and reAddress turns one Address into a single address line.
 */
using System;
using System.Data;

namespace OKPlatform.Domain
{
    /// <summary>
    /// 内部调用接口返回数据结构
    /// </summary>
    public class OKResponse
    {
        /// <summary>
        /// 返回状态码
        /// </summary>
        public RespneCode code { get; set; }
        /// <summary>
        /// 返回记录数
        /// </summary>
        public int count { get; set; }
        /// <summary>
        /// Declared as object so that any payload can be attached. count is a separate field and is
        /// not derived from data.
        /// </summary>
        public object data{ get; set; }
        public string msg { get; set; }
    }
}

namespace OKPlatform.Domain.Entity
{
    /// <summary>
    /// 内部收货地址结构
    /// </summary>
    public class Address{

        /// <summary>
        /// Reads twelve columns, all of which must exist, because the row indexer throws on an
        /// unknown name. id, province_id, city_id, district_id, is_default and is_delete must be
        /// non-null numbers; text columns that are DBNull become empty strings. StoreId and UserId
        /// are not read from the row and stay 0.
        /// </summary>
        public Address(DataRow dr)
        {
            if (dr != null)
            {
                this.Id = Convert.ToInt32(dr["id"]);
                this.Name = dr["name"].ToString();
                this.Mobile = dr["mobile"].ToString();
                this.ProvinceId = Convert.ToInt32(dr["province_id"]);
                this.Province = dr["province"].ToString();
                this.CityId = Convert.ToInt32(dr["city_id"]);
                this.City = dr["city"].ToString();
                this.DistrictId = Convert.ToInt32(dr["district_id"]);
                this.District = dr["district"].ToString();
                this.Detail = dr["detail"].ToString();
                // is_default and is_delete are stored as integers, not booleans, so callers
                // compare them with the stored numbers.
                this.IsDef = Convert.ToInt32(dr["is_default"]);
                this.IsDel = Convert.ToInt32(dr["is_delete"]);
            }
        }

        /// <summary>
        /// Leaves the ids at 0 and the strings null until they are assigned.
        /// </summary>
        public Address() { }

        /// <summary>
        /// 收货地址Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Not set by the row constructor; only code that assigns it directly fills it.
        /// </summary>
        public int StoreId { get; set; }
        public int UserId { get; set; }
        /// <summary>
        /// 收货人
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 联系手机
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// Each region carries both an id and a name. reAddress joins the names into one line and
        /// copies the ids across unchanged.
        /// </summary>
        public int ProvinceId { get; set; }
        public string Province { get; set; }
        public int CityId { get; set; }
        public string City { get; set; }
        public int DistrictId { get; set; }
        public string District { get; set; }
        /// <summary>
        /// 详细收货地址
        /// </summary>
        public string Detail { get; set; }
        public int IsDef { get; set; }
        public int IsDel { get; set; }
    }

    public class AddressList
    {
        /// <summary>
        /// A null or empty row collection leaves UserAddressList null rather than an empty array,
        /// so readers must check for null. Otherwise the array holds one Address per row at the
        /// same index. A row that fails conversion in Address throws out of this constructor.
        /// </summary>
        public AddressList(DataRowCollection drs)
        {
            if (drs != null && drs.Count > 0)
            {
                this.UserAddressList = new Address[drs.Count];
                for (int i = 0; i < drs.Count; i++)
                {
                    this.UserAddressList[i] = new Address(drs[i]);
                }
            }
        }
        public AddressList() { }
        public Address[] UserAddressList { get; set; }
    }

    /// <summary>
    /// 返回收货地址结构
    /// </summary>
    public class reAddress
    {
        /// <summary>
        /// Joins the parts by plain concatenation with no separators. A null userAddress throws a
        /// NullReferenceException on the first property read. Null name parts add nothing, because
        /// string concatenation treats null as empty.
        /// </summary>
        public reAddress(Address userAddress)
        {
            linkMan = userAddress.Name;
            mobile = userAddress.Mobile;
            address = "";
            // The province is added only when its name differs from the city name, compared
            // exactly and case-sensitively. Province A, City A, District B, Detail C gives ABC,
            // while Province P, City A, District B, Detail C gives PABC.
            if (userAddress.Province != userAddress.City)
            {
                address = userAddress.Province;
            }
            address = address + userAddress.City + userAddress.District + userAddress.Detail;
            ProvinceId = userAddress.ProvinceId;
            CityId = userAddress.CityId;
            DistrictId = userAddress.DistrictId;
        }
        public reAddress() { }
        public string linkMan { get; set; }
        public string mobile { get; set; }
        public string address { get; set; }
        public int ProvinceId { get; set; }
        public int CityId { get; set; }
        public int DistrictId { get; set; }
    }

    /// <summary>
    /// 优惠券结构
    /// </summary>
    public class StoreCoupon
    {

        /// <summary>
        /// Reads every column without a null check, so each numeric and date column must hold a
        /// value or Convert throws. A null row leaves the defaults, including DateTime.MinValue for
        /// both times.
        /// </summary>
        public StoreCoupon(DataRow dr)
        {
            if (dr != null)
            {
                this.id = Convert.ToInt32(dr["id"]);
                this.Name = dr["name"].ToString();
                // cat_id_list and goods_id_list are copied as raw text; nothing here splits them
                // into ids.
                this.CatIds = dr["cat_id_list"].ToString();
                this.GoodsIds = dr["goods_id_list"].ToString();
                this.StoreId = Convert.ToInt32(dr["store_id"]);
                this.Descrip = dr["descrip"].ToString();
                // CouponType comes from the discount_type column. MinPrice, SubPrice and Discount
                // are all filled whatever that type is, so readers pick which of them applies.
                this.CouponType = Convert.ToInt32(dr["discount_type"]);
                this.MinPrice = Convert.ToDecimal(dr["min_price"]);
                this.SubPrice = Convert.ToDecimal(dr["sub_price"]);
                this.Discount = Convert.ToDecimal(dr["discount"]);
                this.ExpireType = Convert.ToInt32(dr["expire_type"]);
                this.ExpireDay = Convert.ToInt32(dr["expire_day"]);
                // Convert.ToDateTime passes a DateTime column value through as it is, and parses a
                // string column with the current culture.
                this.BeginTime = Convert.ToDateTime(dr["begin_time"]);
                this.EndTime = Convert.ToDateTime(dr["end_time"]);
                this.TotalCount = Convert.ToInt32(dr["total_count"]);
                this.IsIntegral = Convert.ToInt32(dr["is_integral"]);
                this.Integral = Convert.ToInt32(dr["integral"]);
                this.Price = Convert.ToDecimal(dr["price"]);
                // TotalNum and UserNum come from total_num and user_num, separately from
                // TotalCount, which comes from total_count.
                this.TotalNum = Convert.ToInt32(dr["total_num"]);
                this.UserNum = Convert.ToInt32(dr["user_num"]);
            }
        }

        public StoreCoupon() { }

        /// <summary>
        /// 优惠券Id
        /// </summary>
        public int id { get; set; }
        public string CatIds { get; set; }
        public string GoodsIds { get; set; }
        public int StoreId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Descrip { get; set; }
        /// <summary>
        /// 优惠券类型
        /// </summary>
        public int CouponType { get; set; }
        /// <summary>
        /// 优惠券使用满金额
        /// </summary>
        public decimal MinPrice { get; set; }
        /// <summary>
        /// 优惠券抵扣金额
        /// </summary>
        public decimal SubPrice { get; set; }
        /// <summary>
        /// 优惠券折扣率
        /// </summary>
        public decimal Discount { get; set; }
        /// <summary>
        /// 优惠券过期类型
        /// </summary>
        public int ExpireType { get; set; }
        /// <summary>
        /// 优惠券过期天数
        /// </summary>
        public int ExpireDay { get; set; }
        public DateTime BeginTime { get; set; }
        public DateTime EndTime { get; set; }
        public int TotalCount { get; set; }
        public int IsIntegral { get; set; }
        public int Integral { get; set; }
        public decimal Price { get; set; }
        public int UserNum { get; set; }
        public int TotalNum { get; set; }
    }

    /// <summary>
    /// 商品运费结构
    /// </summary>
    public class GoodFreight
    {

        /// <summary>
        /// The first and additional count, weight and volume columns may be DB null. Their ToString
        /// is then empty, the guard skips the conversion, and the property stays 0. first_price,
        /// add_price and the remaining numeric and date columns have no guard and must be non-null.
        /// </summary>
        public GoodFreight(DataRow dr)
        {
            if (dr != null)
            {
                this.id = Convert.ToInt32(dr["id"]);
                this.storeid = Convert.ToInt32(dr["store_id"]);
                this.name = dr["name"].ToString();
                this.expressid = Convert.ToInt32(dr["express_id"]);
                this.detail = dr["detail"].ToString();
                this.addtime = Convert.ToDateTime(dr["addtime"]);
                this.isdel = Convert.ToInt32(dr["is_delete"]);
                this.isenable = Convert.ToInt32(dr["is_enable"]);
                this.express = dr["express"].ToString();

                // A row with first_num null and first_weight 1.5 gives firstnum 0 and firstweight
                // 1.5.
                if (!string.IsNullOrEmpty(dr["first_num"].ToString()))
                {
                    this.firstnum = Convert.ToInt32(dr["first_num"]);
                }
                if (!string.IsNullOrEmpty(dr["first_weight"].ToString()))
                {
                    this.firstweight = Convert.ToDecimal(dr["first_weight"]);
                }
                if (!string.IsNullOrEmpty(dr["first_volume"].ToString()))
                {
                    this.firstvolume = Convert.ToDecimal(dr["first_volume"]);
                }
                this.firstprice = Convert.ToDecimal(dr["first_price"]);
                if (!string.IsNullOrEmpty(dr["add_num"].ToString()))
                {
                    this.addnum = Convert.ToInt32(dr["add_num"]);
                }
                if (!string.IsNullOrEmpty(dr["add_weight"].ToString()))
                {
                    this.addweight = Convert.ToDecimal(dr["add_weight"]);
                }
                if (!string.IsNullOrEmpty(dr["add_volume"].ToString()))
                {
                    this.addvolume = Convert.ToDecimal(dr["add_volume"]);
                }
                this.addprice = Convert.ToDecimal(dr["add_price"]);
                // The column is looked up by this exact name; DataRow's indexer throws for a name
                // the table does not have.
                this.isdefult = Convert.ToInt32(dr["is_defult"]);
                this.extype = Convert.ToInt32(dr["extype"]);


            }
        }
        public GoodFreight() { }

        public int id { get; set; }
        public int storeid { get; set; }
        public string name { get; set; }
        public int expressid { get; set; }
        public string detail { get; set; }
        public DateTime addtime { get; set; }
        public int isenable { get; set; }
        public int isdel { get; set; }
        public string express { get; set; }
        public int firstnum { get; set; }
        public decimal firstweight { get; set; }
        public decimal firstvolume { get; set; }
        public decimal firstprice { get; set; }
        public int addnum { get; set; }
        public decimal addweight { get; set; }
        public decimal addvolume { get; set; }
        public decimal addprice { get; set; }
        public int isdefult { get; set; }
        public int extype { get; set; }
    }

    /// <summary>
    /// Wraps an array of goods entries. The array stays null until it is assigned.
    /// </summary>
    public class GoodsJsonStrAry
    {
        public GoodsJsonString[] goodsJsonStrTmp { get; set; }
    }

    /// <summary>
    /// Plain holder for one goods entry with no constructor logic, so unset numbers stay 0 and
    /// propertyChildIds stays null.
    /// </summary>
    public class GoodsJsonString
    {
        /// <summary>
        /// 商品Id
        /// </summary>
        public int goodsId { get; set; }
        /// <summary>
        /// 加入购物车数量
        /// </summary>
        public int number { get; set; }
        /// <summary>
        /// 商品属性Id组合 格式 1:2 
        ///（商品属性值1 Id + ：+ 商品属性值2 Id）
        /// </summary>
        public string propertyChildIds { get; set; }
        /// <summary>
        /// 物流类型Id（1自提 2 普通 3快递）
        /// </summary>
        public int logisticsType { get; set; }
        /// <summary>
        /// Keeps the underscore name inviter_id, the same key used in the example on
        /// OrderPostData.goodsJsonStr, unlike the camel-case members above it.
        /// </summary>
        public int inviter_id { get; set; }
    }

    /// <summary>
    /// 订单结构
    /// </summary>
    public class Order
    {
        /// <summary>
        /// Most columns are read with no null check and must hold values. The nine guarded columns
        /// (clerk_id, shop_id, discount, user_coupon_id, ex_after_sales, express_price_1,
        /// is_recycle, rebate and before_update_express) may be DB null, which leaves their
        /// properties at 0. A null row leaves every property at its default.
        /// </summary>
        public Order(DataRow dr)
        {
            if (dr != null)
            {
                this.Id = Convert.ToInt32(dr["id"]);
                this.StoreId = Convert.ToInt32(dr["store_id"]);
                this.UserId = Convert.ToInt32(dr["user_id"]);
                this.OrderNo = dr["order_no"].ToString();
                this.TotalPrice = Convert.ToDecimal(dr["total_price"]);
                this.PayPrice = Convert.ToDecimal(dr["pay_price"]);
                this.ExpressPrice = Convert.ToDecimal(dr["express_price"]);
                this.Name = dr["name"].ToString();
                this.Mobile = dr["mobile"].ToString();
                this.Address = dr["address"].ToString();
                this.Remark = dr["remark"].ToString();
                this.IsPay = Convert.ToInt32(dr["is_pay"]);
                this.PayType = Convert.ToInt32(dr["pay_type"]);
                // pay_time, send_time and confirm_time are read as integers, while addtime below
                // is read as a DateTime, so the two kinds of time are not interchangeable.
                this.PayTime = Convert.ToInt32(dr["pay_time"]);
                this.IsSend = Convert.ToInt32(dr["is_send"]);
                this.SendTime = Convert.ToInt32(dr["send_time"]);
                // Several properties come from differently named columns: ExpressCo from express,
                // ClerkCode from offline_qrcode and DisExpressPrice from express_price_1.
                this.ExpressCo = dr["express"].ToString();
                this.ExpressNo = dr["express_no"].ToString();
                this.IsConfirm = Convert.ToInt32(dr["is_confirm"]);
                this.ConfirmTime = Convert.ToInt32(dr["confirm_time"]);
                this.IsComment = Convert.ToInt32(dr["is_comment"]);
                this.ApplyDelete = Convert.ToInt32(dr["apply_delete"]);
                this.AddTime = Convert.ToDateTime(dr["addtime"]);
                this.IsDel = Convert.ToInt32(dr["is_delete"]);
                this.IsOffline = Convert.ToInt32(dr["is_offline"]);
                // address_data is copied as raw text alongside the plain address string; nothing
                // here parses it.
                this.AddressData = dr["address_data"].ToString();
                this.IsCancel = Convert.ToInt32(dr["is_cancel"]);
                if (!string.IsNullOrEmpty(dr["clerk_id"].ToString()))
                {
                    this.ClerkId = Convert.ToInt32(dr["clerk_id"]);
                }
                this.ClerkCode = dr["offline_qrcode"].ToString();
                // before_update_price is required here, unlike the optional discount and rebate
                // read further down.
                this.BeforeUpdatePrice = Convert.ToDecimal(dr["before_update_price"]);
                if (!string.IsNullOrEmpty(dr["shop_id"].ToString()))
                {
                    this.ShopId = Convert.ToInt32(dr["shop_id"]);
                }
                if (!string.IsNullOrEmpty(dr["discount"].ToString()))
                {
                    this.Discount = Convert.ToDecimal(dr["discount"]);
                }
                if (!string.IsNullOrEmpty(dr["user_coupon_id"].ToString()))
                {
                    this.UserCouponId = Convert.ToInt32(dr["user_coupon_id"]);
                }
                // Integral is kept as a string, while GiveIntegral is converted to an integer and
                // must be non-null.
                this.Integral = dr["integral"].ToString();
                this.GiveIntegral = Convert.ToInt32(dr["give_integral"]);
                if (!string.IsNullOrEmpty(dr["ex_after_sales"].ToString()))
                {
                    this.ExAfterSales = Convert.ToInt32(dr["ex_after_sales"]);
                }
                this.Version = dr["version"].ToString();
                if (!string.IsNullOrEmpty(dr["express_price_1"].ToString()))
                {
                    this.DisExpressPrice = Convert.ToDecimal(dr["express_price_1"]);
                }
                if (!string.IsNullOrEmpty(dr["is_recycle"].ToString()))
                {
                    this.IsRecycle = Convert.ToInt32(dr["is_recycle"]);
                }
                if (!string.IsNullOrEmpty(dr["rebate"].ToString()))
                {
                    this.Rebate = Convert.ToDecimal(dr["rebate"]);
                }
                // coupon_sub_price has no guard and must be non-null, unlike the rebate read just
                // above it.
                this.CouponSubPrice = Convert.ToDecimal(dr["coupon_sub_price"]);
                if (!string.IsNullOrEmpty(dr["before_update_express"].ToString()))
                {
                    this.BeforeUpdateExpress = Convert.ToDecimal(dr["before_update_express"]);
                }
                this.SellerComments = dr["seller_comments"].ToString();
                // order_union_id and is_transfer must also be non-null integers; a DBNull in
                // either throws InvalidCastException.
                this.OrderUnionId = Convert.ToInt32(dr["order_union_id"]);
                this.IsTransfer = Convert.ToInt32(dr["is_transfer"]);

            }
        }

        public Order() { }

        public int Id { get; set; }
        public int StoreId { get; set; }
        public int UserId { get; set; }
        public string OrderNo { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal PayPrice { get; set; }
        public decimal ExpressPrice { get; set; }
        public string Name { get; set; }
        public string Mobile { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// 买家留言
        /// </summary>
        public string Remark { get; set; }
        public int IsPay { get; set; }
        public int PayType { get; set; }
        public int PayTime { get; set; }
        public int IsSend { get; set; }
        public int SendTime { get; set; }
        public string ExpressCo { get; set; }
        public string ExpressNo { get; set; }
        public int IsConfirm { get; set; }
        public int ConfirmTime { get; set; }
        public int IsComment { get; set; }
        public int ApplyDelete { get; set; }
        public DateTime AddTime { get; set; }
        public int IsDel { get; set; }
        public int IsOffline { get; set; }
        public string AddressData { get; set; }
        public int IsCancel { get; set; }
        /// <summary>
        /// Stays 0 when clerk_id is DB null, so 0 is also what a row without a clerk produces.
        /// </summary>
        public int ClerkId { get; set; }
        public string ClerkCode { get; set; }
        public decimal BeforeUpdatePrice { get; set; }
        public decimal CouponSubPrice { get; set; }
        public int ShopId { get; set; }
        public decimal Discount { get; set; }
        public int UserCouponId { get; set; }
        public string Integral { get; set; }
        public int GiveIntegral { get; set; }
        public int ExAfterSales { get; set; }
        /// <summary>
        /// Words is not filled from the row and stays null unless set elsewhere.
        /// </summary>
        public string Words { get; set; }
        public string Version { get; set; }
        public decimal DisExpressPrice { get; set; }
        public int IsRecycle { get; set; }
        public decimal Rebate { get; set; }
        public decimal BeforeUpdateExpress { get; set; }
        public string SellerComments { get; set; }
        public int OrderUnionId { get; set; }
        public int IsTransfer { get; set; }
    }

    /// <summary>
    /// 订单商品详情结构
    /// </summary>
    public class OrderDetail
    {
        /// <summary>
        /// Copies one order line, and every column is required. GoodsNum comes from num and AttrPic
        /// from pic. Integral is an integer here, although Order keeps its own Integral as a
        /// string.
        /// </summary>
        public OrderDetail(DataRow dr)
        {
            if (dr != null)
            {
                this.Id = Convert.ToInt32(dr["id"]);
                this.OrderId = Convert.ToInt32(dr["order_id"]);
                this.GoodsId = Convert.ToInt32(dr["goods_id"]);
                this.GoodsNum = Convert.ToInt32(dr["num"]);
                this.TotalPrice = Convert.ToDecimal(dr["total_price"]);
                this.AddTime = Convert.ToDateTime(dr["addtime"]);
                this.IsDel = Convert.ToInt32(dr["is_delete"]);
                this.Attr = dr["attr"].ToString();
                this.AttrPic = dr["pic"].ToString();
                this.Integral = Convert.ToInt32(dr["integral"]);
            }

        }
        public OrderDetail() { }
        public int Id { get; set; }
        public int OrderId { get; set; }
        public int GoodsId { get; set; }
        public int GoodsNum { get; set; }
        public decimal TotalPrice { get; set; }
        public DateTime AddTime { get; set; }
        public int IsDel { get; set; }
        /// <summary>
        /// 商品属性名和属性值
        /// </summary>
        public string Attr { get; set; }
        /// <summary>
        /// 商品属性下图片
        /// </summary>
        public string AttrPic { get; set; }
        /// <summary>
        /// 积分支付或者抵扣
        /// </summary>
        public int Integral { get; set; }
    }

    /// <summary>
    /// 订单评论结构
    /// </summary>
    public class OrderComments
    {

        /// <summary>
        /// All sixteen columns must exist, and the numeric and date ones must be non-null. Score is
        /// converted to decimal, so a fractional score keeps its fraction.
        /// </summary>
        public OrderComments(DataRow dr)
        {
            if (dr != null)
            {
                this.Id = Convert.ToInt32(dr["id"]);
                this.StoreId = Convert.ToInt32(dr["store_id"]);
                this.OrderId = Convert.ToInt32(dr["order_id"]);
                this.OrderDetailId = Convert.ToInt32(dr["order_detail_id"]);
                this.GoodsId = Convert.ToInt32(dr["goods_id"]);
                this.UserId = Convert.ToInt32(dr["user_id"]);
                this.Score = Convert.ToDecimal(dr["score"]);
                this.Content = dr["content"].ToString();
                this.PicList = dr["pic_list"].ToString();
                // is_hide and is_virtual are integer flags. VirtualUser and VirtualAvatar are
                // copied whatever is_virtual holds.
                this.IsHide = Convert.ToInt32(dr["is_hide"]);
                this.IsDel = Convert.ToInt32(dr["is_delete"]);
                this.AddTime = Convert.ToDateTime(dr["addtime"]);
                this.ReplyContent = dr["reply_content"].ToString();
                this.IsVirtual = Convert.ToInt32(dr["is_virtual"]);
                this.VirtualUser = dr["virtual_user"].ToString();
                this.VirtualAvatar = dr["virtual_avatar"].ToString();
            }
        }
        public OrderComments() { }

        public int Id { get; set; }
        public int StoreId { get; set; }
        public int OrderId { get; set; }
        public int OrderDetailId { get; set; }
        public int GoodsId { get; set; }
        public int UserId { get; set; }
        public decimal Score { get; set; }
        public string Content { get; set; }
        public string ReplyContent { get; set; }
        /// <summary>
        /// ，分割
        /// </summary>
        public string PicList { get; set; }
        public int IsHide { get; set; }
        public int IsDel { get; set; }
        public DateTime AddTime { get; set; }
        public int IsVirtual { get; set; }
        public string VirtualUser { get; set; }
        public string VirtualAvatar { get; set; }
    }

    /// <summary>
    /// 物流评价
    /// </summary>
    public class OrderExpress
    {
        /// <summary>
        /// Reads much like OrderComments, adding order_type and express_code, but has no Content
        /// property. GoodsId is never read from the row and stays 0 unless assigned.
        /// </summary>
        public OrderExpress(DataRow dr)
        {
            if (dr != null)
            {
                this.Id = Convert.ToInt32(dr["id"]);
                this.StoreId = Convert.ToInt32(dr["store_id"]);
                this.OrderId = Convert.ToInt32(dr["order_id"]);
                this.OrderType = Convert.ToInt32(dr["order_type"]);
                this.ExpressCode = dr["express_code"].ToString();
                this.OrderDetailId = Convert.ToInt32(dr["order_detail_id"]);
                this.UserId = Convert.ToInt32(dr["user_id"]);
                this.Score = Convert.ToDecimal(dr["score"]);
                this.PicList = dr["pic_list"].ToString();
                this.IsHide = Convert.ToInt32(dr["is_hide"]);
                this.IsDel = Convert.ToInt32(dr["is_delete"]);
                this.AddTime = Convert.ToDateTime(dr["addtime"]);
                this.ReplyContent = dr["reply_content"].ToString();
                this.IsVirtual = Convert.ToInt32(dr["is_virtual"]);
                this.VirtualUser = dr["virtual_user"].ToString();
                this.VirtualAvatar = dr["virtual_avatar"].ToString();

            }
        }
        public OrderExpress() { }

        public int Id { get; set; }
        public int StoreId { get; set; }
        public int OrderId { get; set; }
        public int OrderType { get; set; }
        public string ExpressCode { get; set; }
        public int OrderDetailId { get; set; }
        public int GoodsId { get; set; }
        public int UserId { get; set; }
        public decimal Score { get; set; }
        public string ReplyContent { get; set; }
        /// <summary>
        /// ，分割
        /// </summary>
        public string PicList { get; set; }
        public int IsHide { get; set; }
        public int IsDel { get; set; }
        public DateTime AddTime { get; set; }
        public int IsVirtual { get; set; }
        public string VirtualUser { get; set; }
        public string VirtualAvatar { get; set; }
    }

    /// <summary>
    /// 下单时post的类
    /// </summary>
    public class OrderPostData
    {
        /// <summary>
        /// Holds posted order fields with no constructor logic. goodsJsonStr stays a string of JSON
        /// text and is not parsed here, and the numeric ids stay 0 until they are set.
        /// </summary>
        public string token { get; set; }
        /// <summary>
        /// goodsJsonStr结构{goodsId:1,number:2,propertyChildIds:"1:2",logisticsType:3,inviter_id:1001}
        /// </summary>
        public string goodsJsonStr { get; set; }
        /// <summary>
        /// 订单备注
        /// </summary>
        public string remark { get; set; }
        /// <summary>
        /// peisongType
        /// </summary>
        public string peisongType { get; set; }
        /// <summary>
        /// kjid 卡券Id(优惠券)
        /// </summary>
        public string kjid { get; set; }
        /// <summary>
        /// 再次开团Id
        /// </summary>
        public string pingtuanOpenId { get; set; }
        /// <summary>
        /// 收货地址省份Id
        /// </summary>
        public int provinceId { get; set; }
        /// <summary>
        /// 收货地址城市Id
        /// </summary>
        public int cityId { get; set; }
        /// <summary>
        /// 收货地址区级Id
        /// </summary>
        public int districtId { get; set; }
        /// <summary>
        /// 详细收货地址
        /// </summary>
        public string address { get; set; }
        /// <summary>
        /// 收货人
        /// </summary>
        public string linkMan { get; set; }
        /// <summary>
        /// 收货人contact_number
        /// </summary>
        public string mobile { get; set; }
        public string code { get; set; }
        /// <summary>
        /// 优惠券Id
        /// </summary>
        public int couponId { get; set; }
        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        public bool calculate { get; set; }
    }

    /// <summary>
    /// 内部下单结构返回结果
    /// </summary>
    public class OrderReturnData
    {
    }

    /// <summary>
    /// 订单消息结构
    /// </summary>
    public class OrderMsgTemple
    {

        /// <summary>
        /// key, value and type are copied as raw strings, so forms like those described on Type
        /// arrive unparsed.
        /// </summary>
        public OrderMsgTemple(DataRow dr)
        {
            if (dr != null)
            {
                this.Id = Convert.ToInt32(dr["id"]);
                this.StoreId = Convert.ToInt32(dr["store_id"]);
                this.OrderId = Convert.ToInt32(dr["order_id"]);
                this.Key = dr["key"].ToString();
                this.Value = dr["value"].ToString();
                this.IsDel = Convert.ToInt32(dr["is_delete"]);
                this.Type = dr["type"].ToString();
            }
        }

        public OrderMsgTemple() { }

        public int Id { get; set; }
        public int StoreId { get; set; }
        public int OrderId { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
        public int IsDel { get; set; }
        /// <summary>
        /// user_id 'member_id:1' 
        /// formId 表单Id 'FORM_ID'
        /// </summary>
        public string Type { get; set; }
    }

    /// <summary>
    /// 反馈资料结构
    /// </summary>
    public class Report : IReport
    {
        /// <summary>
        /// Two free-text fields with no constructor logic.
        /// </summary>
        public string theme { get; set; }
        public string detail { get; set; }
    }

    /// <summary>
    /// Banner结构
    /// </summary>
    public class StoreBanner
    {
        /// <summary>
        /// sort and type must be non-null integers. Sort is stored as read, and nothing here orders
        /// banners by it.
        /// </summary>
        public StoreBanner(DataRow dr)
        {
            if (dr != null)
            {
                this.Id = Convert.ToInt32(dr["id"]);
                this.StoreId = Convert.ToInt32(dr["store_id"]);
                this.Title = dr["title"].ToString();
                this.PicUrl = dr["pic_url"].ToString();
                this.PageUrl = dr["page_url"].ToString();
                this.Sort = Convert.ToInt32(dr["sort"]);
                this.Type = Convert.ToInt32(dr["type"]);
            }
        }
        public StoreBanner() { }

        public int Id { get; set; }
        public int StoreId { get; set; }
        public string Title { get; set; }
        public string PicUrl { get; set; }
        public string PageUrl { get; set; }
        public int Sort { get; set; }
        public int Type { get; set; }
    }

    /// <summary>
    /// Form结构
    /// </summary>
    public class StoreForm
    {

        /// <summary>
        /// Only sort may be DB null, which leaves Sort at 0. required is an integer flag. default
        /// and tip become empty strings when DB null.
        /// </summary>
        public StoreForm(DataRow dr)
        {
            if (dr != null)
            {
                this.Id = Convert.ToInt32(dr["id"]);
                this.StoreId = Convert.ToInt32(dr["store_id"]);
                this.Name = dr["name"].ToString();
                this.Type = dr["type"].ToString();
                this.Required = Convert.ToInt32(dr["required"]);
                this.Default = dr["default"].ToString();
                this.Tip = dr["tip"].ToString();
                if (!string.IsNullOrEmpty(dr["sort"].ToString()))
                {
                    this.Sort = Convert.ToInt32(dr["sort"]);
                }
                this.AddTime = Convert.ToDateTime(dr["addtime"]);
                this.IsDel = Convert.ToInt32(dr["is_delete"]);
            }
        }
        public StoreForm() { }

        public int Id { get; set; }
        public int StoreId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// select/date/input/char/area/textarea
        /// </summary>
        public string Type { get; set; }
        public int Required { get; set; }
        public string Default { get; set; }
        public string Tip { get; set; }
        public int Sort { get; set; }
        public DateTime AddTime { get; set; }
        public int IsDel { get; set; }
    }

    /// <summary>
    /// 手机信息结构
    /// </summary>
    public class UserPhoneInfo
    {
        /// <summary>
        /// 用户绑定的手机号（国外手机号会有区号）
        /// </summary>
        public string phoneNumber { get; set; }

        /// <summary>
        /// 没有区号的手机号
        /// </summary>
        public string purePhoneNumber { get; set; }

        /// <summary>
        /// 区号
        /// </summary>
        public string countryCode { get; set; }

        /// <summary>
        /// 数据水印
        /// </summary>
        public Watermark watermark { get; set; }
    }
    public class Watermark
    {
        public string appid { get; set; }
        /// <summary>
        /// The timestamp is a string here, so any numeric comparison needs an explicit parse first.
        /// </summary>
        public string timestamp { get; set; }
    }

    /// <summary>
    /// 微信AccessToken结构
    /// </summary>
    public class WxAccessToken
    {
        /// <summary>
        /// 获取到的凭证
        /// </summary>
        public string access_token { get; set; }
        /// <summary>
        /// 凭证有效时间
        /// </summary>
        public int expires_in { get; set; }
    }


}

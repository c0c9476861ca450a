// Plays the caller's part: fills rows as the store's back end would, and hands them to the library.
using System;
using System.Data;
using OKPlatform.Domain;
using OKPlatform.Domain.Encrypt;
using OKPlatform.Domain.Entity;

// Columns added by name only are typed string, so every value in the row below, numbers included,
// is stored as text for the library to parse.
var goodsTable = new DataTable();
var goodsColumns = "id store_id cat_id code name price original_price detail status attr service sort virtual_sales " +
    "cover_pic video_url unit individual_share share_commission_first share_commission_second share_commission_third " +
    "weight volume freight full_cut integral use_attr share_type quick_purchase hot_cakes cost_price member_discount " +
    "rebate goods_num addtime is_delete praise_num view_num";
// Splitting on single spaces gives one column per name, in the order the row values follow.
foreach (var name in goodsColumns.Split(' '))
{
    goodsTable.Columns.Add(name);
}
// The attr text holds specs as semicolon-ended entries of name/amount/price. These two entries
// become two specs, each with 17 left.
goodsTable.Rows.Add(7, 3, 1, "G7", "Eggs", "29.99", "39.99", "fresh", 1, "egg 1/17/29.99;egg 3/17/49.99;", "", 1, null,
    "egg.png", "", "box", 0, 0, 0, 0, null, null, 0, "", "", 1, null, null, null, null, null, null, 100, "2026-01-02", 0, null, null);
// goodsList takes the store id and the category id before the rows. goodsdata[0] is the only
// mapped goods.
var goods = new goodsList(3, 1, goodsTable.Rows).goodsdata[0];
Console.WriteLine($"goods: {goods.name} at {goods.price}");
foreach (var spec in goods.attr.goodsattrs)
{
    Console.WriteLine($"  spec {spec.id}: {spec.name}, {spec.amount} left, {spec.price}");
}

var addressTable = new DataTable();
foreach (var name in "id name mobile province_id province city_id city district_id district detail is_default is_delete".Split(' '))
{
    addressTable.Columns.Add(name);
}
addressTable.Rows.Add(1, "Li", "13800000000", 44, "Guangdong", 4403, "Shenzhen", 440305, "Nanshan", "Keji Road 1", 1, 0);
// reAddress joins province, city, district and detail with no separator to form address.
var address = new reAddress(new Address(addressTable.Rows[0]));
Console.WriteLine($"address: {address.linkMan} {address.mobile} {address.address}");

var reply = new CommonJsonModel("{\"errcode\":0,\"user\":{\"name\":\"Li\"},\"tags\":[\"new\",\"vip\"]}");
// GetModel returns a model over the nested object, and GetCollection().Count counts the array's
// two items.
Console.WriteLine($"json: errcode={reply.GetValue("errcode")}, user.name={reply.GetModel("user").GetValue("name")}, " +
    $"tags={reply.GetCollection("tags").GetCollection().Count}");

var text = "order=NO1&total=29.99";
Console.WriteLine($"md5: {MD5Util.GetMD5(text, "utf-8")}");
Console.WriteLine($"sha1: {SHA1Util.getSha1(text)}");
// The one-argument Encrypt uses the built-in key, and Decrypt with no key reverses it.
var secret = DESEncrypt.Encrypt(text);
Console.WriteLine($"des: {secret} -> {DESEncrypt.Decrypt(secret)}");

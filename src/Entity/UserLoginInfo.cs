/*
 * Holds login data posted by a WeChat mini-program client: the login code, the raw profile data
 * and its signature, the encrypted data with its IV, a referrer, a cloud id and the AppId. It also
 * carries a nested UserInfo profile with a watermark. Both classes only hold values and do no
 * checking.
 */
namespace OKPlatform.Domain.Entity
{
    public class WxLoginUserInfo
    {
        public UserInfo userInfo { get; set; }
        public string code { get; set; }
        public string rawData { get; set; }
        public string signature { get; set; }
        public string encryptedData { get; set; }
        public string iv { get; set; }
        public string referrer { get; set; }
        public string cloudID { get; set; }
        public string AppId { get; set; }
    }

    public class UserInfo
    {
        public string nickname { get; set; }
        public string avatarUrl { get; set; }
        public int gender { get; set; }
        public string country { get; set; }
        public string province { get; set; }
        public string city { get; set; }
        public string language { get; set; }
        public string unionId { get; set; }
        public Watermark watermark { get; set; }
    }
}

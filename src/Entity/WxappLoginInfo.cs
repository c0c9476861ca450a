/*
 * Login request with a type number, a login code and an app id; it only holds values.
 */
namespace OKPlatform.Domain.Entity
{
    public class WxappLoginInfo
    {
        public int Type { get; set; }
        public string Code { get; set; }
        public string AppId { get; set; }
    }
}

/*
 * Property names match a code-to-session reply: session_key and openid for success, errcode and
 * errmsg for an error.
 */
namespace OKPlatform.Domain.Entity
{
    public class WxOpenIdAndSessionKey
    {
        public string session_key { get; set; }
        public string openid { get; set; }

        public string errcode { get; set; }
        public string errmsg { get; set; }
    }
}

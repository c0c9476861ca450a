/*
 * Payload naming a form id, an order number, a token and a type; it only holds values.
 */
namespace OKPlatform.Domain.Entity
{
    public class WxAppTempleMsgData
    {
        public string formId { get; set; }
        public string orderno { get; set; }
        public string token { get; set; }
        public string type { get; set; }
    }
}

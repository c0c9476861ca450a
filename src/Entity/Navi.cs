/*
 * Holds a store's navigation items, each with an id, a name and a picture name, and keeps the
 * store id in a backing field.
 */
namespace OKPlatform.Domain.Entity
{
    public class Navitem
    {
        public int id { get; set; }
        public string name { get; set; }
        public string picname { get; set; }
    }

    /// <summary>
    /// 导航切换类
    /// </summary>
    public class Navi
    {
        public Navitem[] Navis { get; set; }

        private int _StoreId;
        public int StoreId
        {
            get { return this._StoreId; }
            set { this._StoreId = value; }
        }
    }
}

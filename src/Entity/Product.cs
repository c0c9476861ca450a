namespace OKPlatform.Domain.Entity
{
    /// <summary>
    /// Plain data with no row constructor. Price is decimal but Discount is double, so combining
    /// them needs an explicit cast.
    /// </summary>
    public class Product
    {
        public int Id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 分类
        /// </summary>
        public string Category { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 折扣
        /// </summary>
        public double Discount { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int Amount { get; set; }
    }
}

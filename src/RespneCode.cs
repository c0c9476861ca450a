namespace OKPlatform.Domain
{
    /// <summary>
    /// Members are out of numeric order. Only the explicit values count, so renumbering changes
    /// every code already issued.
    /// </summary>
    public enum RespneCode
    {
        /// <summary>
        /// post没有接收到数据
        /// </summary>
        DataNull=-3,
        /// <summary>
        /// post请求失败
        /// </summary>
        PostFail = -2,
        /// <summary>
        /// get请求失败
        /// </summary>
        GetFail=-1,
        /// <summary>
        /// 正常响应
        /// </summary>
        Normal = 0,
        /// <summary>
        /// 无数据未处理
        /// </summary>
        NoHandle=1,
        /// <summary>
        /// 请先注册
        /// </summary>
        UnRegister=10000,
        /// <summary>
        /// 无效的token
        /// </summary>
        TokenEx = 30001,
        /// <summary>
        /// It has no description, but its value must stay fixed like the others.
        /// </summary>
        NoBanner=700,
        /// <summary>
        /// 秒杀时间未到
        /// </summary>
        TimeEx=20001,
        /// <summary>
        /// 优惠券不可用
        /// </summary>
        CouponsNo=20002,
        /// <summary>
        /// 已经领取过优惠券
        /// </summary>
        HaveGet=20003
    }
}

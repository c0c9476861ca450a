namespace OKPlatform.Domain.Entity
{
    /// <summary>
    /// Stored as the integer in the type column and cast back in WxUser. Renumbering changes the
    /// meaning of existing rows.
    /// </summary>
    public enum UserType
    {
        /// <summary>
        /// 系统管理员
        /// </summary>
        Admin = 0,
        /// <summary>
        /// 微信用户
        /// </summary>
        User = 1,
    }
}

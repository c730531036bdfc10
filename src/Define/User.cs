using System;

namespace Module_Lib.Define
{
    /// <summary>
    /// 用户
    /// </summary>
    public class User
    {
        /// <summary>
        /// ID
        /// </summary>
        public virtual long Id { get; set; }

        /// <summary>
        /// 账号
        /// </summary>
        public virtual string Username { get; set; } = "";

        /// <summary>
        /// 密码
        /// </summary>
        public virtual string Password { get; set; } = "";

        /// <summary>
        /// 注册日期
        /// </summary>
        public virtual DateTime RegisterDate { get; set; }
    }
}

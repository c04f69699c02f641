using System.Drawing;
using SelnoVio.Common;

namespace SelnoVio.Base
{
    /// <summary>
    /// 登录用户信息
    /// </summary>
    public static class UserInfo
    {
        /// <summary>
        /// 本机记住的账号
        /// </summary>
        public static string UserName
        {
            get { return ICommon.GLocalAcc; }
        }

        /// <summary>
        /// 角色名称, the role whose menus the main window shows
        /// </summary>
        public static string RoleName
        {
            get { return ICommon.GUserRole; }
            set { ICommon.GUserRole = value; }
        }

        public static string RoleIds { get; set; }

        public static string RealName { get; set; }

        /// <summary>
        /// 用户标识 (the account's hash), which names the user's avatar file
        /// </summary>
        public static string UserKey
        {
            get { return Config.AvatarFileName; }
            set { Config.AvatarFileName = value; }
        }

        /// <summary>
        /// 用户头像
        /// </summary>
        public static Image HeadImage
        {
            get { return ImageEx.GetUserAvatar(); }
        }
    }
}

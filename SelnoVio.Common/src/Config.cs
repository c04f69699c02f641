/*
 * Builds per-user file paths under the directory returned by EnvEx.GetUserConfigPath and holds two
 * constant key names. The path properties are recomputed on each read, so the avatar path follows
 * whatever AvatarFileName holds at that moment.
 */
namespace SelnoVio.Common
{
    /// <summary>
    /// 配置基类
    /// </summary>
    public class Config
    {


        /// <summary>
        /// 是否记住密码选项卡
        /// </summary>
        public const string rememberAcc = "RememberMeStat";

        /// <summary>
        /// 账户
        /// </summary>
        public const string localAcc = "LocalAcc";

        /// <summary>
        /// 登录的cookie
        /// </summary>
        public static string LoginCookie
        {
            get
            {
                return EnvEx.GetUserConfigPath() + "@HVf1/f4txI=";
            }
        }


        private static string _avatarFileName;
        /// <summary>
        /// 头像文件名称
        /// </summary>
        public static string AvatarFileName { get => _avatarFileName; set => _avatarFileName = value; }


        /// <summary>
        /// 用户头像路径
        /// </summary>
        public static string UserAvatarImg
        {
            get
            {
                // AvatarFileName must be set first, because ToLower throws here if it is null.
                return EnvEx.GetUserConfigPath() + "uDTaRFFRmQpQlthms1Q="
                    + AvatarFileName.ToLower();
            }
        }



    }
}

/*
 * Exposes role-related numbers as static fields that the static constructor sets before first
 * access.
 */
namespace SelnoVio.Model
{
    /// <summary>
    /// 角色
    /// </summary>
    public struct Role
    {
        public static int RoleId;
        public static int Disable;
        public static int Enable;

        static Role()
        {
            RoleId = 1;
            Disable = 0;
            Enable = 1;
        }
    }
}

/*
 * Holds shared role values: a role id and disable/enable flags.
 */
namespace SelnoVio.Common
{
    public struct Role
    {
        public static int RoleId = 1;
        public static int Disable = 0;
        public static int Enable = 1;
    }
}

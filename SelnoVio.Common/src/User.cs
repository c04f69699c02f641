/*
 * Holds shared user values: an administrator id and name, plus disable/enable flags.
 */
namespace SelnoVio.Common
{
    public struct User
    {
        public static int AdminstorId = 10000;
        public static string AdminstorName = "admin";
        public static int Disable = 0;
        public static int Enable = 1;
    }
}

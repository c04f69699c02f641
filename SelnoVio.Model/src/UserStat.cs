/*
 * Two-value user status enum whose explicit integer values are Disable 0 and Enable 1.
 */
namespace SelnoVio.Model
{
    public enum UserStat
    {
        Disable = 0,
        Enable = 1
    }
}

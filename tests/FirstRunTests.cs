using System.Data;
using SelnoVio.BLL;
using Xunit;

namespace SelnoVio.Tests
{
    public class FirstRunTests
    {
        public FirstRunTests()
        {
            TestDatabase.Ready();
        }

        private static string Snapshot()
        {
            DataTable menus = new RoleBLL().GetRoleModel("管理员");
            return new RoleBLL().GetRoleInfo().Rows.Count + "/" + menus.Rows.Count + "/" + new AssetAccDtlBLL().GetCurrName().Rows.Count;
        }

        [Fact]
        public void The_first_run_gives_the_roles_and_system_data_and_a_second_run_changes_nothing()
        {
            // The role that may open every sub menu, and the currencies (other tests add roles of their own).
            string first = Snapshot();
            Assert.EndsWith("/23/6", first);
            Assert.Equal(23, new RoleBLL().GetRoleModel("管理员").Select("model_stat = 1").Length);

            var init = new DataBaseInitBLL();
            Assert.True(init.Exists());
            Assert.True(init.Init());
            Assert.Equal(first, Snapshot());
        }

        [Fact]
        public void A_users_system_accounts_are_seeded_once_in_yuan()
        {
            var init = new DataBaseInitBLL();
            var users = new UserBLL();
            string account = "u" + System.Guid.NewGuid().ToString("N").Substring(0, 10);
            Assert.True(users.InsertUser(new SelnoVio.Model.UserModel { Account = account, UserName = account, Password = "x", UserStat = 1 }));
            Assert.False(init.GetSysInitBFlag(1));

            Assert.True(init.BatchInsertAssetAccDtl(account));
            Assert.True(init.BatchInsertAssetAccDtl(account));
            Assert.Equal(7, new AccTypeBLL().GetAccName(account).Rows.Count);
            // An account shown as 现金(CNY) is looked up by the currency symbol in brackets.
            Assert.Equal("1", new AccTypeBLL().GetCurrType("现金(CNY)"));

            foreach (DataRow user in users.GetUserRoleData().Rows)
            {
                init.BatchInsertAssetAccDtl(user["User_Account"].ToString());
            }
            Assert.True(init.GetSysInitBFlag(1));
        }
    }
}

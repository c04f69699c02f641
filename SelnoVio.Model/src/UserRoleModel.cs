/*
 * Puts a user's id, account and name with a role name and description in one flat serializable
 * record.
 */
using System;

namespace SelnoVio.Model
{
    [Serializable]
    public class UserRoleModel
    {
        #region Property
        
        public int UserId { get; set; }

        public string Account { get; set; }

        public string UserName { get; set; }

        public string RoleName { get; set; }

        public string RoleDesc { get; set; }


        #endregion
    }
}

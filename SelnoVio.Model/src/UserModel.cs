/*
 * Carries one user's account data as serializable properties with public setters, and no value is
 * checked here.
 */
using System;

namespace SelnoVio.Model
{
    [Serializable]
    public class UserModel
    {
        #region Property

        public int UserId { get; set; }

        public string Account { get; set; }

        public string UserName { get; set; }

        /// <summary>
        /// OldUserName is a separate property from UserName, and nothing in this class copies one
        /// into the other.
        /// </summary>
        public string OldUserName { get; set; }

        public string Password { get; set; }

        public string Email { get; set; }

        public string Sign { get; set; }

        public int UserStat { get; set; }

        /// <summary>
        /// 手机号码, checked when the password is reset
        /// </summary>
        public string UserPhone { get; set; }

        #endregion
    }
}

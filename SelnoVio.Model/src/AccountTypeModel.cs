/*
 * Carries one account type as a single name string between layers; the value is stored and
 * returned unchanged, and starts as null.
 */
using System;

/// <summary>
/// 员工账号类型表
/// </summary>
namespace SelnoVio.Model
{
    [Serializable]
    public class AccountTypeModel
    {
        public AccountTypeModel()
        { }
        #region Model
        private string _accounttypename;
        /// <summary>
        /// 类别名称
        /// </summary>
        public string AccountTypeName
        {
            set { _accounttypename = value; }
            get { return _accounttypename; }
        }
        #endregion Model

    }
}

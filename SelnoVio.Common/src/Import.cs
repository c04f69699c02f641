using Newtonsoft.Json;
using System;
using System.Data.OleDb;

namespace SelnoVio.Common
{
    /// <summary>
    /// 导入基类
    /// </summary>
    public class Import
    {
        #region  导入方式

        /// 导入方式
        public static ImportType Type { get; set; }
        #endregion

        #region  导入类
        /// <summary>
        /// 构造函数
        /// </summary>
        public Import()
        {
        }
        #endregion
    }
}

using System.Data;
using SelnoVio.DAL;
using SelnoVio.Common;
using SelnoVio.Model;

namespace SelnoVio.BLL
{
    /// <summary>
    /// Business wrapper over the first-level income category table; each method turns the data
    /// layer's affected-row count or scalar into a bool.
    /// </summary>
    public class RcvclassDictBLL
    {
        private readonly RcvclassDictDAL rcvclassDictDAL = new RcvclassDictDAL();

        /// <summary>
        /// 获取一级类别表数据
        /// </summary>
        public DataTable GetRcvclassName()
        {
            return rcvclassDictDAL.GetRcvclassName();
        }

        /// <summary>
        /// 更新一级类别表数据
        /// </summary>
        public bool UpdateRcvclassData(string oldRcvclass, string newRcvclass)
        {
            // True only when at least one row was renamed; an unmatched old name gives false.
            return rcvclassDictDAL.UpdateRcvclassData(oldRcvclass, newRcvclass) > 0;
        }

        /// <summary>
        /// 新增一级分类数据
        /// </summary>
        public bool InsertRcvclassData(string rcvclassName)
        {
            // Any non-negative count is success here, so an insert that affects zero rows still
            // returns true.
            return rcvclassDictDAL.InsertRcvclassData(rcvclassName) >= 0;
        }

        /// <summary>
        /// 删除一级分类数据
        /// </summary>
        public bool DeleteRcvclassData(int rcvClassId)
        {
            return rcvclassDictDAL.DeleteRcvclassData(rcvClassId) > 0;
        }

        /// <summary>
        /// 删除一级类别及其子类的信息
        /// </summary>
        public bool DelRcvPrimaryClass(string className)
        {
            // Named for removing the class with its subclasses; success means at least one row
            // affected.
            return rcvclassDictDAL.DelRcvPrimaryClass(className) > 0;
        }

        /// <summary>
        /// 一级类别是否被二级类所引用
        /// </summary>
        public bool RcvPrimaryClassIsUsed(string className)
        {
            // The scalar is taken as a reference count; true when one or more income entries use
            // this class.
            return DataConvEx.ToInt32(rcvclassDictDAL.RcvPrimaryClassIsUsed(className)) > 0;
        }

    }
}

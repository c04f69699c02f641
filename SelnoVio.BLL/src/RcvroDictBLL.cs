/*
 * Wraps the income-item data access layer, passing tables straight through and turning write
 * results into booleans that are true when at least one row was affected. The batch import parses
 * text in which each line holds a first-level class and an item, first adding the class through
 * RcvclassDictBLL and then the item through this class.
 */
using System;
using System.Data;
using SelnoVio.DAL;
using SelnoVio.Common;
using SelnoVio.Model;

namespace SelnoVio.BLL
{
    public class RcvroDictBLL
    {
        private readonly RcvroDictDAL rcvroDictDAL = new RcvroDictDAL();

        /// <summary>
        /// 获取收入类别表数据
        /// </summary>
        public DataTable GetRcvroName()
        {
            return rcvroDictDAL.GetRcvroInfo();
        }

        /// <summary>
        /// 获得收入类别下的收入项目信息
        /// </summary>
        /// <param name="payclass_name">费用类别名</param>
        /// <returns>DataTable格式的收入项目表</returns>
        public DataTable GetRcvroInfo(string payclass_name)
        {
            return rcvroDictDAL.GetRcvroInfo(payclass_name);
        }

        /// <summary>
        /// 获取费用项目表数据
        /// </summary>
        public DataTable GetRcvproData()
        {
            return rcvroDictDAL.GetRcvproData();
        }

        /// <summary>
        /// 更新收入类型表数据
        /// </summary>
        public bool UpdateRcvproData(string oldRcvroName, string newRcvproName)
        {
            return rcvroDictDAL.UpdateRcvproData(oldRcvroName, newRcvproName) > 0;
        }

        /// <summary>
        /// 根据查询内容进行查询
        /// </summary>
        public DataTable SearchClassPro(string qryValue)
        {
            return rcvroDictDAL.SearchClassPro(qryValue);
        }

        /// <summary>
        /// 删除二级类别及其子类的信息
        /// </summary>
        public bool DelRcvSecondClass(string className)
        {
            return rcvroDictDAL.DelRcvSecondClass(className) > 0;
        }

        /// <summary>
        /// 二级类别是否被二级类所引用
        /// </summary>
        public bool RcvSecondClassIsUsed(string className)
        {
            // The DAL returns a scalar, which is converted to an int and treated as a count; any
            // value of 1 or more means the class is still in use.
            return DataConvEx.ToInt32(rcvroDictDAL.RcvSecondClassIsUsed(className)) > 0;
        }

        /// <summary>
        /// 插入收入项目数据
        /// </summary>
        public bool InsertRcvProData(string rcvclass_name, string rcvpro_name)
        {
            return rcvroDictDAL.InsertRcvProData(rcvclass_name, rcvpro_name) > 0;
        }
        /// <summary>
        /// 批量导入收入类型
        /// </summary>
        /// <param name="txtData"></param>
        public bool BatchImportRcvDict(string txtData)
        {
            // Splits only on line feed (char 10); a carriage return left at the end of a line is
            // removed later by Trim. Blank lines are dropped, so empty input loops zero times and
            // returns true.
            string[] strLines = txtData.Split(new string[] { "" + (char)10 }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < strLines.Length; i++)
            {
                string[] items = strLines[i].Split(new char[] { '|' });
                // A line must have exactly one '|': "Salary|Bonus" gives two items, while "A|B|C"
                // or a line with no separator ends the import with false.
                if (items.Length != 2)
                    return false;

                // The import stops at the first line that fails, and every line before it has
                // already been passed to the DAL.
                string rcvclassName = items[0].Trim();
                string rcvproName = items[1].Trim();
                // The class insert counts as a success when the DAL reports zero or more rows, so
                // the item insert is still reached when no class row is written.
                if (!(new RcvclassDictBLL().InsertRcvclassData(rcvclassName)))
                    return false;
                if (!InsertRcvProData(rcvclassName, rcvproName))
                    return false;
            }

            return true;
        }
    }

}

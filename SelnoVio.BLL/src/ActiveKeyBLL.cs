/*
 * Wraps ActiveKeyDAL calls and turns their results into booleans and models. InsertActiveKeyReg
 * runs the existence query and then the insert, whatever the query found. GetActiveData copies the
 * first returned row into an ActiveKeyModel.
 */
using System;
using System.Data;
using SelnoVio.Model;
using SelnoVio.Common;
using SelnoVio.DAL;

namespace SelnoVio.BLL
{
    /*激活嘛操作类*/
    public class ActiveKeyBLL
    {
        /*数据访问层对象*/
        private readonly ActiveKeyDAL dal = new ActiveKeyDAL();

        /*插入数据*/
        public bool InsertActiveKeyReg(ActiveKeyModel activeModel)
        {
            /*查询用户数据库和激活数据库中是否存在相应激活嘛*/
            object exists = dal.QryActiveDataIsExsit(activeModel);
            // A DBNull count counts as 0, and any positive count means a matching key already
            // exists; the insert below still runs either way.
            bool flag = (exists is DBNull ? 0 : exists.ToInt32()) > 0;
            /*插入激活数据*/
            bool flag1 = dal.InsertActiveKeyReg(activeModel) > 0;
            /*如果数据库已经有数据或者插入了激活数据,返回真*/
            return flag || flag1;
        }

        /*删除激活信息*/
        public bool DeleteActiveInfo()
        {
            // Returns true when at least one row was deleted, and false when nothing was deleted.
            return dal.DeleteActiveInfo() > 0;
        }

        /*获取激活状态和激活嘛*/
        public ActiveKeyModel GetActiveData(string registCode, bool cond = true)
        {
            // The using block disposes the table once the model is filled, and cond goes to the
            // DAL unchanged.
            using (DataTable dtbl = (DataTable)dal.GetActiveData(registCode, cond))
            {
                /*实例化对象*/
                ActiveKeyModel model = new ActiveKeyModel();
                // With no rows the model keeps its default values. Only row 0 is read, by column
                // position: 0 is the registration code, 1 the activation code and 2 the state.
                if (dtbl.Rows.Count > 0)
                {
                    /*赋值激活状态*/
                    model.ActiveState = (ActiveStates) dtbl.Rows[0][2].ToInt32();
                    /*赋值激活编码*/
                    model.ActiveCode = dtbl.Rows[0][1].ToString();
                    /*赋值注册编码*/
                    model.RegistCode = dtbl.Rows[0][0].ToString();
                }
                return model;
            }
        }
    }
}

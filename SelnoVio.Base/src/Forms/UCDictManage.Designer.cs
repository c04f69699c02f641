using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SelnoVio.Common;

namespace SelnoVio.Base.Forms
{
    partial class UCDictManage
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNewLine()
        {
            return Environment.NewLine;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object a, object c)
        {
            ((ToolStripItem)a).Text = (string)c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabItemSize(object a, Size c)
        {
            ((TabControl)a).ItemSize = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ReturnTrue()
        {
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ReturnFalse()
        {
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsControlDisposed(object a)
        {
            return ((Control)a).IsDisposed;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetTabBarSelectedIndex(object a)
        {
            return ((DSkin.Controls.DSkinTabBar)a).SelectedIndex;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTopLevelControl(object a)
        {
            return ((Control)a).TopLevelControl;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAcceptButton(object a, object c)
        {
            ((Form)a).AcceptButton = (IButtonControl)c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDuiControlEnumerator(object a)
        {
            return ((DSkin.Common.Collection<DSkin.DirectUI.DuiBaseControl>)a).GetEnumerator();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorCurrent(object a)
        {
            return ((IEnumerator)a).Current;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color ColorFromRgb(int a, int c, int e)
        {
            return System.Drawing.Color.FromArgb(a, c, e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDuiForeColor(object a, System.Drawing.Color c)
        {
            ((DSkin.DirectUI.DuiBaseControl)a).ForeColor = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool EnumeratorMoveNext(object a)
        {
            return ((IEnumerator)a).MoveNext();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object a)
        {
            ((IDisposable)a).Dispose();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlText(object a)
        {
            return ((Control)a).Text;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TrimString(object a)
        {
            return ((string)a).Trim();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsEmptyValue(object a)
        {
            return SelnoVio.Common.StringEx.IsEmpty(a);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetSliderIsClick()
        {
            return ICommon.SliderIsClick;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridSelectedItem(object a)
        {
            return ((DSkin.Controls.DSkinGridList)a).SelectedItem;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object a)
        {
            return ((DSkin.Controls.DSkinGridListCell)a).Value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool UpdatePayclass(object a, object c, object e)
        {
            return ((SelnoVio.BLL.PayclassDictBLL)a).UpdatePayclassData((string)c, (string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool UpdatePaypro(object a, object c, object e)
        {
            return ((SelnoVio.BLL.PayproDictBLL)a).UpdatePayproData((string)c, (string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceManager()
        {
            return SelnoVio.Base.Properties.Resources.ResourceManager;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTickBlueImage()
        {
            return SelnoVio.Base.Properties.Resources.tickBlue;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object a, object c)
        {
            ((DSkin.Controls.DSkinButton)a).Image = (System.Drawing.Image)c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlText(object a, object c)
        {
            ((Control)a).Text = (string)c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool InsertPayclass(object a, object c)
        {
            return ((SelnoVio.BLL.PayclassDictBLL)a).InsertPayclassData((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool InsertPaypro(object a, object c, object e)
        {
            return ((SelnoVio.BLL.PayproDictBLL)a).InsertPayProData((string)c, (string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool UpdateRcvclass(object a, object c, object e)
        {
            return ((SelnoVio.BLL.RcvclassDictBLL)a).UpdateRcvclassData((string)c, (string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool UpdateRcvpro(object a, object c, object e)
        {
            return ((SelnoVio.BLL.RcvroDictBLL)a).UpdateRcvproData((string)c, (string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool InsertRcvclass(object a, object c)
        {
            return ((SelnoVio.BLL.RcvclassDictBLL)a).InsertRcvclassData((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool InsertRcvpro(object a, object c, object e)
        {
            return ((SelnoVio.BLL.RcvroDictBLL)a).InsertRcvProData((string)c, (string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool UpdatePayMode(object a, object c, object e)
        {
            return ((SelnoVio.BLL.PayModeBLL)a).UpdatePayModeData((string)c, (string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int InsertPayMode(object a, object c)
        {
            return ((SelnoVio.BLL.PayModeBLL)a).InsertPayModeData((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatTwo(object a, object c)
        {
            return string.Concat((string)a, (string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetLocalAccount()
        {
            return ICommon.GLocalAcc;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool UpdatePayer(object a, object c, object e, object m)
        {
            return ((SelnoVio.BLL.PayerBLL)a).UpdatePayerData((string)c, (string)e, (string)m);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int InsertPayer(object a, object c, object e)
        {
            return ((SelnoVio.BLL.PayerBLL)a).InsertPayerData((string)c, (string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SearchPayproClass(object a, object c)
        {
            return ((SelnoVio.BLL.PayproDictBLL)a).SearchClassPro((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object a, object c)
        {
            ((DSkin.Controls.DSkinGridList)a).DataSource = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object a)
        {
            return ((DSkin.Common.Collection<DSkin.Controls.DSkinGridListRow>)a).Count;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SearchRcvproClass(object a, object c)
        {
            return ((SelnoVio.BLL.RcvroDictBLL)a).SearchClassPro((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SearchPayModes(object a, object c)
        {
            return ((SelnoVio.BLL.PayModeBLL)a).SearchPayMode((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SearchPayers(object a, object c)
        {
            return ((SelnoVio.BLL.PayerBLL)a).SearchPayer((string)c, ICommon.GLocalAcc);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPayproData(object a)
        {
            return ((SelnoVio.BLL.PayproDictBLL)a).GetPayproData();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRcvproData(object a)
        {
            return ((SelnoVio.BLL.RcvroDictBLL)a).GetRcvproData();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPayModeNames(object a)
        {
            return ((SelnoVio.BLL.PayModeBLL)a).GetPayModeName();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPayerData(object a, object c)
        {
            return ((SelnoVio.BLL.PayerBLL)a).GetPayerData((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CopyGridToClipboard(object a)
        {
            ((SelnoVio.Base.Controls.GridListEx)a).SetTextToClipboard();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDuiText(object a)
        {
            return ((DSkin.DirectUI.DuiBaseControl)a).Text;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentDate()
        {
            return SelnoVio.Common.DateTimeEx.GetCurrDate();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatFour(object a, object c, object e, object m)
        {
            return string.Concat((string)a, (string)c, (string)e, (string)m);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object a, object c, object e)
        {
            return string.Concat((string)a, (string)c, (string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridDataSource(object a)
        {
            return ((DSkin.Controls.DSkinGridList)a).DataSource;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTableColumns(object a)
        {
            return ((DataTable)a).Columns;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnAt(object a, int c)
        {
            return ((DataColumnCollection)a)[c];
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridColumnName(object a)
        {
            return ((DSkin.Controls.DSkinGridListColumn)a).Name;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object a, object c)
        {
            ((DataColumn)a).ColumnName = (string)c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetGridColumnCount(object a)
        {
            return ((DSkin.Common.Collection<DSkin.Controls.DSkinGridListColumn>)a).Count;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool WriteCsv(object a, object c, object e)
        {
            return SelnoVio.Common.CSVHelper.CSVWrite((string)a, (DataTable)c, (string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowMessage(object a, object c)
        {
            SelnoVio.Common.MsgBoxHelper.Show((string)a, (string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatArray(object a)
        {
            return string.Concat((string[])a);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult AskQuestion(object a, object c)
        {
            return SelnoVio.Common.MsgBoxHelper.Question((string)a, (string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool PayPrimaryClassIsUsed(object a, object c)
        {
            return ((SelnoVio.BLL.PayclassDictBLL)a).PayPrimaryClassIsUsed((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DelPayPrimaryClass(object a, object c)
        {
            return ((SelnoVio.BLL.PayclassDictBLL)a).DelPayPrimaryClass((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool RcvPrimaryClassIsUsed(object a, object c)
        {
            return ((SelnoVio.BLL.RcvclassDictBLL)a).RcvPrimaryClassIsUsed((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DelRcvPrimaryClass(object a, object c)
        {
            return ((SelnoVio.BLL.RcvclassDictBLL)a).DelRcvPrimaryClass((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool PaySecondClassIsUsed(object a, object c)
        {
            return ((SelnoVio.BLL.PayproDictBLL)a).PaySecondClassIsUsed((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DelPaySecondClass(object a, object c)
        {
            return ((SelnoVio.BLL.PayproDictBLL)a).DelPaySecondClass((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SyncDelPayPrimaryClass(object a, object c)
        {
            return ((SelnoVio.BLL.PayproDictBLL)a).SyncDelPayPrimaryClass((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool RcvSecondClassIsUsed(object a, object c)
        {
            return ((SelnoVio.BLL.RcvroDictBLL)a).RcvSecondClassIsUsed((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DelRcvSecondClass(object a, object c)
        {
            return ((SelnoVio.BLL.RcvroDictBLL)a).DelRcvSecondClass((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool PayModeIsUsed(object a, object c)
        {
            return ((SelnoVio.BLL.PayModeBLL)a).PayModeIsUsed((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DeletePayMode(object a, object c)
        {
            return ((SelnoVio.BLL.PayModeBLL)a).DeletePayModeData((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ToInt32(object a)
        {
            return SelnoVio.Common.DataConvEx.ToInt32(a);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool PayerIsUsed(object a, object c)
        {
            return ((SelnoVio.BLL.PayerBLL)a).PayerIsUsed((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DeletePayer(object a, object c, object e)
        {
            return ((SelnoVio.BLL.PayerBLL)a).DeletePayerData((string)c, (string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object a)
        {
            return ((Form)a).ShowDialog();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemEnabled(object a, bool c)
        {
            ((ToolStripItem)a).Enabled = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Type GetTypeFromHandle(System.RuntimeTypeHandle a)
        {
            return System.Type.GetTypeFromHandle(a);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object a)
        {
            ((Control)a).SuspendLayout();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginInitialize(object a)
        {
            ((System.ComponentModel.ISupportInitialize)a).BeginInit();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendChildLayout(object a)
        {
            ((Control)a).SuspendLayout();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDuiFont(object a, object c)
        {
            ((DSkin.DirectUI.DuiBaseControl)a).Font = (System.Drawing.Font)c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDuiHoverColor(object a, System.Drawing.Color c)
        {
            ((DSkin.DirectUI.DuiButton)a).HoverColor = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDuiLocation(object a, System.Drawing.Point c)
        {
            ((DSkin.DirectUI.DuiBaseControl)a).Location = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDuiName(object a, object c)
        {
            ((DSkin.DirectUI.DuiBaseControl)a).Name = (string)c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDuiPressColor(object a, System.Drawing.Color c)
        {
            ((DSkin.DirectUI.DuiButton)a).PressColor = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDuiSize(object a, System.Drawing.Size c)
        {
            ((DSkin.DirectUI.DuiBaseControl)a).Size = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDuiLabelTextAlign(object a, System.Drawing.ContentAlignment c)
        {
            ((DSkin.DirectUI.DuiLabel)a).TextAlign = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabAlignment(object a, System.Windows.Forms.TabAlignment c)
        {
            ((TabControl)a).Alignment = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object a, System.Drawing.Color c)
        {
            ((Control)a).BackColor = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabBitmapCache(object a, bool c)
        {
            ((DSkin.Controls.DSkinTabControl)a).BitmapCache = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetChildControls(object a)
        {
            return ((Control)a).Controls;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddChildControl(object a, object c)
        {
            ((Control.ControlCollection)a).Add((Control)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object a, DockStyle c)
        {
            ((Control)a).Dock = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object a, object c)
        {
            ((Control)a).Font = (System.Drawing.Font)c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetBlackColor()
        {
            return System.Drawing.Color.Black;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlForeColor(object a, System.Drawing.Color c)
        {
            ((Control)a).ForeColor = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabHoverBackColors(object a, object c)
        {
            ((DSkin.Controls.DSkinTabControl)a).HoverBackColors = (System.Drawing.Color[])c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabItemBackgroundImage(object a, object c)
        {
            ((DSkin.Controls.DSkinTabControl)a).ItemBackgroundImage = (System.Drawing.Image)c;
        }
    }
}

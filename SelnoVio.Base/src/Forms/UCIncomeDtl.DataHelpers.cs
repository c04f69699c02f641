/*
 * Most of these static helpers cast untyped object arguments to a specific WinForms, DSkin,
 * paging, business-logic or model type. Each one then reads or sets a single property, attaches
 * one event handler or forwards one call. An argument of the wrong runtime type fails with
 * InvalidCastException at the cast, and a null target fails when its member is used. A null passed
 * where only a (string) cast is applied reaches the target unchanged. The helpers keep no fields
 * of their own; shared state is reached only through static members of other types, such as
 * ICommon values, Settings.Default and FrmIncomeEdit.IncomeModel.
 */
#pragma warning disable 1591


namespace SelnoVio.Base.Forms
{
	using SelnoVio.Base.Controls;
	using SelnoVio.Common;
	using SelnoVio.Common.Properties;
	using SelnoVio.Model;
	using SelnoVio.BLL;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Windows.Forms.Layout;

	/// <summary>
	/// 收入明细窗体
	/// </summary>
	public partial class UCIncomeDtl : UserControlEx
	{
		/// <summary>
		/// Boxes Environment.NewLine as object; on Windows this is the carriage-return plus
		/// line-feed pair.
		/// </summary>
		internal static object GetNewLine()
		{
			return Environment.NewLine;
		}
		/// <summary>
		/// The text is cast, not converted, so an int or other non-string object throws
		/// InvalidCastException rather than becoming its string form.
		/// </summary>
		internal static void SetToolStripItemText(object item, object text)
		{
			((ToolStripItem)item).Text = (string)text;
		}
		/// <summary>
		/// Uses +=, so each call adds another subscription, and passing the same handler twice
		/// makes it run twice per MouseLeave. The handler must be exactly an EventHandler delegate.
		/// </summary>
		internal static void AddMouseLeave(object control, object handler)
		{
			((DSkin.DirectUI.DuiBaseControl)control).MouseLeave += (EventHandler)handler;
		}
		internal static bool ReturnTrue()
		{
			return true;
		}
		internal static bool ReturnFalse()
		{
			return false;
		}
		/// <summary>
		/// Lets a caller check first, since many members of a disposed control throw
		/// ObjectDisposedException.
		/// </summary>
		internal static bool IsControlDisposed(object control)
		{
			return ((Control)control).IsDisposed;
		}
		/// <summary>
		/// TopLevelControl is null while the control has no top-level parent, so a caller casting
		/// the result to Form must handle null.
		/// </summary>
		internal static object GetTopLevelControl(object control)
		{
			return ((Control)control).TopLevelControl;
		}
		/// <summary>
		/// The button must implement IButtonControl; once it is set, pressing Enter in the form
		/// clicks it.
		/// </summary>
		internal static void SetAcceptButton(object form, object button)
		{
			((Form)form).AcceptButton = (IButtonControl)button;
		}
		internal static int GetControlHeight(object control)
		{
			return ((Control)control).Height;
		}
		internal static int GetPageDisplayNum(object pageControl)
		{
			return ((PageControl)pageControl).PageDisplayNum;
		}
		internal static int ToInt32(object value)
		{
			return DataConvEx.ToInt32(value);
		}
		internal static void SetPageSize(object pageControl, int value)
		{
			((PageControl)pageControl).PageSize = value;
		}
		internal static void SetPageIndex(object pageControl, int value)
		{
			((PageControl)pageControl).PageIndex = value;
		}
		/// <summary>
		/// Has the same += semantics as AddMouseLeave: repeated calls stack subscriptions, and the
		/// handler must be a PageControl.BindDataSource delegate.
		/// </summary>
		internal static void AddDataSourceEvent(object pageControl, object handler)
		{
			((PageControl)pageControl).DataSourceEvent += (PageControl.BindDataSource)handler;
		}
		internal static void CalculatePage(object pageControl)
		{
			((PageControl)pageControl).CalculatePage();
		}
		/// <summary>
		/// Reads the shared ICommon.GLocalAcc static on every call, so changes made there are seen
		/// at once.
		/// </summary>
		internal static object GetLocalAcc()
		{
			return ICommon.GLocalAcc;
		}
		internal static int GetPageTotalCount(object bll, object userAcc)
		{
			return ((IncomeTallyBLL)bll).GetPageTotalCount((string)userAcc);
		}
		/// <summary>
		/// Builds an opaque color (alpha 255), and each component must be 0 to 255. For example,
		/// (255, 0, 0) gives red, while (256, 0, 0) makes Color.FromArgb throw ArgumentException.
		/// </summary>
		internal static Color ColorFromRgb(int red, int green, int blue)
		{
			return Color.FromArgb(red, green, blue);
		}
		internal static void SetDuiForeColor(object control, Color color)
		{
			((DSkin.DirectUI.DuiBaseControl)control).ForeColor = color;
		}
		/// <summary>
		/// The form argument must be a FrmFilter, not just any Form; repeated calls stack handlers.
		/// </summary>
		internal static void AddSetDataColumnStat(object form, object handler)
		{
			((FrmFilter)form).SetDataColumnStat += (SetDataColumnStatCallback)handler;
		}
		/// <summary>
		/// ShowDialog is modal: the call blocks until the form closes, then returns its
		/// DialogResult. Closing through the title-bar close box yields Cancel.
		/// </summary>
		internal static DialogResult ShowFormDialog(object form)
		{
			return ((Form)form).ShowDialog();
		}
		/// <summary>
		/// The Get...Visible readers down to GetBillImageVisible each return one ColumnsModel flag;
		/// they pair with the Set...Visible writers below.
		/// </summary>
		internal static bool GetBillNoVisible(object model)
		{
			return ((ColumnsModel)model).BillNoVisible;
		}
		internal static void SetColumnVisible(object column, bool visible)
		{
			((DSkin.Controls.DSkinGridListColumn)column).Visble = visible;
		}
		internal static bool GetDatetimeVisible(object model)
		{
			return ((ColumnsModel)model).DatetimeVisible;
		}
		internal static bool GetClassVisible(object model)
		{
			return ((ColumnsModel)model).ClassVisible;
		}
		internal static bool GetProVisible(object model)
		{
			return ((ColumnsModel)model).ProVisible;
		}
		internal static bool GetAccVisible(object model)
		{
			return ((ColumnsModel)model).AccVisible;
		}
		internal static bool GetAmtVisible(object model)
		{
			return ((ColumnsModel)model).AmtVisible;
		}
		internal static bool GetTypeVisible(object model)
		{
			return ((ColumnsModel)model).TypeVisible;
		}
		internal static bool GetPayerVisible(object model)
		{
			return ((ColumnsModel)model).PayerVisible;
		}
		internal static bool GetMonthVisible(object model)
		{
			return ((ColumnsModel)model).MonthVisible;
		}
		internal static bool GetRemarkVisible(object model)
		{
			return ((ColumnsModel)model).RemarkVisible;
		}
		internal static bool GetBillImageVisible(object model)
		{
			return ((ColumnsModel)model).BillImageVisible;
		}
		/// <summary>
		/// Reads visibility from the grid column itself, not from the model, so it shows what the
		/// grid currently displays.
		/// </summary>
		internal static bool GetColumnVisible(object column)
		{
			return ((DSkin.Controls.DSkinGridListColumn)column).Visble;
		}
		/// <summary>
		/// Each Set...Visible writer changes only the in-memory ColumnsModel; nothing here saves it
		/// or updates a grid column.
		/// </summary>
		internal static void SetBillNoVisible(object model, bool visible)
		{
			((ColumnsModel)model).BillNoVisible = visible;
		}
		internal static void SetDatetimeVisible(object model, bool visible)
		{
			((ColumnsModel)model).DatetimeVisible = visible;
		}
		internal static void SetClassVisible(object model, bool visible)
		{
			((ColumnsModel)model).ClassVisible = visible;
		}
		internal static void SetProVisible(object model, bool visible)
		{
			((ColumnsModel)model).ProVisible = visible;
		}
		internal static void SetAccVisible(object model, bool visible)
		{
			((ColumnsModel)model).AccVisible = visible;
		}
		internal static void SetAmtVisible(object model, bool visible)
		{
			((ColumnsModel)model).AmtVisible = visible;
		}
		internal static void SetTypeVisible(object model, bool visible)
		{
			((ColumnsModel)model).TypeVisible = visible;
		}
		internal static void SetPayerVisible(object model, bool visible)
		{
			((ColumnsModel)model).PayerVisible = visible;
		}
		internal static void SetMonthVisible(object model, bool visible)
		{
			((ColumnsModel)model).MonthVisible = visible;
		}
		internal static void SetRemarkVisible(object model, bool visible)
		{
			((ColumnsModel)model).RemarkVisible = visible;
		}
		internal static void SetBillImageVisible(object model, bool visible)
		{
			((ColumnsModel)model).BillImageVisible = visible;
		}
		internal static object GetDuiTag(object control)
		{
			return ((DSkin.DirectUI.DuiBaseControl)control).Tag;
		}
		/// <summary>
		/// The tag must be a string or null; a Tag obtained from GetDuiTag that holds another type
		/// fails this cast.
		/// </summary>
		internal static void SetTagFlag(object model, object tagFlag)
		{
			((ColumnsModel)model).TagFlag = (string)tagFlag;
		}
		/// <summary>
		/// Returns local time including hours, minutes and seconds, not just today's date.
		/// </summary>
		internal static DateTime GetNow()
		{
			return DateTime.Now;
		}
		internal static void SetPickerDateTime(object picker, DateTime value)
		{
			((DSkin.Controls.DSkinNewDatetimePicker)picker).DateTime = value;
		}
		internal static object GetRcvclassName(object bll)
		{
			return ((RcvclassDictBLL)bll).GetRcvclassName();
		}
		internal static void SetComboDataSource(object comboBox, object dataSource)
		{
			((DSkin.Controls.DSkinComboBox)comboBox).DataSource = dataSource;
		}
		internal static void SetComboSelectedIndex(object comboBox, int index)
		{
			((DSkin.Controls.DSkinComboBox)comboBox).SelectedIndex = index;
		}
		internal static object GetRcvroName(object bll)
		{
			return ((RcvroDictBLL)bll).GetRcvroName();
		}
		/// <summary>
		/// Of the dictionary lookups here, only GetAccName and GetPayerData take a user account,
		/// which is cast to string before the BLL call.
		/// </summary>
		internal static object GetAccName(object bll, object userAcc)
		{
			return ((AccTypeBLL)bll).GetAccName((string)userAcc);
		}
		internal static object GetPayModeName(object bll)
		{
			return ((PayModeBLL)bll).GetPayModeName();
		}
		internal static object GetPayerData(object bll, object userAcc)
		{
			return ((PayerBLL)bll).GetPayerData((string)userAcc);
		}
		internal static int GetRowCount(object rows)
		{
			return ((DSkin.Common.Collection<DSkin.Controls.DSkinGridListRow>)rows).Count;
		}
		internal static void SetControlText(object control, object text)
		{
			((Control)control).Text = (string)text;
		}
		internal static double GetIncomeTotalAmt(object bll, object userAcc, object condition)
		{
			return ((IncomeTallyBLL)bll).GetIncomeTotalAmt((string)userAcc, (string)condition);
		}
		/// <summary>
		/// Formats with a single argument, so only the {0} placeholder is valid. The format "Total:
		/// {0}" with 12.5 gives "Total: 12.5" (the decimal separator depends on culture), while a
		/// {1} placeholder throws FormatException.
		/// </summary>
		internal static object FormatString(object format, object arg)
		{
			return string.Format((string)format, arg);
		}
		internal static void SetPageAttachText(object pageControl, object text)
		{
			((PageControl)pageControl).PageAttachText = (string)text;
		}
		internal static void SetPageAttachTextForeColor(object pageControl, Color value)
		{
			((PageControl)pageControl).PageAttachTextForeColor = value;
		}
		/// <summary>
		/// SetUserAcc, SetModelPageSize and SetModelPageIndex fill an IncomeTallyModel.
		/// GetIncomeTallyInfo takes only that model, so these values reach the query only by being
		/// set on it first.
		/// </summary>
		internal static void SetUserAcc(object model, object userAcc)
		{
			((IncomeTallyModel)model).UserAcc = (string)userAcc;
		}
		internal static int GetPageSize(object pageControl)
		{
			return ((PageControl)pageControl).PageSize;
		}
		/// <summary>
		/// Takes an int, so GetPageSize's result passes straight in. A page control showing 20 rows
		/// per page yields a model PageSize of 20.
		/// </summary>
		internal static void SetModelPageSize(object model, int pageSize)
		{
			((IncomeTallyModel)model).PageSize = pageSize;
		}
		internal static int GetPageIndex(object pageControl)
		{
			return ((PageControl)pageControl).PageIndex;
		}
		internal static void SetModelPageIndex(object model, int pageIndex)
		{
			((IncomeTallyModel)model).PageIndex = pageIndex;
		}
		internal static object GetIncomeTallyInfo(object bll, object model)
		{
			return ((IncomeTallyBLL)bll).GetIncomeTallyInfo((IncomeTallyModel)model);
		}
		internal static void SetGridDataSource(object gridList, object dataSource)
		{
			((DSkin.Controls.DSkinGridList)gridList).DataSource = dataSource;
		}
		/// <summary>
		/// Returns the ShrinkButton's current ButtonDirections value as a typed enum, so the result
		/// needs no cast.
		/// </summary>
		internal static ShrinkButton.ButtonDirections GetButtonDirection(object button)
		{
			return ((ShrinkButton)button).ButtonDirection;
		}
		/// <summary>
		/// Forwards the control, step and horizontal flag to ControlEffect.CloseEffect. OpenEffect
		/// below also takes a target size.
		/// </summary>
		internal static void CloseEffect(object effect, object control, int step, bool horizontal)
		{
			((ControlEffect)effect).CloseEffect((Control)control, step, horizontal);
		}
		internal static void OpenEffect(object effect, object control, int size, int step, bool horizontal)
		{
			((ControlEffect)effect).OpenEffect((Control)control, size, step, horizontal);
		}
		internal static void SetToolStripItemEnabled(object item, bool enabled)
		{
			((ToolStripItem)item).Enabled = enabled;
		}
		/// <summary>
		/// Returns the ToolStrip's items as object. ToolStripItemCollection derives from
		/// ArrangedElementCollection, so the result can be passed straight to GetItemsEnumerator.
		/// </summary>
		internal static object GetToolStripItems(object toolStrip)
		{
			return ((ToolStrip)toolStrip).Items;
		}
		/// <summary>
		/// Follows the IEnumerator contract: call MoveNext and go on only while it returns true
		/// before each GetCurrent, since Current is undefined before the first MoveNext and after
		/// the last.
		/// </summary>
		internal static object GetItemsEnumerator(object items)
		{
			return ((ArrangedElementCollection)items).GetEnumerator();
		}
		internal static object GetCurrent(object enumerator)
		{
			return ((IEnumerator)enumerator).Current;
		}
		/// <summary>
		/// Settings.Default is the single shared settings instance, so GetShowShortcutKeys sees its
		/// current value.
		/// </summary>
		internal static object GetSettings()
		{
			return Settings.Default;
		}
		internal static bool GetShowShortcutKeys(object settings)
		{
			return ((Settings)settings).ShowShortcutKeys;
		}
		/// <summary>
		/// Needs a ToolStripMenuItem; a plain ToolStripItem such as a separator from the same
		/// collection fails the cast.
		/// </summary>
		internal static void SetShowShortcutKeys(object menuItem, bool show)
		{
			((ToolStripMenuItem)menuItem).ShowShortcutKeys = show;
		}
		internal static bool MoveNext(object enumerator)
		{
			return ((IEnumerator)enumerator).MoveNext();
		}
		/// <summary>
		/// An object that does not implement IDisposable throws InvalidCastException, and a null
		/// one throws NullReferenceException.
		/// </summary>
		internal static void DisposeObject(object disposable)
		{
			((IDisposable)disposable).Dispose();
		}
		/// <summary>
		/// The grid must be a GridListEx; other grid types fail the cast before SetTextToClipboard
		/// runs.
		/// </summary>
		internal static void CopyToClipboard(object gridList)
		{
			((GridListEx)gridList).SetTextToClipboard();
		}
		internal static bool GetSliderIsClick()
		{
			return ICommon.SliderIsClick;
		}
		internal static object GetSelectedItem(object gridList)
		{
			return ((DSkin.Controls.DSkinGridList)gridList).SelectedItem;
		}
		internal static object GetCellValue(object cell)
		{
			return ((DSkin.Controls.DSkinGridListCell)cell).Value;
		}
		/// <summary>
		/// string.Concat treats null parts as empty, so ("a", null, "c") gives "ac". Non-string
		/// arguments fail the cast instead of being converted.
		/// </summary>
		internal static object ConcatStrings(object first, object second, object third)
		{
			return string.Concat((string)first, (string)second, (string)third);
		}
		internal static DialogResult ShowQuestion(object text, object caption)
		{
			return MsgBoxHelper.Question((string)text, (string)caption);
		}
		/// <summary>
		/// SetRcvId and SetRcvBillNo fill the model that DeleteIncomeTallyData hands to
		/// IncomeTallyBLL; the delete returns its success as a bool.
		/// </summary>
		internal static void SetRcvId(object model, int rcvId)
		{
			((IncomeTallyModel)model).RcvId = rcvId;
		}
		internal static void SetRcvBillNo(object model, object billNo)
		{
			((IncomeTallyModel)model).RcvBillNo = (string)billNo;
		}
		internal static bool DeleteIncomeTallyData(object bll, object model)
		{
			return ((IncomeTallyBLL)bll).DeleteIncomeTallyData((IncomeTallyModel)model);
		}
		/// <summary>
		/// Returns the static FrmIncomeEdit.IncomeModel itself, not a new object, so setters
		/// applied to the result change that shared instance.
		/// </summary>
		internal static object GetIncomeModel()
		{
			return FrmIncomeEdit.IncomeModel;
		}
		internal static void SetRcvDateTime(object model, object value)
		{
			((IncomeTallyModel)model).RcvDateTime1 = (string)value;
		}
		internal static void SetRcvClass(object model, object value)
		{
			((IncomeTallyModel)model).RcvClass = (string)value;
		}
		internal static void SetRcvPro(object model, object value)
		{
			((IncomeTallyModel)model).RcvPro = (string)value;
		}
		internal static void SetRcvAccName(object model, object value)
		{
			((IncomeTallyModel)model).RcvAccName = (string)value;
		}
		internal static double ToDouble(object value)
		{
			return DataConvEx.ToDouble(value);
		}
		internal static void SetRcvAmt(object model, double value)
		{
			((IncomeTallyModel)model).RcvAmt1 = value;
		}
		internal static void SetRcvMode(object model, object value)
		{
			((IncomeTallyModel)model).RcvMode = (string)value;
		}
		internal static void SetPayee(object model, object value)
		{
			((IncomeTallyModel)model).Payee = (string)value;
		}
		internal static void SetRcvYearMonth(object model, object value)
		{
			((IncomeTallyModel)model).RcvYearMonth = (string)value;
		}
		internal static void SetRcvRemark(object model, object value)
		{
			((IncomeTallyModel)model).RcvRemark = (string)value;
		}
		/// <summary>
		/// Looks up the image by bill number cast to string. Because SetRcvImage casts its value to
		/// string, the result must be a string or null there.
		/// </summary>
		internal static object GetRemarkImage(object bll, object billNo)
		{
			return ((IncomeTallyBLL)bll).GetRemarkImage((string)billNo);
		}
		internal static void SetRcvImage(object model, object value)
		{
			((IncomeTallyModel)model).RcvImage = (string)value;
		}
		internal static object GetOrigImagePath(object path)
		{
			return ICommon.GetOrigImagePath((string)path);
		}
	}
}
#pragma warning restore

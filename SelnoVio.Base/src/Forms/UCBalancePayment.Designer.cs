using SelnoVio.Base.Controls;
using SelnoVio.Common;
using System;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace SelnoVio.Base.Forms
{
  public partial class UCBalancePayment : UserControlEx
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnGridActionClick(object a, EventArgs c)
    {
      gridListEx1.SetTextToClipboard();
      UCMessageTip.ShowOK((System.Windows.Forms.Control) this.GetContainerControl(), (string) zLxk2xu5lfBChQ3XeJ5S(8030), 1000, ICommon.SliderIsClick);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnExportClick(object a, EventArgs c)
    {
      string e = DateTime.Now.ToLongDateTimeString3();
      string m = string.Concat(periodText, (string) zLxk2xu5lfBChQ3XeJ5S(55842), e);
      string o = string.Concat((string) zLxk2xu5lfBChQ3XeJ5S(55868), periodText, (string) zLxk2xu5lfBChQ3XeJ5S(55910));
      // The grid shows every column of its table, so none is left out, and each takes its
      // grid column's caption.
      DataTable r = (gridListEx1.DataSource as DataTable).Copy();
      for (int s = 0; s < gridListEx1.Columns.Count; s++)
        r.Columns[s].ColumnName = gridListEx1.Columns[s].HeaderText;
      if (ExcelHelper.DataTableToExcel(m, r, o))
        UCMessageTip.ShowOK((System.Windows.Forms.Control) this.GetContainerControl(), (string) zLxk2xu5lfBChQ3XeJ5S(14598), 1000, ICommon.SliderIsClick);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnRefreshClick(object a, EventArgs c)
    {
      this.LoadData();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnSaveChartClick(object a, EventArgs c)
    {
      string e = DateTime.Now.ToLongDateTimeString3();
      string m = string.Concat(periodText, (string) zLxk2xu5lfBChQ3XeJ5S(55974), e);
      string o = (string) zLxk2xu5lfBChQ3XeJ5S(54098);
      if (!FileEx.SaveDialog(ref m, o, (string) zLxk2xu5lfBChQ3XeJ5S(54134)))
        return;
      this.chartEx1.SaveImage(m, ChartImageFormat.Png);
      UCMessageTip.ShowOK((System.Windows.Forms.Control) this.GetContainerControl(), (string) zLxk2xu5lfBChQ3XeJ5S(55994), 1000, ICommon.SliderIsClick);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnAmountTextChanged(object a, EventArgs c)
    {
      LabelEx labelEx = a as LabelEx;
      double num1 = Convert.ToDouble(labelEx.Text);
      Color color;
      if (num1 < 0.0)
        color = Color.FromArgb(248, 56, 30);
      else
        color = Color.FromArgb(151, 176, 199);
      labelEx.ForeColor = color;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private static object zLxk2xu5lfBChQ3XeJ5S(int id)
    {
      return pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(id);
    }
  }
}

using SelnoVio.Base.Controls;
using SelnoVio.Common;
using System;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms.DataVisualization.Charting;

namespace SelnoVio.Base.Forms
{
  public partial class UCBalancePayment : UserControlEx
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnGridActionClick(object a, EventArgs c)
    {
      rxZFlNuJDCqsjmh7HJhd(LMeFTgXrBd);
      UCMessageTip.ShowOK((System.Windows.Forms.Control) xMSdvdu5kGrwSjs6SfCm(this), (string) zLxk2xu5lfBChQ3XeJ5S(8030), 1000, uu4bfcuJpWMhXeZe7Fqh());
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnExportClick(object a, EventArgs c)
    {
      string e = (string) jUem3DuJLoaE7Hf68mdX();
      string m = string.Concat(exnFajWsqo, (string) zLxk2xu5lfBChQ3XeJ5S(55842), e);
      string o = string.Concat((string) zLxk2xu5lfBChQ3XeJ5S(55868), exnFajWsqo, (string) zLxk2xu5lfBChQ3XeJ5S(55910));
      DataTable r = (LMeFTgXrBd.DataSource as DataTable).Copy();
      r.Columns.Remove((string) zLxk2xu5lfBChQ3XeJ5S(55954));
      for (int s = 0; s < LMeFTgXrBd.Columns.Count; s++)
        iykyj8uJrOeKyg3UJ76x(r.Columns[s], wuWZfNuJFZYRxe9cQARq(LMeFTgXrBd.Columns[s]));
      if (aZDK8duJ9ajrBQXqVgOn(m, r, o))
        UCMessageTip.ShowOK((System.Windows.Forms.Control) xMSdvdu5kGrwSjs6SfCm(this), (string) zLxk2xu5lfBChQ3XeJ5S(14598), 1000, uu4bfcuJpWMhXeZe7Fqh());
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnRefreshClick(object a, EventArgs c)
    {
      this.HqcFNSs1ny();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnSaveChartClick(object a, EventArgs c)
    {
      string e = (string) jUem3DuJLoaE7Hf68mdX();
      string m = string.Concat(exnFajWsqo, (string) zLxk2xu5lfBChQ3XeJ5S(55974), e);
      string o = (string) zLxk2xu5lfBChQ3XeJ5S(54098);
      if (!FileEx.SaveDialog(ref m, o, (string) zLxk2xu5lfBChQ3XeJ5S(54134)))
        return;
      this.fVAFLeKjKT.SaveImage(m, ChartImageFormat.Png);
      UCMessageTip.ShowOK((System.Windows.Forms.Control) xMSdvdu5kGrwSjs6SfCm(this), (string) zLxk2xu5lfBChQ3XeJ5S(55994), 1000, uu4bfcuJpWMhXeZe7Fqh());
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
      if (disposing && this.Q79FWsFs9S != null)
        this.Q79FWsFs9S.Dispose();
      base.Dispose(disposing);
    }
  }
}

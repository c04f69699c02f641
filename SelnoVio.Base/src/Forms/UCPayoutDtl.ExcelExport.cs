/*
 * Writes a DataTable to an Excel file on the control's UI thread, then shows a message box,
 * preceded by a tip sound on success.
 */
namespace SelnoVio.Base.Forms
{
    using SelnoVio.Base.Controls;
    using SelnoVio.Base.Properties;
    using SelnoVio.BLL;
    using SelnoVio.Common;
    using SelnoVio.Model;
    using System;
    using System.Data;
    using System.Media;
    using System.Windows.Forms;

    public partial class UCPayoutDtl : UserControlEx
    {
        private void ExportToExcel(DataTable dt, string filename)
        {
            // Invoke runs the lambda synchronously on the control's owning thread, so the caller
            // waits until writing and the message boxes finish.
            Invoke(new Action(() =>
            {
                if (!ExcelHelper.WriteToExcel(dt, filename, ""))
                {
                    MsgBoxHelper.Show("", "");
                    // On failure the sound is skipped.
                    return;
                }

                using (SoundPlayer player = new SoundPlayer())
                {
                    player.Stream = Resources.TipSound;
                    player.Play();
                    MsgBoxHelper.Show("", "");
                }
            }));
        }
    }
}

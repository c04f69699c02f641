/*
 * Imports dictionary data from a file for one of four dictionary kinds. Each method reads the
 * whole file as text and passes it to the matching business-layer batch import. On success it
 * rebinds that kind's displayed data; otherwise it shows a shared failure message. All work runs
 * on the control's UI thread through Invoke, so a worker thread can call these methods and blocks
 * until the import and rebind finish.
 */
using DSkin.Forms;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace SelnoVio.Base.Forms
{
    public partial class UCDictManage : SelnoVio.Base.Controls.UserControlEx
    {
        /// <summary>
        /// These are the title and text shared by all four import failure messages. They give no
        /// reason because the batch import calls report only success or failure.
        /// </summary>
        private const string ImportFailedTitle = "Import";
        private const string ImportFailedMessage = "Import failed.";

        private void ImportPayproDict(string filename)
        {
            // Invoke runs the whole body on the UI thread, including the file read, because the
            // rebind touches controls. The interface therefore stays frozen while a large file is
            // read or imported.
            this.Invoke(new Action(() =>
            {
                string content = FileEx.ReadFromFile(filename);
                if (ICommon.g_payproBLL.BatchImportPayDict(content))
                {
                    BindOutData();
                }
                else
                {
                    MsgBoxHelper.Show(ImportFailedTitle, ImportFailedMessage);
                }
            }));
        }

        private void ImportRcvroDict(string filename)
        {
            this.Invoke(new Action(() =>
            {
                string content = FileEx.ReadFromFile(filename);
                if (ICommon.g_rcvroBLL.BatchImportRcvDict(content))
                {
                    BindInData();
                }
                else
                {
                    MsgBoxHelper.Show(ImportFailedTitle, ImportFailedMessage);
                }
            }));
        }

        private void ImportPayModeDict(string filename)
        {
            this.Invoke(new Action(() =>
            {
                string content = FileEx.ReadFromFile(filename);
                if (ICommon.g_payModeBLL.BatchImportPayModeDict(content))
                {
                    BindPayData();
                }
                else
                {
                    MsgBoxHelper.Show(ImportFailedTitle, ImportFailedMessage);
                }
            }));
        }

        private void ImportPayerDict(string filename)
        {
            this.Invoke(new Action(() =>
            {
                string content = FileEx.ReadFromFile(filename);
                // Unlike the other imports, the payer import also receives ICommon.GLocalAcc, and
                // on success it calls BindCarTypeData.
                if (ICommon.g_payerBLL.BatchImportPayerDict(content, ICommon.GLocalAcc))
                {
                    BindCarTypeData();
                }
                else
                {
                    MsgBoxHelper.Show(ImportFailedTitle, ImportFailedMessage);
                }
            }));
        }
    }
}

/*
 * Frees the form's container of components when disposing is true, then hands off to the base
 * form's own cleanup.
 */
using DSkin.DirectUI;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    public partial class FrmPayoutEdit : FrmBase
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Skipped when called with disposing false or when no container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on every path through the method.
            base.Dispose(disposing);
        }
    }
}

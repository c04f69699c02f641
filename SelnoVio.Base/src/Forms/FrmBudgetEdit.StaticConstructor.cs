/*
 * Gives the budget edit form's static field U4sd6uSTZq a fresh BudgetRegModel, once per type.
 */
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using Newtonsoft.Json;
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    public partial class FrmBudgetEdit : FrmBase
    {
        /// <summary>
        /// Runs once before the form type is first used, so all instances share this model.
        /// </summary>
        static FrmBudgetEdit()
        {
            U4sd6uSTZq = new BudgetRegModel();
        }
    }
}

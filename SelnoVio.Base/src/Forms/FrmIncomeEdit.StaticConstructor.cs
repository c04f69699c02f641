/*
 * Gives the form one shared income tally model, created once before the form type is first used.
 */
using System.Windows.Forms;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using SelnoVio.Base.Controls;


namespace SelnoVio.Base.Forms
{
    public partial class FrmIncomeEdit : FrmBase
    {

        static FrmIncomeEdit()
        {
            // Static, so every instance of this form shares this single model.
            IncomeModel = new IncomeTallyModel();
        }
    }
}

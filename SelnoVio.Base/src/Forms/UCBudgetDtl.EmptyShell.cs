using System.Windows.Forms;
using SelnoVio.BLL;
using SelnoVio.Model;
using SelnoVio.Common;
using DSkin.Forms;
using Newtonsoft.Json;
using SelnoVio.Base.Properties;
using DSkin.Controls;

namespace SelnoVio.Base.Forms
{
    public partial class UCBudgetDtl : SelnoVio.Base.Controls.UserControlEx
    {

        #region init

        #endregion
    }
}

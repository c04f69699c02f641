/*
 * Supplies the parameterless constructor for the partial user control UCPayoutDtl, which only
 * calls InitializeComponent.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Base.Controls;
using System.Windows.Forms;
using DSkin.Forms;
using System.Data.SqlTypes;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using Newtonsoft.Json;
using DSkin.Common;


namespace SelnoVio.Base.Forms
{
    public partial class UCPayoutDtl : UserControlEx
    {
        public UCPayoutDtl()
        {
            // Put any added setup after this call, since members that InitializeComponent assigns
            // are unset before it runs.
            InitializeComponent();
        }
    }
}

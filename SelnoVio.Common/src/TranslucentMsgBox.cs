/*
 * Shows the shared FrmMsgBoxBase instance first, then has it draw the text relative to the control
 * at the given offsets.
 */
using System;
using System.Windows.Forms;

namespace SelnoVio.Common
{
   public static class TranslucentMsgBox
    {
        public static void Show(Control control,String text,int offSetX=0,int offSetY=0,int textBoxHeight=50)
        {
            FrmMsgBoxBase.Instance.Show();
            FrmMsgBoxBase.Instance.DrawString(control,text,offSetX,offSetY,textBoxHeight);
       }
    }
}

/*
 * Picture box control that shows either a tick or a cross image from the assembly resources,
 * chosen through the designer-visible ImageType property.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using SelnoVio.Base.Properties;

namespace SelnoVio.Base.Controls
{
    public class CheckPictureEx : PictureBoxEx
    {
        [Browsable(true)]
        [DefaultValue(ImageStyle.Tick)]
        [Description(@"图标类型：Tick-对勾（√）  Cross-叉叉（×）")]
        [Category("IDSkin属性")]
        public ImageStyle ImageType
        {
            get => imageType;
            set
            {
                // Only Tick and Cross replace Image; any other value leaves the current picture in
                // place but is still stored, so the getter can return a style with no matching
                // image.
                if (value == ImageStyle.Tick)
                {
                    Image = Resources.OK;
                }
                else if (value == ImageStyle.Cross)
                {
                    Image = Resources.NO;
                }

                imageType = value;
            }
        }


        protected override void Dispose(bool disposing)
        {
            // Releases the component container only on explicit disposal, not from a finalizer,
            // then lets the base control free its own resources.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            SuspendLayout();
            Borders.AllColor = Color.Transparent;
            Borders.BottomColor = Color.Transparent;
            Borders.LeftColor = Color.Transparent;
            Borders.RightColor = Color.Transparent;
            Borders.TopColor = Color.Transparent;
            Image = Resources.OK;
            Images = new Image[] { Resources.OK };
            Size = new Size(20, 20);
            ResumeLayout(false);
        }

        [Description("图标类型")]
        public enum ImageStyle
        {
            [Description("对勾-√")] Tick = 1,
            [Description("叉叉-×")] Cross = 2
        }


        private ImageStyle imageType;
        private IContainer components;

        #endregion
    }
}

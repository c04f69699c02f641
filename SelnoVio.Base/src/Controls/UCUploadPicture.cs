/*
 * A square picture slot users fill with the mouse. A left click crops a chosen file to the slot,
 * saves that crop and a copy of the original into a folder under the startup path, and marks the
 * image as unsaved in ICommon.GImageIsSaved. A right click restores the default picture and
 * deletes both files unless the image was saved. A middle click opens the original in a viewer.
 * Disposing the control also removes unsaved files.
 */
namespace SelnoVio.Base.Controls {
    using DSkin.Controls;
    using SelnoVio.Base.Properties;
    using SelnoVio.Common;
    using pA5466ugwnrWXurYmk;
    using System;

    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Text;
    using System.IO;
    using System.Resources;
    using System.Windows.Forms;

    public class UCUploadPicture : UserControlEx
    {
        public event ICommon.ActionEventHandler GetImageNameEventHandler;

        public UCUploadPicture()
        {
            InitializeComponent();
        }

        private void pictureBox_MouseDown( object sender, MouseEventArgs e )
        {
            // When the active-state check fails, a tip shows for 1500 ms and the click is ignored.
            if ( !ICommon.GetActiveState() ) {
                UCMessageTip.ShowInfo( this.TopLevelControl, ( string ) XBkEqMQ2FrLrExebvR.bGKUWPViCY( 72406 ), 1500, ICommon.SliderIsClick );
                return;
            }
            if ( e.Button == MouseButtons.Left ) {
                string path = "";
                string title = ( string ) XBkEqMQ2FrLrExebvR.bGKUWPViCY( 51514 );
                string clipImageName = ( string ) XBkEqMQ2FrLrExebvR.bGKUWPViCY( 72438 );

                // Cancelling the dialog returns before any file or property changes.
                if ( !FileEx.OpenDialog( ref path, clipImageName, title ) )
                    return;

                // The crop is sized from the picture box's current height, which follows the
                // control because the box is anchored on all sides.
                Image image = ( Image ) ImageEx.CutSquareImage( path, this.pictureBoxuploadpicture.Height );
                this.SelectImage = image;
                ImagePath = Application.StartupPath + ( string ) XBkEqMQ2FrLrExebvR.bGKUWPViCY( 72528 );
                DirEx.CreateDir( ImagePath );
                // The subscriber must set ImageName here, since the next line builds the save path
                // from it. Calling this with no handler attached throws before anything is
                // written.
                GetImageNameEventHandler();
                string fileName = ImagePath + ImageName;
                // The file is saved from a separate Bitmap, disposed in the finally block even
                // when Save throws; SelectImage keeps showing the crop.
                Bitmap bitmap = new Bitmap( image );
                try {
                    bitmap.Save( fileName );
                } finally {
                    if ( bitmap != null )
                        bitmap.Dispose();
                }
                OrigImage = ImagePath + ( string ) XBkEqMQ2FrLrExebvR.bGKUWPViCY( 1654 ) + ImageName;
                // Overwrite is allowed, so picking again under the same name replaces the earlier
                // original.
                File.Copy( path, OrigImage, true );
                ICommon.GImageIsSaved = false;
            } else if ( e.Button == MouseButtons.Right ) {
                ICommon.GImageIsSaved = false;
                this.DeleteImageFile();
            } else if ( e.Button == MouseButtons.Middle ) {
                if ( !StringEx.IsEmpty( OrigImage ) ) {
                    PictureBrowseForm viewForm = ICommon.FrmViewImage( ( Image ) ICommon.GetImageFromFile( OrigImage ) );
                    viewForm.Show();
                    viewForm.Activate();
                }
            }
        }

        [Browsable( false )]
        public Image SelectImage {
            get {
                return this.pictureBoxuploadpicture.Image;
            }
            set {
                this.pictureBoxuploadpicture.Image = value;

            }
        }

        [Browsable( false )]
        public string ImagePath {
            get {
                return this.path;
            }
            set {
                this.path = value;
            }
        }

        public string ImageName {
            get {
                return this.fileName;
            }
            set {
                // The getter returns the lower-case MD5 of what was assigned, not the assigned
                // text, so a file name built from it never contains the raw value.
                this.fileName = Md5Ex.Md5Encrypt( value ).ToLower();
            }
        }

        public string OrigImage {
            get {
                return this._origImage;
            }
            set {
                this._origImage = value;
            }
        }

        /// <summary>
        /// The default picture is restored first, even when the method then returns early because
        /// the crop file is missing or OrigImage is empty. In that case the paths stay set.
        /// </summary>
        public void DeleteImageFile()
        {
            SelectImage = ( Image ) Resources.Bn1280ug3g();
            string fileName = ImagePath + ImageName;
            if ( !File.Exists( fileName ) || StringEx.IsEmpty( OrigImage ) )
                return;
            // Files count as committed once GImageIsSaved is true and are kept; the fields are
            // still cleared below, so later calls cannot delete them.
            if ( !ICommon.GImageIsSaved ) {
                File.Delete( fileName );
                File.Delete( OrigImage );
            }
            ImageName = OrigImage = ImagePath = string.Empty;
        }

        private void UCUploadPicture_MouseLeave( object sender, EventArgs e )
        {
            this.DuiBackgroundRender.BorderColor = Color.FromArgb( 55, 62, 71 );
        }

        private void DeUCUploadPicture_MouseEnter( object sender, EventArgs e )
        {
            this.DuiBackgroundRender.BorderColor = Color.FromArgb( 79, 146, 230 );
        }

        protected override void Dispose( bool disposing )
        {
            // Leftover files are deleted only on an explicit dispose, not during finalization.
            if ( disposing && this.components != null ) {
                if ( !ICommon.GImageIsSaved ) {
                    this.DeleteImageFile();
                }
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager( typeof( UCUploadPicture ) );
            this.skinToolTip = new DSkin.Controls.DSkinToolTip( this.components );
            this.pictureBoxuploadpicture = new PictureBoxEx();
            this.SuspendLayout();

            this.skinToolTip.AutoPopDelay = 5000;
            this.skinToolTip.BackColor = Color.Black;
            this.skinToolTip.BackColor2 = Color.Black;
            this.skinToolTip.Border = Color.FromArgb( 42, 46, 58 );
            this.skinToolTip.Font = new Font( ( string ) XBkEqMQ2FrLrExebvR.bGKUWPViCY( 50 ), 15F, FontStyle.Regular, GraphicsUnit.Pixel );
            this.skinToolTip.ImageSize = new Size( 20, 20 );
            this.skinToolTip.InitialDelay = 500;
            this.skinToolTip.OwnerDraw = true;
            this.skinToolTip.ReshowDelay = 800;
            this.skinToolTip.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            this.skinToolTip.TipFore = Color.FromArgb( 118, 131, 144 );
            this.skinToolTip.TitleFont = new Font( ( string ) XBkEqMQ2FrLrExebvR.bGKUWPViCY( 50 ), 15F, FontStyle.Bold, GraphicsUnit.Pixel );
            this.skinToolTip.TitleFore = Color.FromArgb( 118, 131, 144 );

            this.pictureBoxuploadpicture.Anchor = ( ( ( AnchorStyles.Top | AnchorStyles.Bottom )
                | AnchorStyles.Left )
                | AnchorStyles.Right );
            this.pictureBoxuploadpicture.BackColor = Color.FromArgb( 37, 40, 46 );
            this.pictureBoxuploadpicture.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBoxuploadpicture.DuiBackgroundRender.BorderColor = Color.FromArgb( 37, 40, 46 );
            this.pictureBoxuploadpicture.DuiBackgroundRender.Radius = 20;
            this.pictureBoxuploadpicture.DuiBackgroundRender.RenderBorders = true;
            this.pictureBoxuploadpicture.Image = ( ( Image ) ( resources.GetObject( ( string ) XBkEqMQ2FrLrExebvR.bGKUWPViCY( 72548 ) ) ) );
            this.pictureBoxuploadpicture.Images = new Image[] { ( ( Image ) ( resources.GetObject( ( string ) XBkEqMQ2FrLrExebvR.bGKUWPViCY( 72584 ) ) ) ) };
            this.pictureBoxuploadpicture.Location = new Point( 5, 5 );
            this.pictureBoxuploadpicture.Name = ( string ) XBkEqMQ2FrLrExebvR.bGKUWPViCY( 72622 );
            this.pictureBoxuploadpicture.Size = new Size( 90, 90 );
            this.pictureBoxuploadpicture.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxuploadpicture.TabIndex = 0;
            this.pictureBoxuploadpicture.Text = ( string ) XBkEqMQ2FrLrExebvR.bGKUWPViCY( 16600 );
            this.skinToolTip.SetToolTip( this.pictureBoxuploadpicture, ( string ) XBkEqMQ2FrLrExebvR.bGKUWPViCY( 72646 ) );
            this.pictureBoxuploadpicture.MouseDown += new System.Windows.Forms.MouseEventHandler( this.pictureBox_MouseDown );

            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb( 37, 40, 46 );
            this.Controls.Add( this.pictureBoxuploadpicture );
            this.DuiBackgroundRender.BorderColor = Color.FromArgb( 55, 62, 71 );
            this.DuiBackgroundRender.Radius = 20;
            this.DuiBackgroundRender.RenderBorders = true;
            this.Name = ( string ) XBkEqMQ2FrLrExebvR.bGKUWPViCY( 72718 );
            this.Padding = new Padding( 2 );
            this.Size = new Size( 100, 100 );

            this.ResumeLayout( false );
        }

        private PictureBoxEx pictureBoxuploadpicture;
        private string path;
        [ Browsable( false ) ]
        private string fileName;
        private string _origImage;
        private IContainer components;
        private DSkinToolTip skinToolTip;
    }
}

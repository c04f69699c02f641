/*
 * Shows a rounded status badge inside a grid-list cell. The designer code builds one label. On
 * load, the bound row's "Status" and "Role" values pick the label's text and colour.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Common;

namespace SelnoVio.Base.Controls
{
	public class CellStatTemplate : DSkinGridListCellTemplate
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private DuiLabel lbl_Role;

		public CellStatTemplate() : base()
		{
			// 该调用是 Windows.Forms 设计器所必需的。
			InitializeComponent();
		}

		/// <summary>
		/// 控件最初加载时执行的操作
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
            base.OnLoad(e);
		    // Both bound fields are read on every load and compared as integers against the two
		    // enums.
		    var value1 = DataConvEx.ToInt32(this.Eval("Status"));
            var value2 = DataConvEx.ToInt32(this.Eval("Role"));

            // The enable test runs first, so it wins if one field matches enable and the other
            // matches disable. If neither matches, the label keeps the designer's green "启用" look.
            if (value1 == (int)User.Enable || value2 == (int)Role.Enable)
            {   
                //启用
                lbl_Role.Text = "启用 ";
                lbl_Role.BackColor = Color.FromArgb(28, 188, 156);
                // Copying the fill colour to the border keeps the rounded outline the same colour
                // as the badge.
                lbl_Role.BackgroundRender.BorderColor = lbl_Role.BackColor;
            }
            else if (value1 == (int)User.Disable || value2 == (int)Role.Disable)
            {
                //未启用
                lbl_Role.Text = "禁用 ";
                lbl_Role.BackColor = Color.FromArgb(251, 83, 98);
                lbl_Role.BackgroundRender.BorderColor = lbl_Role.BackColor;
            }
		}

		//清理所有正在使用的资源。
		protected override void Dispose( bool disposing )
		{
			// Only an explicit dispose releases the designer container.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region 组件设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.lbl_Role = new DSkin.DirectUI.DuiLabel();
			this.SuspendLayout();
			// 
			// lbl_Role
			// 
			this.lbl_Role.BackColor = System.Drawing.Color.FromArgb(20, 186, 137);
			this.lbl_Role.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lbl_Role.ForeColor = System.Drawing.Color.White;
			this.lbl_Role.Location = new System.Drawing.Point(5, 5);
			this.lbl_Role.Name = "lbl_Role";
			this.lbl_Role.Size = new System.Drawing.Size(40, 25);
			this.lbl_Role.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(20, 186, 137);
            this.lbl_Role.BackgroundRender.RenderBorders = true;
			this.lbl_Role.Text = "启用 ";
			this.lbl_Role.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl_Role.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.lbl_Role.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lbl_Role.BackgroundRender.Radius = 10;			
			//
			// this
			// 
			this.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Controls.Add(this.lbl_Role);
			this.Size = new System.Drawing.Size(50, 35);
			this.ResumeLayout();

		}
		#endregion
	}
}

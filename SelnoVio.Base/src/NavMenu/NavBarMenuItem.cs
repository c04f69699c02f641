/*
 * Shows one collapsible entry of a navigation menu: a 40-pixel title button with an icon docked on
 * its left, and below it a list of sub-item labels that is revealed by growing the control's
 * height. Mouse events on the title and on each sub-item restyle them and forward a MenuItemArge
 * to the hosting NavBarMenu through its click, double-click and enter/leave hooks. Selection is
 * shared across siblings: selecting a title, or choosing a sub-item, walks the host's Items and
 * clears the selection state of the other entries. Opening and closing run stepwise height
 * animations through DoEffect, and two flags let a newer show or hide stop an older one.
 */
namespace SelnoVio.Base.NavMenu
{
	using DSkin.DirectUI;
	using SelnoVio.Base;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Text;
	using System.Windows.Forms;

	/// <summary>
	/// Selection sync, home-page handling and event forwarding all need a NavBarMenu host; the
	/// sibling loops cast every host item to NavBarMenuItem.
	/// </summary>
	public class NavBarMenuItem : DuiBaseControl
	{
		#region Private Fields

		/// <summary>
		/// _isExpanded is set only by ShowControl and _isHiding only by HideControl; each animation
		/// step checks its own flag, so starting the opposite animation ends the running one at its
		/// next step.
		/// </summary>
		private bool _isExpanded;
		private bool _isSelected;
		private bool _isSubOpen;
		private bool _isHiding;
		/// <summary>
		/// The sub-item label painted as selected; the hover and leave handlers skip this label so
		/// its selected colours stay.
		/// </summary>
		private DuiLabel _selectedSubItem;
		private object _value;
		private Color secondColor;
		private Color selectedColor;
		private Color selFontColor;
		private Color subBackColor;
		private Color subFontColor;
		private Color subHoverColor;
		/// <summary>
		/// Default ListMaxHeight of 237 pixels.
		/// </summary>
		private int titlemaxHeight = 0xed;
		private IContainer components = null;
		private DuiButton menuTitle;
		private DuiPictureBox picMenu;
		public DuiListBox MenuList;

		#endregion Private Fields

		#region Public Constructors

		public NavBarMenuItem()
		{
			this.subBackColor = Color.White;
			this.selectedColor = Color.FromArgb(0x20, 0x8e, 0xff);
			this.secondColor = Color.Transparent;
			this.subHoverColor = Color.FromArgb(0x2e, 0x31, 0x37);
			this.subFontColor = Color.White;
			this.selFontColor = Color.White;
			this.InitializeComponent();
			// Starts collapsed: only the title's height is visible, and the list docked below it
			// is clipped until ShowControl grows the control.
			base.Height = this.menuTitle.Height;
			this.menuTitle.Font = new Font("微软雅黑", 17f, GraphicsUnit.Pixel);
			// Icon offset while there are no sub-items; AddSubMenuItem switches it to (-10, 0).
			this.menuTitle.ImageOffset = new Point(20, 0);
			this.menuTitle.Cursor = Cursors.Hand;
			this.menuTitle.MouseEnter += new EventHandler<MouseEventArgs>(this.MenuTitle_MouseEnter);
			this.menuTitle.MouseLeave += new EventHandler(this.MenuTitle_MouseLeave);
			// Both this handler and MenuTitle_MouseClick, which InitializeComponent subscribes
			// earlier, handle a single title click: one does selection and raises the host event,
			// the other opens or closes the list.
			this.menuTitle.MouseClick += new EventHandler<DuiMouseEventArgs>(this.ItemMouseClick);
			this.menuTitle.MouseDoubleClick += new EventHandler<DuiMouseEventArgs>(this.MenuTitle_MouseDoubleClick);
			this.MenuList.Tag = false;
			this.MenuList.Visible = true;
			this.MenuList.InnerScrollBar.Fillet = true;
			this.MenuList.InnerScrollBar.BackColor = Color.Transparent;
			this.MenuList.InnerScrollBar.ScrollBarNormalColor = Color.Transparent;
			this.MenuList.InnerScrollBar.ShowArrow = false;
			this.picMenu.BackgroundImageLayout = ImageLayout.Zoom;
		}

		#endregion Public Constructors

		#region Public Properties

		[Description("用于存储其他的数据结构")]
		[Category("IDSkin")]
		public object Value
		{
			get
			{
				return this._value;
			}
			set
			{
				this._value = value;
			}
		}

		[Description("子菜单列表")]
		[Category("IDSkin")]
		public DuiListBox SubItems
		{
			get
			{
				return this.MenuList;
			}
		}

		[Category("IDSkin")]
		[Description("菜单项图标")]
		public Image HeadImage
		{
			get
			{
				return this.picMenu.BackgroundImage;
			}
			// Switches the layout to Center, replacing the Zoom layout set in the constructor.
			set
			{
				this.picMenu.BackgroundImageLayout = ImageLayout.Center;
				this.picMenu.BackgroundImage = value;
			}
		}

		[Description("子菜单是否展开")]
		[Category("IDSkin")]
		public bool IsOpen
		{
			get
			{
				return this._isSubOpen;
			}
			// Opening with no host, or with the host in its small mode, only stores the flag and
			// returns, so IsOpen can read true while the list stays collapsed and the arrow image
			// is unchanged.
			set
			{
				this._isSubOpen = value;
				if (this._isSubOpen)
				{
					if (this.HostMenuList == null || this.HostMenuList.IsSmall)
					{
						return;
					}
					this.menuTitle.Image = Properties.Resources.seo2RVD3cT;
					// The image is swapped first, then the height animation starts; closing does
					// the same with the other image and HideControl.
					this.ShowControl();
				}
				else
				{
					this.menuTitle.Image = Properties.Resources.p5t2Z3TqEX;
					this.HideControl();
				}
			}
		}

		[Category("IDSkin")]
		[Description("一级菜单项字体颜色")]
		public Color TitleFontColor
		{
			get
			{
				return this.menuTitle.ForeColor;
			}
			set
			{
				this.menuTitle.ForeColor = value;
			}
		}

		[Category("IDSkin")]
		[Description("与控件关联的用户自定义数据Tag")]
		public string MenuTag
		{
			get
			{
				// Tag must not be null. This getter and the home-page checks call ToString on it.
				return this.menuTitle.Tag.ToString();
			}
			set
			{
				this.menuTitle.Tag = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("IDSkin")]
		[Description("菜单项名称")]
		public string MenuText
		{
			get
			{
				return (string)((DuiBaseControl)this.menuTitle).Text;
			}
			set
			{
				((DuiBaseControl)this.menuTitle).Text = value;
			}
		}

		[Description("菜单项选中时的背景颜色")]
		[Category("IDSkin")]
		public Color SelectedColor
		{
			get
			{
				return this.selectedColor;
			}
			// Stored only; it is applied by the click and double-click handlers, not by the
			// IsSelect setter.
			set
			{
				this.selectedColor = value;
			}
		}

		[Category("IDSkin")]
		[Description("菜单项未选中时的背景颜色")]
		public Color NormalColor
		{
			get
			{
				return this.secondColor;
			}
			// Stored only; the IsSelect setter and the leave handlers read it to repaint the title
			// and sub-items.
			set
			{
				this.secondColor = value;
			}
		}

		[Category("IDSkin")]
		[Description("鼠标移入菜单项时的背景颜色")]
		public Color HoverColor
		{
			get
			{
				return this.subHoverColor;
			}
			set
			{
				this.subHoverColor = value;
			}
		}

		[Category("IDSkin")]
		[Description("菜单项选中时的字体颜色")]
		public Color FontSelectedColor
		{
			get
			{
				return this.subBackColor;
			}
			// Backed by subBackColor, which defaults to white.
			set
			{
				this.subBackColor = value;
			}
		}

		[Category("IDSkin")]
		[Description("一级菜单项正常时字体的颜色")]
		public Color FontNormalColor
		{
			get
			{
				return this.subFontColor;
			}
			set
			{
				this.subFontColor = value;
			}
		}

		[Category("IDSkin")]
		[Description("鼠标移入一级菜单项后的字体颜色")]
		public Color FontHoverColor
		{
			get
			{
				return this.selFontColor;
			}
			set
			{
				this.selFontColor = value;
			}
		}

		[Category("IDSkin")]
		[Description("菜单项是否被选中")]
		public bool IsSelect
		{
			get
			{
				return this._isSelected;
			}
			// Setting true does not paint the selected colours itself; callers such as
			// ItemMouseClick apply them afterwards.
			set
			{
				this._isSelected = value;
				// Deselecting resets the title's base, hover and press colours to NormalColor so
				// it stops looking selected.
				if (!this._isSelected)
				{
					this.menuTitle.BaseColor = this.menuTitle.HoverColor = this.menuTitle.PressColor = this.NormalColor;
					this.menuTitle.ForeColor = this.FontNormalColor;
				}
				// Selecting clears every sibling; each sibling gets IsSelect false, which does not
				// recurse, and SelectedSubItem null, which skips the host loop and only repaints
				// that sibling's sub-items.
				if (this._isSelected && this.HostMenuList != null)
				{
					for (int i = 0; i < this.HostMenuList.Items.Count; i++)
					{
						if (this.HostMenuList.Items[i] != this)
						{
							NavBarMenuItem item = this.HostMenuList.Items[i] as NavBarMenuItem;
							item.IsSelect = false;
							item.SelectedSubItem = null;
						}
					}
				}
			}
		}

		[Category("IDSkin")]
		[Description("子菜单内容页最大高度，超出部分显示滚动条")]
		public int ListMaxHeight
		{
			get
			{
				return this.titlemaxHeight;
			}
			set
			{
				this.titlemaxHeight = value;
			}
		}

		[Browsable(false)]
		[Category("IDSkin")]
		[Description("父容器")]
		public NavBarMenu HostMenuList
		{
			get
			{
				return ((DuiBaseControl)this).HostControl as NavBarMenu;
			}
		}

		[Description("选中的二级菜单")]
		public DuiLabel SelectedSubItem
		{
			get
			{
				return this._selectedSubItem;
			}
			// A non-null value also sets IsSelect false on every host item, this one included, so
			// the title returns to normal colours while one of its sub-items is selected; other
			// items lose their selected sub-item.
			set
			{
				this._selectedSubItem = value;
				if (this._selectedSubItem != null && this.HostMenuList != null)
				{
					for (int i = 0; i < this.HostMenuList.Items.Count; i++)
					{
						NavBarMenuItem item = this.HostMenuList.Items[i] as NavBarMenuItem;
						item.IsSelect = false;
						if (this.HostMenuList.Items[i] != this)
						{
							item.SelectedSubItem = null;
						}
					}
				}
				// Every sub-item except the selected one is repainted silver on NormalColor with
				// its normal icon; with null, all sub-items are repainted this way.
				for (int i = 0; i < this.MenuList.Items.Count; i++)
				{
					if (this.MenuList.Items[i] != this._selectedSubItem)
					{
						this.MenuList.Items[i].ForeColor = Color.Silver;
						this.MenuList.Items[i].BackColor = this.NormalColor;
						DuiLabel label = this.MenuList.Items[i] as DuiLabel;
						// Each child control of the label is cast to DuiPictureBox, so sub-item
						// labels are expected to hold only picture boxes.
						foreach (DuiPictureBox picture in label.Controls)
						{
							Image image = null;
							this.GetNormalImage(label.Text, ref image);
							picture.Image = image;
						}
					}
				}
			}
		}

		#endregion Public Properties

		#region Public Methods

		/// <summary>
		/// The scroll bar is made transparent at once, before the list shrinks.
		/// </summary>
		public void HideControl()
		{
			this._isExpanded = false;
			this._isHiding = true;
			this.MenuList.InnerScrollBar.ScrollBarNormalColor = Color.Transparent;
			if (this.DesignMode)
			{
				base.Height = this.menuTitle.Height;
			}
			else
			{
				this.DoEffect<NavBarMenuItem>(() =>
				{
					if (!this._isHiding)
					{
						return false;
					}
					if (this.Height <= this.menuTitle.Height)
					{
						this.Height = this.menuTitle.Height;
						return false;
					}
					// Shrinks by about a tenth of the current height each step, at least 1 pixel:
					// from 234 the steps are 24 (to 210), then 22 (to 188), and so on until the
					// height reaches the title height, where it is clamped.
					this.Height -= (this.Height + 10) / 10;
					return true;
				});
			}
		}

		public void ShowControl()
		{
			this._isExpanded = true;
			this._isHiding = false;
			// Target height is the title plus every sub-item's height, with no cap from
			// ListMaxHeight: three 35-pixel sub-items under a 40-pixel title give 145.
			int itemHeight = this.menuTitle.Height;
			for (int i = 0; i < this.MenuList.Items.Count; i++)
			{
				itemHeight += this.MenuList.Items[i].Height;
			}
			if (this.DesignMode)
			{
				base.Height = itemHeight;
				this.MenuList.InnerScrollBar.ScrollBarNormalColor = Color.FromArgb(50, 255, 255, 255);
			}
			else
			{
				this.DoEffect<NavBarMenuItem>(() =>
				{
					if (!this._isExpanded)
					{
						return false;
					}
					// Once the target is reached the height is clamped and the scroll bar gets its
					// faint white colour (alpha 50), so it only shows on a fully opened list.
					if (this.Height >= itemHeight)
					{
						this.Height = itemHeight;
						this.MenuList.InnerScrollBar.ScrollBarNormalColor = Color.FromArgb(50, 255, 255, 255);
						return false;
					}
					// Grows by about a tenth of the remaining gap, at least 1 pixel: toward 145
					// from 40 the first step is (145 - 40 + 10) / 10 = 11, giving 51, then 10,
					// giving 61.
					this.Height += (itemHeight - this.Height + 10) / 10;
					return true;
				});
			}
		}

		public void AddSubMenuItem(string caption)
		{
			// Each sub-item is 35 pixels tall and 20 pixels wider than the list.
			DuiLabel child = DuiControlEx.DuiLabelEx(caption, new Size(this.MenuList.Width + 20, 0x23));
			child.ForeColor = Color.White;
			child.MouseEnter += new EventHandler<MouseEventArgs>(this.SubItem_MouseEnter);
			child.MouseLeave += new EventHandler(this.SubItem_MouseLeave);
			child.MouseClick += new EventHandler<DuiMouseEventArgs>(this.SubItem_MouseClick);
			// Pressing a sub-item gives it the hover look and releasing gives it the normal look,
			// using the same handlers as mouse enter and leave.
			child.MouseDown += new EventHandler<DuiMouseEventArgs>(this.SubItem_MouseEnter);
			child.MouseUp += new EventHandler<DuiMouseEventArgs>(this.SubItem_MouseLeave);
			child.MouseDoubleClick += new EventHandler<DuiMouseEventArgs>(this.SubItem_MouseDoubleClick);
			this.MenuList.Items.Add(child);
			// With at least one sub-item the title icon moves to offset (-10, 0).
			this.menuTitle.ImageOffset = new Point(-10, 0);
		}

		/// <summary>
		/// 标题点击方法
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void ItemMouseClick(object sender, MouseEventArgs e)
		{
			// IsSelect is set first so siblings are cleared before this title gets its selected
			// colours.
			this.IsSelect = true;
			this.menuTitle.BaseColor = this.menuTitle.HoverColor = this.menuTitle.PressColor = this.SelectedColor;
			this.menuTitle.Borders.AllColor = this.SelectedColor;
			this.menuTitle.Radius = 0;
			this.menuTitle.ForeColor = this.FontSelectedColor;
			// Null skips the host loop in the setter, so IsSelect stays true, and all of this
			// item's sub-items are repainted in their normal look.
			this.SelectedSubItem = null;
			if (this.HostMenuList != null)
			{
				// Raises a title-level event carrying the title button, its text and Value, with
				// no sub-item.
				this.HostMenuList.OnMenuItemClick(new MenuItemArge
				{
					MenuItem = this.menuTitle,
					SubMenuItem = null,
					MenuCaption = (string)this.menuTitle.Text,
					Value = this.Value,
					MenuItemType = MenuItemType.MenuItem
				});
			}
		}

		#endregion Public Methods

		#region Protected Methods

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion Protected Methods

		#region Private Methods

		private void MenuTitle_MouseClick(object sender, DuiMouseEventArgs e)
		{
			// Without a host nothing opens or closes.
			if (this.HostMenuList == null)
			{
				return;
			}
			// The host's home-page flag is true only when this title's Tag is "TAG_HOME_PAGE".
			this.HostMenuList.MenuHomePageSelected = this.menuTitle.Tag.ToString().Equals("TAG_HOME_PAGE");
			for (int i = 0; i < this.HostMenuList.Items.Count; i++)
			{
				NavBarMenuItem item = this.HostMenuList.Items[i] as NavBarMenuItem;
				// Another open item is closed when this item has sub-items; when the home-page
				// flag is set every item, this one included, is closed instead.
				if (this.HostMenuList.Items[i] != this && this.SubItems.Items.Count > 0 && item.IsOpen)
				{
					item.IsOpen = false;
				}
				else if (this.HostMenuList.MenuHomePageSelected)
				{
					item.IsOpen = false;
				}
			}
			// The list opens only outside the host's small mode and toggles otherwise; after the
			// home-page branch closed this item, IsOpen is false here, so a normal-size host
			// reopens it.
			this.IsOpen = !this.HostMenuList.IsSmall && !this.IsOpen;
		}

		private void MenuTitle_MouseEnter(object sender, MouseEventArgs e)
		{
			if (!this.IsSelect)
			{
				// Selected titles keep their colours; only unselected ones get the hover look.
				this.menuTitle.ForeColor = this.FontHoverColor;
				this.menuTitle.BaseColor = this.menuTitle.HoverColor = this.menuTitle.PressColor = this.HoverColor;
			}
			if (this.HostMenuList != null)
			{
				this.HostMenuList.OnMenuItemMouseEnter(new MenuItemArge
				{
					MenuItem = this.menuTitle,
					SubMenuItem = null,
					MenuCaption = (string)this.menuTitle.Text,
					Value = this.Value,
					MenuItemType = MenuItemType.MenuItem
				});
			}
			// This runs after the IsSelect check. An item tagged "TAG_HOME_PAGE" gets the hover look even
			// while selected, as long as the host's home-page flag is false.
			if (this.HostMenuList != null && !this.HostMenuList.MenuHomePageSelected && this.menuTitle.Tag.ToString().Equals("TAG_HOME_PAGE"))
			{
				this.menuTitle.ForeColor = this.FontHoverColor;
				// A fixed dark grey is used here, not the HoverColor property.
				this.menuTitle.BaseColor = this.menuTitle.HoverColor = this.menuTitle.PressColor = Color.FromArgb(0x2e, 0x31, 0x37);
			}
		}

		private void MenuTitle_MouseLeave(object sender, EventArgs e)
		{
			if (!this.IsSelect)
			{
				this.menuTitle.ForeColor = this.FontNormalColor;
				this.menuTitle.BaseColor = this.menuTitle.HoverColor = this.menuTitle.PressColor = this.NormalColor;
			}
			if (this.HostMenuList != null)
			{
				this.HostMenuList.OnMenuItemMouseLeave(new MenuItemArge
				{
					MenuItem = this.menuTitle,
					SubMenuItem = null,
					MenuCaption = (string)this.menuTitle.Text,
					Value = this.Value,
					MenuItemType = MenuItemType.MenuItem
				});
			}
			// Mirrors the hover case above: a "TAG_HOME_PAGE" item goes back to a transparent background
			// even while selected.
			if (this.HostMenuList != null && !this.HostMenuList.MenuHomePageSelected && this.menuTitle.Tag.ToString().Equals("TAG_HOME_PAGE"))
			{
				this.menuTitle.ForeColor = this.FontNormalColor;
				this.menuTitle.BaseColor = this.menuTitle.HoverColor = this.menuTitle.PressColor = Color.Transparent;
			}
		}

		/// <summary>
		/// Same as ItemMouseClick except that border colour and corner radius are left unchanged
		/// and the host's double-click hook is raised.
		/// </summary>
		private void MenuTitle_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.IsSelect = true;
			this.menuTitle.BaseColor = this.menuTitle.HoverColor = this.menuTitle.PressColor = this.SelectedColor;
			this.menuTitle.ForeColor = this.FontSelectedColor;
			this.SelectedSubItem = null;
			if (this.HostMenuList != null)
			{
				this.HostMenuList.OnMenuItemDoubleClick(new MenuItemArge
				{
					MenuItem = this.menuTitle,
					SubMenuItem = null,
					MenuCaption = (string)this.menuTitle.Text,
					Value = this.Value,
					MenuItemType = MenuItemType.MenuItem
				});
			}
		}

		private void SubItem_MouseEnter(object sender, MouseEventArgs e)
		{
			DuiLabel label = sender as DuiLabel;
			// The selected sub-item keeps its selected colours and icon while hovered.
			if (label != this.SelectedSubItem)
			{
				label.ForeColor = this.FontHoverColor;
				label.BackColor = this.HoverColor;
				foreach (DuiPictureBox picture in label.Controls)
				{
					Image image = null;
					// Captions not listed in GetHoverImage leave image null, which clears the
					// picture box.
					this.GetHoverImage(label.Text, ref image);
					picture.Image = image;
				}
			}
		}

		private void SubItem_MouseLeave(object sender, EventArgs e)
		{
			DuiLabel label = sender as DuiLabel;
			if (label != this.SelectedSubItem)
			{
				// Unselected sub-items return to silver text on NormalColor with their normal
				// icon.
				label.ForeColor = Color.Silver;
				label.BackColor = this.NormalColor;
				foreach (DuiPictureBox picture in label.Controls)
				{
					Image image = null;
					this.GetNormalImage(label.Text, ref image);
					picture.Image = image;
				}
			}
		}

		private void SubItem_MouseClick(object sender, MouseEventArgs e)
		{
			if (this.SelectedSubItem != null)
			{
				// The setter on the next step repaints every other sub-item silver, so the
				// previous selection ends silver rather than in this colour.
				this.SelectedSubItem.ForeColor = this.FontNormalColor;
			}
			DuiLabel label = sender as DuiLabel;
			// Setting the property also sets IsSelect false on every title in the host and clears
			// other items' selected sub-items.
			this.SelectedSubItem = label;
			label.ForeColor = this.FontSelectedColor;
			label.BackColor = this.SelectedColor;
			if (this.HostMenuList != null)
			{
				// Raises a sub-item event with the owning title and the label; Value is not set
				// here, unlike title events.
				this.HostMenuList.OnMenuItemClick(new MenuItemArge
				{
					MenuItem = this.menuTitle,
					SubMenuItem = this.SelectedSubItem,
					MenuCaption = (string)this.SelectedSubItem.Text,
					MenuItemType = MenuItemType.SubMenuType
				});
			}
		}

		/// <summary>
		/// Same selection steps as SubItem_MouseClick, but raises the host's double-click hook.
		/// </summary>
		private void SubItem_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (this.SelectedSubItem != null)
			{
				this.SelectedSubItem.ForeColor = this.FontNormalColor;
			}
			DuiLabel label = sender as DuiLabel;
			this.SelectedSubItem = label;
			label.ForeColor = this.FontSelectedColor;
			label.BackColor = this.SelectedColor;
			if (this.HostMenuList != null)
			{
				this.HostMenuList.OnMenuItemDoubleClick(new MenuItemArge
				{
					MenuItem = this.menuTitle,
					SubMenuItem = this.SelectedSubItem,
					MenuCaption = (string)this.SelectedSubItem.Text,
					MenuItemType = MenuItemType.SubMenuType
				});
			}
		}

		/// <summary>
		/// Maps a sub-item caption to its normal icon; for any other caption image is left as
		/// passed in, which callers pass as null.
		/// </summary>
		private void GetNormalImage(string caption, ref Image image)
		{
			switch (caption)
			{
				case "SubMenu01":
					image = Properties.Resources.uR3xmDlyW6;
					break;
				case "SubMenu02":
					image = Properties.Resources.nFJxqxbwXe;
					break;
				case "SubMenu03":
					image = Properties.Resources.ksLXNQf1j0;
					break;
				case "SubMenu04":
					image = Properties.Resources.kt7xzy1Voh;
					break;
				case "SubMenu05":
					image = Properties.Resources.KFExGyFYsh;
					break;
				case "SubMenu06":
					image = Properties.Resources.sU1x4Vve8m;
					break;
				case "SubMenu07":
					image = Properties.Resources.bH0xW0iPxH;
					break;
				case "SubMenu08":
					image = Properties.Resources.Ky2Xxci80l;
					break;
				case "SubMenu09":
					image = Properties.Resources.OHdxbhCS82;
					break;
				case "SubMenu10":
					image = Properties.Resources.Tj8x35Ab1a;
					break;
				case "SubMenu11":
					image = Properties.Resources.AQqx0wc7US;
					break;
				case "SubMenu12":
					image = Properties.Resources.V2c2ojovlN;
					break;
				case "SubMenu13":
					image = Properties.Resources.hW4x6t5s0S;
					break;
				case "SubMenu14":
					image = Properties.Resources.C0e2U1U143;
					break;
				case "SubMenu15":
					image = Properties.Resources.NtHxw7bMSN;
					break;
				case "SubMenu16":
					image = Properties.Resources.XVVXjUEMHg;
					break;
				case "SubMenu17":
					image = Properties.Resources.bePxHBfIn5;
					break;
				case "SubMenu18":
					image = Properties.Resources.p81XkCBPKQ;
					break;
				case "SubMenu19":
					image = Properties.Resources.iaKxnmro8r;
					break;
				case "SubMenu20":
					image = Properties.Resources.qxaxD4krVV;
					break;
				case "SubMenu21":
					image = Properties.Resources.m29xseyCA1;
					break;
				case "SubMenu22":
					image = Properties.Resources.BtBX84y5YU;
					break;
				case "SubMenu23":
					image = Properties.Resources.z9rxiZKul2;
					break;
			}
		}

		/// <summary>
		/// Hover counterpart of GetNormalImage with the same captions; unknown captions leave image
		/// unchanged.
		/// </summary>
		private void GetHoverImage(string caption, ref Image image)
		{
			switch (caption)
			{
				case "SubMenu01":
					image = Properties.Resources.OSxxACxGmj;
					break;
				case "SubMenu02":
					image = Properties.Resources.Eb9xjmdycP;
					break;
				case "SubMenu03":
					image = Properties.Resources.xy2XbF8eU7;
					break;
				case "SubMenu04":
					image = Properties.Resources.FucxoI4stX;
					break;
				case "SubMenu05":
					image = Properties.Resources.y49xRE50ay;
					break;
				case "SubMenu06":
					image = Properties.Resources.p8oxtcl45B;
					break;
				case "SubMenu07":
					image = Properties.Resources.tRxxvpqgZt;
					break;
				case "SubMenu08":
					image = Properties.Resources.GPOXHKJP36;
					break;
				case "SubMenu09":
					image = Properties.Resources.cWDxxnmPw7;
					break;
				case "SubMenu10":
					image = Properties.Resources.J5XxZGIugX;
					break;
				case "SubMenu11":
					image = Properties.Resources.uxCxYX47Xl;
					break;
				case "SubMenu12":
					image = Properties.Resources.S9k2nguSxv;
					break;
				case "SubMenu13":
					image = Properties.Resources.CwkxKOd3tn;
					break;
				case "SubMenu14":
					image = Properties.Resources.wCb2GC50Ik;
					break;
				case "SubMenu15":
					image = Properties.Resources.SisxkIlLtQ;
					break;
				case "SubMenu16":
					image = Properties.Resources.S7OXiQteCU;
					break;
				case "SubMenu17":
					image = Properties.Resources.Yr92zWLykh;
					break;
				case "SubMenu18":
					image = Properties.Resources.vj5XDGXOGD;
					break;
				case "SubMenu19":
					image = Properties.Resources.gLpxUO8sVy;
					break;
				case "SubMenu20":
					image = Properties.Resources.ejMxNI0fm7;
					break;
				case "SubMenu21":
					image = Properties.Resources.WIKxFFehjg;
					break;
				case "SubMenu22":
					image = Properties.Resources.deaXwkqygR;
					break;
				case "SubMenu23":
					image = Properties.Resources.qGLx8NeEOB;
					break;
			}
		}

		/// <summary>
		/// Lays out a 275 by 234 control: the title is docked to the top at 40 pixels high, the
		/// icon is docked left inside the title, and the list fills the remaining 194 pixels; the
		/// title's Tag starts as an empty string so MenuTag and the home-page checks have a value
		/// to call ToString on.
		/// </summary>
		private void InitializeComponent()
		{
			this.menuTitle = new DSkin.DirectUI.DuiButton();
			this.picMenu = new DSkin.DirectUI.DuiPictureBox();
			this.MenuList = new DSkin.DirectUI.DuiListBox();
			this.menuTitle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.MenuList)).BeginInit();
			this.SuspendLayout();
			this.menuTitle.BaseColor = Color.Transparent;
			this.menuTitle.Borders.AllWidth = 0;
			this.menuTitle.Borders.BottomWidth = 0;
			this.menuTitle.Borders.LeftWidth = 0;
			this.menuTitle.Borders.RightWidth = 0;
			this.menuTitle.Borders.TopWidth = 0;
			this.menuTitle.ButtonBorderColor = Color.Transparent;
			this.menuTitle.ButtonStyle = DSkin.DirectUI.ButtonStyles.Style2;
			this.menuTitle.Controls.Add(this.picMenu);
			this.menuTitle.DesignModeCanMove = false;
			this.menuTitle.DesignModeCanResize = false;
			this.menuTitle.Dock = DockStyle.Top;
			this.menuTitle.Font = new Font("微软雅黑", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.menuTitle.ForeColor = Color.White;
			this.menuTitle.HoverColor = Color.Empty;
			this.menuTitle.Image = Properties.Resources.xiG2mTDsIR;
			this.menuTitle.ImageAlign = ContentAlignment.MiddleRight;
			this.menuTitle.Location = new Point(0, 0);
			this.menuTitle.Name = "menuTitle";
			this.menuTitle.PressColor = Color.Empty;
			this.menuTitle.Radius = 0;
			this.menuTitle.Size = new Size(275, 40);
			this.menuTitle.Tag = "";
			this.menuTitle.Text = "菜单标题";
			this.menuTitle.TextAlign = ContentAlignment.MiddleLeft;
			this.menuTitle.TextInnerPadding = new Padding(50, 0, 0, 0);
			this.menuTitle.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			this.menuTitle.MouseClick += new EventHandler<DuiMouseEventArgs>(this.MenuTitle_MouseClick);
			this.picMenu.AutoSize = false;
			this.picMenu.DesignModeCanMove = false;
			this.picMenu.DesignModeCanResize = false;
			this.picMenu.Dock = DockStyle.Left;
			this.picMenu.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.picMenu.Images = null;
			this.picMenu.Location = new Point(5, 0);
			this.picMenu.Margin = new Padding(5, 0, 0, 0);
			this.picMenu.Name = "picMenu";
			this.picMenu.Size = new Size(40, 40);
			this.picMenu.SizeMode = PictureBoxSizeMode.CenterImage;
			this.MenuList.AutoSize = false;
			this.MenuList.BackColor = Color.FromArgb(0x1c, 0x1c, 0x1c);
			this.MenuList.DesignModeCanMove = false;
			this.MenuList.DesignModeCanResize = false;
			this.MenuList.Dock = DockStyle.Fill;
			this.MenuList.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.MenuList.ItemSize = new Size(100, 100);
			this.MenuList.Location = new Point(0, 40);
			this.MenuList.Name = "MenuList";
			this.MenuList.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.MenuList.RollSize = 30;
			this.MenuList.ScrollBarWidth = 12;
			this.MenuList.ShowScrollBar = true;
			this.MenuList.Size = new Size(275, 194);
			this.MenuList.SmoothScroll = false;
			this.MenuList.Ulmul = false;
			this.Controls.Add(this.menuTitle);
			this.Controls.Add(this.MenuList);
			this.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.Size = new Size(275, 234);
			this.menuTitle.ResumeLayout();
			((System.ComponentModel.ISupportInitialize)(this.MenuList)).EndInit();
			this.ResumeLayout();
		}

		#endregion Private Methods
	}
}

/*
 * A side navigation menu built on a DSkin list box whose entries are NavBarMenuItem objects. Items
 * added to or removed from MenuItems are mirrored into the list's own Items, so the list is what
 * displays them. IsSmall, IsAllFold and MenuHomePageSelected each store a flag and then loop over
 * Items to push matching state onto every entry, or onto the home-page entry only. The public
 * OnMenuItem methods raise the four item events; all but the click event fire only when the
 * argument's type is MenuItem.
 */
using DSkin.Common;
using DSkin.Controls;
using SelnoVio.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SelnoVio.Base.NavMenu
{
    /// <summary>
    /// 导航菜单控件
    /// </summary>
    public class NavBarMenu : DSkinListBox
    {
        #region 变量定义
        /// <summary>
        /// Backing flag for IsSmall; when true, every entry's child control is hidden and the entry
        /// is closed.
        /// </summary>
        private bool m_isSmall = false;
        /// <summary>
        /// Backing flag for IsAllFold; starts true, so the menu begins in the folded state.
        /// </summary>
        private bool m_isAllFold = true;
        private bool m_MenuHomePageSelected=false;
        /// <summary>
        /// Created lazily by the MenuItems getter, which is where its add and remove handlers are
        /// attached.
        /// </summary>
        private Collection<NavBarMenuItem> m_MenuItems;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 事件定义
        /// <summary>
        /// 菜单项左键单击事件
        /// </summary>
        [Description("菜单项鼠标单击事件")]
        [Category("INavbarMenu")]
        public event EventHandler<MenuItemArge> MenuItemClick;
        /// <summary>
        /// 菜单项鼠标双击事件
        /// </summary>
        [Description("菜单项鼠标双击事件")]
        [Category("INavbarMenu")]
        public event EventHandler<MenuItemArge> MenuItemDoubleClick;
        /// <summary>
        /// 菜单项鼠标移入事件
        /// </summary>
        [Description("菜单项鼠标移入事件")]
        [Category("INavbarMenu")]
        public event EventHandler<MenuItemArge> MenuItemMouseEnter;
        /// <summary>
        /// 菜单项鼠标移出事件
        /// </summary>
        [Description("菜单项鼠标移出事件")]
        [Category("INavbarMenu")]
        public event EventHandler<MenuItemArge> MenuItemMouseLeave;
        #endregion

        #region 公共属性
        /// <summary>
        /// 确定是否隐藏菜单子项
        /// </summary>
        [Description("确定是否隐藏菜单子项")]
        [Category("IDSkin"), Browsable(true)]
        public bool IsSmall
        {
            get
            {

                return m_isSmall;
            }
            set
            {
                m_isSmall = value;
                // Only a true value changes the entries; setting false stores the flag but does
                // not reopen or re-show anything.
                if (m_isSmall)
                {
                    // Each entry in Items must be a NavBarMenuItem, or the cast yields null and
                    // the call throws.
                    for (int i = 0; i < this.Items.Count; i++)
                    {
                        (this.Items[i] as NavBarMenuItem).HideControl();
                        (this.Items[i] as NavBarMenuItem).IsOpen = false;
                    }
                }
            }
        }
        /// <summary>
        /// 导航菜单项是否全部折叠，全部折叠为True，否则为False
        /// </summary>
        [Description("导航菜单项是否全部折叠，全部折叠为True，否则为False")]
        [Category("IDSkin"), Browsable(true)]
        public bool IsAllFold
        {
            get
            {
                return m_isAllFold;
            }
            set
            {
                // Every entry follows the inverse of the flag: true leaves all entries unselected
                // and closed, and false makes all of them selected and open.
                m_isAllFold = value;
                for (int i = 0; i < this.Items.Count; i++)
                {
                    (this.Items[i] as NavBarMenuItem).IsSelect = !m_isAllFold;
                    (this.Items[i] as NavBarMenuItem).IsOpen = !m_isAllFold;
                }
            }
        }
        /// <summary>
        /// 侧栏导航主页是否被选中，True已选中，False未选中
        /// </summary>
        [Description("侧栏导航主页是否被选中，True已选中，False未选中")]
        [Category("IDSkin"), Browsable(true)]
        public bool MenuHomePageSelected
        {
            get { return m_MenuHomePageSelected; }
            set
            {
                m_MenuHomePageSelected = value;
                for (int i = 0; i < this.Items.Count; i++)
                {
                    // Only entries whose MenuTag is "TAG_HOME_PAGE" are touched. Every entry in Items
                    // is assumed to be a NavBarMenuItem.
                    if ((this.Items[i] as NavBarMenuItem).MenuTag.Equals("TAG_HOME_PAGE"))
                    {
                        (this.Items[i] as NavBarMenuItem).IsSelect = m_MenuHomePageSelected;
                        // A selected home page gets the same blue for fill, border and hover; a
                        // deselected one gets transparent for all three, so no highlight is left.
                        if (m_MenuHomePageSelected)
                        {
                            (this.Items[i] as NavBarMenuItem).BackColor = Color.FromArgb(32, 142, 255);
                            (this.Items[i] as NavBarMenuItem).Borders.AllColor = Color.FromArgb(32, 142, 255);
                            (this.Items[i] as NavBarMenuItem).HoverColor = Color.FromArgb(32, 142, 255);
                        }
                        else
                        {
                            (this.Items[i] as NavBarMenuItem).BackColor = Color.Transparent;
                            (this.Items[i] as NavBarMenuItem).Borders.AllColor = Color.Transparent;
                            (this.Items[i] as NavBarMenuItem).HoverColor = Color.Transparent;
                        }
                    }

                }
            }
        }
        /// <summary>
        /// 菜单列表项集合
        /// </summary>
        [Description("菜单列表项集合")]
        [Category("IDSkin")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Collection<NavBarMenuItem> MenuItems
        {
            get
            {
                // The handlers are attached only on this first-use path, once per created
                // collection.
                if (m_MenuItems == null)
                {
                    m_MenuItems = new Collection<NavBarMenuItem>();
                    m_MenuItems.ItemAdded += OnMenuItem_Added;
                    m_MenuItems.ItemRemoved += OnMenuItem_Remove;
                }
                return m_MenuItems;
            }
            set
            {
                m_MenuItems = value;
            }
        }
        #endregion

        #region 事件处理
        private void OnMenuItem_Added(object sender, CollectionEventArgs<NavBarMenuItem> e)
        {
            try
            {
                // The width is set before the item joins the list, so each entry spans the full
                // width of the menu.
                e.Item.Width = this.Width;
                this.Items.Add(e.Item);
            }
            catch (Exception ex)
            {
                // The failure is written to the log and then thrown again, so callers still see
                // it.
                LogHelper.WriteLog(ex.Message, ex);
                throw ex;
            }
        }
        private void OnMenuItem_Remove(object sender, CollectionEventArgs<NavBarMenuItem> e)
        {
            // The entry is taken out of the list's Items and the list then lays out its remaining
            // content again.
            this.Items.Remove(e.Item);
            this.LayoutContent();
        }

        /// <summary>
        /// 激发菜单项左键单击事件
        /// </summary>
        /// <param name="e">事件参数</param>
        public void OnMenuItemClick(MenuItemArge e)
        {
            // The click event is raised for any item type, unlike the other three events.
            if (MenuItemClick != null)
                MenuItemClick(this, e);
        }
        /// <summary>
        /// 激发菜单项鼠标双击事件
        /// </summary>
        /// <param name="e">事件参数</param>
        public void OnMenuItemDoubleClick(MenuItemArge e)
        {
            // Only items of type MenuItem raise the double-click event; other types are ignored
            // without notice.
            if (e.MenuItemType == MenuItemType.MenuItem)
            {
                if (MenuItemDoubleClick != null)
                    MenuItemDoubleClick(this, e);
            }
        }
        /// <summary>
        /// 激发菜单项鼠标移入事件
        /// </summary>
        /// <param name="e">事件参数</param>
        public void OnMenuItemMouseEnter(MenuItemArge e)
        {
            // As with double-click, mouse-enter is raised only for items of type MenuItem.
            if (e.MenuItemType == MenuItemType.MenuItem)
            {
                if (MenuItemMouseEnter != null)
                    MenuItemMouseEnter(this, e);
            }
        }
        /// <summary>
        /// 激发菜单项鼠标移出事件
        /// </summary>
        /// <param name="e">事件参数</param>
        public void OnMenuItemMouseLeave(MenuItemArge e)
        {
            // Mouse-leave follows the same MenuItem-only rule as mouse-enter.
            if (e.MenuItemType == MenuItemType.MenuItem)
            {
                if (MenuItemMouseLeave != null)
                    MenuItemMouseLeave(this, e);
            }
        }
        #endregion

        #region 重写方法
        /// <summary>
        /// 释放菜单资源
        /// </summary>
        /// <param name="disposing">disposing为True表示为托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose and only when it is
            // set; base cleanup runs in every case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
            
        }
        #endregion



        /// <summary>
        /// 控件初始化
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // NavBarMenu
            // 
            this.Font = new System.Drawing.Font("Microsoft YaHei UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.SmoothScroll=true;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public NavBarMenu()
        {
            // InitializeComponent runs first, and the font and scrollbar settings below are
            // applied after it.
            this.InitializeComponent();
            this.Font = new System.Drawing.Font("Microsoft YaHei UI", 15F, System.Drawing.GraphicsUnit.Pixel);
            // The inner scrollbar is drawn with rounded ends, a transparent background and track
            // colour, and no arrow buttons.
            this.InnerScrollBar.Fillet=true;
            this.InnerScrollBar.BackColor=Color.Transparent;
            this.InnerScrollBar.ScrollBarNormalColor=Color.Transparent;
            this.InnerScrollBar.ShowArrow=false;
        }
    }
}

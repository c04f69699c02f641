using System;
using DSkin.DirectUI;

namespace SelnoVio.Base.NavMenu
{
    /// <summary>
    /// 菜单项类型: a top menu item (its caption) or one of its sub items; the menu raises each
    /// under one name and the main window reads it under the other
    /// </summary>
    public enum MenuItemType
    {
        MenuCaption,
        MenuItem = MenuCaption,
        SubMenuItem,
        SubMenuType = SubMenuItem
    }

    /// <summary>
    /// 菜单项事件参数
    /// </summary>
    public class MenuItemArge : EventArgs
    {
        public MenuItemType MenuItemType { get; set; }

        public string MenuCaption { get; set; }

        public DuiButton MenuItem { get; set; }

        public DuiLabel SubMenuItem { get; set; }

        public object Value { get; set; }
    }
}

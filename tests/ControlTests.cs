/*
 * Exercises the shared text box, pager, month picker, message tip and navigation menu by calling
 * their handlers directly and asserting the state each leaves behind. xUnit builds a new instance
 * of the class for every test, so the constructor and Dispose bracket each test on its own. The
 * controls are created inside each test and are not shared, except UCMessageTip.AllowFloating,
 * which is static; the tip test saves it and restores it in a finally block.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DSkin.DirectUI;
using SelnoVio.Base.Controls;
using SelnoVio.Base.NavMenu;
using Xunit;

namespace SelnoVio.Tests
{
    /// <summary>
    /// The rules of the shared controls that the screens' jobs rest on.
    /// </summary>
    public class ControlTests : IDisposable
    {
        public ControlTests()
        {
            // The classes run in random order, and these controls are enough to make the program read
            // its database path, which it reads once: the test database comes first.
            TestDatabase.Ready();
        }

        /// <summary>
        /// xUnit calls this after every test in the class, including tests whose assertions failed.
        /// </summary>
        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void A_money_box_takes_one_point_drops_a_lone_zero_and_shows_two_decimals()
        {
            // DigitalMoney turns on money entry; each handler below is passed the inner box as
            // sender, with the event arguments a real key or leave would carry.
            var box = new UCTextBox { DigitalMoney = true };
            var inner = Ui.Field<TextBox>(box, "txtText");

            // "1.5" already holds a point, so a second '.' must come back with Handled set, which
            // swallows the key.
            inner.Text = "1.5";
            var secondPoint = new KeyPressEventArgs('.');
            Ui.Call(box, "onKeyPress", inner, secondPoint);
            Assert.True(secondPoint.Handled);

            // A lone "0" followed by the digit 5 must leave the text empty: the zero is dropped,
            // and a directly raised event adds no typed character.
            inner.Text = "0";
            Ui.Call(box, "onKeyPress", inner, new KeyPressEventArgs('5'));
            Assert.Equal("", inner.Text);

            // Leaving the box pads the amount to two decimals, so 12.5 becomes 12.50 on the outer
            // box's Text.
            inner.Text = "12.5";
            Ui.Call(box, "onLeaveEventHandler", inner, EventArgs.Empty);
            Assert.Equal("12.50", box.Text);
        }

        [Fact]
        public void A_box_without_Chinese_stays_cleared_with_its_keypad_open_and_a_dotted_mail_address_passes()
        {
            // The keypad is opened before the Chinese text is set, so the blocking must still hold
            // while it is open, e.g. "中文" becomes "".
            var box = Ui.Shown(new UCTextBox { DisableChinese = true });
            var inner = Ui.Field<TextBox>(box, "txtText");
            Ui.Call(box, "Icon_DuiMouseClick", null, null);
            inner.Text = "中文";
            Assert.Equal("", inner.Text);

            // A dot in the part before @ must still pass the check run on leave, whose result is
            // read from IsEmailFormat.
            var mail = new UCTextBox { EmailFormat = true };
            Ui.Field<TextBox>(mail, "txtText").Text = "first.last@mail.example";
            Ui.Call(mail, "onLeaveEventHandler", null, EventArgs.Empty);
            Assert.True(mail.IsEmailFormat);
        }

        [Fact]
        public void The_pager_counts_pages_from_the_total_and_stays_within_them()
        {
            var pager = Ui.Shown(new PageControl { PageSize = 20 });
            // CalculatePage gets the row count from this handler through its out parameter; 45
            // rows at 20 per page gives ceil(45 / 20) = 3 pages.
            pager.DataSourceEvent += (out int total) => total = 45;
            pager.CalculatePage();
            Assert.Equal(3, pager.PageCount);

            // Page indexes start at 0, so the last of 3 pages is 2; next from there stays at 2,
            // and previous from the first stays at 0.
            var buttons = Ui.Field<DuiPageControlEx>(pager, "DuiPageControlEx");
            Ui.Click(Ui.Field<DuiButton>(buttons, "btnPageLast"));
            Assert.Equal(2, pager.PageIndex);
            Ui.Click(Ui.Field<DuiButton>(buttons, "btnPageNext"));
            Assert.Equal(2, pager.PageIndex);
            Ui.Click(Ui.Field<DuiButton>(buttons, "btnPageFirst"));
            Ui.Click(Ui.Field<DuiButton>(buttons, "btnPagePre"));
            Assert.Equal(0, pager.PageIndex);

            // With nothing to show, the last and next pages stay on the first.
            var empty = Ui.Shown(new PageControl { PageSize = 20 });
            // A total of 0 gives no pages, and both clicks must leave PageIndex at 0 rather than
            // moving it.
            empty.DataSourceEvent += (out int total) => total = 0;
            empty.CalculatePage();
            var emptyButtons = Ui.Field<DuiPageControlEx>(empty, "DuiPageControlEx");
            Ui.Click(Ui.Field<DuiButton>(emptyButtons, "btnPageLast"));
            Ui.Click(Ui.Field<DuiButton>(emptyButtons, "btnPageNext"));
            Assert.Equal(0, empty.PageIndex);
        }

        [Fact]
        public void The_date_page_lists_the_years_and_gives_the_clicked_month()
        {
            // A new page starts on the current year, whatever the clock says.
            var page = new UCDatePage();
            Assert.Equal(DateTime.Now.Year, page.SelectedYear);

            var march = Ui.Field<DSkin.Controls.DSkinButton>(page, "btnMonth3");
            // The month comes from the button passed as sender, so the March button gives 3.
            Ui.Call(page, "btnMonth_MouseClick", march, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            Assert.Equal(3, page.SelectedMonth);
            // The month is padded to two digits after the year and 年, e.g. month 3 gives 年03.
            Assert.Equal(DateTime.Now.Year + "年03", page.SelectedYearMonth);
        }

        [Fact]
        public void Tips_shown_while_the_window_is_slow_rise_without_nesting_and_close_on_their_timer()
        {
            // The flag is static and shared by every tip, so its old value is kept here and put
            // back in finally.
            bool floating = UCMessageTip.AllowFloating;
            UCMessageTip.AllowFloating = true;
            var owner = Ui.Shown(new Form { ShowInTaskbar = false });
            // The stack depth at this point is the baseline; depths inside the ticks are measured
            // against it, so a tick running inside another tick shows up as growth.
            int start = new System.Diagnostics.StackTrace().FrameCount;
            int deepest = 0;
            // A busy window: each pass of its message loop takes longer than a tip's 30 ms move.
            // It stops being slow once calls nest deep, so that a failing run unwinds.
            var slow = new Timer { Interval = 1 };
            slow.Tick += (s, e) =>
            {
                if (deepest < 300)
                {
                    deepest = Math.Max(deepest, new System.Diagnostics.StackTrace().FrameCount - start);
                    System.Threading.Thread.Sleep(40);
                }
            };
            slow.Start();
            try
            {
                for (int i = 0; i < 3; i++)
                {
                    // Three tips are shown at once on one owner, each passed 300 as its last
                    // argument.
                    UCMessageTip.ShowOK(owner, "保存成功", 300);
                }
                Ui.WaitWhile(() => Ui.Tips().Any(), 5000);
            }
            finally
            {
                // The timer is disposed in finally so its 40 ms sleeps stop even when the wait
                // throws.
                slow.Dispose();
                UCMessageTip.AllowFloating = floating;
            }
            Assert.Empty(Ui.Tips());
            // Under 100 frames above the baseline means no tick ran nested inside the handling of
            // another; a run that nests stops sleeping at 300.
            Assert.True(deepest < 100, "nested " + deepest + " frames deep");
        }

        [Fact]
        public void A_sub_menu_click_is_raised_as_the_sub_item_the_main_window_reads()
        {
            var menu = new NavBarMenu();
            var item = new NavBarMenuItem { MenuText = "记账管理" };
            menu.MenuItems.Add(item);
            item.AddSubMenuItem("支出记账");
            // raised stays null unless MenuItemClick fires, and then the first assertion below
            // throws.
            MenuItemArge raised = null;
            menu.MenuItemClick += (s, e) => raised = e;

            // The one sub item is the only DuiLabel in MenuList; Single throws if there are none
            // or several.
            var label = item.MenuList.Items.OfType<DuiLabel>().Single();
            Ui.Click(label);

            // The event must be typed as a sub item and carry the label's text, and the item must
            // keep the clicked label as SelectedSubItem.
            Assert.Equal(MenuItemType.SubMenuItem, raised.MenuItemType);
            Assert.Equal("支出记账", raised.SubMenuItem.Text);
            Assert.Same(label, item.SelectedSubItem);
        }
    }
}

/*
 * Tests the skin window. Clicking a colour tile stores the theme in Settings.Default.ThemeSkin as
 * a JSON dictionary of DES-encrypted values, raises the static FrmSkin.SkinColorChanged event once
 * per click and recolours the open skin window. Because the save runs on the thread pool, each
 * click is followed by Ui.AwaitPool, using the busy-thread count taken before the click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json;
using SelnoVio.Base.Forms;
using SelnoVio.Common;
using SelnoVio.Common.Properties;
using Xunit;

namespace SelnoVio.Tests
{
    /// <summary>
    /// The theme window (the skin button): a colour tile is saved and the open windows take it.
    /// </summary>
    public class SkinTests : IDisposable
    {
        public SkinTests()
        {
            TestDatabase.Ready();
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void A_colour_tile_is_saved_as_the_theme_and_taken_by_the_open_windows_and_the_dark_tile_goes_back()
        {
            var skin = Ui.Shown(FrmSkin.GetSingtonInstance());
            var tiles = Ui.Field<DSkinListBox>(skin, "SkinListBox").Items.Cast<DuiBaseControl>().ToList();
            // The tile is found by its exact back colour, 110,175,236, which the saved-colour
            // assert compares against as HTML text.
            DuiBaseControl blue = tiles.First(t => t.BackColor == Color.FromArgb(110, 175, 236));
            int told = 0;
            Action listener = () => told++;
            FrmSkin.SkinColorChanged += listener;
            try
            {
                // Cleared first, so that the asserts read only what this click saved.
                Settings.Default.ThemeSkin = "";
                int busy = Ui.BusyThreads();
                Ui.Click(blue);
                Ui.AwaitPool(busy);
                var saved = JsonConvert.DeserializeObject<Dictionary<string, string>>(Settings.Default.ThemeSkin);
                Assert.Equal("Colourful", DESHelper.Decrypt(saved["ThemeType"]));
                Assert.Equal(ColorTranslator.ToHtml(Color.FromArgb(110, 175, 236)), DESHelper.Decrypt(saved["ThemeColor"]));
                Assert.Equal(1, told);
                Assert.Equal(UIColourful.HomeBackColor, skin.BackColor);
                // The chosen tile's icon takes the value 61528, and it must lose that value once
                // the default tile is picked.
                Assert.Equal(61528, (int)((DuiIcon)blue.Controls[0]).Icon);

                Ui.Click(tiles.First(t => t.Tag.ToString() == "默认"));
                Ui.AwaitPool(busy);
                Assert.Equal(2, told);
                Assert.True(UIStyle.IsDarkTheme);
                Assert.Equal(UIDark.BaseColor, skin.BackColor);
                Assert.NotEqual(61528, (int)((DuiIcon)blue.Controls[0]).Icon);
            }
            finally
            {
                // The event is static, so the listener is removed even on failure to keep it from
                // counting other tests' clicks.
                FrmSkin.SkinColorChanged -= listener;
            }
        }
    }
}

// Stand-in for the DSkin library (not served by any registry): DSkinHotKey, a key combination
// (Key plus KeyModifier) that raises HotKeyTrigger while Enabled. Mono has no RegisterHotKey, so
// the stand-in watches the key presses of the program's own windows through a message filter.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DSkin.Controls
{
    [Flags]
    public enum KeyModifiers
    {
        None = 0,
        Alt = 1,
        Control = 2,
        Shift = 4
    }

    public class HotKeyEventArgs : EventArgs
    {
        public HotKeyEventArgs(Keys key, KeyModifiers keyModifier)
        {
            Key = key;
            KeyModifier = keyModifier;
        }

        public Keys Key { get; }

        public KeyModifiers KeyModifier { get; }
    }

    public class DSkinHotKey : Component, IMessageFilter
    {
        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;
        private bool enabled;

        public DSkinHotKey()
        {
        }

        public DSkinHotKey(IContainer container)
        {
            container?.Add(this);
        }

        public event EventHandler<HotKeyEventArgs> HotKeyTrigger;

        public Keys Key { get; set; }

        public KeyModifiers KeyModifier { get; set; }

        /// <summary>Whether the hot key is registered (watched).</summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (value == enabled)
                {
                    return;
                }
                enabled = value;
                if (value)
                {
                    Application.AddMessageFilter(this);
                }
                else
                {
                    Application.RemoveMessageFilter(this);
                }
            }
        }

        /// <summary>Raises HotKeyTrigger, and swallows the key, when the combination is pressed.</summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN)
            {
                return false;
            }
            Keys key = (Keys)(m.WParam.ToInt64() & 0xFFFF);
            if (key != Key || CurrentModifiers() != KeyModifier)
            {
                return false;
            }
            HotKeyTrigger?.Invoke(this, new HotKeyEventArgs(Key, KeyModifier));
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            Enabled = false;
            base.Dispose(disposing);
        }

        private static KeyModifiers CurrentModifiers()
        {
            Keys keys = Control.ModifierKeys;
            KeyModifiers modifiers = KeyModifiers.None;
            if ((keys & Keys.Alt) != 0)
            {
                modifiers |= KeyModifiers.Alt;
            }
            if ((keys & Keys.Control) != 0)
            {
                modifiers |= KeyModifiers.Control;
            }
            if ((keys & Keys.Shift) != 0)
            {
                modifiers |= KeyModifiers.Shift;
            }
            return modifiers;
        }
    }
}

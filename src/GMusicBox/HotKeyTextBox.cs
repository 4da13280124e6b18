/*
 * A read-only text box that stores the modifier flags and key code of each key press and shows
 * them as text, such as "Ctrl + Shift + P". On key release it either clears a combination that
 * ends in a modifier or raises KeyChanged. SetKey restores these fields from a string and redraws
 * them through RefreshText, which formats and clears the same way.
 */
using System;
using System.Windows.Forms;

namespace GMusicBox
{
    class HotKeyTextBox : TextBox
    {
        public event EventHandler KeyChanged;

        public HotKeyTextBox()
        {
            // Being read-only keeps typed characters out of the text, so only OnKeyDown sets it.
            ReadOnly = true;
        }

        bool ctrl;
        bool shift;
        bool alt;
        Keys key;

        public bool Ctrl
        {
            get { return ctrl; }
        }
        public bool Shift
        {
            get { return shift; }
        }
        public bool Alt
        {
            get { return alt; }
        }
        public Keys Key
        {
            get { return key; }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            
            ctrl = e.Control;
            shift = e.Shift;
            alt = e.Alt;
            key = e.KeyCode;
            string text = "";
            string keyText = key.ToString();
            if (ctrl) text += "Ctrl + ";
            if (shift) text += "Shift + ";
            if (alt) text += "Alt + ";
            // A modifier key on its own adds no key name, so the text is left ending in " + ", for
            // example "Ctrl + ".
            if (keyText == "ControlKey" || keyText == "ShiftKey" || keyText == "Menu") keyText = "";
            
            Text = text + keyText;
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            // A trailing " + " means only modifiers were held, so the combination is incomplete
            // and no event fires.
            if (Text.EndsWith(" + "))
                Text = string.Empty;
            else
            {
                if (KeyChanged != null)
                    KeyChanged(this, new EventArgs());
            }
        }

        public void RefreshText()
        {
            var text = "";
            string keyText = key.ToString();
            if (ctrl) text += "Ctrl + ";
            if (shift) text += "Shift + ";
            if (alt) text += "Alt + ";
            if (keyText == "ControlKey" || keyText == "ShiftKey" || keyText == "Menu") keyText = "";

            Text = text + keyText;
            if (Text.EndsWith(" + "))
                Text = "";
        }

        public void SetKey(string s)
        {
            // Expects four comma-separated fields, for example "True,False,False,80" for Ctrl with
            // key code 80. Fewer fields or bad values throw.
            var sList = s.Split(',');
            ctrl = Convert.ToBoolean(sList[0]);
            shift = Convert.ToBoolean(sList[1]);
            alt = Convert.ToBoolean(sList[2]);
            key = (Keys)int.Parse(sList[3]);
            RefreshText();
        }
    }
}

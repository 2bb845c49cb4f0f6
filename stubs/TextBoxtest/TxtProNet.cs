// Stand-in for TextBoxtest.TxtProNet (a text box DLL that is not served here): a TextBox that keeps to the kind of
// characters it is set to take, moves on with Enter, closes its form with Escape, marks itself while it has the
// focus, groups the digits of a number, and tells when it is left empty.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace TextBoxtest
{
    public class TxtProNet : TextBox
    {
        private readonly ErrorProvider emptyMessage = new ErrorProvider();
        private Color backColor;
        private Color foreColor;
        private Font font;

        public bool AutoSprator { get; set; }
        public bool EnterToTab { get; set; }
        public bool EscToClose { get; set; }
        public Color FocusBackColor { get; set; } = Color.Empty;
        public Font FocusFont { get; set; }
        public Color FocusForeColor { get; set; } = Color.Empty;
        public bool FocusTextSelect { get; set; }
        public bool MessageEmptyShowDialog { get; set; }
        public string MessegeEmpty { get; set; } = "";
        public bool MessegeEmptyInFormRight { get; set; }
        public bool MessegeEmptyShowInForm { get; set; }
        public bool TypeAllChar { get; set; } = true;
        public bool TypeDateShamsi { get; set; }
        public bool TypeEnglishOnly { get; set; }
        public bool TypeFarsiOnly { get; set; }
        public bool TypeNumricOnly { get; set; }
        public string TypeOtherChar { get; set; } = "";

        protected override void OnEnter(EventArgs e)
        {
            backColor = BackColor;
            foreColor = ForeColor;
            font = Font;
            if (!FocusBackColor.IsEmpty)
            {
                BackColor = FocusBackColor;
            }
            if (!FocusForeColor.IsEmpty)
            {
                ForeColor = FocusForeColor;
            }
            if (FocusFont != null)
            {
                Font = FocusFont;
            }
            if (FocusTextSelect)
            {
                SelectAll();
            }
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            BackColor = backColor;
            ForeColor = foreColor;
            Font = font;
            bool empty = Text.Trim() == "" && MessegeEmpty != "";
            emptyMessage.SetIconAlignment(this, MessegeEmptyInFormRight ? ErrorIconAlignment.MiddleRight : ErrorIconAlignment.MiddleLeft);
            emptyMessage.SetError(this, empty && MessegeEmptyShowInForm ? MessegeEmpty : "");
            if (empty && MessageEmptyShowDialog)
            {
                MessageBox.Show(MessegeEmpty);
            }
            base.OnLeave(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && EnterToTab)
            {
                e.SuppressKeyPress = true;
                FindForm()?.SelectNextControl(this, true, true, true, true);
            }
            else if (e.KeyCode == Keys.Escape && EscToClose)
            {
                e.SuppressKeyPress = true;
                FindForm()?.Close();
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Refuses a character that none of the kinds set lets in.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            bool allowed = char.IsControl(c) || TypeAllChar
                || (TypeNumricOnly && char.IsDigit(c))
                || (TypeDateShamsi && (char.IsDigit(c) || c == '/'))
                || (TypeEnglishOnly && c < 128)
                || (TypeFarsiOnly && (c == ' ' || (c >= '\u0600' && c <= '\u06FF') || c == '\u200C'))
                || (TypeOtherChar ?? "").IndexOf(c) >= 0;
            e.Handled = !allowed;
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Groups the whole part of a number by thousands and keeps what is typed after the point.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            string[] parts = Text.Replace(",", "").Split(new[] { '.' }, 2);
            if (AutoSprator && long.TryParse(parts[0], NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out long number))
            {
                string grouped = number.ToString("#,0", CultureInfo.InvariantCulture) + (parts.Length > 1 ? "." + parts[1] : "");
                if (grouped != Text)
                {
                    Text = grouped;
                    SelectionStart = Text.Length;
                    return;
                }
            }
            base.OnTextChanged(e);
        }
    }
}

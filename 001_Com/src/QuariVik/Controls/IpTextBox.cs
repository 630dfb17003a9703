/*
 * Presents an IPv4 address as four three-character text boxes with dot labels between them, and
 * reads or writes it as one dotted string through Text. All four boxes share txtIp1_KeyPress,
 * which tells them apart by their Name values from the designer, so renaming a box silently
 * disables its branch. The handler checks each key against the current length of the box that
 * raised it: it drops keys other than digits, backspace and '.', enforces value limits, and moves
 * focus between boxes. Limits are checked only while typing; the Text setter copies parts
 * unchecked.
 */
using System;
using System.Windows.Forms;

namespace Com.QuariVik.Controls
{
    using Com.QuariVik.Properties;

    public partial class IpTextBox : UserControl
    {
        /// <summary>
        /// Cache written by both accessors. The getter always rebuilds the address from the boxes,
        /// so nothing ever reads this value back.
        /// </summary>
        private String text = null;

        /// <summary>
        /// 获取或设置IP地址
        /// </summary>
        public String Text
        {
            get
            {
                // With all boxes empty this returns "...", not an empty string.
                this.text = this.txtIp1.Text + "." + this.txtIp2.Text + "." + this.txtIp3.Text + "." + this.txtIp4.Text;
                return this.text;
            }
            set
            {
                this.text = value;
                String[] txts = this.text.Split('.');

                if (txts.Length == 4)
                {
                    this.txtIp1.Text = txts[0];
                    this.txtIp2.Text = txts[1];
                    this.txtIp3.Text = txts[2];
                    this.txtIp4.Text = txts[3];
                }
                else
                {
                    this.txtIp1.Text = "";
                    this.txtIp2.Text = "";
                    this.txtIp3.Text = "";
                    this.txtIp4.Text = "";
                }
            }
        }

        /// <summary>
        /// 初始化 <see cref="IpTextBox"/> 类的新实例
        /// </summary>
        public IpTextBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 自动输入判断
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">事件参数</param>
        private void txtIp1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 8 is backspace. Any other key ends at the final else and is suppressed.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8 || e.KeyChar == '.')
            {
                TextBox txt = sender as TextBox;
                // The branch is chosen by how many characters the box held before this key: 0, 1,
                // 2, or 3 and more.
                int currentNum = txt.TextLength;
                switch (currentNum)
                {
                    // In an empty box a '.' is swallowed. A backspace moves focus to the end of
                    // the previous box, so deleting can run back across segments; in txtIp1 it
                    // does nothing extra.
                    case 0:
                        if (e.KeyChar == '.')
                        {
                            e.Handled = true;
                        }
                        else
                        {
                            if (e.KeyChar == 8)
                            {
                                switch (txt.Name)
                                {
                                    case "txtIp2":
                                        this.txtIp1.Focus();
                                        this.txtIp1.SelectionStart = this.txtIp1.TextLength;
                                        break;
                                    case "txtIp3":
                                        this.txtIp2.Focus();
                                        this.txtIp2.SelectionStart = this.txtIp2.TextLength;
                                        break;
                                    case "txtIp4":
                                        this.txtIp3.Focus();
                                        this.txtIp3.SelectionStart = this.txtIp3.TextLength;
                                        break;
                                    default: break;
                                }
                            }
                        }
                        break;
                    case 1:
                        // A single "0" is cleared before the digit is inserted, so typing '5'
                        // after "0" leaves "5" rather than "05".
                        if (char.IsDigit(e.KeyChar) && txt.Text == "0")
                        {
                            txt.Text = "";
                        }

                        // A '.' after one digit ends the segment and is always suppressed. In
                        // txtIp4 it only gets suppressed, because no box follows.
                        if (e.KeyChar == '.')
                        {
                            switch (txt.Name)
                            {
                                case "txtIp1":
                                    // A first segment of 0 is refused: the box is reset to "1"
                                    // with the caret at its end, and focus stays here.
                                    if ("0".Equals(txt.Text))
                                    {
                                        MessageBox.Show(txt.Text + QuariVik.Number1_223, QuariVik.Warning);
                                        txt.Text = "1";
                                        txt.SelectionStart = txt.TextLength;
                                    }
                                    else
                                    {
                                        this.txtIp2.Focus();
                                    }
                                    break;
                                case "txtIp2":
                                    this.txtIp3.Focus();
                                    break;
                                case "txtIp3":
                                    this.txtIp4.Focus();
                                    break;
                                default: break;
                            }
                            e.Handled = true;
                        }
                        break;
                    case 2:
                        // A backspace skips this block and is left to the text box to delete
                        // normally.
                        if (e.KeyChar != 8)
                        {
                            switch (txt.Name)
                            {
                                case "txtIp1":
                                    if (e.KeyChar != '.')
                                    {
                                        // The value assumes the key is appended, e.g. "19" plus
                                        // '2' gives 192. txtIp1 is capped at 223 and the other
                                        // three boxes at 255.
                                        int intIp = int.Parse(txt.Text + e.KeyChar);
                                        if (intIp > 223)
                                        {
                                            // The value that is too large, e.g. 256, is shown
                                            // briefly in the box, reported in the warning, then
                                            // replaced by the cap. The box then holds three
                                            // characters, so with MaxLength 3 the pending key
                                            // cannot be added.
                                            txt.Text = intIp.ToString();
                                            MessageBox.Show(txt.Text + QuariVik.Number1_223, QuariVik.Warning);
                                            txt.Text = "223";
                                            txt.SelectionStart = txt.TextLength;
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        e.Handled = true;
                                    }
                                    // Reached for an accepted digit or a '.'. The digit is not
                                    // marked handled, so it still becomes this box's third
                                    // character while focus jumps ahead: "19" plus '2' leaves
                                    // "192" with the next box focused.
                                    this.txtIp2.Focus();
                                    break;
                                case "txtIp2":
                                    if (e.KeyChar != '.')
                                    {
                                        int intIp = int.Parse(txt.Text + e.KeyChar);
                                        if (intIp > 255)
                                        {
                                            txt.Text = intIp.ToString();
                                            MessageBox.Show(txt.Text + QuariVik.Number0_255, QuariVik.Warning);
                                            txt.Text = "255";
                                            txt.SelectionStart = txt.TextLength;
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        e.Handled = true;
                                    }
                                    this.txtIp3.Focus();
                                    break;
                                case "txtIp3":
                                    if (e.KeyChar != '.')
                                    {
                                        int intIp = int.Parse(txt.Text + e.KeyChar);
                                        if (intIp > 255)
                                        {
                                            txt.Text = intIp.ToString();
                                            MessageBox.Show(txt.Text + QuariVik.Number0_255, QuariVik.Warning);
                                            txt.Text = "255";
                                            txt.SelectionStart = txt.TextLength;
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        e.Handled = true;
                                    }
                                    this.txtIp4.Focus();
                                    break;
                                // The last box has no next box, so an accepted third digit only
                                // stays in place and a '.' is only suppressed.
                                case "txtIp4":
                                    if (e.KeyChar != '.')
                                    {
                                        int intIp = int.Parse(txt.Text + e.KeyChar);
                                        if (intIp > 255)
                                        {
                                            txt.Text = intIp.ToString();
                                            MessageBox.Show(txt.Text + QuariVik.Number0_255, QuariVik.Warning);
                                            txt.Text = "255";
                                            txt.SelectionStart = txt.TextLength;
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        e.Handled = true;
                                    }
                                    break;
                                default: break;
                            }
                        }
                        break;
                    default:
                        {
                            // A full box accepts no more digits because of MaxLength 3, but a '.'
                            // still advances focus and is suppressed; backspace is left to the
                            // text box to delete.
                            if (e.KeyChar == '.')
                            {
                                switch (txt.Name)
                                {
                                    case "txtIp1":
                                        this.txtIp2.Focus();
                                        break;
                                    case "txtIp2":
                                        this.txtIp3.Focus();
                                        break;
                                    case "txtIp3":
                                        this.txtIp4.Focus();
                                        break;
                                    default: break;
                                }
                                e.Handled = true;
                            }
                        }
                        break;
                }
            }
            else
            {
                // Suppresses letters, spaces and all other keys that are not digits, backspace or
                // '.'.
                e.Handled = true;
            }
        }
    }
}

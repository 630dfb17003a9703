/*
 * Types keys into the octet boxes of an IpTextBox and checks the capped values and the warnings
 * that TestUi.Answer collects.
 */
using System.Reflection;
using System.Windows.Forms;
using Com.QuariVik.Controls;
using Com.QuariVik.Properties;
using Xunit;

namespace NetDvr.Tests
{
    public class IpTextBoxTests
    {
        /// <summary>
        /// Types the keys into one octet box as a keyboard would: the box's KeyPress handler runs
        /// first, and a key it leaves unhandled is inserted.
        /// </summary>
        private static void Type(IpTextBox ip, string box, string keys)
        {
            // The box is found recursively among the control's children.
            TextBox txt = (TextBox)ip.Controls.Find(box, true)[0];
            MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (char key in keys)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(key);
                onKeyPress.Invoke(txt, new object[] { e });
                // A key is inserted only if the handler leaves it unhandled, it is a digit and the
                // box is not yet full.
                if (!e.Handled && char.IsDigit(key) && txt.TextLength < txt.MaxLength)
                {
                    txt.Text += key;
                }
            }
        }

        [Fact]
        public void OctetsOverTheirLimitAreCappedWithAWarning()
        {
            IpTextBox ip = new IpTextBox();
            var messages = TestUi.Answer(() =>
            {
                // 224 in the first octet warns with the 1 to 223 message and becomes 223, 256
                // becomes 255, and 12 and 255 pass.
                Type(ip, "txtIp1", "224");
                Type(ip, "txtIp2", "256");
                Type(ip, "txtIp3", "12");
                Type(ip, "txtIp4", "255");
            });
            Assert.Equal(new[] { "224" + QuariVik.Number1_223, "256" + QuariVik.Number0_255 }, messages);
            Assert.Equal("223.255.12.255", ip.Text);
        }

        [Fact]
        public void AFirstOctetOfZeroBecomesOneAndOtherKeysAreDropped()
        {
            IpTextBox ip = new IpTextBox();
            // "a" and "." are dropped and 0 becomes 1 with a warning, which leaves the other three
            // octets empty.
            var messages = TestUi.Answer(() => Type(ip, "txtIp1", "a0."));
            Assert.Equal(new[] { "0" + QuariVik.Number1_223 }, messages);
            Assert.Equal("1...", ip.Text);
        }
    }
}

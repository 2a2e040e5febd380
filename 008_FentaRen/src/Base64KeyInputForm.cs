/*
 * Dialog that accepts a 16-byte key typed as 32 hexadecimal digits, optionally split by dashes.
 * Keystrokes are filtered to hex digits, dashes and control keys. On OK, the dashes are removed,
 * the length is checked and the digits are parsed into key. Only success sets DialogResult to OK
 * and closes the dialog, after which the caller reads Key.
 */
using System;
using System.Windows.Forms;

namespace FentaRen
{
    public partial class Base64KeyInputForm : Form
    {
        /// <summary>
        /// Returns the same array that the parser fills, not a copy.
        /// </summary>
        public byte[] Key { get { return key; } }

        private byte[] key = new byte[16];

        public Base64KeyInputForm()
        {
            InitializeComponent();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            string text = textBoxKey.Text;
            text = text.Replace("-", "");
            if (text.Length != 32)
            {
                MessageBoxEx.Show(this, "密钥长度错误，请检查！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Each error shows a message and returns without setting DialogResult, so the dialog
            // stays open for correction.
            if(keyStringToByteKey(text.ToCharArray(),key) == false)
            {
                MessageBoxEx.Show(this, "密钥解析失败，请检查！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private bool keyStringToByteKey(char[] charArray, byte[] byteKey)
        {
            byte highByte = 0;
            if (charArray.Length != 32)
            {
                return false;
            }
            // Each pair of characters becomes one byte, with the first character as the high
            // nibble. For "3F", 3 is shifted to 0x30, then OR 15 gives 0x3F. Any character outside
            // 0-9, a-f and A-F returns false at once.
            for (int i = 0; i < 16;i++ )
            {
                if(charArray[2*i]>='0'&&charArray[2*i]<='9')
                {
                    highByte = (byte)(charArray[2 * i]-'0');
                }
                else if (charArray[2 * i] >= 'a' && charArray[2 * i] <= 'f')
                {
                    highByte = (byte)(charArray[2 * i] - 'a'+10);
                }
                else if (charArray[2 * i] >= 'A' && charArray[2 * i] <= 'F')
                {
                    highByte = (byte)(charArray[2 * i] - 'A' + 10);
                }
                else
                {
                    return false;
                }
                highByte <<= 4;
                if (charArray[2 * i+1] >= '0' && charArray[2 * i+1] <= '9')
                {
                    highByte |= (byte)(charArray[2 * i+1] - '0');
                }
                else if (charArray[2 * i+1] >= 'a' && charArray[2 * i+1] <= 'f')
                {
                    highByte |= (byte)(charArray[2 * i+1] - 'a' + 10);
                }
                else if (charArray[2 * i+1] >= 'A' && charArray[2 * i+1] <= 'F')
                {
                    highByte |= (byte)(charArray[2 * i+1] - 'A' + 10);
                }
                else
                {
                    return false;
                }
                byteKey[i]=highByte;
            }
            return true;
        }

        private void buttonCancle_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void textBoxKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char.IsDigit also accepts non-ASCII digits; these pass this filter but are then
            // rejected by the parser.
            if (Char.IsDigit(e.KeyChar) ||   //数字
                        Char.IsControl(e.KeyChar) ||//标准控制字符如 退格 等
                        (e.KeyChar >= 'a' && e.KeyChar <= 'f') ||  //十六进制字母小写
                        (e.KeyChar >= 'A' && e.KeyChar <= 'F') ||//十六进制字母大写
                        e.KeyChar == '-')  //分隔符
            {
            }
            else           //其他情况   禁止输入
            {
                e.Handled = true;
            }
        }
    }
}

/*
 * Lets an operator fetch 256 bytes of device memory from a typed hex address and view them in a
 * grid of 64 read-only boxes. The hosting code supplies the two transfer delegates and the address
 * byte order. Each click of the read button runs two rounds of writing an address and reading 128
 * bytes, then decodes the joined buffer using the type and base selectors. Nothing is cached
 * between clicks: every click reads the device again and rewrites the boxes.
 */
using CommunicationLibrary;
using CommunicationProtocol = CommunicationLibrary.CommunicationProtocol;
using System;
using System.Windows.Forms;

namespace ControlUtility_T1.UserControls
{
    public partial class FPGADebugPanel : UserControl
    {
        /// <summary>
        /// The host assigns this callback; buttonRead_Click calls it with address 0x1800 and a
        /// 2-byte buffer holding a start address. It must be set before the read button is used,
        /// because invoking a null delegate throws NullReferenceException.
        /// </summary>
        public delegate CommunicationProtocol.CommProtocolErrorCode WriteBytes(UInt16 addr, byte[] data, int lenght);//定义写内存代理类
        public WriteBytes WriteBytesDelegate;
        /// <summary>
        /// buttonRead_Click calls this callback twice, each time with address 0x1900 and a count of
        /// 128. Like the write callback, it must be assigned before any click.
        /// </summary>
        public delegate CommunicationProtocol.CommProtocolErrorCode ReadBytes(UInt16 addr, byte[] data, int lenght);//定义读内存代理类
        public ReadBytes ReadBytesDelegate;

        /// <summary>
        /// Slot i shows textBoxNumber(i+1). The designer lays the boxes out eight per row, so row
        /// r, column c is slot 8*r+c, which matches the 0, 8, …, 56 row labels.
        /// </summary>
        TextBox[] NumberShowTextBox = new TextBox[64];
        #region 数据属性
        /// <summary>
        /// This only decides the byte order of the 2-byte start address sent to 0x1800. Decoding of
        /// the returned data always treats the lower-indexed byte as the least significant,
        /// whatever this holds.
        /// </summary>
        public CommunicationProtocol.EdianMode EdianMode { get; set; }
        #endregion 数据属性

        public FPGADebugPanel()
        {
            InitializeComponent();
            // Index 0 picks Byte and hexadecimal, so the first click lands in a real case of the
            // switch rather than the default, which returns without drawing.
            this.comboBoxDateType.SelectedIndex = 0;
            this.comboBoxScale.SelectedIndex = 0;
            // This must run after InitializeComponent, which creates the text boxes; before that
            // call the fields are null and the array would hold nulls.
            NumberShowTextBox[0] = this.textBoxNumber1;
            NumberShowTextBox[1] = this.textBoxNumber2;
            NumberShowTextBox[2] = this.textBoxNumber3;
            NumberShowTextBox[3] = this.textBoxNumber4;
            NumberShowTextBox[4] = this.textBoxNumber5;
            NumberShowTextBox[5] = this.textBoxNumber6;
            NumberShowTextBox[6] = this.textBoxNumber7;
            NumberShowTextBox[7] = this.textBoxNumber8;
            NumberShowTextBox[8] = this.textBoxNumber9;
            NumberShowTextBox[9] = this.textBoxNumber10;
            NumberShowTextBox[10] = this.textBoxNumber11;
            NumberShowTextBox[11] = this.textBoxNumber12;
            NumberShowTextBox[12] = this.textBoxNumber13;
            NumberShowTextBox[13] = this.textBoxNumber14;
            NumberShowTextBox[14] = this.textBoxNumber15;
            NumberShowTextBox[15] = this.textBoxNumber16;
            NumberShowTextBox[16] = this.textBoxNumber17;
            NumberShowTextBox[17] = this.textBoxNumber18;
            NumberShowTextBox[18] = this.textBoxNumber19;
            NumberShowTextBox[19] = this.textBoxNumber20;
            NumberShowTextBox[20] = this.textBoxNumber21;
            NumberShowTextBox[21] = this.textBoxNumber22;
            NumberShowTextBox[22] = this.textBoxNumber23;
            NumberShowTextBox[23] = this.textBoxNumber24;
            NumberShowTextBox[24] = this.textBoxNumber25;
            NumberShowTextBox[25] = this.textBoxNumber26;
            NumberShowTextBox[26] = this.textBoxNumber27;
            NumberShowTextBox[27] = this.textBoxNumber28;
            NumberShowTextBox[28] = this.textBoxNumber29;
            NumberShowTextBox[29] = this.textBoxNumber30;
            NumberShowTextBox[30] = this.textBoxNumber31;
            NumberShowTextBox[31] = this.textBoxNumber32;
            NumberShowTextBox[32] = this.textBoxNumber33;
            NumberShowTextBox[33] = this.textBoxNumber34;
            NumberShowTextBox[34] = this.textBoxNumber35;
            NumberShowTextBox[35] = this.textBoxNumber36;
            NumberShowTextBox[36] = this.textBoxNumber37;
            NumberShowTextBox[37] = this.textBoxNumber38;
            NumberShowTextBox[38] = this.textBoxNumber39;
            NumberShowTextBox[39] = this.textBoxNumber40;
            NumberShowTextBox[40] = this.textBoxNumber41;
            NumberShowTextBox[41] = this.textBoxNumber42;
            NumberShowTextBox[42] = this.textBoxNumber43;
            NumberShowTextBox[43] = this.textBoxNumber44;
            NumberShowTextBox[44] = this.textBoxNumber45;
            NumberShowTextBox[45] = this.textBoxNumber46;
            NumberShowTextBox[46] = this.textBoxNumber47;
            NumberShowTextBox[47] = this.textBoxNumber48;
            NumberShowTextBox[48] = this.textBoxNumber49;
            NumberShowTextBox[49] = this.textBoxNumber50;
            NumberShowTextBox[50] = this.textBoxNumber51;
            NumberShowTextBox[51] = this.textBoxNumber52;
            NumberShowTextBox[52] = this.textBoxNumber53;
            NumberShowTextBox[53] = this.textBoxNumber54;
            NumberShowTextBox[54] = this.textBoxNumber55;
            NumberShowTextBox[55] = this.textBoxNumber56;
            NumberShowTextBox[56] = this.textBoxNumber57;
            NumberShowTextBox[57] = this.textBoxNumber58;
            NumberShowTextBox[58] = this.textBoxNumber59;
            NumberShowTextBox[59] = this.textBoxNumber60;
            NumberShowTextBox[60] = this.textBoxNumber61;
            NumberShowTextBox[61] = this.textBoxNumber62;
            NumberShowTextBox[62] = this.textBoxNumber63;
            NumberShowTextBox[63] = this.textBoxNumber64;
        }

        /// <summary>
        /// Validates the address, reads two consecutive 128-byte blocks into one 256-byte buffer,
        /// then decodes that buffer into the 64 boxes.
        /// </summary>
        private void buttonRead_Click(object sender, EventArgs e)
        {
            UInt16 AddrHeight = 0;//地址高位
            byte[] cmdPara = new byte[2];
            byte[] data2 = new byte[128];
            byte[] data = new byte[256];
            // HexNumber accepts bare hex digits with no 0x prefix, so "1A0" parses to 0x1A0 = 416.
            // Text that fails to parse or exceeds 0x800 shows the message and leaves the boxes
            // unchanged.
            if (!UInt16.TryParse(textBoxAddr.Text, System.Globalization.NumberStyles.HexNumber
                       , System.Globalization.CultureInfo.CurrentCulture, out AddrHeight) || AddrHeight > 0x800)
            {
                MessageBox.Show("请输入正确地址。");
                return;
            }
            // Little-endian puts the low byte first, so 0x1A0 becomes {0xA0, 0x01}; the other mode
            // sends {0x01, 0xA0}.
            if (EdianMode == CommunicationProtocol.EdianMode.LittleEndian)
            {
                cmdPara[0] = (byte)(AddrHeight & 0xff);
                cmdPara[1] = (byte)(AddrHeight >> 8);
            }
            else
            {
                cmdPara[0] = (byte)(AddrHeight >> 8);
                cmdPara[1] = (byte)(AddrHeight & 0xff);
            }
            // Each 128-byte read from 0x1900 comes after writing its start address to 0x1800. This
            // first pair fills data[0..127].
            if (WriteBytesDelegate(0x1800, cmdPara, 2) != CommunicationProtocol.CommProtocolErrorCode.NoError
                || ReadBytesDelegate(0x1900, data, 128) != CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                MessageBox.Show("数据读取失败，请重试！");
                return;
            }
            // Advances to the second block. The largest accepted address, 0x800, becomes 0x880, so
            // the UInt16 cannot overflow.
            AddrHeight += 128;
            // The address bytes are built again because cmdPara still holds the first block's
            // address.
            if (EdianMode == CommunicationProtocol.EdianMode.LittleEndian)
            {
                cmdPara[0] = (byte)(AddrHeight & 0xff);
                cmdPara[1] = (byte)(AddrHeight >> 8);
            }
            else
            {
                cmdPara[0] = (byte)(AddrHeight >> 8);
                cmdPara[1] = (byte)(AddrHeight & 0xff);
            }

            if (WriteBytesDelegate(0x1800, cmdPara, 2) != CommunicationProtocol.CommProtocolErrorCode.NoError
                || ReadBytesDelegate(0x1900, data2, 128) != CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                MessageBox.Show("数据读取失败，请重试！");
                return;
            }
            // The second block fills data[128..255], so data holds both reads back to back.
            for (int i = 0; i < 128; i++)
            {
                data[128 + i] = data2[i];
            }

            // The index follows the list Byte, INT16, UINT16, INT32, UINT32; any other index
            // returns without touching the boxes. Because exactly 64 boxes are filled, Byte mode
            // shows data[0..63], the 16-bit modes show data[0..127], and the 32-bit modes show all
            // 256 bytes.
            switch (comboBoxDateType.SelectedIndex)
            {
                default:
                    return;
                case 0:
                    for (int i = 0; i < 64; i++)
                    {
                        // Scale index 0 is hexadecimal. Convert.ToString writes lowercase digits
                        // with no padding, so 0x0A shows as "a".
                        if (comboBoxScale.SelectedIndex == 0)
                            NumberShowTextBox[i].Text = Convert.ToString(data[i], 16);
                        else
                            NumberShowTextBox[i].Text = Convert.ToString(data[i], 10);
                    }

                    break;
                case 1:
                    {
                        Int16 value;
                        for (int i = 0; i < 64; i++)
                        {
                            // The even byte is the low half. The high byte shifted by 8 is cast to
                            // Int16, which wraps in the default unchecked context: {0xFF, 0xFF}
                            // gives 255 + (-256) = -1, and {0x34, 0x12} gives 0x1234 = 4660.
                            value = data[2 * i];
                            value += (Int16)((Int16)(data[2 * i + 1]) << 8);
                            // For a negative Int16, base 16 prints the 16-bit two's complement, so
                            // -1 shows as "ffff" in hex and "-1" in decimal.
                            if (comboBoxScale.SelectedIndex == 0)
                            {
                                NumberShowTextBox[i].Text = Convert.ToString(value, 16);
                            }
                            else
                            {
                                NumberShowTextBox[i].Text = Convert.ToString(value, 10);
                            }
                        }
                    }

                    break;
                case 2:
                    {
                        UInt16 value;
                        for (int i = 0; i < 64; i++)
                        {
                            // Uses the same byte pairing as the signed case, but {0xFF, 0xFF}
                            // yields 65535. The Int32 cast used when printing keeps it
                            // non-negative, so it reads "ffff" or "65535".
                            value = data[2 * i];
                            value += (UInt16)((UInt16)(data[2 * i + 1]) << 8);
                            if (comboBoxScale.SelectedIndex == 0)
                            {
                                NumberShowTextBox[i].Text = Convert.ToString((Int32)value, 16);
                            }
                            else
                            {
                                NumberShowTextBox[i].Text = Convert.ToString((Int32)value, 10);
                            }
                        }
                    }

                    break;
                case 3:
                    {
                        Int32 value;
                        for (int i = 0; i < 64; i++)
                        {
                            // Four bytes make each value, least significant first: {0x78, 0x56,
                            // 0x34, 0x12} gives 0x12345678 = 305419896. A top byte of 0x80 or more
                            // reaches the sign bit, so {0, 0, 0, 0x80} gives Int32.MinValue, shown
                            // in hex as "80000000".
                            value = data[4 * i];
                            value += (Int32)((Int32)(data[4 * i + 1]) << 8);
                            value += (Int32)((Int32)(data[4 * i + 2]) << 16);
                            value += (Int32)((Int32)(data[4 * i + 3]) << 24);

                            if (comboBoxScale.SelectedIndex == 0)
                            {
                                NumberShowTextBox[i].Text = Convert.ToString(value, 16);
                            }
                            else
                            {
                                NumberShowTextBox[i].Text = Convert.ToString(value, 10);
                            }
                        }
                    }

                    break;
                case 4:
                    {
                        UInt32 value;
                        for (int i = 0; i < 64; i++)
                        {
                            // The shifts are done in int, so a top byte of 0x80 or more gives a
                            // negative int, and the UInt32 cast wraps it back to the same bit
                            // pattern. {0xFF, 0xFF, 0xFF, 0xFF} gives 4294967295, which is printed
                            // through long so the decimal form stays unsigned.
                            value = data[4 * i];
                            value += (UInt32)(data[4 * i + 1] << 8);
                            value += (UInt32)(data[4 * i + 2] << 16);
                            value += (UInt32)(data[4 * i + 3] << 24);
                            if (comboBoxScale.SelectedIndex == 0)
                            {
                                NumberShowTextBox[i].Text = Convert.ToString((long)value, 16);
                            }
                            else
                            {
                                NumberShowTextBox[i].Text = Convert.ToString((long)value, 10);
                            }
                        }
                    }
                    break;
            }
        }
    }
}

/*
 * Reads a 256-byte window of device RAM and shows its first 64 values in a grid of read-only text
 * boxes. The address is entered in hex, checked, and sent as two big-endian bytes with a
 * set-address write; the 256 bytes are then fetched as two 128-byte reads. The second read starts
 * 128 above the first. The data-type and radix combo boxes are read only when the button is
 * clicked, so changing them redraws nothing until the next read. The constructor must run
 * InitializeComponent before it fills the lookup array of boxes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary;
using Comm = CommunicationLibrary.CommunicationProtocol;
using System.Globalization;
using System.Xml.Serialization;

namespace ControlUtility_T6.UserControls
{
    public class FPGADebugPanel : AlbeLioUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox textBoxAddr;
        private Label label1;
        private Button buttonRead;
        private Panel panelDisplay;
        private ComboBox comboBoxDateType;
        private ComboBox comboBoxScale;
        private Label labelAddr1, labelAddr2, labelAddr3, labelAddr4,
            labelAddr5, labelAddr6, labelAddr7, labelAddr8;
        private TextBox textBoxNumber1, textBoxNumber2, textBoxNumber3, textBoxNumber4,
            textBoxNumber5, textBoxNumber6, textBoxNumber7, textBoxNumber8;
        private TextBox textBoxNumber9, textBoxNumber10, textBoxNumber11, textBoxNumber12,
            textBoxNumber13, textBoxNumber14, textBoxNumber15, textBoxNumber16;
        private TextBox textBoxNumber17, textBoxNumber18, textBoxNumber19, textBoxNumber20,
            textBoxNumber21, textBoxNumber22, textBoxNumber23, textBoxNumber24;
        private TextBox textBoxNumber25, textBoxNumber26, textBoxNumber27, textBoxNumber28,
            textBoxNumber29, textBoxNumber30, textBoxNumber31, textBoxNumber32;
        private TextBox textBoxNumber33, textBoxNumber34, textBoxNumber35, textBoxNumber36,
            textBoxNumber37, textBoxNumber38, textBoxNumber39, textBoxNumber40;
        private TextBox textBoxNumber41, textBoxNumber42, textBoxNumber43, textBoxNumber44,
            textBoxNumber45, textBoxNumber46, textBoxNumber47, textBoxNumber48;
        private TextBox textBoxNumber49, textBoxNumber50, textBoxNumber51, textBoxNumber52,
            textBoxNumber53, textBoxNumber54, textBoxNumber55, textBoxNumber56;
        private TextBox textBoxNumber57, textBoxNumber58, textBoxNumber59, textBoxNumber60,
            textBoxNumber61, textBoxNumber62, textBoxNumber63, textBoxNumber64;

        /// <summary>
        /// Holds the 64 value boxes in display order, row by row with eight per row, so slot i
        /// shows the i-th decoded value whatever its width.
        /// </summary>
        TextBox[] NumberShowTextBox = new TextBox[64];

        public FPGADebugPanel()
            : base()
        {
            InitializeComponent();
            // Index 0 in each combo box is Byte and hexadecimal, so a fresh panel decodes bytes as
            // hex until the user changes the choices.
            comboBoxDateType.SelectedIndex = 0;
            comboBoxScale.SelectedIndex = 0;
            // The order here is the order of the grid, so that textBoxNumber1 sits at slot 0
            // beside the label "0：" and textBoxNumber9 at slot 8 beside "8："; the label values
            // count slots, not bytes.
            NumberShowTextBox[0] = textBoxNumber1;
            NumberShowTextBox[1] = textBoxNumber2;
            NumberShowTextBox[2] = textBoxNumber3;
            NumberShowTextBox[3] = textBoxNumber4;
            NumberShowTextBox[4] = textBoxNumber5;
            NumberShowTextBox[5] = textBoxNumber6;
            NumberShowTextBox[6] = textBoxNumber7;
            NumberShowTextBox[7] = textBoxNumber8;
            NumberShowTextBox[8] = textBoxNumber9;
            NumberShowTextBox[9] = textBoxNumber10;
            NumberShowTextBox[10] = textBoxNumber11;
            NumberShowTextBox[11] = textBoxNumber12;
            NumberShowTextBox[12] = textBoxNumber13;
            NumberShowTextBox[13] = textBoxNumber14;
            NumberShowTextBox[14] = textBoxNumber15;
            NumberShowTextBox[15] = textBoxNumber16;
            NumberShowTextBox[16] = textBoxNumber17;
            NumberShowTextBox[17] = textBoxNumber18;
            NumberShowTextBox[18] = textBoxNumber19;
            NumberShowTextBox[19] = textBoxNumber20;
            NumberShowTextBox[20] = textBoxNumber21;
            NumberShowTextBox[21] = textBoxNumber22;
            NumberShowTextBox[22] = textBoxNumber23;
            NumberShowTextBox[23] = textBoxNumber24;
            NumberShowTextBox[24] = textBoxNumber25;
            NumberShowTextBox[25] = textBoxNumber26;
            NumberShowTextBox[26] = textBoxNumber27;
            NumberShowTextBox[27] = textBoxNumber28;
            NumberShowTextBox[28] = textBoxNumber29;
            NumberShowTextBox[29] = textBoxNumber30;
            NumberShowTextBox[30] = textBoxNumber31;
            NumberShowTextBox[31] = textBoxNumber32;
            NumberShowTextBox[32] = textBoxNumber33;
            NumberShowTextBox[33] = textBoxNumber34;
            NumberShowTextBox[34] = textBoxNumber35;
            NumberShowTextBox[35] = textBoxNumber36;
            NumberShowTextBox[36] = textBoxNumber37;
            NumberShowTextBox[37] = textBoxNumber38;
            NumberShowTextBox[38] = textBoxNumber39;
            NumberShowTextBox[39] = textBoxNumber40;
            NumberShowTextBox[40] = textBoxNumber41;
            NumberShowTextBox[41] = textBoxNumber42;
            NumberShowTextBox[42] = textBoxNumber43;
            NumberShowTextBox[43] = textBoxNumber44;
            NumberShowTextBox[44] = textBoxNumber45;
            NumberShowTextBox[45] = textBoxNumber46;
            NumberShowTextBox[46] = textBoxNumber47;
            NumberShowTextBox[47] = textBoxNumber48;
            NumberShowTextBox[48] = textBoxNumber49;
            NumberShowTextBox[49] = textBoxNumber50;
            NumberShowTextBox[50] = textBoxNumber51;
            NumberShowTextBox[51] = textBoxNumber52;
            NumberShowTextBox[52] = textBoxNumber53;
            NumberShowTextBox[53] = textBoxNumber54;
            NumberShowTextBox[54] = textBoxNumber55;
            NumberShowTextBox[55] = textBoxNumber56;
            NumberShowTextBox[56] = textBoxNumber57;
            NumberShowTextBox[57] = textBoxNumber58;
            NumberShowTextBox[58] = textBoxNumber59;
            NumberShowTextBox[59] = textBoxNumber60;
            NumberShowTextBox[60] = textBoxNumber61;
            NumberShowTextBox[61] = textBoxNumber62;
            NumberShowTextBox[62] = textBoxNumber63;
            NumberShowTextBox[63] = textBoxNumber64;
        }

        /// <summary>
        /// Every error path returns before any box is touched, so a failed first write or read
        /// leaves the values of the previous read on screen.
        /// </summary>
        private void buttonRead_Click(object sender, EventArgs e)
        {
            UInt16 addrUInt16;
            byte[] addr = new byte[2];
            byte[] ReadData = new byte[256];
            byte[] UseData = new byte[128];
            // HexNumber takes bare hex digits with no "0x" prefix, and empty text fails to parse.
            // For example, "800" gives 2048 and is accepted, while "801" gives 2049 and is
            // rejected.
            if ((UInt16.TryParse(textBoxAddr.Text, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out addrUInt16) == false)
                || (addrUInt16 > 2048))
            {
                MessageBoxEx.Show(this.Parent, "请输入正确地址！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The address is sent high byte first. For example, 0x1A3 becomes addr[0]=0x01 and
            // addr[1]=0xA3.
            addr[1] = (byte)(addrUInt16 & 0xFF);
            addr[0] = (byte)((addrUInt16 >> 8) & 0xFF);
            //设置RAM地址
            if (CommInterface.Write(DevAddr, (UInt16)CommProtocol.RegAddr.SET_RAM_ADDR,
                addr, 2) != Comm.CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "读取地址设置失败，请重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Fetches 128 bytes from the address just set into the front half of ReadData; the
            // back half is filled by the second read below.
            if (CommInterface.Read(DevAddr, (UInt16)CommProtocol.RegAddr.READ_RAM_DATA,
                ReadData, 128) != Comm.CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "数据读取失败，请重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Moves the address on by 128 to fetch the next block. The largest accepted address,
            // 2048, becomes 2176, which still fits in 16 bits. For example, 0x1A3 becomes 0x223,
            // which is sent as 0x02, 0x23.
            addrUInt16 = (UInt16)(addrUInt16 + 128);
            addr[1] = (byte)(addrUInt16 & 0xFF);
            addr[0] = (byte)((addrUInt16 >> 8) & 0xFF);

            if (CommInterface.Write(DevAddr, (UInt16)CommProtocol.RegAddr.SET_RAM_ADDR,
                    addr, 2) != Comm.CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "读取地址设置失败，请重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (CommInterface.Read(DevAddr, (UInt16)CommProtocol.RegAddr.READ_RAM_DATA,
                    UseData, 128) != Comm.CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "数据读取失败，请重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Joins the two blocks so that ReadData[k] holds the byte at the entered address plus
            // k, for k from 0 to 255.
            for (int i = 0; i < 128; i++)
            {
                ReadData[128 + i] = UseData[i];
            }
            // The cases follow the order of the items in comboBoxDateType: Byte, INT16, UINT16,
            // INT32, UINT32. Only 64 values are shown, so the byte view uses ReadData[0..63], the
            // 16-bit views use [0..127], and the 32-bit views use all 256 bytes.
            switch (comboBoxDateType.SelectedIndex)
            {
                case 0:
                    // Convert.ToString gives lowercase digits with no leading zeros; for example,
                    // 10 is shown as "a" in hex and as "10" in decimal.
                    for (int i = 0; i < 64; i++)
                    {
                        if (comboBoxScale.SelectedIndex == 0)
                            NumberShowTextBox[i].Text = Convert.ToString(ReadData[i], 16);
                        else
                            NumberShowTextBox[i].Text = Convert.ToString(ReadData[i], 10);
                    }
                    break;
                case 1:
                    {
                        Int16 Number;
                        for (int i = 0; i < 64; i++)
                        {
                            // Bytes are little-endian, the low byte first. For example, 0x34 then
                            // 0x12 gives 0x1234 (4660). A high byte of 0x80 or more makes the
                            // value negative, so 0xFF, 0xFF shows as -1 in decimal and as "ffff"
                            // in hex.
                            Number = (Int16)(ReadData[2 * i]);
                            Number += (Int16)(ReadData[2 * i + 1] << 8);
                            if (comboBoxScale.SelectedIndex == 0)
                                NumberShowTextBox[i].Text = Convert.ToString(Number, 16);
                            else
                                NumberShowTextBox[i].Text = Convert.ToString(Number, 10);
                        }
                    }
                    break;
                case 2:
                    {
                        UInt16 Number;
                        for (int i = 0; i < 64; i++)
                        {
                            // Same little-endian pairing as the signed case, but the result is
                            // never negative. For example, 0xFF, 0xFF shows as 65535 in decimal
                            // and as "ffff" in hex.
                            Number = (UInt16)(ReadData[2 * i]);
                            Number += (UInt16)(ReadData[2 * i + 1] << 8);
                            if (comboBoxScale.SelectedIndex == 0)
                                NumberShowTextBox[i].Text = Convert.ToString(Number, 16);
                            else
                                NumberShowTextBox[i].Text = Convert.ToString(Number, 10);
                        }
                    }
                    break;
                case 3:
                    {
                        Int32 Number;
                        for (int i = 0; i < 64; i++)
                        {
                            // Four bytes, low byte first: 01 02 03 04 gives 0x04030201, which is
                            // 67305985. A top byte of 0x80 or more sets the sign, and a negative
                            // value shows in hex as eight digits of two's complement.
                            Number = (Int32)(ReadData[4 * i]);
                            Number += (ReadData[4 * i + 1] << 8);
                            Number += (ReadData[4 * i + 2] << 16);
                            Number += (ReadData[4 * i + 3] << 24);
                            if (comboBoxScale.SelectedIndex == 0)
                                NumberShowTextBox[i].Text = Convert.ToString(Number, 16);
                            else
                                NumberShowTextBox[i].Text = Convert.ToString(Number, 10);
                        }
                    }
                    break;
                case 4:
                    {
                        UInt32 Number;
                        for (int i = 0; i < 64; i++)
                        {
                            // Same four-byte assembly, kept unsigned. The value is widened to long
                            // for the string conversion, so 0xFFFFFFFF shows as 4294967295 in
                            // decimal and as "ffffffff" in hex.
                            Number = (UInt32)(ReadData[4 * i]);
                            Number += (UInt32)(ReadData[4 * i + 1] << 8);
                            Number += (UInt32)(ReadData[4 * i + 2] << 16);
                            Number += (UInt32)(ReadData[4 * i + 3] << 24);
                            if (comboBoxScale.SelectedIndex == 0)
                                NumberShowTextBox[i].Text = Convert.ToString(Number, 16);
                            else
                                NumberShowTextBox[i].Text = Convert.ToString(Number, 10);
                        }
                    }
                    break;
            }

        }

        /// <summary>
        /// Disposes the component container when there is one, then lets the base class dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns a new Font on each call, so every control that is given this font gets its own
        /// instance.
        /// </summary>
        private static System.Drawing.Font CreateSongFont()
        {
            return new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        }

        /// <summary>
        /// Aligns a row label to the right so that its offset text ends just left of the first
        /// value box in that row.
        /// </summary>
        private static void InitAddrLabel(Label label, string name, int x, int y, int width, int tabIndex, string text)
        {
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            label.Size = new System.Drawing.Size(width, 12);
            label.TabIndex = tabIndex;
            label.Text = text;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        }

        /// <summary>
        /// The boxes are read-only and borderless and show "0" until the first successful read
        /// replaces their text.
        /// </summary>
        private static void InitNumberTextBox(TextBox textBox, string name, int x, int y, int tabIndex)
        {
            textBox.BackColor = System.Drawing.Color.White;
            textBox.BorderStyle = BorderStyle.None;
            textBox.Location = new System.Drawing.Point(x, y);
            textBox.Name = name;
            textBox.ReadOnly = true;
            textBox.Size = new System.Drawing.Size(76, 14);
            textBox.TabIndex = tabIndex;
            textBox.Text = "0";
            textBox.TextAlign = HorizontalAlignment.Center;
        }

        /// <summary>
        /// The pages of the grid are 121 pixels apart across and 27 down, with eight boxes to a
        /// row. Layout is suspended while the children are set up and added, then resumed. The
        /// Click handler wired here is the only path that reads from the device.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxAddr = new TextBox();
            this.label1 = new Label();
            this.buttonRead = new Button();
            this.panelDisplay = new Panel();
            this.labelAddr1 = new Label();
            this.labelAddr2 = new Label();
            this.labelAddr3 = new Label();
            this.labelAddr4 = new Label();
            this.labelAddr5 = new Label();
            this.labelAddr6 = new Label();
            this.labelAddr7 = new Label();
            this.labelAddr8 = new Label();
            this.textBoxNumber1 = new TextBox();
            this.textBoxNumber2 = new TextBox();
            this.textBoxNumber3 = new TextBox();
            this.textBoxNumber4 = new TextBox();
            this.textBoxNumber5 = new TextBox();
            this.textBoxNumber6 = new TextBox();
            this.textBoxNumber7 = new TextBox();
            this.textBoxNumber8 = new TextBox();
            this.textBoxNumber9 = new TextBox();
            this.textBoxNumber10 = new TextBox();
            this.textBoxNumber11 = new TextBox();
            this.textBoxNumber12 = new TextBox();
            this.textBoxNumber13 = new TextBox();
            this.textBoxNumber14 = new TextBox();
            this.textBoxNumber15 = new TextBox();
            this.textBoxNumber16 = new TextBox();
            this.textBoxNumber17 = new TextBox();
            this.textBoxNumber18 = new TextBox();
            this.textBoxNumber19 = new TextBox();
            this.textBoxNumber20 = new TextBox();
            this.textBoxNumber21 = new TextBox();
            this.textBoxNumber22 = new TextBox();
            this.textBoxNumber23 = new TextBox();
            this.textBoxNumber24 = new TextBox();
            this.textBoxNumber25 = new TextBox();
            this.textBoxNumber26 = new TextBox();
            this.textBoxNumber27 = new TextBox();
            this.textBoxNumber28 = new TextBox();
            this.textBoxNumber29 = new TextBox();
            this.textBoxNumber30 = new TextBox();
            this.textBoxNumber31 = new TextBox();
            this.textBoxNumber32 = new TextBox();
            this.textBoxNumber33 = new TextBox();
            this.textBoxNumber34 = new TextBox();
            this.textBoxNumber35 = new TextBox();
            this.textBoxNumber36 = new TextBox();
            this.textBoxNumber37 = new TextBox();
            this.textBoxNumber38 = new TextBox();
            this.textBoxNumber39 = new TextBox();
            this.textBoxNumber40 = new TextBox();
            this.textBoxNumber41 = new TextBox();
            this.textBoxNumber42 = new TextBox();
            this.textBoxNumber43 = new TextBox();
            this.textBoxNumber44 = new TextBox();
            this.textBoxNumber45 = new TextBox();
            this.textBoxNumber46 = new TextBox();
            this.textBoxNumber47 = new TextBox();
            this.textBoxNumber48 = new TextBox();
            this.textBoxNumber49 = new TextBox();
            this.textBoxNumber50 = new TextBox();
            this.textBoxNumber51 = new TextBox();
            this.textBoxNumber52 = new TextBox();
            this.textBoxNumber53 = new TextBox();
            this.textBoxNumber54 = new TextBox();
            this.textBoxNumber55 = new TextBox();
            this.textBoxNumber56 = new TextBox();
            this.textBoxNumber57 = new TextBox();
            this.textBoxNumber58 = new TextBox();
            this.textBoxNumber59 = new TextBox();
            this.textBoxNumber60 = new TextBox();
            this.textBoxNumber61 = new TextBox();
            this.textBoxNumber62 = new TextBox();
            this.textBoxNumber63 = new TextBox();
            this.textBoxNumber64 = new TextBox();
            this.comboBoxDateType = new ComboBox();
            this.comboBoxScale = new ComboBox();
            this.panelDisplay.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxAddr
            // 
            this.textBoxAddr.Font = CreateSongFont();
            this.textBoxAddr.Location = new System.Drawing.Point(71, 11);
            this.textBoxAddr.Name = "textBoxAddr";
            this.textBoxAddr.Size = new System.Drawing.Size(708, 21);
            this.textBoxAddr.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = CreateSongFont();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "RAM地址：";
            // 
            // buttonRead
            // 
            this.buttonRead.Font = CreateSongFont();
            this.buttonRead.Location = new System.Drawing.Point(935, 10);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(62, 23);
            this.buttonRead.TabIndex = 2;
            this.buttonRead.Text = "读取";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // address labels
            // 
            InitAddrLabel(this.labelAddr1, "labelAddr1", 26, 23, 23, 4, "0：");
            InitAddrLabel(this.labelAddr2, "labelAddr2", 26, 50, 23, 13, "8：");
            InitAddrLabel(this.labelAddr3, "labelAddr3", 19, 77, 29, 22, "16：");
            InitAddrLabel(this.labelAddr4, "labelAddr4", 19, 104, 29, 31, "24：");
            InitAddrLabel(this.labelAddr5, "labelAddr5", 19, 131, 29, 40, "32：");
            InitAddrLabel(this.labelAddr6, "labelAddr6", 19, 158, 29, 49, "40：");
            InitAddrLabel(this.labelAddr7, "labelAddr7", 19, 185, 29, 58, "48：");
            InitAddrLabel(this.labelAddr8, "labelAddr8", 19, 212, 29, 67, "56：");
            // 
            // number text boxes
            // 
            InitNumberTextBox(this.textBoxNumber1, "textBoxNumber1", 66, 22, 3);
            InitNumberTextBox(this.textBoxNumber2, "textBoxNumber2", 187, 22, 5);
            InitNumberTextBox(this.textBoxNumber3, "textBoxNumber3", 309, 22, 6);
            InitNumberTextBox(this.textBoxNumber4, "textBoxNumber4", 429, 22, 7);
            InitNumberTextBox(this.textBoxNumber5, "textBoxNumber5", 550, 22, 8);
            InitNumberTextBox(this.textBoxNumber6, "textBoxNumber6", 671, 22, 9);
            InitNumberTextBox(this.textBoxNumber7, "textBoxNumber7", 791, 22, 10);
            InitNumberTextBox(this.textBoxNumber8, "textBoxNumber8", 913, 22, 11);
            InitNumberTextBox(this.textBoxNumber9, "textBoxNumber9", 66, 49, 12);
            InitNumberTextBox(this.textBoxNumber10, "textBoxNumber10", 187, 49, 14);
            InitNumberTextBox(this.textBoxNumber11, "textBoxNumber11", 309, 49, 15);
            InitNumberTextBox(this.textBoxNumber12, "textBoxNumber12", 429, 49, 16);
            InitNumberTextBox(this.textBoxNumber13, "textBoxNumber13", 550, 49, 17);
            InitNumberTextBox(this.textBoxNumber14, "textBoxNumber14", 671, 49, 18);
            InitNumberTextBox(this.textBoxNumber15, "textBoxNumber15", 791, 49, 19);
            InitNumberTextBox(this.textBoxNumber16, "textBoxNumber16", 913, 49, 20);
            InitNumberTextBox(this.textBoxNumber17, "textBoxNumber17", 66, 76, 21);
            InitNumberTextBox(this.textBoxNumber18, "textBoxNumber18", 187, 76, 23);
            InitNumberTextBox(this.textBoxNumber19, "textBoxNumber19", 309, 76, 24);
            InitNumberTextBox(this.textBoxNumber20, "textBoxNumber20", 429, 76, 25);
            InitNumberTextBox(this.textBoxNumber21, "textBoxNumber21", 550, 76, 26);
            InitNumberTextBox(this.textBoxNumber22, "textBoxNumber22", 671, 76, 27);
            InitNumberTextBox(this.textBoxNumber23, "textBoxNumber23", 791, 76, 28);
            InitNumberTextBox(this.textBoxNumber24, "textBoxNumber24", 913, 76, 29);
            InitNumberTextBox(this.textBoxNumber25, "textBoxNumber25", 66, 103, 30);
            InitNumberTextBox(this.textBoxNumber26, "textBoxNumber26", 187, 103, 32);
            InitNumberTextBox(this.textBoxNumber27, "textBoxNumber27", 309, 103, 33);
            InitNumberTextBox(this.textBoxNumber28, "textBoxNumber28", 429, 103, 34);
            InitNumberTextBox(this.textBoxNumber29, "textBoxNumber29", 550, 103, 35);
            InitNumberTextBox(this.textBoxNumber30, "textBoxNumber30", 671, 103, 36);
            InitNumberTextBox(this.textBoxNumber31, "textBoxNumber31", 791, 103, 37);
            InitNumberTextBox(this.textBoxNumber32, "textBoxNumber32", 913, 103, 38);
            InitNumberTextBox(this.textBoxNumber33, "textBoxNumber33", 66, 130, 39);
            InitNumberTextBox(this.textBoxNumber34, "textBoxNumber34", 187, 130, 41);
            InitNumberTextBox(this.textBoxNumber35, "textBoxNumber35", 309, 130, 42);
            InitNumberTextBox(this.textBoxNumber36, "textBoxNumber36", 429, 130, 43);
            InitNumberTextBox(this.textBoxNumber37, "textBoxNumber37", 550, 130, 44);
            InitNumberTextBox(this.textBoxNumber38, "textBoxNumber38", 671, 130, 45);
            InitNumberTextBox(this.textBoxNumber39, "textBoxNumber39", 791, 130, 46);
            InitNumberTextBox(this.textBoxNumber40, "textBoxNumber40", 913, 130, 47);
            InitNumberTextBox(this.textBoxNumber41, "textBoxNumber41", 66, 157, 48);
            InitNumberTextBox(this.textBoxNumber42, "textBoxNumber42", 187, 157, 50);
            InitNumberTextBox(this.textBoxNumber43, "textBoxNumber43", 309, 157, 51);
            InitNumberTextBox(this.textBoxNumber44, "textBoxNumber44", 429, 157, 52);
            InitNumberTextBox(this.textBoxNumber45, "textBoxNumber45", 550, 157, 53);
            InitNumberTextBox(this.textBoxNumber46, "textBoxNumber46", 671, 157, 54);
            InitNumberTextBox(this.textBoxNumber47, "textBoxNumber47", 791, 157, 55);
            InitNumberTextBox(this.textBoxNumber48, "textBoxNumber48", 913, 157, 56);
            InitNumberTextBox(this.textBoxNumber49, "textBoxNumber49", 66, 184, 57);
            InitNumberTextBox(this.textBoxNumber50, "textBoxNumber50", 187, 184, 59);
            InitNumberTextBox(this.textBoxNumber51, "textBoxNumber51", 309, 184, 60);
            InitNumberTextBox(this.textBoxNumber52, "textBoxNumber52", 429, 184, 61);
            InitNumberTextBox(this.textBoxNumber53, "textBoxNumber53", 550, 184, 62);
            InitNumberTextBox(this.textBoxNumber54, "textBoxNumber54", 671, 184, 63);
            InitNumberTextBox(this.textBoxNumber55, "textBoxNumber55", 791, 184, 64);
            InitNumberTextBox(this.textBoxNumber56, "textBoxNumber56", 913, 184, 65);
            InitNumberTextBox(this.textBoxNumber57, "textBoxNumber57", 66, 211, 66);
            InitNumberTextBox(this.textBoxNumber58, "textBoxNumber58", 187, 211, 68);
            InitNumberTextBox(this.textBoxNumber59, "textBoxNumber59", 309, 211, 69);
            InitNumberTextBox(this.textBoxNumber60, "textBoxNumber60", 429, 211, 70);
            InitNumberTextBox(this.textBoxNumber61, "textBoxNumber61", 550, 211, 71);
            InitNumberTextBox(this.textBoxNumber62, "textBoxNumber62", 671, 211, 72);
            InitNumberTextBox(this.textBoxNumber63, "textBoxNumber63", 791, 211, 73);
            InitNumberTextBox(this.textBoxNumber64, "textBoxNumber64", 913, 211, 74);
            // 
            // panelDisplay
            // 
            this.panelDisplay.BackColor = System.Drawing.Color.White;
            this.panelDisplay.Controls.AddRange(new Control[] {
                this.labelAddr8, this.textBoxNumber64, this.textBoxNumber57, this.textBoxNumber63,
                this.textBoxNumber58, this.textBoxNumber62, this.textBoxNumber59, this.textBoxNumber61, this.textBoxNumber60,
                this.labelAddr7, this.textBoxNumber56, this.textBoxNumber49, this.textBoxNumber55,
                this.textBoxNumber50, this.textBoxNumber54, this.textBoxNumber51, this.textBoxNumber53, this.textBoxNumber52,
                this.labelAddr6, this.textBoxNumber48, this.textBoxNumber41, this.textBoxNumber47,
                this.textBoxNumber42, this.textBoxNumber46, this.textBoxNumber43, this.textBoxNumber45, this.textBoxNumber44,
                this.labelAddr5, this.textBoxNumber40, this.textBoxNumber33, this.textBoxNumber39,
                this.textBoxNumber34, this.textBoxNumber38, this.textBoxNumber35, this.textBoxNumber37, this.textBoxNumber36,
                this.labelAddr4, this.textBoxNumber32, this.textBoxNumber25, this.textBoxNumber31,
                this.textBoxNumber26, this.textBoxNumber30, this.textBoxNumber27, this.textBoxNumber29, this.textBoxNumber28,
                this.labelAddr3, this.textBoxNumber24, this.textBoxNumber17, this.textBoxNumber23,
                this.textBoxNumber18, this.textBoxNumber22, this.textBoxNumber19, this.textBoxNumber21, this.textBoxNumber20,
                this.labelAddr2, this.textBoxNumber16, this.textBoxNumber9, this.textBoxNumber15,
                this.textBoxNumber10, this.textBoxNumber14, this.textBoxNumber11, this.textBoxNumber13, this.textBoxNumber12,
                this.labelAddr1, this.textBoxNumber8, this.textBoxNumber1, this.textBoxNumber7,
                this.textBoxNumber2, this.textBoxNumber6, this.textBoxNumber3, this.textBoxNumber5, this.textBoxNumber4 });
            this.panelDisplay.Font = CreateSongFont();
            this.panelDisplay.Location = new System.Drawing.Point(4, 44);
            this.panelDisplay.Name = "panelDisplay";
            this.panelDisplay.Size = new System.Drawing.Size(1020, 242);
            this.panelDisplay.TabIndex = 12;
            // 
            // comboBoxDateType
            // 
            this.comboBoxDateType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxDateType.Font = CreateSongFont();
            this.comboBoxDateType.FormattingEnabled = true;
            this.comboBoxDateType.Items.AddRange(new object[] {
                "Byte",
                "INT16",
                "UINT16",
                "INT32",
                "UINT32"});
            this.comboBoxDateType.Location = new System.Drawing.Point(785, 11);
            this.comboBoxDateType.Name = "comboBoxDateType";
            this.comboBoxDateType.Size = new System.Drawing.Size(67, 20);
            this.comboBoxDateType.TabIndex = 13;
            // 
            // comboBoxScale
            // 
            this.comboBoxScale.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxScale.Font = CreateSongFont();
            this.comboBoxScale.FormattingEnabled = true;
            this.comboBoxScale.Items.AddRange(new object[] {
                "16进制",
                "10进制"});
            this.comboBoxScale.Location = new System.Drawing.Point(858, 11);
            this.comboBoxScale.Name = "comboBoxScale";
            this.comboBoxScale.Size = new System.Drawing.Size(67, 20);
            this.comboBoxScale.TabIndex = 14;
            // 
            // FPGADebugPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.textBoxAddr);
            this.Controls.Add(this.comboBoxScale);
            this.Controls.Add(this.comboBoxDateType);
            this.Controls.Add(this.panelDisplay);
            this.Controls.Add(this.buttonRead);
            this.Controls.Add(this.label1);
            this.Name = "FPGADebugPanel";
            this.Size = new System.Drawing.Size(1028, 300);
            this.panelDisplay.ResumeLayout(false);
            this.panelDisplay.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Reads a block of filter timings from the device, shows seven of them in the input boxes, and
 * writes edited values back one register at a time. _ReadInitData fills the fields from the device
 * and _FrenshInitUI copies them into the boxes as text. The Apply handler ignores the fields: it
 * parses each box and writes the result to a register derived from a fixed base address.
 */
using System;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
using FentaRen;

namespace ControlUtility_T6.UserControls
{
    public partial class MiscSettingPanel : FentaRen.AlbeLioUserControl
    {
        /// <summary>
        /// Values decoded from the device block; seedEn, baseBandWaitEn, baseBandWaitTime and qsel
        /// are decoded but neither shown nor written by this panel.
        /// </summary>
        bool seedEn;
        bool baseBandWaitEn;
        ushort enLlFilterTime;
        ushort baseBandWaitTime;
        /// <summary>
        /// Index 0 feeds integerInputBoxEmitIndicateFilterTime1 and index 1 feeds
        /// integerInputBoxEmitIndicateFilterTime2.
        /// </summary>
        uint[] emitIndicateFilterTime = new uint[2];
        byte qsel;
        ushort enHlFilterTime;
        ushort remoteFilterTime;
        uint pwmFilterTime;
        ushort waveIOFilterTime;

        public MiscSettingPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads 32 bytes starting at register 0x19FF and decodes them into the fields; returns
        /// false, leaving the fields as they were, only when three reads in a row fail.
        /// </summary>
        protected override bool _ReadInitData()
        {
            const ushort regAddr = 0x19FF;
            byte[] buff = new byte[32];

            // A nonzero result counts as a failed read, and each failure leads to one more
            // identical attempt, up to three in all.
            if (CommInterface.Read(DevAddr, regAddr, buff, 32) != 0)
            {
                if (CommInterface.Read(DevAddr, regAddr, buff, 32) != 0)
                {
                    if (CommInterface.Read(DevAddr, regAddr, buff, 32) != 0)
                    {
                        return false;
                    }
                }
            }

            // Any nonzero byte counts as true.
            seedEn = buff[0] == 0 ? false : true;
            baseBandWaitEn = buff[1] == 0 ? false : true;
            // Multi-byte values are big-endian: byte 2 = 0x01 and byte 3 = 0x2C give 0x012C = 300.
            // Bytes 6 to 9 and 29 to 31 are never decoded.
            enLlFilterTime = (ushort)((buff[2] << 8) | buff[3]);
            baseBandWaitTime = (ushort)((buff[4] << 8) | buff[5]);
            // Four bytes are shifted into one int and cast to uint, so a top byte of 0x80 or more
            // still yields the unsigned value.
            emitIndicateFilterTime[0] = (uint)((buff[10] << 24) | (buff[11] << 16) | (buff[12] << 8) | buff[13]);
            emitIndicateFilterTime[1] = (uint)((buff[14] << 24) | (buff[15] << 16) | (buff[16] << 8) | buff[17]);
            qsel = buff[18];
            enHlFilterTime = (ushort)((buff[19] << 8) | buff[20]);
            remoteFilterTime = (ushort)((buff[21] << 8) | buff[22]);
            pwmFilterTime = (uint)((buff[23] << 24) | (buff[24] << 16) | (buff[25] << 8) | buff[26]);
            waveIOFilterTime = (ushort)((buff[27] << 8) | buff[28]);

            return true;
        }

        /// <summary>
        /// Shows each decoded value as plain decimal text before handing on to the base
        /// implementation.
        /// </summary>
        protected override void _FrenshInitUI()
        {
            integerInputBoxEnLlFilterTime.Text = string.Format("{0}", enLlFilterTime);
            integerInputBoxEmitIndicateFilterTime1.Text = string.Format("{0}", emitIndicateFilterTime[0]);
            integerInputBoxEmitIndicateFilterTime2.Text = string.Format("{0}", emitIndicateFilterTime[1]);
            integerInputBoxEnHlFilterTime.Text = string.Format("{0}", enHlFilterTime);
            integerInputBoxRemoteFilterTime.Text = string.Format("{0}", remoteFilterTime);
            integerInputBoxPwmFilterTime.Text = string.Format("{0}", pwmFilterTime);
            integerInputBoxWaveIOFilterTime.Text = string.Format("{0}", waveIOFilterTime);

            base._FrenshInitUI();
        }

        /// <summary>
        /// Parses and writes the seven values top to bottom, in the order they are laid out. A box
        /// that fails to parse shows an error and ends the handler, so values above it are already
        /// on the device and those below are never sent. A failed write only shows an error, and
        /// the next value is still tried.
        /// </summary>
        private void buttonAply_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            ushort ushortValue;
            uint uintValue;
            CommProtocolErrorCode errCode;
            // Each register is BASE_ADDR plus a fixed offset; for example, the enable high-level
            // time goes to BASE_ADDR + 7 = 0x1908.
            const ushort BASE_ADDR = 0x1901;

            // ushort.Parse throws on empty text, non-digits, negatives or values above 65535, and
            // the catch treats all of these the same way.
            try
            {
                ushortValue = ushort.Parse(integerInputBoxEnLlFilterTime.Text);
            }
            catch
            {
                MessageBoxEx.Show(Parent, "使能低滤波时间参数解析失败, 请检查输入后重试！", "错误",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The wait cursor set on entry has to be reset on every early return.
                Cursor = Cursors.Arrow;
                return;
            }
            errCode = CommInterface.Write(DevAddr, BASE_ADDR + 1, ushortValue);
            if (errCode != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(Parent, "使能低滤波时间滤波参数下发失败：" + CommProtocolErrorCodeParse.ToString(errCode),
                    "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try
            {
                ushortValue = ushort.Parse(integerInputBoxEnHlFilterTime.Text);
            }
            catch
            {
                MessageBoxEx.Show(Parent, "使能高滤波时间参数解析失败, 请检查输入后重试！", "错误",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Cursor = Cursors.Arrow;
                return;
            }
            errCode = CommInterface.Write(DevAddr, BASE_ADDR + 7 , ushortValue);
            if (errCode != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(Parent, "使能高滤波时间滤波参数下发失败：" + CommProtocolErrorCodeParse.ToString(errCode),
                    "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try
            {
                ushortValue = ushort.Parse(integerInputBoxRemoteFilterTime.Text);
            }
            catch
            {
                MessageBoxEx.Show(Parent, "REMOTE滤波时间参数解析失败, 请检查输入后重试！", "错误",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Cursor = Cursors.Arrow;
                return;
            }
            errCode = CommInterface.Write(DevAddr, BASE_ADDR + 8, ushortValue);
            if (errCode != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(Parent, "REMOTE滤波时间滤波参数下发失败：" + CommProtocolErrorCodeParse.ToString(errCode),
                    "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try
            {
                uintValue = uint.Parse(integerInputBoxPwmFilterTime.Text);
            }
            catch
            {
                MessageBoxEx.Show(Parent, "PWM滤波时间参数解析失败, 请检查输入后重试！", "错误",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Cursor = Cursors.Arrow;
                return;
            }
            // Passed as a uint, unlike the ushort values above, which matches the four bytes this
            // value takes in the read block.
            errCode = CommInterface.Write(DevAddr, BASE_ADDR + 9, uintValue);
            if (errCode != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(Parent, "PWM滤波时间滤波参数下发失败：" + CommProtocolErrorCodeParse.ToString(errCode),
                    "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try
            {
                uintValue = uint.Parse(integerInputBoxEmitIndicateFilterTime1.Text);
            }
            catch
            {
                MessageBoxEx.Show(Parent, "出光指示高电平滤波参数解析失败, 请检查输入后重试", "错误",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Cursor = Cursors.Arrow;
                return;
            }
            // The emit-indicate times sit at offsets 5 and 6, below the enable times in register
            // order, yet they are written after them.
            errCode = CommInterface.Write(DevAddr, BASE_ADDR + 5, uintValue);
            if (errCode != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(Parent, "出光指示高电平滤波参数下发失败：" + CommProtocolErrorCodeParse.ToString(errCode),
                    "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try
            {
                uintValue = uint.Parse(integerInputBoxEmitIndicateFilterTime2.Text);
            }
            catch
            {
                MessageBoxEx.Show(Parent, "出光指示低电平滤波参数解析失败, 请检查输入后重试", "错误",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Cursor = Cursors.Arrow;
                return;
            }
            errCode = CommInterface.Write(DevAddr, BASE_ADDR + 6, uintValue);
            if (errCode != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(Parent, "出光指示低电平滤波参数下发失败：" + CommProtocolErrorCodeParse.ToString(errCode),
                    "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try
            {
                ushortValue = ushort.Parse(integerInputBoxWaveIOFilterTime.Text);
            }
            catch
            {
                MessageBoxEx.Show(Parent, "波形号切换IO滤波时间参数解析失败, 请检查输入后重试！", "错误",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Cursor = Cursors.Arrow;
                return;
            }
            // Offset 10 is skipped, and no write in this handler targets BASE_ADDR + 10.
            errCode = CommInterface.Write(DevAddr, BASE_ADDR + 11, ushortValue);
            if (errCode != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(Parent, "波形号切换IO滤波时间参数下发失败：" + CommProtocolErrorCodeParse.ToString(errCode),
                    "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Reached after all seven writes have been attempted, whether or not any of them
            // failed.
            Cursor = Cursors.Arrow;
        }
    }
}

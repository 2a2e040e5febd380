/*
 * One final-stage driver board's settings (005's FinalDriverAlarmSettingPanelV2 on AlbeLioUserControl,
 * reaching the device through CommInterface at DevAddr). Two register blocks are placed by
 * BoardNumber with a 12-register stride: the comm block at CommSettingsBaseAddr + 12(n+1) - 1
 * (4 bytes: comm enable, comm alarm enable, board address) and the alarm block at
 * AlarmSettingsBaseAddr + 12(n+1) - 1 (5 big-endian words: alarm enables, over-voltage,
 * under-voltage and over-current thresholds in tenths, channel enables). The bases default to
 * T108's (board count at 0x1E00); a host of another family sets its own.
 */
using System;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T108.Controls
{
    public partial class FinalDriverAlarmSettingPanelV2 : AlbeLioUserControl
    {
        /// <summary>驱动板通信参数块基址</summary>
        public ushort CommSettingsBaseAddr { get; set; } = 0x1E00;

        /// <summary>驱动板报警参数块基址</summary>
        public ushort AlarmSettingsBaseAddr { get; set; } = 0x0800;

        /// <summary>
        /// 板卡号
        /// </summary>
        public byte BoardNumber { set; get; }

        private byte[] commBytes = new byte[4];
        private byte[] alarmBytes = new byte[10];
        private bool commRead;

        public FinalDriverAlarmSettingPanelV2()
        {
            InitializeComponent();
        }

        private ushort CommAddr { get { return (ushort)(CommSettingsBaseAddr + ((BoardNumber + 1) * 12) - 1); } }

        private ushort AlarmAddr { get { return (ushort)(AlarmSettingsBaseAddr + ((BoardNumber + 1) * 12) - 1); } }

        protected override bool _ReadInitData()
        {
            // A failed comm read leaves the comm controls unchanged; a failed alarm read fails the whole read.
            commRead = CommInterface.Read(DevAddr, CommAddr, commBytes, 4) == CommProtocolErrorCode.NoError;
            return CommInterface.Read(DevAddr, AlarmAddr, alarmBytes, 10) == CommProtocolErrorCode.NoError;
        }

        protected override void _FrenshInitUI()
        {
            if (commRead)
            {
                checkBoxCommEnable.Checked = commBytes[0] != 0;
                checkBoxCommAlarmEnable.Checked = commBytes[1] != 0;
                figureTextBoxBoardAddr.Text = String.Format("{0}", commBytes[2]);
            }
            byte[] RBytes = alarmBytes;
            ushort Value = (ushort)(RBytes[0] << 8 | RBytes[1]);
            checkBoxVolt1AlarmEn.Checked = (Value & 0x01) != 0;
            checkBoxVolt2AlarmEn.Checked = (Value & 0x02) != 0;
            checkBoxCst1AlarmEn.Checked = (Value & 0x04) != 0;
            checkBoxCst2AlarmEn.Checked = (Value & 0x08) != 0;
            checkBoxCst3AlarmEn.Checked = (Value & 0x10) != 0;
            checkBoxCst4AlarmEn.Checked = (Value & 0x20) != 0;
            checkBoxCst5AlarmEn.Checked = (Value & 0x40) != 0;
            checkBoxCst6AlarmEn.Checked = (Value & 0x80) != 0;
            // Thresholds are stored in tenths: bytes 0x01, 0x2C give 300, which is shown as 30.
            figureTextBoxVoltOverThre.Text = String.Format("{0}", 0.1f * (RBytes[2] << 8 | RBytes[3]));
            figureTextBoxVoltLowerThre.Text = String.Format("{0}", 0.1f * (RBytes[4] << 8 | RBytes[5]));
            figureTextBoxCurrentOverThre.Text = String.Format("{0}", 0.1f * (RBytes[6] << 8 | RBytes[7]));
            Value = (ushort)(RBytes[8] << 8 | RBytes[9]);
            checkBoxCst1En.Checked = (Value & 0x01) != 0;
            checkBoxCst2En.Checked = (Value & 0x02) != 0;
            checkBoxCst3En.Checked = (Value & 0x04) != 0;
            checkBoxCst4En.Checked = (Value & 0x08) != 0;
            checkBoxCst5En.Checked = (Value & 0x10) != 0;
            checkBoxCst6En.Checked = (Value & 0x20) != 0;
        }

        /// <summary>
        /// Parses a threshold into tenths (24.57 becomes 245); false after telling the user.
        /// </summary>
        private bool parseThreshold(string text, string what, out ushort value)
        {
            float f;
            value = 0;
            if (!float.TryParse(text, out f) || f < 0 || f * 10.0f > ushort.MaxValue)
            {
                MessageBoxEx.Show(this.ParentForm, "请输入正确的" + what + "报警阈值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            value = (ushort)(f * 10.0f);
            return true;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            CheckBox[] alarmEn = { checkBoxVolt1AlarmEn, checkBoxVolt2AlarmEn, checkBoxCst1AlarmEn, checkBoxCst2AlarmEn, checkBoxCst3AlarmEn, checkBoxCst4AlarmEn, checkBoxCst5AlarmEn, checkBoxCst6AlarmEn };
            CheckBox[] cstEn = { checkBoxCst1En, checkBoxCst2En, checkBoxCst3En, checkBoxCst4En, checkBoxCst5En, checkBoxCst6En };
            ushort[] words = new ushort[5];
            for (int i = 0; i < alarmEn.Length; i++)
            {
                words[0] |= (ushort)(alarmEn[i].Checked ? 1 << i : 0);
            }
            if (!parseThreshold(figureTextBoxVoltOverThre.Text, "过压", out words[1]) ||
                !parseThreshold(figureTextBoxVoltLowerThre.Text, "低压", out words[2]) ||
                !parseThreshold(figureTextBoxCurrentOverThre.Text, "过流", out words[3]))
            {
                return;
            }
            for (int i = 0; i < cstEn.Length; i++)
            {
                words[4] |= (ushort)(cstEn[i].Checked ? 1 << i : 0);
            }
            byte[] WBytes = new byte[10];
            for (int i = 0; i < 5; i++)
            {
                WBytes[2 * i] = (byte)(words[i] >> 8);
                WBytes[2 * i + 1] = (byte)words[i];
            }
            if (CommInterface.Write(DevAddr, AlarmAddr, WBytes, 10) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.ParentForm, "配置应用失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ReadInitData();
            FrenshUI();
        }

        private void buttonCommSettingsAply_Click(object sender, EventArgs e)
        {
            byte[] WBytes = new byte[4];
            WBytes[0] = (byte)(checkBoxCommEnable.Checked ? 1 : 0);
            WBytes[1] = (byte)(checkBoxCommAlarmEnable.Checked ? 1 : 0);
            if (!byte.TryParse(figureTextBoxBoardAddr.Text, out WBytes[2]))
            {
                MessageBoxEx.Show(this.ParentForm, "请输入正确的设备地址！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (CommInterface.Write(DevAddr, CommAddr, WBytes, 4) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.ParentForm, "配置应用失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ReadInitData();
            FrenshUI();
        }
    }
}

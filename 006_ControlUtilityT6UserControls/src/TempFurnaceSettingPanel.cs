/*
 * Reads the furnace settings as one 9-byte block from the device at TempFurnaceSettingsCommAddr
 * and unpacks it into a private struct. The UI is then filled from that struct. Apply does the
 * reverse: it packs the controls into the same layout, writes it to the same address, and rereads.
 * The block holds three 0/1 flags in bytes 0–2 and two big-endian values in tenths of a degree in
 * bytes 3–4 and 5–6.
 */
using System;
using System.Windows.Forms;
using FentaRen;

namespace ControlUtility_T6.UserControls
{
    public partial class TempFurnaceSettingPanel : AlbeLioUserControl
    {
        /// <summary>
        /// Stays all zero until _ReadInitData succeeds, so _FrenshInitUI shows unchecked boxes and
        /// 0 before then.
        /// </summary>
        private TempFurnaceSetting tempFurnaceSetting;

        public ushort TempFurnaceSettingsCommAddr { get; set; }
        public ushort TempFurnaceBaseTempCommAddr { get; set; }
        public ushort TempFurnaceDevTempCommAddr { get; set; }

        protected override bool _ReadInitData()
        {
            byte[] recvDat = new byte[9];
            // Because && short-circuits, each further read runs only if the one before failed, so
            // the block is tried up to three times and false is returned only when all three fail.
            if ((CommInterface.Read(DevAddr, TempFurnaceSettingsCommAddr, recvDat, 9) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
                && (CommInterface.Read(DevAddr, TempFurnaceSettingsCommAddr, recvDat, 9) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
                && (CommInterface.Read(DevAddr, TempFurnaceSettingsCommAddr, recvDat, 9) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError))
            {
                return false;
            }

			tempFurnaceSetting.TempFurnaceCommEn = recvDat[0];
            tempFurnaceSetting.TempFurnaceCommAlarmEn = recvDat[1];
            tempFurnaceSetting.TempFurnaceAlarmEn = recvDat[2];
            tempFurnaceSetting.TempFurnaceSV = (ushort)((recvDat[3]<<8)+recvDat[4]);
            tempFurnaceSetting.TempFurnaceDevTemp = (ushort)((recvDat[5] << 8) + recvDat[6]);
			return true;
		}

        protected override void _FrenshInitUI()
        {
            // Any nonzero byte counts as enabled, not just 1.
            checkBoxCommEn.Checked = (tempFurnaceSetting.TempFurnaceCommEn == 0)?false:true;
            checkBoxCommAlarmEn.Checked = (tempFurnaceSetting.TempFurnaceCommAlarmEn == 0) ? false : true;
            checkBoxAlarmEn.Checked = (tempFurnaceSetting.TempFurnaceAlarmEn == 0) ? false : true;
            figureTextBoxTempSet.Text = string.Format("{0}", tempFurnaceSetting.TempFurnaceSV / 10.0f);
            figureTextBoxDevTemp.Text = string.Format("{0}", tempFurnaceSetting.TempFurnaceDevTemp / 10.0f);
            base._FrenshInitUI();
        }

        private struct TempFurnaceSetting
        {
            public byte TempFurnaceCommEn;
            public byte TempFurnaceCommAlarmEn;
            public byte TempFurnaceAlarmEn;
            public ushort TempFurnaceSV;
            public ushort TempFurnaceDevTemp;
        }

        public TempFurnaceSettingPanel()
        {
            InitializeComponent();
        }

		/// <summary>
		/// Bytes 7 and 8 are never set, so they are written as zero.
		/// </summary>
		private void buttonAply_Click(object sender, EventArgs e)
        {
            byte[] sendData = new byte[9];
            sendData[0] = (byte)(checkBoxCommEn.Checked ? 1 : 0);
            sendData[1] = (byte)(checkBoxCommAlarmEn.Checked ? 1 : 0);
            sendData[2] = (byte)(checkBoxAlarmEn.Checked ? 1 : 0);
            try
            {
                float tempBuff;
                tempBuff = float.Parse(figureTextBoxTempSet.Text);
                tempBuff *= 10;
                // Adding 0.5 before the ushort cast, which truncates, rounds to the nearest tenth:
                // "25.36" gives 253.6 + 0.5 = 254.1, which becomes 254 = 0x00FE.
                tempBuff += 0.5f;
                sendData[3] = (byte)((ushort)tempBuff >> 8);
                sendData[4] = (byte)(ushort)tempBuff;
            }
            catch (Exception)
            {
                // A parse failure on either field returns before Write, so nothing is sent to the
                // device.
                MessageBoxEx.Show(this.Parent, "请输入正确的设定温度！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                float tempBuff;
                tempBuff = float.Parse(figureTextBoxDevTemp.Text);
                tempBuff *= 10;
                tempBuff += 0.5f;
                sendData[5] = (byte)((ushort)tempBuff >> 8);
                sendData[6] = (byte)(ushort)tempBuff;
            }
            catch (Exception)
            {
                MessageBoxEx.Show(this.Parent, "请输入正确的偏差上限值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (CommInterface.Write(DevAddr, TempFurnaceSettingsCommAddr, sendData, 9) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "设置失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Rereads the block so the panel shows what the device holds after the write.
            ReadInitData();
        }
    }
}

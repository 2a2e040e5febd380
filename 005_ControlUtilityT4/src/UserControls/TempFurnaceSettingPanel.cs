/*
 * Reads and writes furnace settings on a device through two delegates that the caller supplies.
 * ReadParameter fetches a 5-byte block from TempFurnaceSettingsCommAddr and a 2-byte block from
 * 0x1402, caches them in tempFurnaceSetting and shows them in the controls. The Apply button packs
 * the controls into the same layouts, writes both blocks in that order, then rereads them.
 */
using System;
using System.Windows.Forms;

namespace ControlUtility_T4.UserControls
{
    public partial class TempFurnaceSettingPanel : UserControl
    {
        public TempFurnaceSettingPanel()
        {
            InitializeComponent();
        }

        #region 属性定义
        /// <summary>
        /// Address of the 5-byte block, which holds three flag bytes and then the target
        /// temperature; the base temperature always uses the fixed address 0x1402.
        /// </summary>
        public ushort TempFurnaceSettingsCommAddr { get; set; }
        #endregion

        #region 设备通讯接口定义

        //数据写入方法
        public delegate CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode WriteBytes(ushort addr, byte[] data, int lenght);
        /// <summary>
        /// Both delegates are called without a null check, so they must be set before ReadParameter
        /// runs or Apply is clicked.
        /// </summary>
        public WriteBytes WriteBytesDelegate;

        //数据读取方法
        public delegate CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode ReadBytes(ushort addr, byte[] data, int lenght);
        public ReadBytes ReadBytesDelegate;

        #endregion

        #region 读写参数
        /// <summary>
        /// Temperatures are held in tenths of a degree, and a nonzero flag means enabled.
        /// </summary>
        struct TempFurnaceSetting
        {
            public byte TempFurnaceCommEn;
            public byte TempFurnaceCommAlarmEn;
            public byte TempFurnaceAlarmEn;
            public ushort TempFurnaceSV;//温控炉设定温度
            public ushort TempFurnaceBaseTemp;//温控炉基准温度
        };

        TempFurnaceSetting tempFurnaceSetting;

        public void ReadParameter()
        {
            byte[] bytes = new byte[5];//5byte。通讯使能，报警使能，设定温度
            if (ReadBytesDelegate(TempFurnaceSettingsCommAddr, bytes, 5) == CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                tempFurnaceSetting.TempFurnaceCommEn = bytes[0];
                tempFurnaceSetting.TempFurnaceCommAlarmEn = bytes[1];
                tempFurnaceSetting.TempFurnaceAlarmEn = bytes[2];
                // Big-endian in tenths: bytes 0x01 and 0xF4 give 500, which is shown as 50.
                tempFurnaceSetting.TempFurnaceSV = (ushort)((bytes[3] << 8) + bytes[4]);
                // Invoke runs the update on the UI thread and waits for it to finish, so
                // ReadParameter can be called from a worker thread once the control's handle
                // exists.
                this.Invoke(new Action(() =>
                {
                    this.checkBoxCommEn.Checked = tempFurnaceSetting.TempFurnaceCommEn != 0;
                    this.checkBoxCommAlarmEn.Checked = tempFurnaceSetting.TempFurnaceCommAlarmEn != 0;
                    this.checkBoxAlarmEn.Checked = tempFurnaceSetting.TempFurnaceAlarmEn != 0;
                    this.figureTextBoxTempSet.Text = string.Format("{0}", (float)this.tempFurnaceSetting.TempFurnaceSV / 10);
                }));
            }
            // Reuses the same buffer, and this read fills only its first two bytes.
            if (ReadBytesDelegate(0x1402, bytes, 2) == CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                tempFurnaceSetting.TempFurnaceBaseTemp = (ushort)((bytes[0] << 8) + bytes[1]);
                this.Invoke(new Action(() =>
                {
                    this.figureTextBoxBaseTempSet.Text = string.Format("{0}", (float)this.tempFurnaceSetting.TempFurnaceBaseTemp / 10);
                }));
            }
        }
        #endregion

        private void buttonAply_Click(object sender, EventArgs e)
        {
            byte[] bytes = new byte[5];
            bytes[0] = (byte)(this.checkBoxCommEn.Checked ? 1 : 0);
            bytes[1] = (byte)(this.checkBoxCommAlarmEn.Checked ? 1 : 0);
            bytes[2] = (byte)(this.checkBoxAlarmEn.Checked ? 1 : 0);
            try
            {
                float setTemp = float.Parse(this.figureTextBoxTempSet.Text);
                // Scales to tenths and adds 0.5 so the cast rounds: 37.26 becomes 373.1, then 373,
                // which is sent as 0x01 and 0x75.
                setTemp *= 10;
                setTemp += 0.5f;
                ushort temp = (ushort)setTemp;
                bytes[3] = (byte)(temp >> 8);
                bytes[4] = (byte)temp;
            }
            catch
            {
                // Text that cannot be parsed stops here, before anything is written.
                MessageBoxEx.Show(this.Parent, "请输入正确的设定温度！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (WriteBytesDelegate(TempFurnaceSettingsCommAddr, bytes, 5) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "设置失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reached only after the 5-byte write has succeeded, so an invalid base temperature
            // leaves that first write in place.
            try
            {
                float baseTemp = float.Parse(this.figureTextBoxBaseTempSet.Text);
                baseTemp *= 10;
                baseTemp += 0.5f;
                ushort temp = (ushort)baseTemp;
                bytes[0] = (byte)(temp >> 8);
                bytes[1] = (byte)temp;
            }
            catch
            {
                MessageBoxEx.Show(this.Parent, "请输入正确的基准温度！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (WriteBytesDelegate(0x1402, bytes, 2) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "设置失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Rereads the device so the controls show the stored, rounded values.
            ReadParameter();
        }
    }
}

/*
 * Reads, shows and writes one temperature controller's settings, stored on the device as a 7-byte
 * block. ReadInitData fetches the block into a cached struct, and FrenshInitData copies that
 * struct into the controls. The Apply button builds a new block from the controls and writes it
 * back to the same address. CommInterface and Num must be set first, because both the read and the
 * write use them to locate the block. Temperatures are kept in tenths of a degree, and the byte
 * order of the two-byte setpoint follows the link's EdianMode.
 */
using System;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
namespace ControlUtility_T1.UserControls
{
    public partial class CastechFurnaceSettingPanel : UserControl
    {
        #region 属性
        /// <summary>
        /// 通信口
        /// </summary>
        public ICommProtocol CommInterface { get; set; }
        #endregion

        #region 成员变量
        /// <summary>
        /// CastechFurnace配置结构
        /// </summary>
        struct CastechFurnaceSetting
        {
            /// <summary>
            /// 用于通信使能  
            /// </summary>
            public byte CastechFurnaceCommEn;
            /// <summary>
            /// 用于通信报警使能  
            /// </summary>
            public byte CastechFurnaceCommAlarmEn;
            /// <summary>
            /// 用于是否报警的使用  
            /// </summary>
            public byte CastechFurnaceAlarmEn;
            /// <summary>
            /// 用于通信地址  
            /// </summary>
            public byte CastechFurnaceAddr;
            /// <summary>
            /// 用于设置温度  
            /// </summary>
            public short CastechFurnaceSV;
            /// <summary>
            /// 用于偏差上限  
            /// </summary>
            public byte CastechFurnaceDevTemp;
        }

        /// <summary>
        /// Holds the last values read from the device. Only ReadInitData fills it and only
        /// FrenshInitData reads it, so a successful Apply leaves it unchanged until the next read.
        /// </summary>
        private CastechFurnaceSetting castechFurnaceSetting;

        /// <summary>
        /// Castech炉子号
        /// </summary>
        private int num;
        #endregion

        #region 外部开放接口
        /// <summary>
        /// CastechFurnace炉子号
        /// </summary>
        public int Num { get { return num; } set { num = value; } }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public CastechFurnaceSettingPanel()
        {
            InitializeComponent();
        }

        #region WinForm函数
        /// <summary>
        /// 从设备读出数据
        /// </summary>
        /// <returns>成功或失败</returns>
        public bool ReadInitData()
        {
            byte[] buf = new byte[7];
            // The block for index num starts at 11529 + num * 10, so index 0 reads at 11529 and
            // index 2 at 11549. The read is tried up to three times, and false is returned only
            // when all three fail; the cached values are then left untouched.
            if(CommInterface.Read((ushort)(11529 + num * 10),buf,7) != CommProtocolErrorCode.NoError)
                if (CommInterface.Read((ushort)(11529 + num * 10), buf, 7) != CommProtocolErrorCode.NoError)
                    if (CommInterface.Read((ushort)(11529 + num * 10), buf, 7) != CommProtocolErrorCode.NoError)
                        return false;
            // The block holds three enable flags, then the address, then the allowed deviation,
            // then the setpoint in bytes 5 and 6.
            castechFurnaceSetting.CastechFurnaceCommEn = buf[0];
            castechFurnaceSetting.CastechFurnaceCommAlarmEn = buf[1];
            castechFurnaceSetting.CastechFurnaceAlarmEn = buf[2];
            castechFurnaceSetting.CastechFurnaceAddr = buf[3];
            castechFurnaceSetting.CastechFurnaceDevTemp = buf[4];
            // In LittleEdian mode byte 5 is taken as the high byte, otherwise byte 6. For example,
            // bytes 0x03 and 0xE8 in LittleEdian mode give 1000, which is shown as 100.
            if (CommInterface.EdianMode == CommunicationLibrary.CommunicationProtocol.EdianMode.LittleEndian)
            {
                castechFurnaceSetting.CastechFurnaceSV = (short)(buf[5] << 8);
                castechFurnaceSetting.CastechFurnaceSV += (short)(buf[6]);
            }
            else
            {
                castechFurnaceSetting.CastechFurnaceSV = (short)(buf[6] << 8);
                castechFurnaceSetting.CastechFurnaceSV += (short)(buf[5]);
            }
            return true;
            
        }

        /// <summary>
        /// 将数据显示到界面
        /// </summary>
        public void FrenshInitData()
        {
            groupBox.Text = string.Format("温控炉设置{0}",num + 1);
            checkBoxCommEn.Checked = castechFurnaceSetting.CastechFurnaceCommEn == 0 ? false: true ;
            checkBoxCommAlarmEn.Checked = castechFurnaceSetting.CastechFurnaceCommAlarmEn == 0 ? false : true;;
            checkBoxAlarmEn.Checked = castechFurnaceSetting.CastechFurnaceAlarmEn == 0 ? false : true;
            this.integerInputBoxAddr.Text = string.Format("{0}",castechFurnaceSetting.CastechFurnaceAddr);
            // Both temperatures are stored in tenths of a degree, so a stored 35 shows as 3.5.
            this.figureTextBoxDevTemp.Text = string.Format("{0}", (float)castechFurnaceSetting.CastechFurnaceDevTemp / 10.0);
            this.figureTextBoxTempSet.Text = string.Format("{0}",(float)castechFurnaceSetting.CastechFurnaceSV / 10.0);
            
        }
        #endregion

        #region 按键处理函数
        /// <summary>
        /// 应用设置
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">触发参数</param>
        private void buttonAply_Click(object sender, EventArgs e)
        {
            // Fields are parsed in order, and the first bad one shows an error and returns.
            // Because the write comes last, the device never receives a partial block.
            byte[] buf = new byte[7];
            buf[0] = (byte)(checkBoxCommEn.Checked ? 1 : 0);
            buf[1] = (byte)(checkBoxCommAlarmEn.Checked ? 1 : 0);
            buf[2] = (byte)(checkBoxAlarmEn.Checked ? 1 : 0);
            try
            {
                // byte.Parse throws on anything that is not a whole number from 0 to 255, and that
                // lands in the catch below.
                buf[3] = byte.Parse(this.integerInputBoxAddr.Text);
            }
            catch
            {
                MessageBoxEx.Show(Parent, "请输入正确的地址！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            try
            {
                // The value is scaled to tenths and truncated by the cast, so 2.57 becomes 25.7
                // and then 25. The box's range of 0 to 25 keeps the result within a byte, at most
                // 250.
                float tmp = float.Parse(this.figureTextBoxDevTemp.Text);
                tmp *= 10;
                buf[4] = (byte)(short)tmp;
            }
            catch
            {
                MessageBoxEx.Show(Parent, "请输入正确的偏差上限！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            try
            {
                float tmp = float.Parse(this.figureTextBoxTempSet.Text);
                tmp *= 10;
                // The setpoint is split in the same byte order that ReadInitData expects. For
                // example, 100.0 gives 1000, which is sent as 0x03 in byte 5 and 0xE8 in byte 6 in
                // LittleEdian mode, and the other way round otherwise.
                if (CommInterface.EdianMode == CommunicationLibrary.CommunicationProtocol.EdianMode.LittleEndian)
                {
                    buf[5] = (byte)((short)tmp >> 8);
                    buf[6] = (byte)(short)tmp;
                }
                else
                {
                    buf[6] = (byte)((short)tmp >> 8);
                    buf[5] = (byte)(short)tmp;
                }
            }
            catch
            {
                MessageBoxEx.Show(Parent, "请输入正确的设定温度！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Writes all seven bytes to the same address used for reading. A failure only shows a
            // message.
            if (CommInterface.Write((ushort)(11529 + num * 10), buf, 7) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(Parent, "设置失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion

    }
}

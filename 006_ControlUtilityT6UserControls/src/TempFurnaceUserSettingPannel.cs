/*
 * Shows the temperature-oven setpoint and moves it up or down by one raw unit, but only for main
 * software version 2 or lower. _ReadInitData reads the two-byte value at 5372 into tempSet, and
 * _FrenshInitUI shows it divided by ten. Each button writes tempSet plus or minus one to the same
 * location and then calls ReadInitData. tempSet is therefore the one value shared by reading,
 * display and both buttons.
 */
using System;
using System.Windows.Forms;
using CommunicationLibrary;
using FentaRen;
using System.Xml.XPath;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// 温控炉温度设置控件
    /// </summary>
    public partial class TempFurnaceUserSettingPannel : AlbeLioUserControl
    {

        /// <summary>
        /// 温度设置
        /// </summary>
        private short tempSet;

        /// <summary>
        /// 构造
        /// </summary>
        public TempFurnaceUserSettingPannel()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 读取初始数据
        /// </summary>
        /// <returns>成功返回真，失败返回假</returns>
        protected override bool _ReadInitData()
        {
            byte[] tmpByteAry = new byte[2];

            // For versions above 2 nothing is read and the method still reports success;
            // _FrenshInitUI hides the panel for those versions.
            if (MainSoftwareVersion <= 2)
            {
                // The && chain short-circuits, so the read is tried at most three times and stops
                // at the first success. False is returned only when all three attempts fail.
                if (CommInterface.Read(DevAddr, (ushort)5372, tmpByteAry, 2) != CommProtocolErrorCode.NoError
                && CommInterface.Read(DevAddr, (ushort)5372, tmpByteAry, 2) != CommProtocolErrorCode.NoError
                && CommInterface.Read(DevAddr, (ushort)5372, tmpByteAry, 2) != CommProtocolErrorCode.NoError)
                {
                    // 读取温度设置
                    return false;
                }

                // The device sends the high byte first: bytes 0x01, 0x2C give 300, which
                // _FrenshInitUI shows as 30. The cast to short makes 0xFF, 0xFF read as -1.
                tempSet = (short)((tmpByteAry[0] << 8) + tmpByteAry[1]);
            }

            return true;
        }


        /// <summary>
        /// 初始化界面
        /// </summary>
        protected override void _FrenshInitUI()
        {
            if (MainSoftwareVersion <= 2)
            {
                Visible = true;
                // tempSet is in tenths of a degree, so one button press moves the shown value by
                // 0.1.
                labelTemp.Text = String.Format("{0}", tempSet / 10.0f);
                base._FrenshInitUI();
            }
            else 
            {
                Visible = false;
            }
            
        }


        /// <summary>
        /// 增加温度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            CommProtocolErrorCode res;

            byte[] byteAry = new byte[2];

            // The new value goes out high byte first, the order _ReadInitData decodes: 300 + 1 =
            // 301 = 0x012D is sent as 0x01, 0x2D.
            byteAry[0] = (byte)((ushort)(tempSet + 1) >> 8);
            byteAry[1] = (byte)(ushort)(tempSet + 1);
            // tempSet is not changed here. On failure it keeps its old value, and on success the
            // code leaves any update to the ReadInitData call below.
            if ((res = CommInterface.Write(DevAddr, (ushort)5372, byteAry, 2)) != CommProtocolErrorCode.NoError)
            {
                // DataError gets its own message; every other error code gets the retry hint.
                if (res == CommProtocolErrorCode.DataLimitErr)
                {
                    MessageBoxEx.Show(Parent, "设置失败，已到达最大设定值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBoxEx.Show(Parent, "设置失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }

            // tempSet itself was never incremented, so the next press starts from whatever value
            // this re-read leaves in it.
            ReadInitData();
        }



        /// <summary>
        /// 降低温度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDec_Click(object sender, EventArgs e)
        {
            CommProtocolErrorCode res;

            byte[] byteAry = new byte[2];

            // A setpoint of 0 gives -1, which the ushort cast sends as 0xFF, 0xFF, the
            // two's-complement form that _ReadInitData turns back into -1.
            byteAry[0] = (byte)((ushort)(tempSet - 1) >> 8);
            byteAry[1] = (byte)(ushort)(tempSet - 1);
            // Same write, error handling and re-read as buttonAdd_Click, with the step reversed.
            if ((res = CommInterface.Write(DevAddr, (ushort)5372, byteAry, 2)) != CommProtocolErrorCode.NoError)
            {
                if (res == CommProtocolErrorCode.DataLimitErr)
                {
                    MessageBoxEx.Show(Parent, "设置失败，已到达最大设定值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBoxEx.Show(Parent, "设置失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }

            ReadInitData();


        }
    }
}

/*
 * Reads a 16-byte block of cooling-unit readings from the control board and shows them in a group
 * of labels. Frensh fetches the block through ReadBytesDelegate and decodes it into the private
 * compressorRunningData struct. ShowData copies that struct into the labels on the UI thread, or
 * blanks them when the caller-set ConnetedStatus is false. The two methods share only that struct,
 * so Frensh must succeed before ShowData can show fresh values; until the first good read, every
 * field is zero.
 */
using CommunicationLibrary;
using System;
using System.Windows.Forms;

namespace ControlUtility_T105_T106.Controls
{
    /// <summary>
    ///  压缩机监控面板
    /// </summary>
    public partial class CompressorMonitorPanel : UserControl
    {
        /// <summary>
        /// Must be assigned before Frensh is called. A call with an address, a buffer and a byte
        /// count that returns anything other than NoError is treated as a failed read.
        /// </summary>
        public ReadByteArray ReadBytesDelegate;

        /// <summary>
        ///  压缩机监控数据
        /// </summary>
        private struct CompressorRunningData
        {
            /// <summary>
            ///  控制状态
            /// </summary>
            public ushort CtrlStatus;

            /// <summary>
            ///  压缩机控制参考温度
            /// </summary>
            public float CompressorCtrlTemp;

            /// <summary>
            ///  风扇控制参考温度
            /// </summary>
            public float FanCtrlTemp;

            /// <summary>
            ///  水流量
            /// </summary>
            public float WaterFlow;

            /// <summary>
            ///  设备状态
            /// </summary>
            public ushort DeviceStatus;

            /// <summary>
            ///  风扇控制占空比
            /// </summary>
            public ushort FanCtrlDutyCycle;

            /// <summary>
            ///  压缩机压力
            /// </summary>
            public float CompressorPressure;

            /// <summary>
            ///  压缩机电流
            /// </summary>
            public float CompressorCurrent;
        };

        /// <summary>
        /// Written only by Frensh and read only by ShowData. Its field order differs from the byte
        /// layout, which Frensh maps by offset.
        /// </summary>
        private CompressorRunningData compressorRunningData;

        /// <summary>
        ///  压缩机监控通讯地址
        /// </summary>
        public ushort CompressorMonitorAddr { get; set; }

        /// <summary>
        /// 设备连接状态
        /// </summary>
        public bool ConnetedStatus { get; set; }

        public CompressorMonitorPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  读取数据
        /// </summary>
        /// <returns>是否读取成功</returns>
        public bool Frensh()
        {
            // The block holds eight big-endian 16-bit words. The offsets are 0 control status, 2
            // compressor temperature, 4 fan temperature, 6 status bits, 8 fan duty, 10 flow, 12
            // pressure and 14 current.
            byte[] buff = new byte[16];

            // Temperatures are cast through short so they can be negative, then divided by 10:
            // bytes FF 38 give -200, which becomes -20. Flow, pressure and current are unsigned
            // tenths, so 00 7B gives 12.3. Control status, status bits and fan duty are kept raw.
            // All fields are written only when the whole read succeeds.
            if (ReadBytesDelegate(CompressorMonitorAddr, buff, 16) ==
                CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                // 控制状态
                compressorRunningData.CtrlStatus = (ushort)(buff[1] + (buff[000] << 8));

                // 压缩机控制参考温度
                compressorRunningData.CompressorCtrlTemp = (short)(buff[03] + (short)(buff[02] << 8)) / 10.0f;

                // 风扇控制参考温度
                compressorRunningData.FanCtrlTemp = (short)(buff[05] + (short)(buff[04] << 8)) / 10.0f;

                // 状态位
                compressorRunningData.DeviceStatus = (ushort)(buff[07] + (buff[06] << 8));

                // 风扇控制占空比
                compressorRunningData.FanCtrlDutyCycle = (ushort)(buff[09] + (buff[08] << 8));

                // 水流量
                compressorRunningData.WaterFlow = (ushort)(buff[11] + (buff[10] << 8)) / 10.0f;

                // 压缩机压力
                compressorRunningData.CompressorPressure = (ushort)(buff[13] + (buff[12] << 8)) / 10.0f;

                // 压缩机电流
                compressorRunningData.CompressorCurrent = (ushort)(buff[15] + (buff[14] << 8)) / 10.0f;
            }
            else
            {
                // On failure the struct keeps the last good values, and ShowData shows them again
                // if ConnetedStatus is still true.
                return false;
            }

            return true;
        }

        /// <summary>
        ///  显示数据
        /// </summary>
        public void ShowData()
        {
            // Invoke moves the work to the UI thread and waits for it to finish, so a polling
            // thread may call this once the control's handle exists.
            this.Invoke(new Action(() =>
            {
                // While disconnected, every value label reads "-" on a light-gray background.
                if (!ConnetedStatus)
                {
                    labelCompressorCtrlStatus.Text = "-";
                    labelCompressorTemp.Text = "-";
                    labelFanTemp.Text = "-";
                    labelCompressorStatus.Text = "-";
                    labelSolValveStatus.Text = "-";
                    labelHotrodStatus.Text = "-";
                    labelFanCtrlDuty.Text = "-";
                    labelWaterFlow.Text = "-";
                    labelCompressorPressure.Text = "-";
                    labelCompressorCurrent.Text = "-";

                    labelCompressorCtrlStatus.BackColor = System.Drawing.Color.LightGray;
                    labelCompressorTemp.BackColor = System.Drawing.Color.LightGray;
                    labelFanTemp.BackColor = System.Drawing.Color.LightGray;
                    labelCompressorStatus.BackColor = System.Drawing.Color.LightGray;
                    labelSolValveStatus.BackColor = System.Drawing.Color.LightGray;
                    labelHotrodStatus.BackColor = System.Drawing.Color.LightGray;
                    labelFanCtrlDuty.BackColor = System.Drawing.Color.LightGray;
                    labelWaterFlow.BackColor = System.Drawing.Color.LightGray;
                    labelCompressorPressure.BackColor = System.Drawing.Color.LightGray;
                    labelCompressorCurrent.BackColor = System.Drawing.Color.LightGray;
                }
                else
                {
                    // Values outside 0 to 5 match no case and leave the previous text in place.
                    switch (compressorRunningData.CtrlStatus)
                    {
                        // 0：停机状态
                        case 0:
                            labelCompressorCtrlStatus.Text = "停机状态";
                            break;

                        // 1：制冷状态
                        case 1:
                            labelCompressorCtrlStatus.Text = "制冷状态";
                            break;

                        // 2：半加热状态
                        case 2:
                            labelCompressorCtrlStatus.Text = "半加热状态";
                            break;

                        // 3：加热状态
                        case 3:
                            labelCompressorCtrlStatus.Text = "加热状态";
                            break;

                        // 4：停机保护
                        case 4:
                            labelCompressorCtrlStatus.Text = "停机保护";
                            break;

                        // 未定义
                        case 5:
                            labelCompressorCtrlStatus.Text = "未定义";
                            break;
                    }

                    // Interpolation formats the float with the current culture's default format,
                    // so a whole number prints without a decimal part; for example, -20.0 shows as
                    // -20.
                    labelCompressorTemp.Text = $"{compressorRunningData.CompressorCtrlTemp}";
                    labelFanTemp.Text = $"{compressorRunningData.FanCtrlTemp}";

                    // bit0：压缩机状态  1：启动 0:停止
                    if ((compressorRunningData.DeviceStatus & (1 << 0)) != 0)
                        labelCompressorStatus.Text = "启动";
                    else
                        labelCompressorStatus.Text = "停止";

                    // bit1：电磁阀状态  1：开启    0：关闭
                    if ((compressorRunningData.DeviceStatus & (1 << 1)) != 0)
                        labelSolValveStatus.Text = "打开";
                    else
                        labelSolValveStatus.Text = "关闭";

                    // bit2：加热器状态  1：开启    0：关闭
                    if ((compressorRunningData.DeviceStatus & (1 << 2)) != 0)
                        labelHotrodStatus.Text = "打开";
                    else
                        labelHotrodStatus.Text = "关闭";

                    // The duty cycle is shown as the raw 16-bit word, with no scaling.
                    labelFanCtrlDuty.Text = $"{compressorRunningData.FanCtrlDutyCycle}";
                    labelWaterFlow.Text = $"{compressorRunningData.WaterFlow}";
                    labelCompressorPressure.Text = $"{compressorRunningData.CompressorPressure}";
                    labelCompressorCurrent.Text = $"{compressorRunningData.CompressorCurrent}";

                    // The white background has to be restored here because the disconnected branch
                    // turns these labels gray, and they would otherwise stay gray after
                    // reconnecting.
                    labelCompressorCtrlStatus.BackColor = System.Drawing.Color.White;
                    labelCompressorTemp.BackColor = System.Drawing.Color.White;
                    labelFanTemp.BackColor = System.Drawing.Color.White;
                    labelCompressorStatus.BackColor = System.Drawing.Color.White;
                    labelSolValveStatus.BackColor = System.Drawing.Color.White;
                    labelHotrodStatus.BackColor = System.Drawing.Color.White;
                    labelFanCtrlDuty.BackColor = System.Drawing.Color.White;
                    labelWaterFlow.BackColor = System.Drawing.Color.White;
                    labelCompressorPressure.BackColor = System.Drawing.Color.White;
                    labelCompressorCurrent.BackColor = System.Drawing.Color.White;
                }
            }));
        }
    }
}

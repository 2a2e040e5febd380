/*
 * Reads one 240-byte status block from the device and turns it into per-module counters and a
 * status text for fifteen rows of labels. _ReadStaus decodes the block into six parallel
 * 15-element arrays, retrying the read up to three times. _FrenshStatusUI then writes those arrays
 * into the matching label arrays, so index i in every array is the row for module i+1. The two
 * methods share state only through those fields, and the UI method shows whatever the last
 * successful read left there. Each row's enter button reads a software version from the module at
 * address tag+128, and on success opens a separate MainForm for that module.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    public partial class SubModuleMonitorPanel : FentaRen.AlbeLioUserControl
    {
        /// <summary>
        /// The four label arrays are indexed by module number minus one, matching the data arrays
        /// filled in _ReadStaus. Each must keep exactly 15 entries, because the refresh loop runs i
        /// from 0 to 14 without checking Length.
        /// </summary>
        Label[] labelConCommErrCoutArray;
        Label[] labelCommErrCountArray;
        Label[] labelTotalCommCountArray;
        Label[] labelLaserStatusArray;

        public SubModuleMonitorPanel()
        {
            // Must run first: the designer labels are null until InitializeComponent creates them,
            // and the arrays below would otherwise capture nulls.
            InitializeComponent();
            // Order matters: element 0 must be the row labelled module 1, and so on, or the
            // counters would appear on the wrong row.
            this.labelConCommErrCoutArray = new Label[] { this.labelConCommErrCout1,
                                                          this.labelConCommErrCout2,
                                                          this.labelConCommErrCout3,
                                                          this.labelConCommErrCout4,
                                                          this.labelConCommErrCout5,
                                                          this.labelConCommErrCout6,
                                                          this.labelConCommErrCout7,
                                                          this.labelConCommErrCout8,
                                                          this.labelConCommErrCout9,
                                                          this.labelConCommErrCout10,
                                                          this.labelConCommErrCout11,
                                                          this.labelConCommErrCout12,
                                                          this.labelConCommErrCout13,
                                                          this.labelConCommErrCout14,
                                                          this.labelConCommErrCout15    };

            this.labelCommErrCountArray = new Label[] { this.labelCommErrCount1,
                                                        this.labelCommErrCount2,
                                                        this.labelCommErrCount3,
                                                        this.labelCommErrCount4,
                                                        this.labelCommErrCount5,
                                                        this.labelCommErrCount6,
                                                        this.labelCommErrCount7,
                                                        this.labelCommErrCount8,
                                                        this.labelCommErrCount9,
                                                        this.labelCommErrCount10,
                                                        this.labelCommErrCount11,
                                                        this.labelCommErrCount12,
                                                        this.labelCommErrCount13,
                                                        this.labelCommErrCount14,
                                                        this.labelCommErrCount15    };

            this.labelLaserStatusArray = new Label[] { this.labelLaserStatus1,
                                                       this.labelLaserStatus2,
                                                       this.labelLaserStatus3,
                                                       this.labelLaserStatus4,
                                                       this.labelLaserStatus5,
                                                       this.labelLaserStatus6,
                                                       this.labelLaserStatus7,
                                                       this.labelLaserStatus8,
                                                       this.labelLaserStatus9,
                                                       this.labelLaserStatus10,
                                                       this.labelLaserStatus11,
                                                       this.labelLaserStatus12,
                                                       this.labelLaserStatus13,
                                                       this.labelLaserStatus14,
                                                       this.labelLaserStatus15    };

            this.labelTotalCommCountArray = new Label[] { this.labelTotalCommCount1,
                                                          this.labelTotalCommCount2,
                                                          this.labelTotalCommCount3,
                                                          this.labelTotalCommCount4,
                                                          this.labelTotalCommCount5,
                                                          this.labelTotalCommCount6,
                                                          this.labelTotalCommCount7,
                                                          this.labelTotalCommCount8,
                                                          this.labelTotalCommCount9,
                                                          this.labelTotalCommCount10,
                                                          this.labelTotalCommCount11,
                                                          this.labelTotalCommCount12,
                                                          this.labelTotalCommCount13,
                                                          this.labelTotalCommCount14,
                                                          this.labelTotalCommCount15    };

        }

        /// <summary>
        /// Decoded block, one slot per module. The arrays start zeroed, so a refresh before any
        /// successful read shows zero counters and the normal-running text.
        /// </summary>
        byte[] enable = new byte[15];
        UInt16[] conCommErrCout = new UInt16[15];
        UInt16[] commErrCount = new UInt16[15];
        UInt16[] totalCommCount = new UInt16[15];
        UInt64[] alarmFlag = new UInt64[15];
        /// <summary>
        /// A nonzero byte here overrides the alarm word in the status display.
        /// </summary>
        byte[] commAlarmFlag = new byte[15];


        /// <summary>
        /// Returns true only when a read succeeded and every array was refreshed from it.
        /// </summary>
        protected override bool _ReadStaus()
        {
            // 240 bytes is exactly the layout decoded below: 15 enable bytes, three 30-byte
            // counter tables, a 120-byte alarm table and 15 communication-alarm bytes.
            byte[] buffer = new byte[240];
            // Up to three attempts at 0x22FF on this panel's device address; the first success
            // goes on to decoding.
            if (this.CommInterface.Read(this.DevAddr, 0X22FF, buffer, 240) != CommProtocolErrorCode.NoError)
            {
                if (this.CommInterface.Read(this.DevAddr, 0X22FF, buffer, 240) != CommProtocolErrorCode.NoError)
                {
                    if (this.CommInterface.Read(this.DevAddr, 0X22FF, buffer, 240) != CommProtocolErrorCode.NoError)
                    {
                        // After three failures nothing is decoded, so every field keeps the values
                        // from the previous successful read.
                        return false;
                    }
                }
            }

            for (int i = 0; i < 15; i++)
            {
                this.enable[i] = buffer[0 + i];
                // Counters are big-endian pairs. For module 3 (i = 2) the bytes are buffer[19] and
                // buffer[20], so 0x01, 0x2C gives 256 + 44 = 300. A shifted byte plus a byte is at
                // most 65535, so the UInt16 cast never truncates.
                this.conCommErrCout[i] = (UInt16)((buffer[15 + 2 * i] << 8) + buffer[16 + 2 * i]);
                // Same layout moved 30 bytes on: module i+1 uses buffer[45 + 2i] and buffer[46 +
                // 2i].
                this.commErrCount[i] = (UInt16)((buffer[45 + 2 * i] << 8) + buffer[46 + 2 * i]);
                this.totalCommCount[i] = (UInt16)((buffer[75 + 2 * i] << 8) + buffer[76 + 2 * i]);
                // Eight bytes per module, most significant first, so module 2 uses buffer[113] to
                // buffer[120]. Each byte is widened to UInt64 before shifting. An int shift count
                // is taken modulo 32, so a byte shifted by 56 as an int would land at bit 24.
                this.alarmFlag[i] = ((UInt64)buffer[105 + 8 * i] << 56) + ((UInt64)buffer[106 + 8 * i] << 48) + ((UInt64)buffer[107 + 8 * i] << 40) + ((UInt64)buffer[108 + 8 * i] << 32) + ((UInt64)buffer[109 + 8 * i] << 24) + ((UInt64)buffer[110 + 8 * i] << 16) + ((UInt64)buffer[111 + 8 * i] << 8) + ((UInt64)buffer[112 + 8 * i]);
                // The last 15 bytes, 225 to 239, end exactly at the buffer length.
                this.commAlarmFlag[i] = buffer[225 + i];
            }

            return true;
        }

        protected override void _FrenshStatusUI()
        {
            for (int i = 0; i < 15; i++)
            {
                // The {0} format prints the plain decimal counter value.
                this.labelConCommErrCoutArray[i].Text = String.Format("{0}", this.conCommErrCout[i]);
                this.labelCommErrCountArray[i].Text = String.Format("{0}", this.commErrCount[i]);
                this.labelTotalCommCountArray[i].Text = String.Format("{0}", this.totalCommCount[i]);

                // Status priority: a communication alarm wins over everything. Then an all-zero
                // alarm word means normal running. Otherwise a single alarm bit is chosen below.
                if (this.commAlarmFlag[i] != 0)
                {
                    this.labelLaserStatusArray[i].ForeColor = Color.Red;
                    this.labelLaserStatusArray[i].Text = "通信异常报警";
                }
                else if (this.alarmFlag[i] == 0)
                {
                    this.labelLaserStatusArray[i].ForeColor = Color.Green;
                    this.labelLaserStatusArray[i].Text = "正常运行";
                }
                else
                {
                    // Red is set before the chain, so every branch except warm-up ends red,
                    // including the unknown-alarm fallback for bits that are not listed.
                    this.labelLaserStatusArray[i].ForeColor = Color.Red;
                    // Only the first matching bit in this fixed order is shown, and the order is
                    // not ascending: bits 0, 1, 12, 11, 10 and 9 are checked before bits 2 to 8.
                    // For example, an alarm word of 0x1004 has bits 2 and 12 set and shows the
                    // bit-12 text. Int constants are enough up to bit 30. From bit 31 on, the mask
                    // is built as UInt64, because 1 << 31 as an int is negative and int shifts of
                    // 32 or more wrap.
                    if ((this.alarmFlag[i] & (1)) != 0) { this.labelLaserStatusArray[i].Text = "控制板初始化失败"; }
                    else if ((this.alarmFlag[i] & (1 << 1)) != 0) { this.labelLaserStatusArray[i].Text = "驱动板初始化失败"; }
                    else if ((this.alarmFlag[i] & (1 << 12)) != 0) { this.labelLaserStatusArray[i].Text = "CPUID非法"; }
                    else if ((this.alarmFlag[i] & (1 << 11)) != 0) { this.labelLaserStatusArray[i].Text = "限时锁机"; }
                    else if ((this.alarmFlag[i] & (1 << 10)) != 0) { this.labelLaserStatusArray[i].Text = "时钟系统故障"; }
                    else if ((this.alarmFlag[i] & (1 << 9)) != 0) { this.labelLaserStatusArray[i].Text = "PD报警锁机"; }
                    else if ((this.alarmFlag[i] & (1 << 2)) != 0) { this.labelLaserStatusArray[i].Text = "温度异常报警"; }
                    else if ((this.alarmFlag[i] & (1 << 3)) != 0) { this.labelLaserStatusArray[i].Text = "驱动板通信异常"; }
                    else if ((this.alarmFlag[i] & (1 << 4)) != 0) { this.labelLaserStatusArray[i].Text = "前级过流报警"; }
                    else if ((this.alarmFlag[i] & (1 << 5)) != 0) { this.labelLaserStatusArray[i].Text = "后级过压报警"; }
                    else if ((this.alarmFlag[i] & (1 << 6)) != 0) { this.labelLaserStatusArray[i].Text = "后级低压报警"; }
                    else if ((this.alarmFlag[i] & (1 << 7)) != 0) { this.labelLaserStatusArray[i].Text = "后级过流报警"; }
                    else if ((this.alarmFlag[i] & (1 << 8)) != 0) { this.labelLaserStatusArray[i].Text = "后级电流异常报警"; }
                    else if ((this.alarmFlag[i] & (1 << 13)) != 0) { this.labelLaserStatusArray[i].Text = "温控炉通信报警"; }
                    else if ((this.alarmFlag[i] & (1 << 14)) != 0) { this.labelLaserStatusArray[i].Text = "温控炉报警"; }
                    else if ((this.alarmFlag[i] & (1 << 15)) != 0) { this.labelLaserStatusArray[i].Text = "TEC通信报警"; }
                    else if ((this.alarmFlag[i] & (1 << 16)) != 0) { this.labelLaserStatusArray[i].Text = "TEC报警"; }
                    else if ((this.alarmFlag[i] & (1 << 24)) != 0) { this.labelLaserStatusArray[i].Text = "PD1报警"; }
                    else if ((this.alarmFlag[i] & (1 << 25)) != 0) { this.labelLaserStatusArray[i].Text = "PD2报警"; }
                    else if ((this.alarmFlag[i] & (1 << 26)) != 0) { this.labelLaserStatusArray[i].Text = "PD3报警"; }
                    else if ((this.alarmFlag[i] & (1 << 27)) != 0) { this.labelLaserStatusArray[i].Text = "PD4报警"; }
                    else if ((this.alarmFlag[i] & (1 << 28)) != 0) { this.labelLaserStatusArray[i].Text = "前级电压报警"; }
                    else if ((this.alarmFlag[i] & (1 << 29)) != 0) { this.labelLaserStatusArray[i].Text = "水流量低报警"; }
                    else if ((this.alarmFlag[i] & (1 << 30)) != 0) { this.labelLaserStatusArray[i].Text = "QBH报警"; }
                    else if ((this.alarmFlag[i] & ((UInt64)1 << 31)) != 0) { this.labelLaserStatusArray[i].Text = "急停报警"; }
                    else if ((this.alarmFlag[i] & ((UInt64)1 << 32)) != 0) { this.labelLaserStatusArray[i].Text = "PD1自检报警"; }
                    else if ((this.alarmFlag[i] & ((UInt64)1 << 33)) != 0) { this.labelLaserStatusArray[i].Text = "PD2自检报警"; }
                    else if ((this.alarmFlag[i] & ((UInt64)1 << 34)) != 0) { this.labelLaserStatusArray[i].Text = "PD3自检报警"; }
                    else if ((this.alarmFlag[i] & ((UInt64)1 << 35)) != 0) { this.labelLaserStatusArray[i].Text = "PD4自检报警"; }
                    else if ((this.alarmFlag[i] & ((UInt64)1 << 36)) != 0) { this.labelLaserStatusArray[i].Text = "互锁1报警"; }
                    else if ((this.alarmFlag[i] & ((UInt64)1 << 37)) != 0) { this.labelLaserStatusArray[i].Text = "互锁2报警"; }
                    else if ((this.alarmFlag[i] & ((UInt64)1 << 56)) != 0)
                    {
                        // Bit 56 is reached only when no listed alarm bit is set. A module warming
                        // up while any other listed alarm is active shows that alarm in red
                        // instead of this orange text.
                        this.labelLaserStatusArray[i].ForeColor = Color.Orange;
                        this.labelLaserStatusArray[i].Text = "正在暖机";
                    }
                    else { this.labelLaserStatusArray[i].Text = "未知报警"; }
                }
            }

            // The base refresh runs last, after all fifteen rows have been written.
            base._FrenshStatusUI();
        }

        /// <summary>
        /// Holds only the most recently opened detail window; each click replaces the reference
        /// without closing the earlier window.
        /// </summary>
        MainForm mainForm;

        private void buttonEnter_Click(object sender, EventArgs e)
        {
            byte devaddr;
            // Each enter button carries its module number as a string Tag, set to 1 to 15 in the
            // designer. A tag that does not parse as a byte makes the click do nothing.
            if (!byte.TryParse((string)((Button)sender).Tag, out devaddr)) 
            { return; }

            string swVersion;
            // Modules are addressed at their number plus 128, so the button tagged 3 talks to
            // address 131. Tags 1 to 15 give addresses 129 to 143, and the byte cast would wrap
            // for tags above 127. The detail window opens only if this 20-character version read
            // from 0x104 succeeds.
            if (this.CommInterface.Read((byte)(devaddr + 128), 0X104, out swVersion, 20) != CommProtocolErrorCode.NoError)
            {
                // On failure the operator sees an error box owned by the parent control, and no
                // window opens.
                MessageBoxEx.Show(this.Parent, "读取子模块软件版本号失败，请重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The detail window gets this panel's communication interface, the version just read
            // and the same +128 address. Show is non-modal, so this handler returns at once.
            mainForm = new MainForm(this.CommInterface, swVersion, (byte)(devaddr + 128), true);
            mainForm.Show(this.FindForm());
        }


    }
}

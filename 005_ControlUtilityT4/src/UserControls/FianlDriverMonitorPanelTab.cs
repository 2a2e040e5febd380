/*
 * One tab per final-driver board (count: the byte at 0x1600, as FinalDriverAlarmSettingPanelV2Tab
 * keeps it). Frensh reads each board's 20-byte status block at 0x0700 + 12(n+1) - 1 (laid out as
 * MainFormV1's final-driver block: a big-endian alarm word, then two supply voltages and six
 * currents in tenths) and shows the values, red where an alarm bit is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T4.UserControls
{
    public class FianlDriverMonitorPanelTab : UserControl
    {
        private static readonly string[] captions = { "电压1(V)", "电压2(V)", "电流1(A)", "电流2(A)", "电流3(A)", "电流4(A)", "电流5(A)", "电流6(A)" };
        private TabControl tabControl = new TabControl { Dock = DockStyle.Fill };

        public ICommProtocol CommInterface { get; set; }

        public FianlDriverMonitorPanelTab()
        {
            Controls.Add(tabControl);
            Size = new Size(223, 438);
        }

        /// <summary>
        /// 刷新后级驱动状态
        /// </summary>
        public void Frensh()
        {
            byte boardNum;
            if (CommInterface.Read(0x1600, out boardNum) != CommProtocolErrorCode.NoError)
            {
                return;
            }
            while (tabControl.TabPages.Count > boardNum)
            {
                TabPage last = tabControl.TabPages[tabControl.TabPages.Count - 1];
                tabControl.TabPages.Remove(last);
                last.Dispose();
            }
            while (tabControl.TabPages.Count < boardNum)
            {
                TabPage page = new TabPage(string.Format("后级{0}", tabControl.TabPages.Count + 1));
                for (int i = 0; i < captions.Length; i++)
                {
                    page.Controls.Add(new Label { Text = captions[i], AutoSize = true, Location = new Point(10, 15 + i * 25) });
                    page.Controls.Add(new Label { Name = "labelValue" + i, Text = "-", AutoSize = true, Location = new Point(100, 15 + i * 25) });
                }
                tabControl.TabPages.Add(page);
            }
            byte[] data = new byte[20];
            for (int n = 0; n < boardNum; n++)
            {
                bool ok = CommInterface.Read((ushort)(0x0700 + 12 * (n + 1) - 1), data, 20) == CommProtocolErrorCode.NoError;
                uint alarm = (uint)(data[0] << 24 | data[1] << 16 | data[2] << 8 | data[3]);
                for (int i = 0; i < captions.Length; i++)
                {
                    Label label = (Label)tabControl.TabPages[n].Controls["labelValue" + i];
                    label.Text = ok ? (((data[4 + 2 * i] << 8) + data[5 + 2 * i]) * 0.1f).ToString("0.#") : "-";
                    // volts: over bits 6-7, under bits 8-9; currents: over bits 10-15, abnormal bits 16-21
                    uint mask = i < 2 ? (0x40u << i) | (0x100u << i) : (0x400u << (i - 2)) | (0x10000u << (i - 2));
                    label.ForeColor = ok && (alarm & mask) != 0 ? Color.Red : Color.Black;
                }
            }
        }
    }
}

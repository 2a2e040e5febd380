/*
 * Alarm records (报警记录 page). The read button asks the device for record 0, 1, 2, ... through
 * ReadRecord until a record comes back empty or fails (at most MaxRecords), and lists them in
 * the device's order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T108.Controls
{
    /// <summary>
    /// Keeps no record state between clicks: each read rebuilds the list from nothing, numbers the
    /// rows from 1 and updates the count label, so what is shown always comes from the most recent
    /// click.
    /// </summary>
    public class RecordPannel : AlbeLioUserControl
    {
        /// <summary>
        /// Upper bound on the indices tried per click. It is compared with the uint counter as a
        /// long, so a value of 0 or below reads nothing, leaves the list empty and brings up the
        /// no-records notice.
        /// </summary>
        public int MaxRecords { get; set; } = 1000;

        private ListView listViewRecord = new ListView();
        private Label labelCount = new Label();

        public RecordPannel()
        {
            listViewRecord.SetBounds(4, 4, 849, 326);
            listViewRecord.View = View.Details;
            listViewRecord.FullRowSelect = true;
            listViewRecord.Columns.Add("序号", 60);
            listViewRecord.Columns.Add("报警记录", 760);
            Button buttonRead = new Button { Text = "读取记录", Location = new Point(4, 336), Size = new Size(100, 30) };
            buttonRead.Click += buttonRead_Click;
            labelCount.SetBounds(120, 340, 300, 22);
            this.Controls.AddRange(new Control[] { listViewRecord, buttonRead, labelCount });
        }

        private void buttonRead_Click(object sender, EventArgs e)
        {
            // Clearing first means a click replaces the list rather than adding to it.
            listViewRecord.Items.Clear();
            for (uint i = 0; i < MaxRecords; i++)
            {
                string record;
                if (CommInterface.ReadRecord(i, out record) != CommProtocolErrorCode.NoError)
                {
                    break;
                }
                // A record made only of NUL padding, spaces or line ends trims to "" and ends the
                // scan, e.g. "\0\0\0" becomes "" and the loop breaks.
                record = record.TrimEnd('\0', ' ', '\r', '\n');
                if (record.Length == 0)
                {
                    break;
                }
                // The number column is 1-based: index 0 is shown as "1", index 4 as "5".
                listViewRecord.Items.Add(new ListViewItem(new[] { (i + 1).ToString(), record }));
            }
            // The count comes from the list after the loop, so it reports the records shown, not
            // the indices tried.
            labelCount.Text = string.Format("共{0}条记录", listViewRecord.Items.Count);
            if (listViewRecord.Items.Count == 0)
            {
                MessageBoxEx.Show(this.ParentForm, "无报警记录。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}

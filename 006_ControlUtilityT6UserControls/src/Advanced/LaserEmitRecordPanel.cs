/*
 * Lists the device's laser-emission records. 读取 asks ICommProtocol.ReadRecord for record 0, 1, 2,
 * ... until a read fails or returns an empty record (at most MaxRecords). Each record is the text
 * "date time text", as in the alarm log, shown in three columns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// Shows the laser-emission records in a four-column list with a running count, filled only
    /// when the read button is clicked.
    /// </summary>
    public class LaserEmitRecordPanel : AlbeLioUserControl
    {
        /// <summary>
        /// Emission records are numbered from 0; the device log (LogFilePanel) from LogRecordBase.
        /// </summary>
        private const uint EmitRecordBase = 0;
        /// <summary>
        /// The loop reads record numbers 0 to 999 at most, so a device that never returns an empty
        /// record still ends the read.
        /// </summary>
        private const int MaxRecords = 1000;

        private ListView listViewRecord;
        private Label labelCount;

        public LaserEmitRecordPanel()
        {
            listViewRecord = new ListView { Location = new Point(6, 6), Size = new Size(1078, 430), View = View.Details, FullRowSelect = true, GridLines = true };
            listViewRecord.Columns.Add("序号", 60);
            listViewRecord.Columns.Add("日期", 120);
            listViewRecord.Columns.Add("时间", 120);
            listViewRecord.Columns.Add("出光记录", 760);
            Button buttonRead = new Button { Text = "读取", Location = new Point(1008, 443), Size = new Size(75, 25) };
            buttonRead.Click += buttonRead_Click;
            labelCount = new Label { Text = "记录数：0", Location = new Point(8, 448), Size = new Size(200, 16) };
            this.Controls.AddRange(new Control[] { listViewRecord, buttonRead, labelCount });
            this.BackColor = SystemColors.ActiveCaption;
            this.Size = new Size(1090, 475);
        }

        /// <summary>
        /// Clears the list before the first read, so if record 0 cannot be read the list ends up
        /// empty and the count shows 0. BeginUpdate and EndUpdate keep the list from repainting
        /// after each added row.
        /// </summary>
        private void buttonRead_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            listViewRecord.BeginUpdate();
            listViewRecord.Items.Clear();
            for (int n = 0; n < MaxRecords; n++)
            {
                string record;
                if (CommInterface.ReadRecord(EmitRecordBase + (uint)n, out record) != CommProtocolErrorCode.NoError)
                {
                    break;
                }
                // Trailing NULs and spaces are cut first, so a record of only padding such as
                // "\0\0\0" becomes empty and ends the loop.
                record = record.TrimEnd('\0', ' ');
                if (record.Length == 0)
                {
                    break;
                }
                // The split stops at three parts, so spaces inside the text stay in the last
                // column: "A B C D" gives "A", "B" and "C D". A record without spaces fills only
                // the date column.
                string[] infoAry = record.Split(new char[] { ' ' }, 3);
                // The row number is n + 1, so record 0 is shown as row 1.
                ListViewItem item = new ListViewItem(String.Format("{0}", n + 1));
                item.SubItems.Add(infoAry[0]);
                item.SubItems.Add(infoAry.Length > 1 ? infoAry[1] : "");
                item.SubItems.Add(infoAry.Length > 2 ? infoAry[2] : "");
                listViewRecord.Items.Add(item);
            }
            listViewRecord.EndUpdate();
            labelCount.Text = String.Format("记录数：{0}", listViewRecord.Items.Count);
            this.Cursor = Cursors.Arrow;
        }
    }
}

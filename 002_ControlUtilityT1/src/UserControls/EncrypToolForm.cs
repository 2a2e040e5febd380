/*
 * Builds an encrypted output file from either a text parameter file or an Excel sheet of
 * waveform-edit values, optionally bound to serial numbers typed into the grid. The combo box
 * picks the mode: it sets the source dialog's filter and decides which builder runs when Output is
 * pressed. Both builders write the same layout through EncrypFile: five lead bytes whose last byte
 * tells the modes apart, three Int32 layout fields, the payload length, the zero-padded SN block,
 * then the payload, finished by EndWrite and Close. The waveform payload comes from
 * waveEditParaFileRead, which takes the sheet table from GetExeclTableData and packs it according
 * to waveNames and waveLenghts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ControlUtility_T1.UserControls
{
    public partial class EncrypToolForm : Form
    {
        public EncrypToolForm()
        {
            InitializeComponent();
            // Setting index 0 raises comboBoxFileType_SelectedIndexChanged, so the form starts in
            // parameter-file mode with an empty source path.
            comboBoxFileType.SelectedIndex = 0;
        }


        // 浏览按键单击响应
        private void buttonSourceFileBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog diag = new OpenFileDialog();

            // The filter follows the file type: index 0 expects a .txt parameter file, and index 1
            // expects an .xls or .xlsx sheet that GetExeclTableData can open.
            if(comboBoxFileType.SelectedIndex==0)
            {
                diag.Filter = "文本文件(*.txt)|*.txt";
            }
            else if (comboBoxFileType.SelectedIndex == 1)
            {
                diag.Filter = "Excel文件|*.xls;*.xlsx";
            }
            
            diag.Multiselect = false;
            if (diag.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            textBoxSourceFile.Text = diag.FileName;

        }

        // 输出文件浏览按键单击响应
        private void buttonOutputFileBrowse_Click(object sender, EventArgs e)
        {
            SaveFileDialog diag = new SaveFileDialog();
            // Both file types are saved with the same .gdenpara filter.
            diag.Filter = "GD参数文件(*.gdenpara)|*.gdenpara";
            if (diag.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            textBoxOutputFile.Text = diag.FileName;
        }

        // 输出按键单击响应
        private void buttonOutput_Click(object sender, EventArgs e)
        {
            // Index 1 builds the waveform file; every other index, including 0, builds the
            // parameter file.
            if (comboBoxFileType.SelectedIndex == 1)
            {
                encrypWaveEditParaFileCreate();
                return;
            }
            encrypParaFileCreate();
        }

        // 参数文件加密化处理
        private void encrypParaFileCreate()
        {


            // 创建加密文件
            EncrypFile encrypFile=new EncrypFile();
            List<byte> encrypFileHeadData = new List<byte>();

            try
            {
                encrypFile.Create(textBoxOutputFile.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("加密文件创建失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (dataGridViewCheckSnList.RowCount > 0)
            {
                for (int i = 0; i < dataGridViewCheckSnList.RowCount; i++)
                {
                    // Empty cells are skipped, which also covers the grid's blank new-row line at
                    // the bottom.
                    if (dataGridViewCheckSnList.Rows[i].Cells[0].Value == null) continue;

                    byte[] snBuf = (Encoding.ASCII.GetBytes((string)dataGridViewCheckSnList.Rows[i].Cells[0].Value));
                    // Each SN fills exactly SNMaxLen bytes, with its ASCII bytes first and the
                    // rest left zero. For example, with SNMaxLen 16, "AB12" gives 4 bytes and 12
                    // zeros, and three SNs make a 48-byte block. A longer SN aborts with its
                    // 1-based row number.
                    byte[] encrypFileHeadSn = new byte[GlobalParas.Default.SNMaxLen];
                    if (snBuf.Length > GlobalParas.Default.SNMaxLen)
                    {
                        MessageBox.Show(string.Format( "SN列表第{0}行输入长度大于{1}字符，请修正后重试。", i + 1,GlobalParas.Default.SNMaxLen),
                            "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        encrypFile.Close();
                        return;
                    }
                    for (int j = 0; j < snBuf.Length; j++) encrypFileHeadSn[j] = snBuf[j];
                    encrypFileHeadData.AddRange(encrypFileHeadSn);
                }
            }

            FileStream paraFileStream;
            try
            {
                paraFileStream = FileAssistant.OpenRead(textBoxSourceFile.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("参数文件打开失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                encrypFile.Close();
                return ;
            }

            // Only sources from 1 byte up to EnSourceParaFileMaxSize are accepted; the message
            // shows the limit in kB by dividing by 1000.
            if (paraFileStream.Length <= 0)
            {
                MessageBox.Show("源参数文件为空文件。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                encrypFile.Close();
                paraFileStream.Close();
                return;
            }
            else if (paraFileStream.Length > GlobalParas.Default.EnSourceParaFileMaxSize)
            {
                MessageBox.Show(string.Format("源参数文件不得大于{0}kB。", GlobalParas.Default.EnSourceParaFileMaxSize / 1000f), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                encrypFile.Close();
                paraFileStream.Close();
                return;
            }

            try
            {
                // Fixed five-byte lead. The fifth byte is 0x00 here and 0x01 in
                // encrypWaveEditParaFileCreate, so it is the only part that differs between the
                // two modes.
                encrypFile.Append((byte)0x1a);
                encrypFile.Append((byte)0xb2);
                encrypFile.Append((byte)0x3c);
                encrypFile.Append((byte)0xd4);
                encrypFile.Append((byte)0x00);

                // The four Int32 fields are 21, the SN block length, 21 plus that length, and the
                // payload length. The five lead bytes plus four four-byte fields span 21 bytes, so
                // the third field points just past the SN block. For example, two 16-byte SNs give
                // 32 and 53.
                encrypFile.Append(21);
                encrypFile.Append((Int32)encrypFileHeadData.Count);
                encrypFile.Append((Int32)21 + encrypFileHeadData.Count);
                encrypFile.Append((Int32)paraFileStream.Length);
                encrypFile.Append(encrypFileHeadData.ToArray(), encrypFileHeadData.Count);
            }
            catch (Exception ex)
            {
                MessageBox.Show("加密文件写入过程中发生错误：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                encrypFile.Close();
                paraFileStream.Close();
                return;
            }
            
            // The whole source is held in memory; the size check above bounds how large it can be.
            byte[] dataBuf= new byte[paraFileStream.Length];
            try
            {
                FileAssistant.Read(paraFileStream, dataBuf, 0, (int)paraFileStream.Length);
            }
            catch (Exception ex)
            {
                MessageBox.Show("参数文件读取过程中发生错误：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                encrypFile.Close();
                paraFileStream.Close();
                return;
            }

            try
            {
                encrypFile.Append(dataBuf,dataBuf.Length);

                encrypFile.EndWrite();
            }
            catch (Exception ex)
            {
                MessageBox.Show("加密文件写入过程中发生错误：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                encrypFile.Close();
                paraFileStream.Close();
                return;
            }



            // Both files are closed here after EndWrite, and on each error path above.
            encrypFile.Close();
            paraFileStream.Close();
            MessageBox.Show("已完成加密参数文件创建", "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        // 波形编辑参数文件加密化处理
        private void encrypWaveEditParaFileCreate()
        {
            // 创建加密文件
            EncrypFile encrypFile = new EncrypFile();
            List<byte> encrypFileHeadData = new List<byte>();

            try
            {
                encrypFile.Create(textBoxOutputFile.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("加密文件创建失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (dataGridViewCheckSnList.RowCount > 0)
            {
                for (int i = 0; i < dataGridViewCheckSnList.RowCount; i++)
                {
                    if (dataGridViewCheckSnList.Rows[i].Cells[0].Value == null) continue;

                    byte[] snBuf = (Encoding.ASCII.GetBytes((string)dataGridViewCheckSnList.Rows[i].Cells[0].Value));
                    byte[] encrypFileHeadSn = new byte[GlobalParas.Default.SNMaxLen];
                    if (snBuf.Length > GlobalParas.Default.SNMaxLen)
                    {
                        MessageBox.Show(string.Format("SN列表第{0}行输入长度大于{1}字符，请修正后重试。", i + 1, GlobalParas.Default.SNMaxLen),
                            "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        encrypFile.Close();
                        return;
                    }
                    for (int j = 0; j < snBuf.Length; j++) encrypFileHeadSn[j] = snBuf[j];
                    encrypFileHeadData.AddRange(encrypFileHeadSn);
                }
            }

            try
            {
                encrypFile.Append((byte)0x1a);
                encrypFile.Append((byte)0xb2);
                encrypFile.Append((byte)0x3c);
                encrypFile.Append((byte)0xd4);
                // 0x01 as the fifth lead byte marks a waveform-edit file.
                encrypFile.Append((byte)0x01);

                encrypFile.Append((Int32)21);
                encrypFile.Append((Int32)encrypFileHeadData.Count);
                // The payload length is not known until the sheet is parsed, so it is appended
                // later, at 674, which keeps the field order of the parameter file.
                encrypFile.Append((Int32)21 + encrypFileHeadData.Count);
            }
            catch (Exception ex)
            {
                MessageBox.Show("加密文件写入过程中发生错误：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                encrypFile.Close();
                return;
            }

            byte[] wavEditPara;
            try
            {
                // Errors from the file, the sheet or any value check arrive here as a single
                // Exception that carries a readable message.
                wavEditPara = waveEditParaFileRead();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                encrypFile.Close();
                return;
            }


            try
            {
                encrypFile.Append((Int32)wavEditPara.Length);//波形编辑参数数据长度
                encrypFile.Append(encrypFileHeadData.ToArray(), encrypFileHeadData.Count);
                encrypFile.Append(wavEditPara, wavEditPara.Length);


                encrypFile.EndWrite();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                encrypFile.Close();
                return;
            }


            encrypFile.Close();
            MessageBox.Show("已完成加密参数文件创建", "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // 列盖行头绘制事件响应
        private void dataGridViewCheckSnList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            // RowIndex is 0-based. The header shows the 1-based number, which is the same row
            // number the SN length error reports.
            var rows = (e.RowIndex + 1).ToString();
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;

            // The rectangle covers only the row header, so the number is centred in the header
            // cell.
            Rectangle rect = new Rectangle(e.RowBounds.Left,e.RowBounds.Top, dgv.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(rows, Font, SystemBrushes.ControlText, rect, format);

        }

        // 波形编辑参数文件读取
        private byte[] waveEditParaFileRead()
        {
            DataTable data;
            List<byte> wavEditPara= new List<byte> ();
            try
            {
                data = GetExeclTableData(textBoxSourceFile.Text);
            }
            catch (Exception ex)
            {
                throw new Exception("波形编辑参数文件读取失败：" + ex.Message);
            }

            // The first waveNames.Length bytes (11) hold a value count for each mode. A mode
            // missing from the sheet keeps its count at 0; each count is filled in after its data.
            for (int i = 0; i < waveNames.Length; i++)
            {
                wavEditPara.Add(0);
            }

            for (int k = 0; k < waveNames.Length; k++)
            {
                // A mode is present only if a column took that name from the sheet's header row.
                if (data.Columns.Contains(waveNames[k]))
                {
                    int j;
                    // Each present mode needs at least its waveLenghts count of data rows, and
                    // only that many leading rows are read.
                    if (data.Rows.Count < waveLenghts[k])
                    {
                        throw new Exception(string.Format("{0}模式需要{1}个波形编辑参数，源文件波形编辑参数数量不够。", waveNames[k], waveLenghts[k]));
                    }
                    for (j = 0; j < waveLenghts[k]; j++)
                    {
                        ushort value;
                        try
                        {
                            // With IMEX=1 the cells come back as text. An empty, negative or
                            // fractional cell fails the cast or the Parse and is reported as a
                            // type error with its 1-based index.
                            value = ushort.Parse((string)(data.Rows[j][waveNames[k]]));
                        }
                        catch
                        {
                            throw new Exception(string.Format("{0}模式第{1}个波形编辑参数数据类型错误。", waveNames[k], j + 1));
                        }
                        if (value > 4095)
                        {
                            throw new Exception(string.Format("{0}模式第{1}个波形编辑参数超4095限制。", waveNames[k], j + 1));
                        }
                        // Each value from 0 to 4095 takes two bytes, high byte first. For example,
                        // 4095 gives 0x0F 0xFF and 300 gives 0x01 0x2C.
                        wavEditPara.Add((byte)(value >> 8));
                        wavEditPara.Add((byte)(value));
                    }
                    // Example: a sheet with only "1ns" and "10ns" columns gives count byte 0 = 2
                    // and byte 4 = 20, followed by 4 + 40 data bytes, 55 bytes in total. Data
                    // always follows waveNames order, not the sheet's column order.
                    wavEditPara[k] = waveLenghts[k];
                }
            }

            return wavEditPara.ToArray();
        }


        //读Excel中指定表名的表数据
        private DataTable GetExeclTableData(string pathName, string sheetName = "")
        {
            DataTable output = new DataTable();
            string connStr = string.Empty;
            FileInfo fileinfo = new FileInfo(pathName);
            if (!fileinfo.Exists)
            {
                throw new Exception("文件不存在");
            }

            string fileType = fileinfo.Extension.ToLowerInvariant();

            // The extension is matched without regard to case. Jet opens .xls and
            // ACE opens .xlsx. HDR=no makes the columns F1, F2 and so on, and IMEX=1 returns mixed
            // columns as text.
            switch (fileType)
            {
                case ".xls":
                    connStr = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + pathName + ";Extended Properties='Excel 8.0;HDR=no;IMEX=1;'";
                    break;
                case ".xlsx":
                    connStr = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + pathName + ";Extended Properties='Excel 12.0;HDR=no;IMEX=1;'";
                    break;
                default:
                    throw new Exception("不支持该后缀类型的文件");
            }

            OleDbConnection conn = new OleDbConnection(connStr);
            try
            {
                conn.Open();
                if (sheetName != "")
                {
                    // Every row is kept, so a mode column may run longer than the first column.
                    OleDbCommand cmd = new OleDbCommand(@"select * from [" + sheetName + "$]", conn);
                    OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                    try
                    {
                        da.Fill(output);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Excel文件中未找到指定工作表名," + ex.Message);
                    }
                    output.TableName = sheetName;
                }
                else
                {
                    // Without a sheet name, the first schema entry that ends in $ once quotes are
                    // removed and has at least one column is read, and the loop stops there. If
                    // none qualifies, output stays empty and fails the row check below.
                    DataTable schemaTable = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[0]);
                    if (schemaTable.Rows.Count == 0)
                    {
                        throw new Exception("Excel文件中未找到有效工作表");
                    }
                    foreach (DataRow dr in schemaTable.Rows)
                    {
                        string tablename = dr["TABLE_NAME"].ToString();
                        if (tablename.Contains("$") && tablename.Replace("'", "").EndsWith("$"))
                        {
                            //此时读出来的可能是sheet或者已命名的区域，还要进一步排查
                            var columnSchemaTable = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, tablename, null });
                            if(columnSchemaTable.Rows.Count >= 1)
                            {
                                OleDbCommand cmd = new OleDbCommand(@"select * from [" + tablename + "]", conn);
                                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                                da.Fill(output);
                                output.TableName = tablename.Replace("$", "").Replace("'", "");
                                break;
                            }
                        }
                    }
                }
                
                // Row 0 is the header row, so at least one data row must follow it.
                if (output.Rows.Count < 2)
                {
                    throw new Exception("工作表未包含有效数据");
                }

                var dataRow = output.Rows[0];
                foreach (DataColumn col in output.Columns)
                {
                    // Header text renames the F columns. A blank or repeated header keeps the F
                    // name, so a second "10ns" column is never matched. The header row is then
                    // removed so that row 0 is the first data row.
                    string head = (dataRow[col.ColumnName] == DBNull.Value || dataRow[col.ColumnName] == null) ? "" : dataRow[col.ColumnName].ToString().Trim();//可能为空
                    if (head.Length != 0 && !output.Columns.Contains(head))
                    {
                        col.ColumnName = head;
                    }

                }
                output.Rows.RemoveAt(0);
                return output;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The connection closes on both success and error.
                conn.Close();
            }
        }

        /// <summary>
        /// Parallel tables: waveLenghts[k] is the number of values for mode waveNames[k], and k is
        /// also that mode's count byte in the payload, so both arrays must keep the same order and
        /// length. Each count must fit in a byte.
        /// </summary>
        private readonly string[] waveNames = { "1ns", "2ns", "4ns", "6ns", "10ns","20ns","30ns","60ns","120ns","250ns","500ns" };
        private readonly byte[] waveLenghts = { 2, 2, 2, 2, 20, 20, 20, 60, 80, 100, 200};

        // 文件类型改变
        private void comboBoxFileType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The old path may not match the new type's filter, so it is cleared.
            textBoxSourceFile.Text = "";
        }
    }
}

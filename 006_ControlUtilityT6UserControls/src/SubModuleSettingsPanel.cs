/*
 * Reads an 80-byte block from the device, turns its first 15 bytes into two flags per sub-module,
 * and shows them in two rows of 15 checkboxes. _ReadInitData fills commEnArray and
 * commAlarmEnArray, then _FrenshInitUI copies them into the checkboxes, so the read must run
 * before the refresh. The apply handler packs the checkboxes back into the same byte layout and
 * writes it to the same address.
 */
using System;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary;
using CommProtocolErrorCode = CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode;

namespace ControlUtility_T6.UserControls
{
    public partial class SubModuleSettingsPanel : AlbeLioUserControl
    {
        
        /// <summary>
        /// Index i holds the checkbox for sub-module i+1, which matches byte i of the device
        /// buffer.
        /// </summary>
        private CheckBox[] checkBoxCommEnArray;
        private CheckBox[] checkBoxCommAlarmEnArray;

        private bool[] commEnArray = new bool[15];
        private bool[] commAlarmEnArray = new bool[15];
        public SubModuleSettingsPanel()
        {
            InitializeComponent();

            checkBoxCommEnArray = new CheckBox[] { checkBoxCommEn1, checkBoxCommEn2, checkBoxCommEn3, checkBoxCommEn4, checkBoxCommEn5, checkBoxCommEn6,
                                                  checkBoxCommEn7, checkBoxCommEn8, checkBoxCommEn9, checkBoxCommEn10, checkBoxCommEn11, checkBoxCommEn12,
                                                  checkBoxCommEn13, checkBoxCommEn14, checkBoxCommEn15};

            checkBoxCommAlarmEnArray = new CheckBox[] { checkBoxCommAlarmEn1, checkBoxCommAlarmEn2, checkBoxCommAlarmEn3, checkBoxCommAlarmEn4, checkBoxCommAlarmEn5, checkBoxCommAlarmEn6,
                                                  checkBoxCommAlarmEn7, checkBoxCommAlarmEn8, checkBoxCommAlarmEn9, checkBoxCommAlarmEn10, checkBoxCommAlarmEn11, checkBoxCommAlarmEn12,
                                                  checkBoxCommAlarmEn13, checkBoxCommAlarmEn14, checkBoxCommAlarmEn15};

        }
        protected override bool _ReadInitData()
        {
            byte[] buffer = new byte[80];

            // The && chain stops at the first read that succeeds, and the method returns false
            // only when all three attempts fail. In that case the flag arrays keep their earlier
            // values.
            if ((CommInterface.Read(DevAddr, 0x21FF, buffer, 80) != CommProtocolErrorCode.NoError)
                && (CommInterface.Read(DevAddr, 0x21FF, buffer, 80) != CommProtocolErrorCode.NoError)
                && (CommInterface.Read(DevAddr, 0x21FF, buffer, 80) != CommProtocolErrorCode.NoError))
            {
                return false;
            }

            for (int i = 0; i < 15; i++)
            {
                // Bit 0 holds the communication switch and bit 1 the alarm switch. For example, a
                // byte of 0x02 gives false and true.
                commEnArray[i] = (buffer[i] & (1 << 0)) != 0 ? true : false;
                commAlarmEnArray[i] = (buffer[i] & (1 << 1)) != 0 ? true : false;
            }

            return true;
        }

        protected override void _FrenshInitUI()
        {
            for (int i = 0; i < 15; i++)
            {
                checkBoxCommEnArray[i].Checked = commEnArray[i];
                checkBoxCommAlarmEnArray[i].Checked = commAlarmEnArray[i];
            }
            base._FrenshInitUI();
        }

        private void buttonAply_Click(object sender, EventArgs e)
        {
            byte[] buffer = new byte[80];


            for (int i = 0; i < 15; i++)
            {
                // Both flags go back into bits 0 and 1, so two checked boxes give 0x03. Bytes 15
                // to 79 are always sent as zero.
                buffer[i] = (byte)((checkBoxCommEnArray[i].Checked ? (1 << 0) : (0 << 0)) | (checkBoxCommAlarmEnArray[i].Checked ? (1 << 1) : (0 << 1)));
            }

            
            if (CommInterface.Write(DevAddr, 0x21FF, buffer, 80) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(Parent, "参数配置失败，请重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // This call happens only after a successful write. A failed write returns early and
            // leaves the checkboxes as the operator set them.
            ReadInitData();
        }
    }
}

/*
 * Reads a device's serial number, part number and software revision through the assigned
 * CommandSystem and shows them in three labels. Callers set CommandSystem, call ReadInitData, then
 * call FrenshInitUI to copy the stored strings into the labels. Setting PN, SN or SoftwareRev
 * changes the stored value only and does not refresh the labels.
 */
using CommunicationLibrary.CommandSystem;
using System.Windows.Forms;

namespace ControlUtility_T1.UserControls
{
    public partial class DeviceInfoPanel : UserControl
    {
        public DeviceInfoPanel()
        {
            InitializeComponent();
        }

        public CommandSystem CommandSystem { get; set; }

        string pn = "";
        public string PN{get{return pn;}set{pn=value;}}

        string sn = "";
        public string SN { get { return sn; } set { sn = value; } }

        string softwareRev = "";
        public string SoftwareRev { get { return softwareRev; } set { softwareRev = value; } }

        public bool ReadInitData()
        {
            string err;
            // Each parameter gets up to three tries, because && only runs the next ReadParameter
            // after the previous one returned false. The out argument writes the field directly,
            // so values read before a failing parameter stay stored.
            if (!CommandSystem.ReadParameter(".sn", out sn, out err)
                && !CommandSystem.ReadParameter(".sn", out sn, out err)
                && !CommandSystem.ReadParameter(".sn", out sn, out err))
            {
                return false;
            }
            if (!CommandSystem.ReadParameter(".pn", out pn, out err)
                && !CommandSystem.ReadParameter(".pn", out pn, out err)
                && !CommandSystem.ReadParameter(".pn", out pn, out err))
            {
                return false;
            }
            if (!CommandSystem.ReadParameter(".softwarerev", out softwareRev, out err)
                && !CommandSystem.ReadParameter(".softwarerev", out softwareRev, out err)
                && !CommandSystem.ReadParameter(".softwarerev", out softwareRev, out err))
            {
                return false;
            }
            return true;
        }

        public void FrenshInitUI()
        {
            labelPn.Text = pn;
            labelSn.Text = sn;
            labelSoftwareRev.Text = softwareRev;
        }
    }
}

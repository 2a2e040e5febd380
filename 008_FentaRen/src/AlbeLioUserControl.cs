/*
 * Base panel for one device at address DevAddr, which defaults to 1. Subclasses override
 * _ReadInitData and _ReadStaus to fetch data, and _FrenshInitUI and _FrenshStatusUI to show it.
 * The public Read methods set a dirty flag only when the fetch succeeds. FrenshUI clears each flag
 * and runs the matching refresh, so each successful read causes at most one redraw and reading and
 * drawing can happen at different times.
 */
using System.Windows.Forms;
using CommunicationLibrary;
using CommunicationLibrary.CommandSystem;
using CommunicationLibrary.CommunicationProtocol;
namespace FentaRen
{
    public class AlbeLioUserControl : UserControl
    {
        private byte devAddr=1;
        private int modelVersion;
        private int pcbVersion;
        private int mainSoftwareVersion;
        private int subSoftwareVersion;
        private bool initDataDirty;
        private bool statusDataDirty;
        /// <summary>
        /// Separate locks let the init flag and the status flag be set and cleared independently.
        /// </summary>
        private readonly object initDataLock = new object();
        private readonly object statusDataLock = new object();

        public int ModelVersion
        {
            get { return modelVersion; }
            set { modelVersion = value; }
        }

        public int PcbVersion
        {
            get { return pcbVersion; }
            set { pcbVersion = value; }
        }

        public int MainSoftwareVersion
        {
            get { return mainSoftwareVersion; }
            set { mainSoftwareVersion = value; }
        }

        public int SubSoftwareVersion
        {
            get { return subSoftwareVersion; }
            set { subSoftwareVersion = value; }
        }

        public CommandSystem CommandSystem { get; set; }

        public ICommProtocol CommInterface { get; set; }

        public byte DevAddr
        {
            get { return devAddr;}
            set { devAddr = value; }
        }

        /// <summary>
        /// The default fetch succeeds without doing anything, so the base class only marks the data
        /// dirty.
        /// </summary>
        protected virtual bool _ReadInitData() { return true; }
        public virtual bool ReadInitData()
        {
            if (_ReadInitData())
            {
                lock(initDataLock)
                {
                    initDataDirty = true;
                }
                return true;
            }
            return false;
        }
        protected virtual bool _ReadStaus() { return true; }
        public virtual bool ReadStatus()
        {
            if (_ReadStaus())
            {
                lock (statusDataLock)
                {
                    statusDataDirty = true;
                }
                return true;
            }
            return false;
        }

        protected virtual void _FrenshInitUI()
        {
        }
        protected virtual void _FrenshStatusUI()
        {
        }

        public virtual void FrenshUI()
        {
            if (initDataDirty)
            {
                lock (initDataLock)
                {
                    // The flag is cleared before the refresh runs. A read that completes during
                    // the refresh sets it again, and that data is shown on the next FrenshUI call.
                    initDataDirty = false;
                }
                _FrenshInitUI();
            }
            if (statusDataDirty)
            {
                lock (statusDataLock)
                {
                    statusDataDirty = false;
                }
                _FrenshStatusUI();
            }
        }
    }
}

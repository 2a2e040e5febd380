/*
 * Finds laser controllers. Each address is opened, asked for its identity registers (.pm, .pn, .sn,
 * .softwarerev, the same registers in every family) in protocol V1, then V0, then V2, and closed
 * again; the first protocol that answers is reported in DeviceFoundEvent, from the search thread.
 * EthernetSearch probes the addresses of the setting EthernetSearchAddresses over TCP, SerialSearch
 * every serial port of this computer at SerialBaudrate.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using CommunicationLibrary.CommandSystem;
using CommunicationLibrary.CommunicationProtocol;

namespace EvvaVik.DeviceSearch
{
    public class DeviceInfo
    {
        public string InterfaceType { get; set; }
        public string Address { get; set; }
        public string PN { get; set; }
        public string SN { get; set; }
        public string SoftwareRev { get; set; }
        public string ProtocolRev { get; set; }
    }

    public class DeviceFoundEventArg : EventArgs
    {
        public DeviceFoundEventArg(DeviceInfo deviceInfo)
        {
            DeviceInfo = deviceInfo;
        }

        public DeviceInfo DeviceInfo { get; private set; }
    }

    public delegate void DeviceFoundEventHandler(object sender, DeviceFoundEventArg e);

    public abstract class DeviceSearchBase
    {
        private const int probeTimeout = 300;
        private volatile bool searching;
        private volatile bool cancel;

        /// <summary>
        /// 身份参数：各系列相同的寄存器
        /// </summary>
        private static readonly Dictionary<string, ParameterInfo> identityParameters = new Dictionary<string, ParameterInfo>
        {
            { ".pm", new ParameterInfo { Name = ".pm", Address = 0x0101, datatype = ParameterDataType.String, Lenght = 20 } },
            { ".pn", new ParameterInfo { Name = ".pn", Address = 0x0102, datatype = ParameterDataType.String, Lenght = 20 } },
            { ".sn", new ParameterInfo { Name = ".sn", Address = 0x0103, datatype = ParameterDataType.String, Lenght = 20 } },
            { ".softwarerev", new ParameterInfo { Name = ".softwarerev", Address = 0x0104, datatype = ParameterDataType.String, Lenght = 20 } },
        };

        public event DeviceFoundEventHandler DeviceFoundEvent;

        public bool Searching
        {
            get { return searching; }
        }

        /// <summary>
        /// 停止搜索：当前地址探测完后结束，不等待
        /// </summary>
        public void CancleSearch()
        {
            cancel = true;
        }

        protected abstract ICommInterface CreateInterface();

        protected void StartSearch(Func<string[]> addresses)
        {
            if (searching)
            {
                return;
            }
            searching = true;
            cancel = false;
            Thread thread = new Thread(() =>
            {
                try
                {
                    foreach (string address in addresses())
                    {
                        DeviceInfo info = new DeviceInfo();
                        if (cancel)
                        {
                            break;
                        }
                        if (SearchOne(address, ref info) && DeviceFoundEvent != null)
                        {
                            DeviceFoundEvent(this, new DeviceFoundEventArg(info));
                        }
                    }
                }
                finally
                {
                    searching = false;
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        protected bool SearchOne(string address, ref DeviceInfo info)
        {
            ICommInterface comm = CreateInterface();
            if (!comm.Connect(address))
            {
                return false;
            }
            try
            {
                foreach (ICommProtocol protocol in new ICommProtocol[] { new CommProtocolV1(), new CommProtocolV0(), new CommProtocolV2() })
                {
                    string softwareRev, pn, sn, execInfo;
                    protocol.CommDevice = comm;
                    protocol.Timeout = probeTimeout;
                    CommandSystem commandSystem = new CommandSystem() { CommProtocolInterface = protocol, ParameterDict = identityParameters };
                    if (commandSystem.ReadParameter(".softwarerev", out softwareRev, out execInfo)
                        && commandSystem.ReadParameter(".pn", out pn, out execInfo)
                        && commandSystem.ReadParameter(".sn", out sn, out execInfo))
                    {
                        info.InterfaceType = comm.InterfaceName;
                        info.Address = address;
                        info.PN = pn;
                        info.SN = sn;
                        info.SoftwareRev = softwareRev;
                        info.ProtocolRev = "Protocol" + protocol.GetType().Name.Substring("CommProtocol".Length);
                        return true;
                    }
                }
                return false;
            }
            catch (InvalidNetworkExcepition)
            {
                return false;
            }
            finally
            {
                comm.Close();
            }
        }
    }

    public class EthernetSearch : DeviceSearchBase
    {
        protected override ICommInterface CreateInterface()
        {
            return new TcpCommInterface();
        }

        /// <summary>
        /// 在设置EthernetSearchAddresses列出的各地址上搜索一次
        /// </summary>
        public void StartOneSearchOnAllNetInterface()
        {
            StartSearch(() => Settings.Default.EthernetSearchAddresses.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries));
        }

        public bool SearchOnOneIp(string ip, ref DeviceInfo info)
        {
            return SearchOne(ip, ref info);
        }
    }

    public class SerialSearch : DeviceSearchBase
    {
        public int SerialBaudrate { get; set; }

        protected override ICommInterface CreateInterface()
        {
            return new SerialCommInterface() { SerialBaudRate = SerialBaudrate };
        }

        public void StartOneSearchOnAllCom()
        {
            StartSearch(() => SerialPort.GetPortNames());
        }

        public bool SearchOnOneCom(string portName, ref DeviceInfo info)
        {
            return SearchOne(portName, ref info);
        }
    }
}

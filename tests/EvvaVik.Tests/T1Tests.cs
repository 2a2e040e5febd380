using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
using ControlUtility_T1.UserControls;
using FentaRen;
using Xunit;
using W = EvvaVik.Tests.T1Window;

namespace EvvaVik.Tests
{
    [Collection("UI")]
    public class T1Tests
    {
        private const string Ip = "127.0.0.20";

        [Fact]
        public void TitleShowsModelAndRunModeInPriorityOrder()
        {
            using (var w = new W(Ip))
            {
                Label mode = w.Get<Label>("labelRunMode");
                Assert.True(Ui.WaitFor(() => mode.Text == "已连接"));
                w.SetReg(0x0305, 1);
                Assert.True(Ui.WaitFor(() => mode.Text == "正在出光"));
                w.SetReg(0x0900, 0x00, 0x80);                  // warming up
                Assert.True(Ui.WaitFor(() => mode.Text == "正在暖机"));
                w.SetReg(0x0900, 0x04, 0x81);                  // PD3 and config failure: config first
                Assert.True(Ui.WaitFor(() => mode.Text == "配置失败报警"));
            }
        }
    }
}

/*
 * Checks three standalone pieces: the Modbus CRC-16 routine, the flash-sector lookup used for
 * firmware images, and the key dialog's 22-character rule. The UI collection makes xUnit run these
 * tests one at a time with the other window tests, never alongside them.
 */
using System.Linq;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
using FentaRen;
using Xunit;

namespace EvvaVik.Tests
{
    [Collection("UI")]
    public class FoundationTests
    {
        [Fact]
        public void Crc16ModbusCheckValueAndFrameResidue()
        {
            // Only the first two bytes are hashed; the two zero bytes leave room for the CRC.
            byte[] frame = { 0x00, 0x10, 0, 0 };
            Assert.Equal(0x7C00, CyclicRedundancyCheck.CalcCRC16(frame, 2));
            // CRC 0x7C00 is stored low byte first, so recomputing over all four bytes must leave a
            // residue of 0.
            frame[2] = 0x00; frame[3] = 0x7C;
            Assert.Equal(0, CyclicRedundancyCheck.CalcCRC16(frame, 4));
            // 0x4B37 is the standard CRC-16/MODBUS check value for the ASCII digits 1 to 9.
            Assert.Equal(0x4B37, CyclicRedundancyCheck.CalcCRC16(System.Text.Encoding.ASCII.GetBytes("123456789"), 9));
        }

        [Theory]
        [InlineData("STM32F4", 16 * 1024, 0)]
        [InlineData("STM32F4", 16 * 1024 + 1, 1)]
        [InlineData("STM32F4", 480 * 1024, 5)]
        [InlineData("STM32F4", 480 * 1024 + 1, -1)]
        [InlineData("STM32F1_M", 1025, 1)]
        [InlineData("STM32F1_H", 2048, 0)]
        [InlineData("25QXX", 64 * 1024 + 1, 1)]
        [InlineData("STM32G0", 100, -1)]
        public void ChipFlashInfoGivesTheLastSectorToErase(string chip, int size, int lastSector)
        {
            int sector;
            // The return value says whether the size fits at all, and the sector is compared only
            // when it does. On STM32F4, exactly 16 KiB ends in sector 0 while one more byte
            // reaches sector 1. 480 KiB + 1 and the unknown STM32G0 are both refused.
            Assert.Equal(lastSector >= 0, IAP.ChipFlashInfo.GetNeedEraseSector(chip, size, out sector));
            if (lastSector >= 0)
            {
                Assert.Equal(lastSector, sector);
            }
        }

        [Fact]
        public void KeyInputFormRefusesAKeyThatIsNot22Characters()
        {
            KeyInputForm form = Ui.Run(() => new KeyInputForm());
            Ui.Post(() => form.ShowDialog());
            Ui.Dialog<KeyInputForm>();
            Ui.Run(() => Ui.All<TextBox>(form).First().Text = "short");
            Ui.Post(() => Ui.All<Button>(form).First(b => b.Text == "确定").PerformClick());
            Assert.Contains("22", Ui.Answer());
            Ui.Run(() => Ui.All<TextBox>(form).First().Text = "ABCDEFGHIJKLMNOPQRSTUV");
            Ui.Click(form, "确定");
            Assert.True(Ui.WaitFor(() => !form.Visible));
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("ABCDEFGHIJKLMNOPQRSTUV", form.Key);
        }
    }
}

/*
 * Registers of the FPGA RAM debug access: write the RAM address to SET_RAM_ADDR, then read 128
 * bytes of RAM from READ_RAM_DATA.
 */
namespace ControlUtility_T6.UserControls
{
    public static class CommProtocol
    {
        public enum RegAddr : ushort
        {
            SET_RAM_ADDR = 0x1800,
            READ_RAM_DATA = 0x1900,
        }
    }
}

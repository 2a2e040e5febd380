/*
 * CRC-16/MODBUS (reflected polynomial 0xA001, initial value 0xFFFF) of the first length bytes. A frame
 * followed by its CRC, low byte first, gives 0.
 */
namespace CommunicationLibrary.CommunicationProtocol
{
    public static class CyclicRedundancyCheck
    {
        public static ushort CalcCRC16(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int j = 0; j < 8; j++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }
    }
}

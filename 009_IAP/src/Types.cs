/*
 * Result codes of the bootloader commands and of the programmer's steps, one board's entry of the
 * update package, and what a bootloader link offers.
 */
namespace IAP
{
    public enum BootLoaderCommunicationExecStatus
    {
        Success,
        CheckFailure,
        RespondError,
        OperatFailure,
        ResponTimeOut,
    }

    public enum ProgrammerExecStatus
    {
        Complete,
        Error,
    }

    /// <summary>
    /// 升级包中一个板卡的程序：板卡号（即BootLoader地址）、芯片代号、镜像大小、镜像在文件中的偏移、需擦除的最后扇区号
    /// </summary>
    public class ProgramFileInfo
    {
        public byte ProgramID;
        public string HardwareRev;
        public int Size;
        public int Addr;
        public int needEraseSector;
    }

    public interface IBootLoaderCommunication
    {
        int Timeout { get; set; }

        BootLoaderCommunicationExecStatus EnterBootloader(byte devAddr);

        BootLoaderCommunicationExecStatus EraseFlash(byte devAddr, byte sectorNum);

        BootLoaderCommunicationExecStatus WriteFlash(byte devAddr, uint addr, byte[] data, ushort size);

        BootLoaderCommunicationExecStatus ReadFlash(byte devAddr, uint addr, byte[] data, ushort size);

        void AppStart();
    }
}

/*
 * Maps a chip code and an image size to the value Programmer uses as the last flash sector index
 * to erase, that is, the number of sectors needed minus one. It returns false for an unknown chip
 * code or for an STM32F4 image larger than 480 KiB.
 */
namespace IAP
{
    public static class ChipFlashInfo
    {
        public static bool GetNeedEraseSector(string chipCode, int programmerSize, out int needEraseSector)
        {
            needEraseSector = 0;
            switch(chipCode)
            {
                case "STM32F4":
                    // STM32F4 uses fixed size limits instead of a division: a 100 KiB image is
                    // over 96 KiB but within 224 KiB, so the result is 3.
                    if (programmerSize <= 16 * 1024)
                        needEraseSector = 0;
                    else if (programmerSize <= 32 * 1024)
                        needEraseSector = 1;
                    else if (programmerSize <= 96 * 1024)
                        needEraseSector = 2;
                    else if (programmerSize <= 224 * 1024)
                        needEraseSector = 3;
                    else if (programmerSize <= 352 * 1024)
                        needEraseSector = 4;
                    else if (programmerSize <= 480 * 1024)
                        needEraseSector = 5;
                    else
                    {
                        return false;
                    }
                    break;
                case "STM32F1_L":
                case "STM32F1_M":
                    // This rounds up to whole 1 KiB sectors: 3000 bytes gives 2, plus 1 for the
                    // remainder, minus 1, which is 2. A zero size gives -1.
                    needEraseSector = programmerSize / (1 * 1024);
                    if (programmerSize % (1 * 1024) != 0)      //存在不足一个扇区的时候，需要擦除的扇区需要加+1
                        needEraseSector += 1;
                    needEraseSector = needEraseSector - 1;      //擦除操作参数是需要擦除的扇区个数减1
                    break;
                case "STM32F1_H":
                    // This is the same rounding with 2 KiB sectors: 5000 bytes gives 2, plus 1,
                    // minus 1, which is 2.
                    needEraseSector = programmerSize / (2 * 1024);
                    if (programmerSize % (2 * 1024) != 0)      //存在不足一个扇区的时候，需要擦除的扇区需要加+1
                        needEraseSector += 1;
                    needEraseSector = needEraseSector - 1;      //擦除操作参数是需要擦除的扇区个数减1
                    break;
                case "25QXX":
                    // This is the same rounding with 64 KiB blocks.
                    needEraseSector = (byte)(programmerSize / (64 * 1024));
                    if (programmerSize % (64 * 1024) != 0)      //存在不足一个扇区的时候，需要擦除的扇区需要加+1
                        needEraseSector += 1;
                    needEraseSector = needEraseSector - 1;      //擦除操作参数是需要擦除的扇区个数减1
                    break;
                default:
                    return false;
            }
            return true;
        }

    }
}

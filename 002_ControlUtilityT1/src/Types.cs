/*
 * Small types the T1 files share: the console's print callback and the kinds of encrypted file.
 */
namespace ControlUtility_T1
{
    /// <summary>
    /// 控制台输出委托
    /// </summary>
    public delegate void ConsolePrintf(string str);
}

namespace ControlUtility_T1.UserControls
{
    /// <summary>
    /// 加密文件类型，与文件第5字节对应：0 参数文件，1 波形编辑文件
    /// </summary>
    public enum GDEncrypFileType
    {
        GDParaFile,
        GDWaveEditFile,
    }
}

/*
 * Reads the volume serial number of a drive through the Windows GetVolumeInformation call and
 * returns it as lowercase hexadecimal text.
 */
using System.Runtime.InteropServices;

namespace JXC_MIS.MyClass
{
    /// <summary>
    /// 系统类,返回磁盘的序列号
    /// </summary>
    public class ClsDiskNo
    {
        /// <summary>
        /// GetVolOf reads only the serial number, through the ref argument, and ignores the call's
        /// return value. If the call writes nothing, VSNum stays 0 and "0" is returned. A negative
        /// serial formats as eight hex digits, so -1 gives "ffffffff".
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetVolumeInformation")]
        extern static int GetVolumeInformation(string lpRootPathName, string lpVolumeNameBuffer, int nVolumeNameSize,
        ref int lpVolumeSerialNumber, int lpMaximumComponentLength, int lpFileSystemFlags, string lpFileSystemNameBuffer, int nFileSystemNameSize);

        /// <summary> 获取指定盘符的磁盘序列号
        /// </summary>
        /// <param name="drvID">盘符名称，如 "D"</param>
        /// <returns></returns>
        public static string GetVolOf(string drvID)
        {
            //要返回的序列号
            int VSNum = 0;

            //以下参数为GetVolumeInformation的其他参数，
            //因为这里不需要这些值，所以全部只传递默认值
            int maxComponentLength = 0;
            int fileSystemFlags = 0;
            string volumeName = null;
            string fileSystemName = null;
            //调用windows系统API函数，得到volumeserialnumber   
            GetVolumeInformation(drvID + ":\\", volumeName, 256, ref VSNum, maxComponentLength, fileSystemFlags, fileSystemName, 256);
            //以十六进制的形式返回
            return VSNum.ToString("x");
        }

    }
}

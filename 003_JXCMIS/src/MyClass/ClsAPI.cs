using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace JXC_MIS.MyClass
{
    //调用API函数类 定义 ClsAPI
    public class ClsAPI
    {
        //DLL系统库调用定义
        [DllImport("shell32.dll", EntryPoint = "ShellExecute")]
        extern static long ShellExecute(long hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, long nShowCmd);
    }

}

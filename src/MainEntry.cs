/*
 * Exported through MEF under two interfaces, it lets a host open the calculation dialogs: ShowMain
 * shows TMPCal and ShowSub shows STDCal, each modally, and each turns any exception into an error
 * box. Message decodes bytes to text.
 */
using BaseInterface;
using System.ComponentModel.Composition;
using System.Text;
using System.Windows.Forms;

namespace TCBase
{
    [Export("1▪0▪0▪0", typeof(IHelp)), Export("1▪0▪0▪0", typeof(IShow))]  //导出的窗体入口实现多类型接口，契约名为数据过滤标记
    //窗体入口						
    public class MainEntry : IHelp, IShow
    {		
		//读取Msg集合
        public string Message(ref byte[] Msg)
        {
            // Decodes with Encoding.Default, so the text depends on the runtime's default
            // encoding; the ref parameter is only read, never replaced.
            return Encoding.Default.GetString(Msg);
        }

        //打开显示
        public void ShowMain(object param)
        {
            try
            {
                TMPCal frm = new TMPCal(); //主窗体入口
                frm.ShowDialog();
            }
            catch
            {
                MessageBox.Show("热工计算错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //打开显示
        public void ShowSub(object param)
        {
            try
            {
                STDCal frm = new STDCal(); //标准器窗体入口
                frm.ShowDialog();
            }
            catch
            {
                MessageBox.Show("标准器热工计算错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

// 宿主程序契约程序集的替身：宿主程序无法获得，此处只有 MainEntry 实现的成员
namespace BaseInterface
{
    public interface IHelp
    {
        string Message(ref byte[] Msg);
    }

    public interface IShow
    {
        void ShowMain(object param);
        void ShowSub(object param);
    }
}

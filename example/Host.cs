// 宿主程序的替身示例：按宿主的方式用 MEF 载入 TCBase.dll 并打开其窗体
using BaseInterface;
using System;
using System.ComponentModel.Composition.Hosting;
using System.Text;

namespace TCBase.Example
{
    public static class Host
    {
        public static void Main(string[] args)
        {
            // The catalog reads only TCBase.dll from the executable's directory, so the plugin
            // must sit next to it.
            var container = new CompositionContainer(new DirectoryCatalog(AppDomain.CurrentDomain.BaseDirectory, "TCBase.dll"));
            // Both exports share one contract name, and MEF's GetExportedValue throws unless
            // exactly one export matches it.
            IShow show = container.GetExportedValue<IShow>("1▪0▪0▪0");
            IHelp help = container.GetExportedValue<IHelp>("1▪0▪0▪0");
            // A missing args[0] throws, and an unrecognised command does nothing.
            switch (args[0])
            {
                case "main":
                    show.ShowMain(null);
                    break;
                case "sub":
                    show.ShowSub(null);
                    break;
                case "msg":
                    byte[] msg = Encoding.Default.GetBytes(args[1]);
                    Console.WriteLine(help.Message(ref msg));
                    break;
            }
        }
    }
}

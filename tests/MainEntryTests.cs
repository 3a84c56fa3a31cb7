/*
 * Composes MainEntry the way the host does, from a catalog of the TCBase assembly under the host's
 * contract name. It checks that Message turns default-code-page bytes back into the same text.
 */
using BaseInterface;
using System.ComponentModel.Composition.Hosting;
using System.Text;
using Xunit;

// Mono 的 Windows Forms 非线程安全：测试不并行
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TCBase.Tests
{
    public class MainEntryTests
    {
        [Fact]
        public void Message_ComposedLikeTheHost_GivesBackTheText()
        {
            var container = new CompositionContainer(new AssemblyCatalog(typeof(MainEntry).Assembly));
            IHelp help = container.GetExportedValue<IHelp>("1▪0▪0▪0");
            byte[] msg = Encoding.Default.GetBytes("热电偶");
            Assert.Equal("热电偶", help.Message(ref msg));
        }
    }
}

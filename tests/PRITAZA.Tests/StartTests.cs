using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PRITAZA.Tests
{
    public class StartTests
    {
        [Fact]
        public void FormsOpen()
        {
            Ui.Run(() =>
            {
                frmMain main = new frmMain();
                Ui.Modal(() => main.Show(), w => w.Close());
                main.CreateForm();
                Assert.Single(main.MdiChildren.OfType<FrmSimpleAnalysis>());
                main.Close();
            });
        }
    }
}

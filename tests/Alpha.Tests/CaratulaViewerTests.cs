using System.Linq;
using System.Windows.Forms;
using Alpha.Seguimiento;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The folder header's declaration button shows the customs-operation sheet viewer (the COM class
    /// axConsOp.Cls_Main) for the number in its box.
    /// </summary>
    public class CaratulaViewerTests
    {
        [Fact]
        public void DeclarationButtonShowsTheSheetViewerForTheNumber()
        {
            using (Form host = new Form())
            {
                ctrlCaratulaHeader header = new ctrlCaratulaHeader();
                host.Controls.Add(header);
                host.Show();
                header.Controls.Find("txtNumeroOficializacion", true)[0].Text = "19001IC04000123A";
                ((Button)header.Controls.Find("btnPdfOficializacion", true)[0]).PerformClick();
                Form viewer = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text.EndsWith("19001IC04000123A"));
                Assert.NotNull(viewer);
                viewer.Close();
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.Seguimiento;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The program's start as Program.Main makes it: the main window asks for the sign-in, then its
    /// menu opens the screens inside it.
    /// </summary>
    [Collection("db")]
    public class StartTests
    {
        private static ToolStripMenuItem entry(frmMain main, string menu, string text)
        {
            MenuStrip strip = main.Controls.OfType<MenuStrip>().Single();
            ToolStripMenuItem top = strip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == menu);
            return top.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == text);
        }

        [Fact]
        public void SignInThenTheActiveFoldersOpenInsideTheMainWindow()
        {
            frmMain main = new frmMain();
            ListDriver.WithDialog<frmLogin>(() => main.Show(), login =>
            {
                ListDriver.SetText(login, "txtUsuario", "admin");
                ListDriver.SetText(login, "txtClave", "admin");
                ((Button)ListDriver.Control(login, "btnAceptar")).PerformClick();
            });
            Assert.True(main.Visible);

            string carpeta = TestDb.unique("ST");
            int id = DbMap.Insert("INSERT INTO SeguimientoEstado1 (Carpeta, CarpetaBase, Estado, IdServicio, IdSubRegimen, GrupoId, Cliente, FechaCreacion) VALUES (@c, @c, 10, 1, 'IC04', 1, 'Cliente Inicio', @f)",
                "@c", carpeta, "@f", DateTime.Now);
            List<string> mensajes = new List<string>();
            entry(main, "Operaciones", "Operaciones Activas").PerformClick();
            frmListSeguimientoEstado1 list = main.MdiChildren.OfType<frmListSeguimientoEstado1>().Single();
            Assert.True(list.Visible);

            // A double click on the folder's row opens it with frmUpdate2, as a window of the main one.
            mensajes.AddRange(ListDriver.ClosingMessages(() => list.frmUpdate2(id)));
            frmTabs tabs = main.MdiChildren.OfType<frmTabs>().Single();
            TabControl pages = (TabControl)ListDriver.Control(tabs, "tabControl");
            Assert.True(pages.TabPages.Count >= 4, string.Join(" | ", mensajes));
            Assert.Contains(pages.TabPages.Cast<TabPage>(), p => p.Text == "Apertura" && p.Controls.OfType<frmSeguimientoEstado1>().Any());
            // Each stage form sits at its page's origin (not at a new window's cascade offset).
            Assert.All(pages.TabPages.Cast<TabPage>().SelectMany(p => p.Controls.OfType<Form>()), f => Assert.Equal(System.Drawing.Point.Empty, f.Location));
            // The window goes idle: the agenda sizes itself on each Resize and its page must not size
            // it back (that loop kept the window from drawing); the test stops it at 50.
            frmListAgenda2 agenda = pages.TabPages.Cast<TabPage>().SelectMany(p => p.Controls.OfType<frmListAgenda2>()).Single();
            int resizes = 0;
            agenda.Resize += delegate { if (++resizes == 50) agenda.Parent.Controls.Remove(agenda); };
            Application.DoEvents();
            Assert.True(resizes < 50, "the agenda was resized " + resizes + " times");
            mensajes.AddRange(ListDriver.ClosingMessages(() => tabs.Close()));
            list.Close();
            main.Close();
        }

    }
}

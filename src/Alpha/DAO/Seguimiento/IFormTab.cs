using System.Windows.Forms;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A screen that frmTabs can show docked in one of its tab pages.
    /// </summary>
    public interface IFormTab
    {
        /// <summary>The tab host; the screen closes through it when docked.</summary>
        Form FrmTabs { get; set; }

        /// <summary>Whether the screen can be shown in a tab page.</summary>
        bool solapaAdjuntable();

        /// <summary>Called with true before the screen loads when it is docked in a tab.</summary>
        void setDockInTabs(bool value);

        /// <summary>Fits the screen to its tab page.</summary>
        void frmResize();
    }
}

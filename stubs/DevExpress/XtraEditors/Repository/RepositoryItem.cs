// Stands in for DevExpress (DevExpress.XtraEditors.Repository.RepositoryItem): the settings of an editor
// ("Properties"), kept apart from the control so that a ribbon item can host an editor made from them.
using System;
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly AppearanceObject appearanceFocused = new AppearanceObject();

        public RepositoryItem()
        {
            AutoHeight = true;
            appearance.Changed += delegate { OnPropertiesChanged(); };
        }

        public event EventHandler EditValueChanged;

        internal event EventHandler PropertiesChanged;

        public string Name { get; set; }

        public bool AutoHeight { get; set; }

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        public AppearanceObject AppearanceFocused
        {
            get { return appearanceFocused; }
        }

        /// <summary>
        /// Does nothing in this stub, so each property change raises PropertiesChanged at once,
        /// unlike DevExpress, which holds editor updates back until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnPropertiesChanged();
        }

        internal void RaiseEditValueChanged(object sender, EventArgs e)
        {
            if (EditValueChanged != null)
                EditValueChanged(sender, e);
        }

        internal void OnPropertiesChanged()
        {
            if (PropertiesChanged != null)
                PropertiesChanged(this, EventArgs.Empty);
        }
    }
}

// Stands in for DevExpress (DevExpress.XtraEditors.LabelControl): a label that sizes itself to its text and
// takes its font and colours from Appearance.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public LabelControl()
        {
            AutoSize = true;
            appearance.Changed += delegate
            {
                if (appearance.Font != null)
                    Font = appearance.Font;
                if (!appearance.BackColor.IsEmpty)
                    BackColor = appearance.BackColor;
            };
        }

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }
    }
}

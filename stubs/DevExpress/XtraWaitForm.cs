// Stand-in for DevExpress.XtraWaitForm: ProgressPanel, a "please wait" panel with a running bar.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : Panel
    {
        public ProgressPanel()
        {
            Controls.Add(new ProgressBar { Dock = DockStyle.Fill, Style = ProgressBarStyle.Marquee });
            Controls.Add(new Label { Dock = DockStyle.Top, Text = "Espere por favor..." });
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}

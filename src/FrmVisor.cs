/*
 * Borderless form without a control box and with no logic of its own.
 */
using System.Windows.Forms;

namespace MdlPolizasEmisionUI
{
  public partial class FrmVisor : Form
  {
    public FrmVisor()
    {
      InitializeComponent();
    }
  }
}

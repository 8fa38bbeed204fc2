using System.ComponentModel;
using System.Windows.Forms;

namespace telneno
{
  /// <summary>
  /// A ToolTip whose SetToolTip also reaches the parts of a composite control.
  /// </summary>
  public class ToolTipWrapper : ToolTip
  {
    public ToolTipWrapper(IContainer oContainer)
      : base(oContainer)
    {
    }

    public new void SetToolTip(Control oControl, string sCaption)
    {
      base.SetToolTip(oControl, sCaption);
      foreach (Control oChild in oControl.Controls)
      {
        SetToolTip(oChild, sCaption);
      }
    }
  }
}

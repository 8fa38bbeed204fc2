using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace telneno
{
  /// <summary>
  /// The check box that heads a group box, bound to a bool through BoundValue.
  /// </summary>
  [DefaultBindingProperty("BoundValue")]
  public class CheckTitleArea : CheckBox
  {
    private bool m_bSettingValue;

    /// <summary>
    /// Raised when the user checks or unchecks the box; setting BoundValue does not raise it.
    /// </summary>
    public event EventHandler BoundValueChanged;

    [Bindable(true), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool BoundValue
    {
      get { return Checked; }
      set
      {
        m_bSettingValue = true;
        try
        {
          Checked = value;
        }
        finally
        {
          m_bSettingValue = false;
        }
      }
    }

    protected override void OnCheckedChanged(EventArgs e)
    {
      base.OnCheckedChanged(e);
      if (!m_bSettingValue && BoundValueChanged != null)
      {
        BoundValueChanged(this, EventArgs.Empty);
      }
    }
  }
}

/*
 * Maps a decimal value onto a TrackBar that holds only integer steps, and back again. The bar runs
 * from 0 to (Maximum − Minimum) / Increment. SetPosition rounds a position to the nearest step and
 * clamps it, and ShowPosition then rebuilds m_dPosition from that step, so the stored position
 * lies on the step grid. BoundValue passes through ToValue and ToPosition, which LogSliderArea
 * overrides for a logarithmic scale. m_bSettingValue keeps changes made from code from raising
 * BoundValueChanged, and each range property calls UpdateTrackBar to rebuild the bar and re-place
 * the current position.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace telneno
{
  /// <summary>
  /// A labelled slider with its number. The slider's position runs from Minimum to Maximum in
  /// steps of Increment; the number shown is position + Offset, and the bound value is
  /// (position + Offset) x ScaleFactor.
  /// </summary>
  [DefaultBindingProperty("BoundValue")]
  public class SliderArea : UserControl
  {
    private readonly Label m_oLabel;
    private readonly TrackBar m_oTrackBar;
    private readonly Label m_oNumberLabel;

    private decimal m_dMinimum;
    private decimal m_dMaximum;
    private decimal m_dIncrement;
    private decimal m_dOffset;
    private decimal m_dScaleFactor;
    private decimal m_dValueDefault;
    private int m_nTickFrequency;
    /// <summary>
    /// Position before Offset and ScaleFactor; set only by ShowPosition.
    /// </summary>
    private decimal m_dPosition;
    private bool m_bSettingValue;
    private CheckBox m_oEnabledCheckBox;

    /// <summary>
    /// Raised when the user moves the slider; setting BoundValue does not raise it.
    /// </summary>
    public event EventHandler BoundValueChanged;

    public SliderArea()
    {
      m_dMinimum = 0;
      m_dMaximum = 100;
      m_dIncrement = 1;
      m_dOffset = 0;
      m_dScaleFactor = 1;
      m_nTickFrequency = 1;

      m_oLabel = new Label { Dock = DockStyle.Left, Width = 194, TextAlign = ContentAlignment.MiddleLeft };
      m_oNumberLabel = new Label { Dock = DockStyle.Right, Width = 40, TextAlign = ContentAlignment.MiddleRight };
      m_oTrackBar = new TrackBar { Dock = DockStyle.Fill, AutoSize = false, TickStyle = TickStyle.BottomRight };
      m_oTrackBar.ValueChanged += new EventHandler(TrackBar_ValueChanged);

      Controls.Add(m_oTrackBar);
      Controls.Add(m_oNumberLabel);
      Controls.Add(m_oLabel);
      // Builds the bar for the default range 0 to 100 in steps of 1: 101 positions, starting at 0.
      UpdateTrackBar();
    }

    [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override string Text
    {
      get { return m_oLabel.Text; }
      set { m_oLabel.Text = value; }
    }

    public decimal Minimum
    {
      get { return m_dMinimum; }
      set { m_dMinimum = value; UpdateTrackBar(); }
    }

    public decimal Maximum
    {
      get { return m_dMaximum; }
      set { m_dMaximum = value; UpdateTrackBar(); }
    }

    public decimal Increment
    {
      get { return m_dIncrement; }
      set { m_dIncrement = value; UpdateTrackBar(); }
    }

    public int TickFrequency
    {
      get { return m_nTickFrequency; }
      set { m_nTickFrequency = value; UpdateTrackBar(); }
    }

    public decimal Offset
    {
      get { return m_dOffset; }
      set { m_dOffset = value; UpdateTrackBar(); }
    }

    public decimal ScaleFactor
    {
      get { return m_dScaleFactor; }
      set { m_dScaleFactor = value; UpdateTrackBar(); }
    }

    /// <summary>
    /// The value held until one is bound.
    /// </summary>
    public decimal ValueDefault
    {
      get { return m_dValueDefault; }
      // Also moves the slider through BoundValue, so this raises no BoundValueChanged.
      set { m_dValueDefault = value; BoundValue = value; }
    }

    /// <summary>
    /// The check box whose state enables and disables this slider.
    /// </summary>
    [DefaultValue(null)]
    public CheckBox EnabledCheckBox
    {
      get { return m_oEnabledCheckBox; }
      set
      {
        if (m_oEnabledCheckBox != null)
        {
          m_oEnabledCheckBox.CheckedChanged -= new EventHandler(EnabledCheckBox_CheckedChanged);
        }

        m_oEnabledCheckBox = value;
        if (m_oEnabledCheckBox != null)
        {
          m_oEnabledCheckBox.CheckedChanged += new EventHandler(EnabledCheckBox_CheckedChanged);
          // Takes the box's current state at once, not only on its next change.
          Enabled = m_oEnabledCheckBox.Checked;
        }
      }
    }

    [Bindable(true), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public decimal BoundValue
    {
      get { return ToValue(m_dPosition); }
      set
      {
        m_bSettingValue = true;
        try
        {
          SetPosition(ToPosition(value));
        }
        finally
        {
          m_bSettingValue = false;
        }
      }
    }

    protected virtual decimal ToValue(decimal dPosition)
    {
      // Example: Offset 0 and ScaleFactor 0.01 turn position 50 into 0.5.
      return (dPosition + m_dOffset) * m_dScaleFactor;
    }

    protected virtual decimal ToPosition(decimal dValue)
    {
      return dValue / m_dScaleFactor - m_dOffset;
    }

    private void SetPosition(decimal dPosition)
    {
      // Example: Minimum −10, Increment 0.5 and position 2.3 give 12.3 / 0.5 = 24.6, so 25 steps.
      // Math.Round on decimal rounds halves to even, so 24.5 would give 24.
      int nStep = (int)Math.Round((dPosition - m_dMinimum) / m_dIncrement);
      // Out-of-range values sit at the nearer end instead of making the TrackBar throw
      // ArgumentOutOfRangeException.
      m_oTrackBar.Value = Math.Max(m_oTrackBar.Minimum, Math.Min(m_oTrackBar.Maximum, nStep));
      ShowPosition();
    }

    private void ShowPosition()
    {
      // Rebuilt from the clamped step: 25 steps from the example above give −10 + 12.5 = 2.5.
      m_dPosition = m_dMinimum + m_oTrackBar.Value * m_dIncrement;
      // The number shown leaves out ScaleFactor and has at most two decimals.
      m_oNumberLabel.Text = (m_dPosition + m_dOffset).ToString("0.##");
    }

    private void UpdateTrackBar()
    {
      // Saved before the bar's range changes, so the slider returns to the same position in the
      // new range, clamped if it no longer fits.
      decimal dPosition = m_dPosition;
      // Changing the TrackBar's range can move its Value and raise ValueChanged; the flag keeps
      // that from reaching BoundValueChanged.
      m_bSettingValue = true;
      try
      {
        m_oTrackBar.Minimum = 0;
        // The cast truncates: Minimum 0, Maximum 10 and Increment 3 give 3 steps, so the top
        // position is 9.
        m_oTrackBar.Maximum = (int)((m_dMaximum - m_dMinimum) / m_dIncrement);
        // Converts the tick spacing from position units to steps: 10 / 0.5 gives a tick every 20
        // steps, and never less than every step.
        m_oTrackBar.TickFrequency = Math.Max(1, (int)(m_nTickFrequency / m_dIncrement));
        SetPosition(dPosition);
      }
      finally
      {
        m_bSettingValue = false;
      }
    }

    private void TrackBar_ValueChanged(object sender, EventArgs e)
    {
      // Runs on every change, including changes from code, so m_dPosition follows the bar; the
      // extra call from SetPosition gives the same result.
      ShowPosition();
      if (!m_bSettingValue && BoundValueChanged != null)
      {
        BoundValueChanged(this, EventArgs.Empty);
      }
    }

    private void EnabledCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      Enabled = m_oEnabledCheckBox.Checked;
    }
  }

  /// <summary>
  /// A SliderArea whose bound value is 10^((position + Offset) / ScaleFactor): with ScaleFactor 20,
  /// +6 doubles the value.
  /// </summary>
  public class LogSliderArea : SliderArea
  {
    protected override decimal ToValue(decimal dPosition)
    {
      // Computed in double and converted back. Example: ScaleFactor 20, Offset 0 and position −6
      // give 10^−0.3 ≈ 0.501.
      return (decimal)Math.Pow(10, (double)((dPosition + Offset) / ScaleFactor));
    }

    protected override decimal ToPosition(decimal dValue)
    {
      // A value of 1 gives −Offset. Zero or a negative value makes Log10 return −Infinity or NaN,
      // and converting that to decimal throws OverflowException.
      return (decimal)Math.Log10((double)dValue) * ScaleFactor - Offset;
    }
  }
}

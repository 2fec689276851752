using System.Windows.Forms;


namespace RaldaVia.SMC5D.Dialogs.Settings
{
  using System;
  using DevExpress.XtraEditors.DXErrorProvider;

  /// <summary>
  /// Dialog class for the speed settings.
  /// </summary>
  public partial class DlgSpeeds : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// ctor
    /// </summary>
    public DlgSpeeds()
    {
      InitializeComponent();
      // Register the AutoSelect function to all spin edits.
      Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.groupControlSmoth.Controls);
      // Both groups are registered because each spin edit sits inside a group, not directly on the
      // form.
      Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.groupControlRedSpeed.Controls);
    }
    /// <summary>
    /// Get/Sets the Smooth.
    /// </summary>
    public bool Smooth
    {
      get { return this.checkEditSmooth.Checked; }
      set
      {
        this.checkEditSmooth.Checked = value;
        // Setting Checked does not raise CheckedChanged when the value is unchanged, so the
        // handler is called directly to keep the distance controls enabled in step with the box.
        this.CheckEditSmoothCheckedChanged(null, null);
      }
    }
    /// <summary>
    /// Get/Sets the distance.
    /// </summary>
    public decimal Distance
    {
      // Throws if EditValue is null or not a decimal; the spin edit allows 0.1 to 2 in steps of
      // 0.1.
      get { return (decimal)this.spinEditDistance.EditValue; }
      set { this.spinEditDistance.EditValue = value; }
    }
    /// <summary>
    /// Get/Sets the Reduce.
    /// </summary>
    public bool Reduce
    {
      get { return this.checkEditReduceMaxSpeed.Checked; }
      set
      {
        this.checkEditReduceMaxSpeed.Checked = value;
        // Called directly for the same reason as Smooth, so the reduce controls match the box even
        // when Checked did not change.
        this.CheckEditReduceMaxSpeedCheckedChanged(null, null);
      }
    }
    /// <summary>
    /// Get/Sets the ReduceFromDistance.
    /// </summary>
    public int ReduceFromMinSteps
    {
      // EditValue holds a decimal, so it is unboxed as decimal before the int cast; the range 1 to
      // 100000 always fits an int.
      get { return (int) ((decimal) this.spinEditReduceFromDistance.EditValue); }
      set
      {
        this.spinEditReduceFromDistance.EditValue = (decimal)value;
      }
    }
    /// <summary>
    /// Get/Sets the ReduceConstant.
    /// </summary>
    public decimal ReduceConstant
    {
      // The spin edit limits this to 1 to 50 in steps of 0.1.
      get { return (decimal)this.spinEditReduceConstant.EditValue; }
      set
      {
        this.spinEditReduceConstant.EditValue = value;
      }
    }

    /// <summary>
    /// Event for the Checked <see cref="DevExpress.XtraEditors.CheckEdit"/>
    /// </summary>
    /// <param name="sender">sender.</param>
    /// <param name="e">args.</param>
    private void CheckEditSmoothCheckedChanged(object sender, System.EventArgs e)
    {
      this.spinEditDistance.Enabled = this.checkEditSmooth.Checked;
      this.labelDistance.Enabled = this.checkEditSmooth.Checked;
      this.labelDistanceMM.Enabled = this.checkEditSmooth.Checked;
    }

    /// <summary>
    /// Event for the Checked <see cref="DevExpress.XtraEditors.CheckEdit"/>
    /// </summary>
    /// <param name="sender">sender.</param>
    /// <param name="e">args.</param>
    private void CheckEditReduceMaxSpeedCheckedChanged(object sender, System.EventArgs e)
    {
      this.spinEditReduceFromDistance.Enabled = this.checkEditReduceMaxSpeed.Checked;
      this.labelControlDistance.Enabled = this.checkEditReduceMaxSpeed.Checked;
      this.labelControlRedDistance.Enabled = this.checkEditReduceMaxSpeed.Checked;
      this.spinEditReduceConstant.Enabled = this.checkEditReduceMaxSpeed.Checked;
      this.labelControlConst.Enabled = this.checkEditReduceMaxSpeed.Checked;
    } 
  }
}

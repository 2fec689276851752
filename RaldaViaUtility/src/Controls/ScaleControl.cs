/*
 * A user control holding five scale factors in spin editors and a radio group that picks which of
 * them can be edited. Each factor setter stores its value and then calls Scale, and so does any
 * change of the radio selection, so which editors are enabled always follows the current
 * selection.
 */
using System;
using System.Windows.Forms;

namespace RaldaVia.Utility.Controls
{
    public partial class ScaleControl : UserControl
    {
        public ScaleControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Exposes the radio group itself, so callers read or change the scale mode directly
        /// instead of through a property of this control.
        /// </summary>
        public DevExpress.XtraEditors.RadioGroup GroupScale
        {
            get { return this.radioGroupScale; }
        }
        public double FactorXYZ
        {
            // The unboxing cast needs EditValue to hold a decimal; null or any other boxed type
            // throws here. The same holds for the other factor getters.
            get { return (double)(decimal)this.spinEditFactorXYZA.EditValue; }
            set
            {
                // Converting double to decimal throws for NaN, infinity or values outside the
                // decimal range, and this happens before Scale runs.
                this.spinEditFactorXYZA.EditValue = (decimal)value;

                Scale();
            }
        }

        public double FactorX
        {
            get { return (double)(decimal)this.spinEditFactorX.EditValue; }
            set
            {
                this.spinEditFactorX.EditValue = (decimal)value;

                Scale();
            }
        }

        public double FactorY
        {
            get { return (double)(decimal)this.spinEditFactorY.EditValue; }
            set
            {
                this.spinEditFactorY.EditValue = (decimal)value;

                Scale();
            }
        }

        public double FactorZ
        {
            get { return (double)(decimal)this.spinEditFactorZ.EditValue; }
            set
            {
                this.spinEditFactorZ.EditValue = (decimal)value;
                
                Scale();
            }
        }

        public double FactorA
        {
            get { return (double)(decimal)this.spinEditFactorA.EditValue; }
            set
            {
                this.spinEditFactorA.EditValue = (decimal)value;
                
                Scale();
            }
        }

        private void radioGroupScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            Scale();
        }

        private void Scale()
        {
            // Index 2 leaves only the combined editor active; index 0 locks every editor.
            if (this.radioGroupScale.SelectedIndex == 2)
            {
                this.spinEditFactorX.Enabled   = false;
                this.spinEditFactorY.Enabled   = false;
                this.spinEditFactorZ.Enabled   = false;
                this.spinEditFactorA.Enabled   = false;
                this.spinEditFactorXYZA.Enabled = true;
            }
            else if (this.radioGroupScale.SelectedIndex == 0)
            {
                this.spinEditFactorX.Enabled    = false;
                this.spinEditFactorY.Enabled    = false;
                this.spinEditFactorZ.Enabled    = false;
                this.spinEditFactorA.Enabled    = false;
                this.spinEditFactorXYZA.Enabled = false;
            }
            else
            {
                this.spinEditFactorX.Enabled    = true;
                this.spinEditFactorY.Enabled    = true;
                this.spinEditFactorZ.Enabled    = true;
                this.spinEditFactorA.Enabled    = true;
                this.spinEditFactorXYZA.Enabled = false;
            }
        }
    }
}

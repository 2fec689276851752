namespace RaldaVia.Din66025
{
    partial class DlgImportDIN66025
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgImportDIN66025));
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
            this.fileDin66025Control = new FileDin66025Control();
            this.fileDin66025ControlImport = new FileDin66025Control();
            this.fileDin66025Control1 = new FileDin66025Control();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            // 
            // buttonHelp
            // 
            resources.ApplyResources(this.buttonHelp, "buttonHelp");
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // fileDin66025Control
            // 
            resources.ApplyResources(this.fileDin66025Control, "fileDin66025Control");
            this.fileDin66025Control.AD0Number = 0;
            this.fileDin66025Control.AD0On = false;
            this.fileDin66025Control.AD1Number = 0;
            this.fileDin66025Control.AD1On = false;
            this.fileDin66025Control.AD2Number = 0;
            this.fileDin66025Control.AD2On = false;
            this.fileDin66025Control.ADExpandedType = false;
            this.fileDin66025Control.ArcCircleVectorLength = false;
            this.fileDin66025Control.ArcSolution = 0;
            this.fileDin66025Control.Axis4InGrad = false;
            this.fileDin66025Control.Character4Axis = 'A';
            this.fileDin66025Control.Character5Axis = 'B';
            this.fileDin66025Control.DecimalPlaces = 3;
            this.fileDin66025Control.DinM21Time = new decimal(new int[] { 0, 0, 0, 0 });
            this.fileDin66025Control.DinR10Off = "2";
            this.fileDin66025Control.DinR10On = "2";
            this.fileDin66025Control.DinR3Off = "0";
            this.fileDin66025Control.DinR3On = "0";
            this.fileDin66025Control.DinR4Off = "0";
            this.fileDin66025Control.DinR4On = "0";
            this.fileDin66025Control.DinR5Off = "0";
            this.fileDin66025Control.DinR5On = "0";
            this.fileDin66025Control.DinR6Off = "0";
            this.fileDin66025Control.DinR6On = "0";
            this.fileDin66025Control.DinR7Off = "0";
            this.fileDin66025Control.DinR7On = "0";
            this.fileDin66025Control.DinR8Off = "0";
            this.fileDin66025Control.DinR8On = "0";
            this.fileDin66025Control.DinR9Off = "2";
            this.fileDin66025Control.DinR9On = "2";
            this.fileDin66025Control.DinSpindleAccelerationTime = new decimal(new int[] { 0, 0, 0, 0 });
            this.fileDin66025Control.G0203Relativ = false;
            this.fileDin66025Control.G84v6 = false;
            this.fileDin66025Control.LiftingDistance = new decimal(new int[] { 2, 0, 0, 0 });
            this.fileDin66025Control.M04 = false;
            this.fileDin66025Control.M04Input = 3;
            this.fileDin66025Control.M2021Plasma = false;
            this.fileDin66025Control.Name = "fileDin66025Control";
            this.fileDin66025Control.R1Free = 5;
            this.fileDin66025Control.R2Free = 5;
            this.fileDin66025Control.R3Free = 5;
            this.fileDin66025Control.R4Free = 5;
            this.fileDin66025Control.R5Free = 5;
            this.fileDin66025Control.R6Free = 5;
            this.fileDin66025Control.R7Free = 0;
            this.fileDin66025Control.R8Free = 0;
            this.fileDin66025Control.SpeedFactor = new decimal(new int[] { 2, 0, 0, 0 });
            this.fileDin66025Control.UseDinR10 = false;
            this.fileDin66025Control.UseDinR3 = false;
            this.fileDin66025Control.UseDinR4 = false;
            this.fileDin66025Control.UseDinR5 = false;
            this.fileDin66025Control.UseDinR6 = false;
            this.fileDin66025Control.UseDinR7 = false;
            this.fileDin66025Control.UseDinR8 = false;
            this.fileDin66025Control.UseDinR9 = false;
            this.fileDin66025Control.VectorLength = new decimal(new int[] { 2, 0, 0, 65536 });
            this.fileDin66025Control.VectorTool = false;
            this.fileDin66025Control.ViewPointsAsCrosses = false;
            this.fileDin66025Control.ViewProperties = false;
            this.fileDin66025Control.WhenCopingAddZ = false;
            this.fileDin66025Control.WhenCopingAddZHeight = new decimal(new int[] { 2, 0, 0, 0 });
            this.fileDin66025Control.WhenCopingDelSpindleOff = false;
            this.fileDin66025Control.WhenCopyingDelWaitTime = false;
            this.fileDin66025Control.ZPresageChange = false;
            // 
            // fileDin66025ControlImport
            // 
            resources.ApplyResources(this.fileDin66025ControlImport, "fileDin66025ControlImport");
            this.fileDin66025ControlImport.AD0Number = 0;
            this.fileDin66025ControlImport.AD0On = false;
            this.fileDin66025ControlImport.AD1Number = 0;
            this.fileDin66025ControlImport.AD1On = false;
            this.fileDin66025ControlImport.AD2Number = 0;
            this.fileDin66025ControlImport.AD2On = false;
            this.fileDin66025ControlImport.ADExpandedType = false;
            this.fileDin66025ControlImport.ArcCircleVectorLength = true;
            this.fileDin66025ControlImport.ArcSolution = 0;
            this.fileDin66025ControlImport.Axis4InGrad = false;
            this.fileDin66025ControlImport.Character4Axis = 'A';
            this.fileDin66025ControlImport.Character5Axis = 'B';
            this.fileDin66025ControlImport.DecimalPlaces = 3;
            this.fileDin66025ControlImport.DinM21Time = new decimal(new int[] { 0, 0, 0, 0 });
            this.fileDin66025ControlImport.DinR10Off = "2";
            this.fileDin66025ControlImport.DinR10On = "2";
            this.fileDin66025ControlImport.DinR3Off = "0";
            this.fileDin66025ControlImport.DinR3On = "0";
            this.fileDin66025ControlImport.DinR4Off = "0";
            this.fileDin66025ControlImport.DinR4On = "0";
            this.fileDin66025ControlImport.DinR5Off = "0";
            this.fileDin66025ControlImport.DinR5On = "0";
            this.fileDin66025ControlImport.DinR6Off = "0";
            this.fileDin66025ControlImport.DinR6On = "0";
            this.fileDin66025ControlImport.DinR7Off = "0";
            this.fileDin66025ControlImport.DinR7On = "0";
            this.fileDin66025ControlImport.DinR8Off = "0";
            this.fileDin66025ControlImport.DinR8On = "0";
            this.fileDin66025ControlImport.DinR9Off = "2";
            this.fileDin66025ControlImport.DinR9On = "2";
            this.fileDin66025ControlImport.DinSpindleAccelerationTime = new decimal(new int[] { 0, 0, 0, 0 });
            this.fileDin66025ControlImport.G0203Relativ = false;
            this.fileDin66025ControlImport.G84v6 = false;
            this.fileDin66025ControlImport.LiftingDistance = new decimal(new int[] { 2, 0, 0, 0 });
            this.fileDin66025ControlImport.M04 = false;
            this.fileDin66025ControlImport.M04Input = 3;
            this.fileDin66025ControlImport.M2021Plasma = false;
            this.fileDin66025ControlImport.Name = "fileDin66025ControlImport";
            this.fileDin66025ControlImport.R1Free = 5;
            this.fileDin66025ControlImport.R2Free = 5;
            this.fileDin66025ControlImport.R3Free = 5;
            this.fileDin66025ControlImport.R4Free = 5;
            this.fileDin66025ControlImport.R5Free = 5;
            this.fileDin66025ControlImport.R6Free = 5;
            this.fileDin66025ControlImport.R7Free = 0;
            this.fileDin66025ControlImport.R8Free = 0;
            this.fileDin66025ControlImport.SpeedFactor = new decimal(new int[] { 2, 0, 0, 0 });
            this.fileDin66025ControlImport.UseDinR10 = false;
            this.fileDin66025ControlImport.UseDinR3 = false;
            this.fileDin66025ControlImport.UseDinR4 = false;
            this.fileDin66025ControlImport.UseDinR5 = false;
            this.fileDin66025ControlImport.UseDinR6 = false;
            this.fileDin66025ControlImport.UseDinR7 = false;
            this.fileDin66025ControlImport.UseDinR8 = false;
            this.fileDin66025ControlImport.UseDinR9 = false;
            this.fileDin66025ControlImport.VectorLength = new decimal(new int[] { 2, 0, 0, 65536 });
            this.fileDin66025ControlImport.VectorTool = false;
            this.fileDin66025ControlImport.ViewPointsAsCrosses = false;
            this.fileDin66025ControlImport.ViewProperties = false;
            this.fileDin66025ControlImport.WhenCopingAddZ = false;
            this.fileDin66025ControlImport.WhenCopingAddZHeight = new decimal(new int[] { 2, 0, 0, 0 });
            this.fileDin66025ControlImport.WhenCopingDelSpindleOff = false;
            this.fileDin66025ControlImport.WhenCopyingDelWaitTime = false;
            this.fileDin66025ControlImport.ZPresageChange = false;
            // 
            // fileDin66025Control1
            // 
            resources.ApplyResources(this.fileDin66025Control1, "fileDin66025Control1");
            this.fileDin66025Control1.AD0Number = 0;
            this.fileDin66025Control1.AD0On = false;
            this.fileDin66025Control1.AD1Number = 0;
            this.fileDin66025Control1.AD1On = false;
            this.fileDin66025Control1.AD2Number = 0;
            this.fileDin66025Control1.AD2On = false;
            this.fileDin66025Control1.ADExpandedType = false;
            this.fileDin66025Control1.ArcCircleVectorLength = true;
            this.fileDin66025Control1.ArcSolution = 0;
            this.fileDin66025Control1.Axis4InGrad = false;
            this.fileDin66025Control1.Character4Axis = 'A';
            this.fileDin66025Control1.Character5Axis = 'B';
            this.fileDin66025Control1.DecimalPlaces = 3;
            this.fileDin66025Control1.DinM21Time = new decimal(new int[] { 0, 0, 0, 0 });
            this.fileDin66025Control1.DinR10Off = "2";
            this.fileDin66025Control1.DinR10On = "2";
            this.fileDin66025Control1.DinR3Off = "0";
            this.fileDin66025Control1.DinR3On = "0";
            this.fileDin66025Control1.DinR4Off = "0";
            this.fileDin66025Control1.DinR4On = "0";
            this.fileDin66025Control1.DinR5Off = "0";
            this.fileDin66025Control1.DinR5On = "0";
            this.fileDin66025Control1.DinR6Off = "0";
            this.fileDin66025Control1.DinR6On = "0";
            this.fileDin66025Control1.DinR7Off = "0";
            this.fileDin66025Control1.DinR7On = "0";
            this.fileDin66025Control1.DinR8Off = "0";
            this.fileDin66025Control1.DinR8On = "0";
            this.fileDin66025Control1.DinR9Off = "2";
            this.fileDin66025Control1.DinR9On = "2";
            this.fileDin66025Control1.DinSpindleAccelerationTime = new decimal(new int[] { 0, 0, 0, 0 });
            this.fileDin66025Control1.G0203Relativ = false;
            this.fileDin66025Control1.G84v6 = false;
            this.fileDin66025Control1.LiftingDistance = new decimal(new int[] { 2, 0, 0, 0 });
            this.fileDin66025Control1.M04 = false;
            this.fileDin66025Control1.M04Input = 3;
            this.fileDin66025Control1.M2021Plasma = false;
            this.fileDin66025Control1.Name = "fileDin66025Control1";
            this.fileDin66025Control1.R1Free = 5;
            this.fileDin66025Control1.R2Free = 5;
            this.fileDin66025Control1.R3Free = 5;
            this.fileDin66025Control1.R4Free = 5;
            this.fileDin66025Control1.R5Free = 5;
            this.fileDin66025Control1.R6Free = 5;
            this.fileDin66025Control1.R7Free = 0;
            this.fileDin66025Control1.R8Free = 0;
            this.fileDin66025Control1.SpeedFactor = new decimal(new int[] { 2, 0, 0, 0 });
            this.fileDin66025Control1.UseDinR10 = false;
            this.fileDin66025Control1.UseDinR3 = false;
            this.fileDin66025Control1.UseDinR4 = false;
            this.fileDin66025Control1.UseDinR5 = false;
            this.fileDin66025Control1.UseDinR6 = false;
            this.fileDin66025Control1.UseDinR7 = false;
            this.fileDin66025Control1.UseDinR8 = false;
            this.fileDin66025Control1.UseDinR9 = false;
            this.fileDin66025Control1.VectorLength = new decimal(new int[] { 2, 0, 0, 65536 });
            this.fileDin66025Control1.VectorTool = false;
            this.fileDin66025Control1.ViewPointsAsCrosses = false;
            this.fileDin66025Control1.ViewProperties = false;
            this.fileDin66025Control1.WhenCopingAddZ = false;
            this.fileDin66025Control1.WhenCopingAddZHeight = new decimal(new int[] { 2, 0, 0, 0 });
            this.fileDin66025Control1.WhenCopingDelSpindleOff = false;
            this.fileDin66025Control1.WhenCopyingDelWaitTime = false;
            this.fileDin66025Control1.ZPresageChange = false;
            // 
            // DlgImportDIN66025
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.fileDin66025Control);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgImportDIN66025";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }

        private FileDin66025Control fileDin66025Control;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.SimpleButton buttonHelp;
        private FileDin66025Control fileDin66025ControlImport;
        private FileDin66025Control fileDin66025Control1;
    }
}

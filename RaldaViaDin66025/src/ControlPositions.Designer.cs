using RaldaVia.Utility.CNC;

namespace RaldaVia.Din66025
{
    partial class ControlPositions
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
			this.treeListPositions = new DevExpress.XtraTreeList.TreeList();
			this.treeListColumnNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnX = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.repositoryItemCalcEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.treeListColumnY = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnZ = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnA = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnB = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			((System.ComponentModel.ISupportInitialize)(this.treeListPositions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit)).BeginInit();
			this.SuspendLayout();
			// 
			// treeListPositions
			// 
			this.treeListPositions.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnNumber,
            this.treeListColumnText,
            this.treeListColumnX,
            this.treeListColumnY,
            this.treeListColumnZ,
            this.treeListColumnA,
            this.treeListColumnB});
			this.treeListPositions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeListPositions.Location = new System.Drawing.Point(0, 0);
			this.treeListPositions.Name = "treeListPositions";
			this.treeListPositions.OptionsBehavior.ShowEditorOnMouseUp = true;
			this.treeListPositions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit});
			this.treeListPositions.Size = new System.Drawing.Size(700, 243);
			this.treeListPositions.TabIndex = 0;
			// 
			// treeListColumnNumber
			// 
			this.treeListColumnNumber.Caption = "Number";
			this.treeListColumnNumber.FieldName = "Number";
			this.treeListColumnNumber.Name = "treeListColumnNumber";
			this.treeListColumnNumber.Visible = true;
			this.treeListColumnNumber.VisibleIndex = 0;
			this.treeListColumnNumber.Width = 49;
			// 
			// treeListColumnText
			// 
			this.treeListColumnText.Caption = "Text";
			this.treeListColumnText.FieldName = "Text";
			this.treeListColumnText.Name = "treeListColumnText";
			this.treeListColumnText.Visible = true;
			this.treeListColumnText.VisibleIndex = 1;
			this.treeListColumnText.Width = 191;
			// 
			// treeListColumnX
			// 
			this.treeListColumnX.Caption = "X";
			this.treeListColumnX.ColumnEdit = this.repositoryItemCalcEdit;
			this.treeListColumnX.FieldName = "X";
			this.treeListColumnX.Name = "treeListColumnX";
			this.treeListColumnX.Visible = true;
			this.treeListColumnX.VisibleIndex = 2;
			this.treeListColumnX.Width = 89;
			// 
			// repositoryItemCalcEdit
			// 
			this.repositoryItemCalcEdit.AutoHeight = false;
			this.repositoryItemCalcEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemCalcEdit.Mask.EditMask = "f3";
			this.repositoryItemCalcEdit.Name = "repositoryItemCalcEdit";
			// 
			// treeListColumnY
			// 
			this.treeListColumnY.Caption = "Y";
			this.treeListColumnY.ColumnEdit = this.repositoryItemCalcEdit;
			this.treeListColumnY.FieldName = "Y";
			this.treeListColumnY.Name = "treeListColumnY";
			this.treeListColumnY.Visible = true;
			this.treeListColumnY.VisibleIndex = 3;
			this.treeListColumnY.Width = 89;
			// 
			// treeListColumnZ
			// 
			this.treeListColumnZ.Caption = "Z";
			this.treeListColumnZ.ColumnEdit = this.repositoryItemCalcEdit;
			this.treeListColumnZ.FieldName = "Z";
			this.treeListColumnZ.Name = "treeListColumnZ";
			this.treeListColumnZ.Visible = true;
			this.treeListColumnZ.VisibleIndex = 4;
			this.treeListColumnZ.Width = 90;
			// 
			// treeListColumnA
			// 
			this.treeListColumnA.Caption = "A";
			this.treeListColumnA.ColumnEdit = this.repositoryItemCalcEdit;
			this.treeListColumnA.FieldName = "A";
			this.treeListColumnA.Name = "treeListColumnA";
			this.treeListColumnA.Visible = true;
			this.treeListColumnA.VisibleIndex = 5;
			this.treeListColumnA.Width = 87;
			// 
			// treeListColumnB
			// 
			this.treeListColumnB.Caption = "B";
			this.treeListColumnB.ColumnEdit = this.repositoryItemCalcEdit;
			this.treeListColumnB.FieldName = "B";
			this.treeListColumnB.Name = "treeListColumnB";
			this.treeListColumnB.Visible = true;
			this.treeListColumnB.VisibleIndex = 6;
			this.treeListColumnB.Width = 87;
			// 
			// ControlPositions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.treeListPositions);
			this.Name = "ControlPositions";
			this.Size = new System.Drawing.Size(700, 243);
			((System.ComponentModel.ISupportInitialize)(this.treeListPositions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit)).EndInit();
			this.ResumeLayout(false);

        }

		#endregion
		private DevExpress.XtraTreeList.TreeList treeListPositions;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnNumber;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnText;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnX;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnY;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnZ;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnA;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnB;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit;
	}
}

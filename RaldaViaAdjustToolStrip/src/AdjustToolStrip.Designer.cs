namespace RaldaVia.AdjustToolStrip
{
    partial class AdjustToolStrip
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listViewSymbols = new System.Windows.Forms.ListView();
            this.imageList = new System.Windows.Forms.ImageList();
            this.SuspendLayout();
            // 
            // listViewSymbols
            // 
            this.listViewSymbols.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewSymbols.CheckBoxes = true;
            this.listViewSymbols.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewSymbols.FullRowSelect = true;
            this.listViewSymbols.GridLines = true;
            this.listViewSymbols.LargeImageList = this.imageList;
            this.listViewSymbols.Location = new System.Drawing.Point(0, 0);
            this.listViewSymbols.Name = "listViewSymbols";
            this.listViewSymbols.Size = new System.Drawing.Size(205, 197);
            this.listViewSymbols.TabIndex = 0;
            this.listViewSymbols.UseCompatibleStateImageBehavior = false;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList.ImageSize = new System.Drawing.Size(24, 24);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // AdjustToolStrip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listViewSymbols);
            this.Name = "AdjustToolStrip";
            this.Size = new System.Drawing.Size(205, 197);
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.ListView listViewSymbols;
        private System.Windows.Forms.ImageList imageList;
    }
}

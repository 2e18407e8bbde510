namespace FlexViewerPrint
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private C1.Win.FlexViewer.C1FlexViewer c1FlexViewer;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.c1FlexViewer = new C1.Win.FlexViewer.C1FlexViewer();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexViewer)).BeginInit();
            this.SuspendLayout();
            // 
            // c1FlexViewer1
            // 
            this.c1FlexViewer.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.c1FlexViewer.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.c1FlexViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1FlexViewer.Location = new System.Drawing.Point(0, 0);
            this.c1FlexViewer.Name = "c1FlexViewer1";
            this.c1FlexViewer.Size = new System.Drawing.Size(1381, 876);
            this.c1FlexViewer.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1381, 876);
            this.Controls.Add(this.c1FlexViewer);
            this.Name = "Form1";
            this.Text = "Form1"; 
            
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexViewer)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

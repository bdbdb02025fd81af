namespace StartMenuSorter
{
    partial class SupportedListForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TreeView treeViewSupported;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
        	this.treeViewSupported = new System.Windows.Forms.TreeView();
        	this.SuspendLayout();
        	// 
        	// treeViewSupported
        	// 
        	this.treeViewSupported.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.treeViewSupported.Location = new System.Drawing.Point(0, 0);
        	this.treeViewSupported.Name = "treeViewSupported";
        	this.treeViewSupported.Size = new System.Drawing.Size(384, 461);
        	this.treeViewSupported.TabIndex = 0;
        	// 
        	// SupportedListForm
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.ClientSize = new System.Drawing.Size(384, 461);
        	this.Controls.Add(this.treeViewSupported);
        	this.MaximizeBox = false;
        	this.MinimizeBox = false;
        	this.Name = "SupportedListForm";
        	this.ShowInTaskbar = false;
        	this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        	this.Text = "Supported Programs";
        	this.ResumeLayout(false);

        }
    }
}

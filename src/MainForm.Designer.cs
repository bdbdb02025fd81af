namespace StartMenuSorter
{
    partial class MainForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonListSupportedPrograms;
        private System.Windows.Forms.OpenFileDialog openFileDialogRestoreBackup;
        private System.Windows.Forms.Button buttonRestoreStartMenu;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogBackupFolder;
        private System.Windows.Forms.Button buttonChangeBackupFolder;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolTip toolTipMain;
        private System.Windows.Forms.CheckBox checkBoxDeleteEmptyFolders;
        private System.Windows.Forms.CheckBox checkBoxOpenStartMenuFolderAfterSort;
        private System.Windows.Forms.CheckBox checkBoxAutoBackupStartMenus;
        private System.Windows.Forms.CheckBox checkBoxOverwriteExistingShorctcuts;
        private System.Windows.Forms.GroupBox groupBoxOptions;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Label labelSortAllUsersInfo;
        private System.Windows.Forms.Label labelSortUserInfo;
        private System.Windows.Forms.Label labelBackupInfo;
        private System.Windows.Forms.Button buttonBackupStartMenus;
        private System.Windows.Forms.Button buttonSortAllUsersStartMenu;
        private System.Windows.Forms.Button buttonSortUserStartMenu;
        private System.Windows.Forms.LinkLabel linkLabelWebsite;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBoxWin10;
        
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
        	this.components = new System.ComponentModel.Container();
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        	this.buttonSortUserStartMenu = new System.Windows.Forms.Button();
        	this.buttonSortAllUsersStartMenu = new System.Windows.Forms.Button();
        	this.buttonBackupStartMenus = new System.Windows.Forms.Button();
        	this.labelBackupInfo = new System.Windows.Forms.Label();
        	this.labelSortUserInfo = new System.Windows.Forms.Label();
        	this.labelSortAllUsersInfo = new System.Windows.Forms.Label();
        	this.labelDescription = new System.Windows.Forms.Label();
        	this.groupBoxOptions = new System.Windows.Forms.GroupBox();
        	this.checkBoxDeleteEmptyFolders = new System.Windows.Forms.CheckBox();
        	this.checkBoxOpenStartMenuFolderAfterSort = new System.Windows.Forms.CheckBox();
        	this.checkBoxAutoBackupStartMenus = new System.Windows.Forms.CheckBox();
        	this.checkBoxOverwriteExistingShorctcuts = new System.Windows.Forms.CheckBox();
        	this.toolTipMain = new System.Windows.Forms.ToolTip(this.components);
        	this.pictureBox1 = new System.Windows.Forms.PictureBox();
        	this.panelBottom = new System.Windows.Forms.Panel();
        	this.linkLabelWebsite = new System.Windows.Forms.LinkLabel();
        	this.buttonRestoreStartMenu = new System.Windows.Forms.Button();
        	this.buttonChangeBackupFolder = new System.Windows.Forms.Button();
        	this.folderBrowserDialogBackupFolder = new System.Windows.Forms.FolderBrowserDialog();
        	this.openFileDialogRestoreBackup = new System.Windows.Forms.OpenFileDialog();
        	this.buttonListSupportedPrograms = new System.Windows.Forms.Button();
        	this.label1 = new System.Windows.Forms.Label();
        	this.pictureBoxWin10 = new System.Windows.Forms.PictureBox();
        	this.groupBoxOptions.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        	this.panelBottom.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBoxWin10)).BeginInit();
        	this.SuspendLayout();
        	// 
        	// buttonSortUserStartMenu
        	// 
        	this.buttonSortUserStartMenu.Image = ((System.Drawing.Image)(resources.GetObject("buttonSortUserStartMenu.Image")));
        	this.buttonSortUserStartMenu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.buttonSortUserStartMenu.Location = new System.Drawing.Point(11, 70);
        	this.buttonSortUserStartMenu.Name = "buttonSortUserStartMenu";
        	this.buttonSortUserStartMenu.Size = new System.Drawing.Size(145, 38);
        	this.buttonSortUserStartMenu.TabIndex = 4;
        	this.buttonSortUserStartMenu.Text = "Sort &User Start Menu";
        	this.buttonSortUserStartMenu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	this.buttonSortUserStartMenu.UseVisualStyleBackColor = true;
        	this.buttonSortUserStartMenu.Click += new System.EventHandler(this.ButtonSortUserStartMenuClick);
        	// 
        	// buttonSortAllUsersStartMenu
        	// 
        	this.buttonSortAllUsersStartMenu.Image = ((System.Drawing.Image)(resources.GetObject("buttonSortAllUsersStartMenu.Image")));
        	this.buttonSortAllUsersStartMenu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.buttonSortAllUsersStartMenu.Location = new System.Drawing.Point(11, 137);
        	this.buttonSortAllUsersStartMenu.Name = "buttonSortAllUsersStartMenu";
        	this.buttonSortAllUsersStartMenu.Size = new System.Drawing.Size(166, 38);
        	this.buttonSortAllUsersStartMenu.TabIndex = 6;
        	this.buttonSortAllUsersStartMenu.Text = "Sort &All Users Start Menu";
        	this.buttonSortAllUsersStartMenu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	this.buttonSortAllUsersStartMenu.UseVisualStyleBackColor = true;
        	this.buttonSortAllUsersStartMenu.Click += new System.EventHandler(this.ButtonSortAllUsersStartMenuClick);
        	// 
        	// buttonBackupStartMenus
        	// 
        	this.buttonBackupStartMenus.Image = ((System.Drawing.Image)(resources.GetObject("buttonBackupStartMenus.Image")));
        	this.buttonBackupStartMenus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.buttonBackupStartMenus.Location = new System.Drawing.Point(11, 3);
        	this.buttonBackupStartMenus.Name = "buttonBackupStartMenus";
        	this.buttonBackupStartMenus.Size = new System.Drawing.Size(145, 38);
        	this.buttonBackupStartMenus.TabIndex = 0;
        	this.buttonBackupStartMenus.Text = "&Backup Start Menus";
        	this.buttonBackupStartMenus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	this.buttonBackupStartMenus.UseVisualStyleBackColor = true;
        	this.buttonBackupStartMenus.Click += new System.EventHandler(this.ButtonBackupStartMenusClick);
        	// 
        	// labelBackupInfo
        	// 
        	this.labelBackupInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.labelBackupInfo.ForeColor = System.Drawing.SystemColors.Highlight;
        	this.labelBackupInfo.Location = new System.Drawing.Point(11, 44);
        	this.labelBackupInfo.Name = "labelBackupInfo";
        	this.labelBackupInfo.Size = new System.Drawing.Size(565, 23);
        	this.labelBackupInfo.TabIndex = 3;
        	this.labelBackupInfo.Text = "to: ";
        	this.labelBackupInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.labelBackupInfo.Click += new System.EventHandler(this.LabelBackupInfoClick);
        	this.labelBackupInfo.MouseHover += new System.EventHandler(this.LabelBackupInfoMouseHover);
        	// 
        	// labelSortUserInfo
        	// 
        	this.labelSortUserInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.labelSortUserInfo.ForeColor = System.Drawing.SystemColors.Highlight;
        	this.labelSortUserInfo.Location = new System.Drawing.Point(11, 111);
        	this.labelSortUserInfo.Name = "labelSortUserInfo";
        	this.labelSortUserInfo.Size = new System.Drawing.Size(565, 23);
        	this.labelSortUserInfo.TabIndex = 5;
        	this.labelSortUserInfo.Text = "located: ";
        	this.labelSortUserInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.labelSortUserInfo.Click += new System.EventHandler(this.LabelSortUserInfoClick);
        	this.labelSortUserInfo.MouseHover += new System.EventHandler(this.LabelSortUserInfoMouseHover);
        	// 
        	// labelSortAllUsersInfo
        	// 
        	this.labelSortAllUsersInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.labelSortAllUsersInfo.ForeColor = System.Drawing.SystemColors.Highlight;
        	this.labelSortAllUsersInfo.Location = new System.Drawing.Point(11, 178);
        	this.labelSortAllUsersInfo.Name = "labelSortAllUsersInfo";
        	this.labelSortAllUsersInfo.Size = new System.Drawing.Size(460, 23);
        	this.labelSortAllUsersInfo.TabIndex = 7;
        	this.labelSortAllUsersInfo.Text = "located: ";
        	this.labelSortAllUsersInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.labelSortAllUsersInfo.Click += new System.EventHandler(this.LabelSortAllUsersInfoClick);
        	this.labelSortAllUsersInfo.MouseHover += new System.EventHandler(this.LabelSortAllUsersInfoMouseHover);
        	// 
        	// labelDescription
        	// 
        	this.labelDescription.BackColor = System.Drawing.SystemColors.HighlightText;
        	this.labelDescription.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	this.labelDescription.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.labelDescription.ForeColor = System.Drawing.SystemColors.HotTrack;
        	this.labelDescription.Location = new System.Drawing.Point(12, 9);
        	this.labelDescription.Name = "labelDescription";
        	this.labelDescription.Size = new System.Drawing.Size(292, 79);
        	this.labelDescription.TabIndex = 0;
        	this.labelDescription.Text = "This program sorts a messy Windows Start Menu into categorized folders.\r\n\r\nMake " +
        	"sure to create a backup before sorting.";
        	this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        	// 
        	// groupBoxOptions
        	// 
        	this.groupBoxOptions.Controls.Add(this.pictureBoxWin10);
        	this.groupBoxOptions.Controls.Add(this.checkBoxDeleteEmptyFolders);
        	this.groupBoxOptions.Controls.Add(this.checkBoxOpenStartMenuFolderAfterSort);
        	this.groupBoxOptions.Controls.Add(this.checkBoxAutoBackupStartMenus);
        	this.groupBoxOptions.Controls.Add(this.checkBoxOverwriteExistingShorctcuts);
        	this.groupBoxOptions.Location = new System.Drawing.Point(12, 135);
        	this.groupBoxOptions.Name = "groupBoxOptions";
        	this.groupBoxOptions.Size = new System.Drawing.Size(291, 140);
        	this.groupBoxOptions.TabIndex = 2;
        	this.groupBoxOptions.TabStop = false;
        	this.groupBoxOptions.Text = "&Options";
        	// 
        	// checkBoxDeleteEmptyFolders
        	// 
        	this.checkBoxDeleteEmptyFolders.Location = new System.Drawing.Point(9, 109);
        	this.checkBoxDeleteEmptyFolders.Name = "checkBoxDeleteEmptyFolders";
        	this.checkBoxDeleteEmptyFolders.Size = new System.Drawing.Size(185, 24);
        	this.checkBoxDeleteEmptyFolders.TabIndex = 3;
        	this.checkBoxDeleteEmptyFolders.Text = "&Delete Empty Folders After Sort";
        	this.toolTipMain.SetToolTip(this.checkBoxDeleteEmptyFolders, "Whether or not to delete empty folders in a start menu after a sort. (default: un" +
        	"checked)");
        	this.checkBoxDeleteEmptyFolders.UseVisualStyleBackColor = true;
        	// 
        	// checkBoxOpenStartMenuFolderAfterSort
        	// 
        	this.checkBoxOpenStartMenuFolderAfterSort.Location = new System.Drawing.Point(9, 49);
        	this.checkBoxOpenStartMenuFolderAfterSort.Name = "checkBoxOpenStartMenuFolderAfterSort";
        	this.checkBoxOpenStartMenuFolderAfterSort.Size = new System.Drawing.Size(213, 24);
        	this.checkBoxOpenStartMenuFolderAfterSort.TabIndex = 1;
        	this.checkBoxOpenStartMenuFolderAfterSort.Text = "Open Start Menu Folder After Sort";
        	this.toolTipMain.SetToolTip(this.checkBoxOpenStartMenuFolderAfterSort, "Whether or not to open the sorted start menu in Windows Explorer after a sort. (" +
        	"default: unchecked)");
        	this.checkBoxOpenStartMenuFolderAfterSort.UseVisualStyleBackColor = true;
        	// 
        	// checkBoxAutoBackupStartMenus
        	// 
        	this.checkBoxAutoBackupStartMenus.Enabled = false;
        	this.checkBoxAutoBackupStartMenus.Location = new System.Drawing.Point(9, 19);
        	this.checkBoxAutoBackupStartMenus.Name = "checkBoxAutoBackupStartMenus";
        	this.checkBoxAutoBackupStartMenus.Size = new System.Drawing.Size(262, 24);
        	this.checkBoxAutoBackupStartMenus.TabIndex = 0;
        	this.checkBoxAutoBackupStartMenus.Text = "&Automatically Backup Start Menus Before Sorting";
        	this.toolTipMain.SetToolTip(this.checkBoxAutoBackupStartMenus, "Whether or not to backup Start menus before performing a sort. (default: unchecke" +
        	"d)");
        	this.checkBoxAutoBackupStartMenus.UseVisualStyleBackColor = true;
        	// 
        	// checkBoxOverwriteExistingShorctcuts
        	// 
        	this.checkBoxOverwriteExistingShorctcuts.Location = new System.Drawing.Point(9, 79);
        	this.checkBoxOverwriteExistingShorctcuts.Name = "checkBoxOverwriteExistingShorctcuts";
        	this.checkBoxOverwriteExistingShorctcuts.Size = new System.Drawing.Size(214, 24);
        	this.checkBoxOverwriteExistingShorctcuts.TabIndex = 2;
        	this.checkBoxOverwriteExistingShorctcuts.Text = "&Overwrite Existing Nested Shortcuts";
        	this.toolTipMain.SetToolTip(this.checkBoxOverwriteExistingShorctcuts, "Whether or not to overwrite shortcuts found in lower-level subdirectories. (defau" +
        	"lt: unchecked)");
        	this.checkBoxOverwriteExistingShorctcuts.UseVisualStyleBackColor = true;
        	// 
        	// toolTipMain
        	// 
        	this.toolTipMain.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
        	// 
        	// pictureBox1
        	// 
        	this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
        	this.pictureBox1.Location = new System.Drawing.Point(321, 19);
        	this.pictureBox1.Name = "pictureBox1";
        	this.pictureBox1.Size = new System.Drawing.Size(256, 256);
        	this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        	this.pictureBox1.TabIndex = 8;
        	this.pictureBox1.TabStop = false;
        	// 
        	// panelBottom
        	// 
        	this.panelBottom.BackColor = System.Drawing.SystemColors.Info;
        	this.panelBottom.Controls.Add(this.linkLabelWebsite);
        	this.panelBottom.Controls.Add(this.buttonRestoreStartMenu);
        	this.panelBottom.Controls.Add(this.buttonChangeBackupFolder);
        	this.panelBottom.Controls.Add(this.buttonBackupStartMenus);
        	this.panelBottom.Controls.Add(this.buttonSortUserStartMenu);
        	this.panelBottom.Controls.Add(this.buttonSortAllUsersStartMenu);
        	this.panelBottom.Controls.Add(this.labelBackupInfo);
        	this.panelBottom.Controls.Add(this.labelSortAllUsersInfo);
        	this.panelBottom.Controls.Add(this.labelSortUserInfo);
        	this.panelBottom.Location = new System.Drawing.Point(0, 290);
        	this.panelBottom.Name = "panelBottom";
        	this.panelBottom.Size = new System.Drawing.Size(590, 205);
        	this.panelBottom.TabIndex = 3;
        	// 
        	// linkLabelWebsite
        	// 
        	this.linkLabelWebsite.Location = new System.Drawing.Point(477, 178);
        	this.linkLabelWebsite.Name = "linkLabelWebsite";
        	this.linkLabelWebsite.Size = new System.Drawing.Size(100, 17);
        	this.linkLabelWebsite.TabIndex = 8;
        	this.linkLabelWebsite.TabStop = true;
        	this.linkLabelWebsite.Text = "Official Website";
        	this.linkLabelWebsite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	this.linkLabelWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelWebsiteLinkClicked);
        	// 
        	// buttonRestoreStartMenu
        	// 
        	this.buttonRestoreStartMenu.Enabled = false;
        	this.buttonRestoreStartMenu.Image = ((System.Drawing.Image)(resources.GetObject("buttonRestoreStartMenu.Image")));
        	this.buttonRestoreStartMenu.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        	this.buttonRestoreStartMenu.Location = new System.Drawing.Point(436, 3);
        	this.buttonRestoreStartMenu.Name = "buttonRestoreStartMenu";
        	this.buttonRestoreStartMenu.Size = new System.Drawing.Size(141, 38);
        	this.buttonRestoreStartMenu.TabIndex = 2;
        	this.buttonRestoreStartMenu.Text = "Restore Start &Menu";
        	this.buttonRestoreStartMenu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.buttonRestoreStartMenu.UseVisualStyleBackColor = true;
        	this.buttonRestoreStartMenu.Click += new System.EventHandler(this.ButtonRestoreStartMenuClick);
        	// 
        	// buttonChangeBackupFolder
        	// 
        	this.buttonChangeBackupFolder.Enabled = false;
        	this.buttonChangeBackupFolder.Location = new System.Drawing.Point(162, 3);
        	this.buttonChangeBackupFolder.Name = "buttonChangeBackupFolder";
        	this.buttonChangeBackupFolder.Size = new System.Drawing.Size(51, 38);
        	this.buttonChangeBackupFolder.TabIndex = 1;
        	this.buttonChangeBackupFolder.Text = "&Set...";
        	this.buttonChangeBackupFolder.UseVisualStyleBackColor = true;
        	this.buttonChangeBackupFolder.Click += new System.EventHandler(this.ButtonChangeBackupFolderClick);
        	// 
        	// folderBrowserDialogBackupFolder
        	// 
        	this.folderBrowserDialogBackupFolder.Description = "Please set a folder for Start menu backups.";
        	this.folderBrowserDialogBackupFolder.SelectedPath = "Desktop";
        	// 
        	// openFileDialogRestoreBackup
        	// 
        	this.openFileDialogRestoreBackup.DefaultExt = "*.zip";
        	this.openFileDialogRestoreBackup.FileName = "openFileDialogRestoreBackup";
        	this.openFileDialogRestoreBackup.Filter = "Start Menu Backups|*.zip";
        	this.openFileDialogRestoreBackup.InitialDirectory = "C:\\Backups";
        	// 
        	// buttonListSupportedPrograms
        	// 
        	this.buttonListSupportedPrograms.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.buttonListSupportedPrograms.Location = new System.Drawing.Point(12, 91);
        	this.buttonListSupportedPrograms.Name = "buttonListSupportedPrograms";
        	this.buttonListSupportedPrograms.Size = new System.Drawing.Size(293, 38);
        	this.buttonListSupportedPrograms.TabIndex = 1;
        	this.buttonListSupportedPrograms.Text = "&List Supported Programs..";
        	this.buttonListSupportedPrograms.UseVisualStyleBackColor = true;
        	this.buttonListSupportedPrograms.Click += new System.EventHandler(this.ButtonListSupportedProgramsClick);
        	// 
        	// label1
        	// 
        	this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
        	this.label1.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.label1.ForeColor = System.Drawing.Color.White;
        	this.label1.Location = new System.Drawing.Point(534, 244);
        	this.label1.Name = "label1";
        	this.label1.Size = new System.Drawing.Size(43, 31);
        	this.label1.TabIndex = 9;
        	this.label1.Text = "1.3";
        	this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        	// 
        	// pictureBoxWin10
        	// 
        	this.pictureBoxWin10.Cursor = System.Windows.Forms.Cursors.Help;
        	this.pictureBoxWin10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxWin10.Image")));
        	this.pictureBoxWin10.Location = new System.Drawing.Point(209, 57);
        	this.pictureBoxWin10.Name = "pictureBoxWin10";
        	this.pictureBoxWin10.Size = new System.Drawing.Size(64, 64);
        	this.pictureBoxWin10.TabIndex = 4;
        	this.pictureBoxWin10.TabStop = false;
        	this.pictureBoxWin10.Click += new System.EventHandler(this.pictureBoxWin10_Click);
        	// 
        	// MainForm
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.ClientSize = new System.Drawing.Size(589, 494);
        	this.Controls.Add(this.label1);
        	this.Controls.Add(this.buttonListSupportedPrograms);
        	this.Controls.Add(this.panelBottom);
        	this.Controls.Add(this.pictureBox1);
        	this.Controls.Add(this.groupBoxOptions);
        	this.Controls.Add(this.labelDescription);
        	this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
        	this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        	this.MaximizeBox = false;
        	this.Name = "MainForm";
        	this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        	this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        	this.Text = "Start Menu Sorter";
        	this.groupBoxOptions.ResumeLayout(false);
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        	this.panelBottom.ResumeLayout(false);
        	((System.ComponentModel.ISupportInitialize)(this.pictureBoxWin10)).EndInit();
        	this.ResumeLayout(false);
        	this.PerformLayout();

        }
    }
}

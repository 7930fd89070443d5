namespace ReNameFiles
{
    partial class ReExtension
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button SelectFolder;
        private System.Windows.Forms.TextBox OldExtension;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Label OldExtensionlabel;
        private System.Windows.Forms.Label NewExtensionLabel;
        private System.Windows.Forms.TextBox NewExtension;
        private System.Windows.Forms.ToolTip TipOfSelectFolder;
        private System.Windows.Forms.ToolTip TipOfSelectFiles;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 该方法是自动生成的
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReExtension));
            this.SelectFolder = new System.Windows.Forms.Button();
            this.OldExtension = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.OldExtensionlabel = new System.Windows.Forms.Label();
            this.NewExtensionLabel = new System.Windows.Forms.Label();
            this.NewExtension = new System.Windows.Forms.TextBox();
            this.TipOfSelectFolder = new System.Windows.Forms.ToolTip();
            this.TipOfSelectFiles = new System.Windows.Forms.ToolTip();
            this.SuspendLayout();
            // 
            // SelectFolder
            // 
            this.SelectFolder.Font = new System.Drawing.Font("Arial", 9F);
            this.SelectFolder.Location = new System.Drawing.Point(98, 3);
            this.SelectFolder.Name = "SelectFolder";
            this.SelectFolder.Size = new System.Drawing.Size(92, 80);
            this.SelectFolder.TabIndex = 0;
            this.SelectFolder.Text = "Select a folder and ReExtension";
            this.SelectFolder.UseVisualStyleBackColor = true;
            this.SelectFolder.Click += new System.EventHandler(this.SelectFolder_Click);
            // 
            // OldExtension
            // 
            this.OldExtension.Location = new System.Drawing.Point(1, 20);
            this.OldExtension.Name = "OldExtension";
            this.OldExtension.Size = new System.Drawing.Size(91, 21);
            this.OldExtension.TabIndex = 1;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "The Files To Be Renamed";
            // 
            // OldExtensionlabel
            // 
            this.OldExtensionlabel.AutoSize = true;
            this.OldExtensionlabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OldExtensionlabel.Location = new System.Drawing.Point(-1, 3);
            this.OldExtensionlabel.Name = "OldExtensionlabel";
            this.OldExtensionlabel.Size = new System.Drawing.Size(90, 16);
            this.OldExtensionlabel.TabIndex = 3;
            this.OldExtensionlabel.Text = "Old Extension";
            // 
            // NewExtensionLabel
            // 
            this.NewExtensionLabel.AutoSize = true;
            this.NewExtensionLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NewExtensionLabel.Location = new System.Drawing.Point(-1, 43);
            this.NewExtensionLabel.Name = "NewExtensionLabel";
            this.NewExtensionLabel.Size = new System.Drawing.Size(95, 16);
            this.NewExtensionLabel.TabIndex = 5;
            this.NewExtensionLabel.Text = "New Extension";
            // 
            // NewExtension
            // 
            this.NewExtension.Location = new System.Drawing.Point(1, 62);
            this.NewExtension.Name = "NewExtension";
            this.NewExtension.Size = new System.Drawing.Size(91, 21);
            this.NewExtension.TabIndex = 6;
            // 
            // ReExtension
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(196, 87);
            this.Controls.Add(this.NewExtension);
            this.Controls.Add(this.NewExtensionLabel);
            this.Controls.Add(this.OldExtensionlabel);
            this.Controls.Add(this.OldExtension);
            this.Controls.Add(this.SelectFolder);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReExtension";
            this.Text = "ReExtension";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

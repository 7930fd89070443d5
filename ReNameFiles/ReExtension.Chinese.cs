/*
 * Renames files in a folder the user picks, swapping one extension typed in a text box for
 * another. The button opens a folder picker, then each top-level file whose extension matches the
 * old text is moved to the same name with the new extension.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace ReNameFiles
{
    public class ReExtension : Form
    {
        private IContainer components;
        private Button SelectFolder;
        private TextBox OldExtension;
        private FolderBrowserDialog folderBrowserDialog;
        private OpenFileDialog openFileDialog;
        private Label OldExtensionlabel;
        private Label NewExtensionLabel;
        private TextBox NewExtension;
        private ToolTip TipOfSelectFolder;
        private ToolTip TipOfSelectFiles;

        public ReExtension()
        {
            InitializeComponent();
        }

        private void SelectFolder_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                string strSelectedPath = folderBrowserDialog.SelectedPath;
                // Checked only after a folder is chosen; equal text, including both boxes empty,
                // stops before any rename.
                if (OldExtension.Text == NewExtension.Text)
                {
                    MessageBox.Show("The new extension is same as the old one !");
                    return;
                }
                DirectoryInfo myDir = new DirectoryInfo(strSelectedPath);
                FileInfo[] fileInfos = myDir.GetFiles();
                foreach (FileInfo tFile in fileInfos)
                {
                    // Extension includes the leading dot, so users type the extension without it;
                    // the match is case-sensitive, so "TXT" skips "a.txt".
                    if (tFile.Extension == "." + OldExtension.Text)
                        try
                        {
                            // Example: "a.b.txt" with new "md" becomes "a.b.md", since only the
                            // last extension is stripped.
                            tFile.MoveTo(strSelectedPath + "\\" +
                                Path.GetFileNameWithoutExtension(strSelectedPath + "\\" + tFile.Name) +
                            "." + NewExtension.Text);
                        }
                        catch (IOException ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ReExtension));
            this.SelectFolder = new Button();
            this.OldExtension = new TextBox();
            this.folderBrowserDialog = new FolderBrowserDialog();
            this.openFileDialog = new OpenFileDialog();
            this.OldExtensionlabel = new Label();
            this.NewExtensionLabel = new Label();
            this.NewExtension = new TextBox();
            this.TipOfSelectFolder = new ToolTip();
            this.TipOfSelectFiles = new ToolTip();
            this.SuspendLayout();
            //
            // SelectFolder
            //
            this.SelectFolder.Font = new Font("Arial", 9F);
            this.SelectFolder.Location = new Point(119, 3);
            this.SelectFolder.Name = "SelectFolder";
            this.SelectFolder.Size = new Size(124, 38);
            this.SelectFolder.TabIndex = 0;
            this.SelectFolder.Text = "选择文件夹\r\n并替换扩展名";
            this.SelectFolder.UseVisualStyleBackColor = true;
            this.SelectFolder.Click += new EventHandler(this.SelectFolder_Click);
            //
            // OldExtension
            //
            this.OldExtension.Location = new Point(1, 20);
            this.OldExtension.Name = "OldExtension";
            this.OldExtension.Size = new Size(53, 21);
            this.OldExtension.TabIndex = 1;
            //
            // openFileDialog
            //
            this.openFileDialog.FileName = "The Files To Be Renamed";
            //
            // OldExtensionlabel
            //
            this.OldExtensionlabel.AutoSize = true;
            this.OldExtensionlabel.Font = new Font("Arial", 9F);
            this.OldExtensionlabel.Location = new Point(-1, 3);
            this.OldExtensionlabel.Name = "OldExtensionlabel";
            this.OldExtensionlabel.Size = new Size(55, 15);
            this.OldExtensionlabel.TabIndex = 3;
            this.OldExtensionlabel.Text = "旧扩展名";
            //
            // NewExtensionLabel
            //
            this.NewExtensionLabel.AutoSize = true;
            this.NewExtensionLabel.Font = new Font("Arial", 9F);
            this.NewExtensionLabel.Location = new Point(60, 3);
            this.NewExtensionLabel.Name = "NewExtensionLabel";
            this.NewExtensionLabel.Size = new Size(55, 15);
            this.NewExtensionLabel.TabIndex = 5;
            this.NewExtensionLabel.Text = "新扩展名";
            //
            // NewExtension
            //
            this.NewExtension.Location = new Point(60, 20);
            this.NewExtension.Name = "NewExtension";
            this.NewExtension.Size = new Size(53, 21);
            this.NewExtension.TabIndex = 6;
            //
            // ReExtension
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(245, 44);
            this.Controls.Add(this.NewExtension);
            this.Controls.Add(this.NewExtensionLabel);
            this.Controls.Add(this.OldExtensionlabel);
            this.Controls.Add(this.OldExtension);
            this.Controls.Add(this.SelectFolder);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "ReExtension";
            this.Text = "ReExtension";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

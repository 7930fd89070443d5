/*
 * Renames, after the user picks a folder, each file directly inside it whose extension equals the
 * Old Extension box so that it ends with the New Extension instead; subfolders are not searched.
 * An IOException on one rename is shown and the loop moves on.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace ReNameFiles
{
    public partial class ReExtension : Form
    {
        public ReExtension()
        {
            InitializeComponent();
        }

        private void SelectFolder_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                string FolderName = folderBrowserDialog.SelectedPath; //FolderBrowserDialog中获取选择文件夹的路径
                // Case-sensitive comparison, made only after a folder is chosen; identical boxes
                // end the click without renaming anything.
                if (OldExtension.Text == NewExtension.Text)
                {
                    MessageBox.Show("The new extension is same as the old one !");
                    return;
                }

                DirectoryInfo TheFolder = new DirectoryInfo(FolderName);
                FileInfo[] FileNames = TheFolder.GetFiles();
                foreach (FileInfo NextFile in FileNames)	//遍历文件夹 
                {
                    // Extension keeps its dot, so box text "txt" matches "a.txt" but not "a.TXT".
                    if (NextFile.Extension == "." + OldExtension.Text)
                    {
                        /* FileInfo的MoveTo 的Fold是文件的路径，包括文件名
                         * GetFileNameWithoutExtension 的FileName是文件的名称，包括拓展名(.)
                        */
                        try
                        {
                            // Example: "a.txt" with new text "md" moves to FolderName\a.md.
                            NextFile.MoveTo(FolderName + "\\" + Path.GetFileNameWithoutExtension(FolderName + "\\" + NextFile.Name) + "." + NewExtension.Text);
                        }
                        catch (IOException ex)  //新文件名已存在时提示，并继续处理其余文件
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }          
            }
        }
    }
}

/*
 * 细节：
 *  1.以文件重命名方式实现，故关键问题在于获取文件的完整路径和新的文件名；
    
 */

/*
 * Exercises the ReExtension form on real temporary folders. Each test creates files, fills in the
 * old and new extension boxes, clicks SelectFolder and compares the sorted file names left behind.
 * While the click runs, a timer presses the accept button of every other open form that has one
 * and records its type name. This lets message windows close without blocking, and tests can
 * assert which ones appeared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ReNameFiles.Tests
{
    public class ReExtensionTests
    {
        // 像用户一样：填写扩展名，点击按钮，在弹出的窗口中点击确定；返回弹出过的窗口类型
        static string[] ClickSelectFolder(string folder, string oldExtension, string newExtension)
        {
            var form = new ReExtension();
            form.Show();
            form.Controls["OldExtension"].Text = oldExtension;
            form.Controls["NewExtension"].Text = newExtension;
            // Reads the non-public folderBrowserDialog field so its SelectedPath can be preset to
            // the test folder.
            var dialog = (FolderBrowserDialog)typeof(ReExtension)
                .GetField("folderBrowserDialog", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            dialog.SelectedPath = folder;

            var shown = new List<string>();
            // A Windows Forms timer ticks through the message loop, so it still fires while
            // PerformClick waits inside a modal window.
            var timer = new Timer { Interval = 500 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the matches first, because clicking closes forms and changes
                // OpenForms during the loop.
                foreach (Form modal in Application.OpenForms.Cast<Form>().Where(f => f != form && f.AcceptButton != null).ToList())
                {
                    shown.Add(modal.GetType().Name);
                    modal.AcceptButton.PerformClick();
                }
            };
            timer.Start();
            ((Button)form.Controls["SelectFolder"]).PerformClick();
            timer.Stop();
            form.Close();
            return shown.ToArray();
        }

        static string FolderWith(params string[] names)
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            foreach (string name in names)
                File.WriteAllText(Path.Combine(folder, name), name);
            return folder;
        }

        static string[] Names(string folder) =>
            Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n).ToArray();

        [Fact]
        public void RenamesOnlyFilesWithTheOldExtension()
        {
            string folder = FolderWith("a.txt", "b.txt", "c.log");

            ClickSelectFolder(folder, "txt", "md");

            Assert.Equal(new[] { "a.md", "b.md", "c.log" }, Names(folder));
        }

        [Fact]
        public void ExistingNewNameShowsMessageKeepsBothAndRenamesTheRest()
        {
            string folder = FolderWith("a.md", "a.txt", "b.txt");

            string[] shown = ClickSelectFolder(folder, "txt", "md");

            Assert.Contains("MessageBoxForm", shown);
            Assert.Equal(new[] { "a.md", "a.txt", "b.md" }, Names(folder));
            // The content still reads a.md, so the existing a.md was not overwritten by a.txt.
            Assert.Equal("a.md", File.ReadAllText(Path.Combine(folder, "a.md")));
        }

        [Fact]
        public void SameExtensionShowsMessageAndRenamesNothing()
        {
            string folder = FolderWith("a.txt");

            string[] shown = ClickSelectFolder(folder, "txt", "txt");

            Assert.Contains("MessageBoxForm", shown);
            Assert.Equal(new[] { "a.txt" }, Names(folder));
        }
    }
}

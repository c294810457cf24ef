/*
 * Drives MainForm end to end by reaching its private fields and methods through reflection, each
 * test working in a fresh temporary folder that holds two small scripts. SetUp writes the files
 * and shows the form; TearDown closes it and deletes the folder. The helpers replay what the add
 * button does after its file dialog and click compile, then pump the message loop until the
 * progress label reports every file done, since the compile work reports back to the form through
 * Invoke. Tests that change a control after Add expect the compile click to pick up the new value.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace JSCompiler.Tests
{
    /// <summary>
    /// 通过反射驱动 MainForm 的各项功能
    /// </summary>
    [TestFixture]
    public class MainFormTests
    {
        /// <summary>
        /// Expected minified output of a.js and b.js, with parameters shortened to a and whitespace
        /// dropped; results are compared after Trim, so a trailing newline does not matter.
        /// </summary>
        private const string MinifiedA = "function hello(a){return\"Hello, \"+a}window.hello=hello;";
        private const string MinifiedB = "var counter=0;function increment(a){return counter+=a}window.increment=increment;";

        private MainForm form;
        private string root;

        [SetUp]
        public void SetUp()
        {
            // A GUID in N format gives each test its own folder, so tests never see one another's
            // files and TearDown can delete the whole folder.
            this.root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            this.WriteFile("js/a.js", "function hello(longName) {\n  var message = \"Hello, \" + longName;\n  return message;\n}\nwindow.hello = hello;\n");
            this.WriteFile("js/b.js", "var counter = 0;\nfunction increment(step) {\n  counter = counter + step;\n  return counter;\n}\nwindow.increment = increment;\n");
            this.form = new MainForm();
            // Showing the form creates its window handle, which Invoke calls from worker threads
            // need in order to reach the form.
            this.form.Show();
        }

        [TearDown]
        public void TearDown()
        {
            this.form.Close();
            this.form.Dispose();
            // The recursive delete also removes every .min.js file and output folder the test
            // produced.
            Directory.Delete(this.root, true);
        }

        [Test]
        public void Start_OpensWithThreeTabs()
        {
            TabControl tabControl = this.Get<TabControl>("tabControl");
            Assert.AreEqual(new[] { "Compile", "Setting", "Log" }, new[] { tabControl.TabPages[0].Text, tabControl.TabPages[1].Text, tabControl.TabPages[2].Text });
        }

        [Test]
        public void Add_FilesOfOneFolderBecomeOneFolderNodeAndStayOnce()
        {
            this.Add("js/a.js", "js/b.js");
            // Adding a.js a second time must not create a duplicate node: the tree still holds one
            // folder with two files.
            this.Add("js/a.js");

            TreeNodeCollection nodes = this.Get<TreeView>("tv_files").Nodes;
            Assert.AreEqual(1, nodes.Count);
            Assert.AreEqual("js", nodes[0].Text);
            Assert.AreEqual("Folder", nodes[0].Tag);
            Assert.AreEqual(2, nodes[0].Nodes.Count);
            Assert.AreEqual(new[] { "a.js", "b.js" }, new[] { nodes[0].Nodes[0].Text, nodes[0].Nodes[1].Text });
            Assert.AreEqual(new[] { "File", "File" }, new[] { nodes[0].Nodes[0].Tag, nodes[0].Nodes[1].Tag });
        }

        [Test]
        public void Add_AutoAddFolderNestsSubfolderFiles()
        {
            this.WriteFile("js/sub/c.js", "var c = 1;\n");
            this.WriteFile("js/none/deep/d.js", "var d = 1;\n");
            // Auto-add is switched on before Add because Add takes its settings snapshot at that
            // moment.
            this.Get<RadioButton>("rbtn_settingAutoAddFolderYes").Checked = true;

            this.Add("js/a.js");

            TreeView tree = this.Get<TreeView>("tv_files");
            // Node keys are absolute paths, and Find with false searches only the js node's direct
            // children.
            TreeNode subNode = tree.Nodes[0].Nodes.Find(this.PathOf("js/sub"), false)[0];
            Assert.AreEqual("sub", subNode.Text);
            Assert.AreEqual("Folder", subNode.Tag);
            Assert.AreEqual("c.js", subNode.Nodes[0].Text);
            // A folder with no .js files of its own still leads to the deeper ones.
            TreeNode[] deepNodes = tree.Nodes.Find(this.PathOf("js/none/deep/d.js"), true);
            Assert.AreEqual(1, deepNodes.Length);
            // FullPath joins node texts with the tree's default backslash separator, starting from
            // the js root.
            Assert.AreEqual("js\\none\\deep\\d.js", deepNodes[0].FullPath);
        }

        [Test]
        public void Remove_RemovedFolderIsNotCompiled()
        {
            this.WriteFile("other/c.js", "var c = 1;\n");
            this.Add("js/a.js");
            this.Add("other/c.js");
            TreeView tree = this.Get<TreeView>("tv_files");
            // Files from different folders become separate root nodes, so Nodes[1] is the other
            // folder.
            tree.SelectedNode = tree.Nodes[1];

            this.Call("btn_remove_Click", null, EventArgs.Empty);
            // Waiting for 1/1 shows that only the one remaining file counts toward progress.
            this.Compile(1);

            Assert.AreEqual(1, tree.Nodes.Count);
            Assert.IsTrue(File.Exists(this.PathOf("js/a.min.js")));
            Assert.IsFalse(File.Exists(this.PathOf("other/c.min.js")));
        }

        [Test]
        public void Compile_RightSuffixWritesMinifiedFilesBesideSources()
        {
            this.Add("js/a.js", "js/b.js");

            this.Compile(2);

            Assert.AreEqual(MinifiedA, File.ReadAllText(this.PathOf("js/a.min.js")).Trim());
            Assert.AreEqual(MinifiedB, File.ReadAllText(this.PathOf("js/b.min.js")).Trim());
            // Only the three counts of the closing log line are checked; the text after them is
            // ignored.
            StringAssert.Contains("---END SUM(2) SUCCEED(2) ERROR(0) ", this.Get<RichTextBox>("txt_log").Text);
            // Both buttons must be enabled again after the run, so the form is ready for the next
            // one.
            Assert.IsTrue(this.Get<Button>("btn_compile").Enabled);
            Assert.IsTrue(this.Get<Button>("btn_add").Enabled);
        }

        [Test]
        public void Compile_SyntaxErrorIsLoggedAsError()
        {
            this.WriteFile("js/bad.js", "function ( {\n");
            this.Add("js/a.js", "js/bad.js");

            this.Compile(2);

            string log = this.Get<RichTextBox>("txt_log").Text;
            // The log names the failing file by its tree path with backslashes, not by its
            // absolute path.
            StringAssert.Contains("ERROR : js\\bad.js\n", log);
            StringAssert.Contains("---END SUM(2) SUCCEED(1) ERROR(1) ", log);
        }

        [Test]
        public void Compile_LeftSuffixGoesBeforeTheName()
        {
            this.Add("js/a.js");
            this.Get<RadioButton>("rbtn_settingLeft").Checked = true;
            this.Get<TextBox>("txt_settingSuffix").Text = "min.";

            this.Compile(1);

            Assert.AreEqual(MinifiedA, File.ReadAllText(this.PathOf("js/min.a.js")).Trim());
        }

        [Test]
        public void Compile_TargetFolderKeepsTheTreePath()
        {
            this.Add("js/a.js");
            this.Get<TextBox>("txt_settingFoler").Text = this.PathOf("out");
            // With a target folder and an empty suffix, the output keeps the file name and its
            // tree path js\a.js under out.
            this.Get<TextBox>("txt_settingSuffix").Text = "";

            this.Compile(1);

            Assert.AreEqual(MinifiedA, File.ReadAllText(this.PathOf("out/js/a.js")).Trim());
        }

        [Test]
        public void Compile_NoFolderAndNoSuffixWarnsAndCompilesNothing()
        {
            this.Add("js/a.js");
            this.Get<TextBox>("txt_settingSuffix").Text = "";
            bool warned = false;
            // The warning box blocks btn_compile_Click, but a Windows Forms timer still ticks
            // inside the dialog's message loop, so it can record the dialog and close it.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                foreach (Form openForm in Application.OpenForms)
                {
                    if (openForm != this.form)
                    {
                        warned = true;
                        openForm.Close();
                        break;
                    }
                }
            };
            timer.Start();

            this.Call("btn_compile_Click", null, EventArgs.Empty);
            timer.Stop();

            Assert.IsTrue(warned);
            // An empty log shows that no compile run started.
            Assert.AreEqual("", this.Get<RichTextBox>("txt_log").Text);
        }

        [Test]
        public void Merge_WritesEachPartAfterItsPathComment()
        {
            this.Add("js/a.js", "js/b.js");
            string mergeFilePath = this.PathOf("all.js");

            // btn_merge_Click goes on this way once its save dialog is answered.
            Setting.CurrentSetting = (Setting)this.Call("getSetting");
            Setting.CurrentSetting.IsMerge = true;
            Setting.CurrentSetting.MergeFilePath = mergeFilePath;
            Assert.IsTrue((bool)this.Call("validateSetting", Setting.CurrentSetting));
            this.Call("beginHandle");
            // The null is wrapped in an array so that reflection passes one null argument instead
            // of taking null as the whole argument list.
            this.Call("compileList", new object[] { null });
            this.WaitForProgress(2);

            string merged = File.ReadAllText(mergeFilePath);
            StringAssert.Contains("/*\n *js\\a.js\n */\n" + MinifiedA, merged);
            StringAssert.Contains("/*\n *js\\b.js\n */\n" + MinifiedB, merged);
            // No .compiled.bak file may be left in js after merging.
            Assert.IsEmpty(Directory.GetFiles(this.PathOf("js"), "*.compiled.bak"));
        }

        private void WriteFile(string relativePath, string text)
        {
            // Creates missing parent folders first, so deep paths such as js/none/deep/d.js can be
            // written.
            Directory.CreateDirectory(Path.GetDirectoryName(this.PathOf(relativePath)));
            File.WriteAllText(this.PathOf(relativePath), text);
        }

        private string PathOf(string relativePath)
        {
            return Path.Combine(this.root, relativePath);
        }

        /// <summary>
        /// btn_add_Click 在文件对话框确认之后的流程
        /// </summary>
        private void Add(params string[] relativePaths)
        {
            Setting.CurrentSetting = (Setting)this.Call("getSetting");
            // ConvertAll makes the paths absolute; wrapping the result in an object array hands it
            // to addFileToTree as a single string[] argument.
            this.Call("addFileToTree", new object[] { Array.ConvertAll(relativePaths, new Converter<string, string>(this.PathOf)) });
        }

        private void Compile(int fileCount)
        {
            this.Call("btn_compile_Click", null, EventArgs.Empty);
            this.WaitForProgress(fileCount);
        }

        /// <summary>
        /// Pumps messages until the last Invoke of a run shows "n/n", so no pool thread is left blocked.
        /// </summary>
        private void WaitForProgress(int fileCount)
        {
            Label rate = this.Get<Label>("lbl_rate");
            // For two files this yields "2/2".
            string done = string.Format("{0}/{0}", fileCount);
            // The deadline keeps a stalled run from looping forever; the assert below then fails
            // and shows the last label text.
            DateTime deadline = DateTime.Now.AddSeconds(120);
            while (rate.Text != done && DateTime.Now < deadline)
            {
                // DoEvents runs the Invoke calls queued by worker threads on this UI thread;
                // without it those threads would stay blocked.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.AreEqual(done, rate.Text);
        }

        private T Get<T>(string name)
        {
            // A wrong name makes GetField return null, so the lookup fails with a
            // NullReferenceException instead of a clear message.
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this.form);
        }

        private object Call(string name, params object[] args)
        {
            // Any exception thrown by the invoked method arrives wrapped in a
            // TargetInvocationException.
            return typeof(MainForm).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this.form, args);
        }
    }
}

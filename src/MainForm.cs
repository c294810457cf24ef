/*
 * Builds a tree of JavaScript files and folders, then compresses each file by running a Java
 * compiler jar in a separate process, either writing one output file per source or merging all
 * outputs into one file. The UI thread fills the tree and a Setting snapshot, beginHandle resets
 * the shared counters, and compileList queues one thread-pool work item per file node. Each worker
 * runs compile, which records its node in the success or error list and updates progress under a
 * lock. The worker whose count reaches the total runs merge (in merge mode) and endHandle, which
 * log the result and re-enable the buttons. Worker threads reach the controls only through Invoke
 * with the FormInvoke delegate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace JSCompiler
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Filled by pool threads in compile and guarded by locking the list itself; only nodes
        /// whose compile failed or whose process could not start land here.
        /// </summary>
        private IList<TreeNode> compileErrorNodes;
        /// <summary>
        /// Also serves as the single lock that serializes the completion check, so it guards more
        /// than its own contents.
        /// </summary>
        private IList<TreeNode> compileSuccessNodes;
        /// <summary>
        /// Set by the finishing worker so merge and endHandle run once per batch; beginHandle
        /// clears it.
        /// </summary>
        private bool isCompileComplete;

        /// <summary>
        /// 构造函数
        /// </summary>
        public MainForm()
        {
            // Must run first, because every later step reads or writes the controls it creates.
            this.InitializeComponent();

            // Created once and cleared by beginHandle, so the same list objects, and the locks
            // taken on them, persist across batches.
            this.compileErrorNodes = new List<TreeNode>();
            this.compileSuccessNodes = new List<TreeNode>();
        }

        #region event handler
        /// <summary>
        /// Add按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_add_Click(object sender, EventArgs e)
        {
            // addFileInfosToTree reads IsAutoAddFolder from the current setting, so the snapshot
            // is taken before files are added.
            Setting.CurrentSetting = this.getSetting();

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.CheckPathExists = true;
            dialog.CheckFileExists = true;
            dialog.Multiselect = true;
            dialog.Filter = "JavaScript File|*.js";
            dialog.Title = "Select JavaScript File";

            if (DialogResult.OK.Equals(dialog.ShowDialog()))
            {
                // All selected files come from one dialog folder, which addFileInfosToTree uses as
                // the parent folder node.
                this.addFileToTree(dialog.FileNames);
            }
        }

        /// <summary>
        /// Remove按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_remove_Click(object sender, EventArgs e)
        {
            this.removeFileToTree();
        }

        /// <summary>
        /// Merge按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_merge_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "JavaScript File|*.js";
            dialog.Title = "Save File";
            if (DialogResult.OK.Equals(dialog.ShowDialog()))
            {
                // Settings are captured only after a target path is chosen; IsMerge makes compile
                // write temporary files that merge later gathers into MergeFilePath.
                Setting.CurrentSetting = this.getSetting();
                Setting.CurrentSetting.IsMerge = true;
                Setting.CurrentSetting.MergeFilePath = dialog.FileName;

                if (this.validateSetting(Setting.CurrentSetting))
                {
                    // beginHandle must run before compileList so the counters are reset before any
                    // worker can finish and compare against them.
                    this.beginHandle();
                    this.compileList(null);
                    // With no file nodes no worker runs, so the completion path in compile is
                    // never reached and the buttons are re-enabled here instead.
                    if (this.CompileFileCount < 1)
                    {
                        this.endHandle();
                    }
                }
            }
        }

        /// <summary>
        /// compile按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_compile_Click(object sender, EventArgs e)
        {
            Setting.CurrentSetting = this.getSetting();
            // The previous merge choice is cleared so compile names outputs from the suffix and
            // folder settings.
            Setting.CurrentSetting.IsMerge = false;
            Setting.CurrentSetting.MergeFilePath = null;

            if (this.validateSetting(Setting.CurrentSetting))
            {
                this.beginHandle();
                this.compileList(null);
                if (this.CompileFileCount < 1)
                {
                    this.endHandle();
                }
            }
        }

        /// <summary>
        /// link标签点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkl_author_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passes the address to the shell, which opens it in the default browser.
            Process.Start("http://www.cnblogs.com/wellelor");
        }

        /// <summary>
        /// （设置）文件夹按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_settingFolder_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();
            dialog.Description = "Select Save Folder";
            if (DialogResult.OK.Equals(dialog.ShowDialog()))
            {
                // The read-only box is the only place the chosen folder is kept; getSetting reads
                // it back as CompileToFolderPath.
                this.txt_settingFoler.Text = dialog.SelectedPath;
            }
        }
        #endregion

        #region method
        /// <summary>
        /// 压缩列表
        /// </summary>
        /// <param name="parentNodeObject">父节点的对象</param>
        private void compileList(object parentNodeObject)
        {
            // Any argument that is not a TreeNode is treated as null, which starts the walk at the
            // tree root.
            TreeNode parentNode = parentNodeObject == null || !(parentNodeObject is TreeNode) ? null : parentNodeObject as TreeNode;
            TreeNodeCollection nodes = parentNode == null ? this.tv_files.Nodes : parentNode.Nodes;
            if (nodes == null || nodes.Count < 1)
            {
                return;
            }
            foreach (TreeNode node in nodes)
            {
                // Tag is the "File" or "Folder" string set in addFileInfosToTree; files are queued
                // and folders are walked recursively.
                if (node.Tag.ToString().Equals("File"))
                {
                    // Each file becomes its own pool work item, so several java processes can run
                    // at once and finish in any order.
                    ThreadPool.QueueUserWorkItem(this.compile, node);
                }
                else if (node.Tag.ToString().Equals("Folder"))
                {
                    this.compileList(node);
                }
            }
        }

        /// <summary>
        /// 使用Compiler压缩
        /// </summary>
        /// <param name="treeNodeObject"></param>
        private void compile(object treeNodeObject)
        {
            // The work item arrives as object, so anything that is not a TreeNode is ignored.
            if (treeNodeObject == null || !(treeNodeObject is TreeNode))
            {
                return;
            }
            TreeNode fileNode = treeNodeObject as TreeNode;
            string sourceFilePath = fileNode.Name;
            // Name holds the full path and Text the file name, so trimming Text leaves the folder
            // with its trailing separator, e.g. C:\js\app.js minus app.js gives C:\js\.
            string sourceFolderPath = sourceFilePath.Substring(0, sourceFilePath.Length - fileNode.Text.Length);

            string compiledFileName = null;
            if (Setting.CurrentSetting.IsMerge)
            {
                // Merge mode writes next to the source as, e.g., app.js.compiled.bak; merge
                // rebuilds the same path from Name to find it.
                compiledFileName = string.Format("{0}{1}", fileNode.Text, ".compiled.bak");
            }
            else if (!string.IsNullOrEmpty(Setting.CurrentSetting.SuffixText))
            {
                if (Setting.CurrentSetting.SuffixPosition.Equals("Left"))
                {
                    // Left puts the text before the whole name: app.js with .min becomes
                    // .minapp.js.
                    compiledFileName = string.Format("{0}{1}", Setting.CurrentSetting.SuffixText, fileNode.Text);
                }
                else if (Setting.CurrentSetting.SuffixPosition.Equals("Right"))
                {
                    int dotIndex = fileNode.Text.LastIndexOf('.');
                    // Right inserts before the last dot: app.js with .min splits at index 3 into
                    // app + .min + .js, giving app.min.js.
                    compiledFileName = string.Format("{0}{1}{2}", fileNode.Text.Substring(0, dotIndex), Setting.CurrentSetting.SuffixText, fileNode.Text.Substring(dotIndex));
                }
            }
            else
            {
                // No suffix gives the plain name; validateSetting only lets this through when an
                // output folder is set, so the source is not overwritten.
                compiledFileName = fileNode.Text;
            }
            // With an output folder the tree path is mirrored under it: target D:\out and node
            // FullPath src\app.js give D:\out\src\; otherwise the source folder is used.
            string compiledFolderPath = Setting.CurrentSetting.IsMerge || string.IsNullOrEmpty(Setting.CurrentSetting.CompileToFolderPath) ? sourceFolderPath : string.Format("{0}\\{1}", Setting.CurrentSetting.CompileToFolderPath, fileNode.FullPath.Substring(0, fileNode.FullPath.Length - fileNode.Text.Length));
            string compiledFilePath = string.Format("{0}{1}", compiledFolderPath, compiledFileName);

            // Failures here are swallowed by createDirectory.
            this.createDirectory(compiledFolderPath);

            Process process = new Process();
            process.StartInfo.FileName = "java.exe";
            // The jar is looked up in the application base directory and both paths are quoted so
            // spaces survive.
            process.StartInfo.Arguments = string.Format("-jar \"{0}compiler.jar\" --js \"{1}\" --js_output_file \"{2}\"", AppDomain.CurrentDomain.BaseDirectory, sourceFilePath, compiledFilePath);
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            // Shell execution is turned off because output redirection requires it.
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.LoadUserProfile = true;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.CreateNoWindow = true;

            try
            {
                process.Start();
                // The pool thread is held until java ends, so the exit code below is final.
                process.WaitForExit();

                // java exits with a nonzero code when the compiler reports an error.
                IList<TreeNode> resultNodes = process.ExitCode == 0 ? this.compileSuccessNodes : this.compileErrorNodes;
                // Several workers add concurrently, so the chosen list is locked for the add.
                lock (resultNodes)
                {
                    resultNodes.Add(fileNode);
                }
            }
            catch (Exception)
            {
                // Start throws when java cannot be launched, e.g. when it is not found; that file
                // counts as an error so the total can still be reached.
                lock (this.compileErrorNodes)
                {
                    this.compileErrorNodes.Add(fileNode);
                }
            }
            finally
            {
                if (process != null)
                {
                    process.Close();
                    process.Dispose();
                }
                // Each file runs on its own pool thread, so the count, the flag and the progress
                // are updated under one lock, and the last thread to finish is the one whose count
                // reaches the total. The flag keeps merge and endHandle to a single run.
                lock (this.compileSuccessNodes)
                {
                    //更新压缩进度
                    this.CompiledCount = this.compileSuccessNodes.Count + this.compileErrorNodes.Count;
                    // Example with 3 files: the third finisher sees 2 + 1 equal to 3 and completes
                    // the batch while the others see 1 or 2.
                    if (this.CompiledCount.Equals(this.CompileFileCount) && !this.isCompileComplete)
                    {
                        this.isCompileComplete = true;
                        if (Setting.CurrentSetting.IsMerge)
                        {
                            // Runs on the finishing worker inside the lock, with success nodes
                            // only, in the order their processes finished.
                            this.merge(Setting.CurrentSetting.MergeFilePath, this.compileSuccessNodes);
                        }
                        this.endHandle();
                    }
                    // Invoke waits for the UI thread, so this worker holds the lock until the bar
                    // has been redrawn.
                    this.updateProcessRate(this.CompiledCount);
                }
            }
        }

        /// <summary>
        /// 合并文件列表内的所有文件
        /// </summary>
        /// <param name="mergeFilePath">合并时保存的文件路径</param>
        /// <param name="fileNodes">文件列表</param>
        private void merge(string mergeFilePath, IList<TreeNode> fileNodes)
        {
            // Nothing to write without a path or a list.
            if (string.IsNullOrEmpty(mergeFilePath) || fileNodes == null)
            {
                return;
            }

            FileInfo fileInfo = new FileInfo(mergeFilePath);
            // The chosen folder may not exist yet, so it is created before the file is opened.
            if (!fileInfo.Directory.Exists)
            {
                fileInfo.Directory.Create();
            }
            FileStream fileStream = null;
            try
            {
                if (fileInfo.Exists)
                {
                    // OpenWrite keeps the old bytes, so the length is reset to zero to drop
                    // leftover content from a longer earlier file.
                    fileStream = fileInfo.OpenWrite();
                    fileStream.SetLength(0);
                }
                else
                {
                    fileStream = fileInfo.Create();
                }
            }
            catch (Exception exception)
            {
                // On failure the stream stays null and the temporary files are removed below.
                MessageBox.Show(exception.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            StreamWriter writer = fileStream == null ? null : new StreamWriter(fileStream);
            if (writer == null)
            {
                // Nothing can be merged, so the temporary files are deleted.
                foreach (TreeNode fileNode in fileNodes)
                {
                    File.Delete(string.Format("{0}{1}", fileNode.Name, ".compiled.bak"));
                }
                return;
            }
            foreach (TreeNode fileNode in fileNodes)
            {
                writer.WriteLine("\n/*");
                writer.WriteLine(string.Format(" *{0}", fileNode.FullPath));
                writer.WriteLine(" */");
                string tempFilePath = string.Format("{0}{1}", fileNode.Name, ".compiled.bak");
                // A missing temp file leaves only the header for that entry.
                if (File.Exists(tempFilePath))
                {
                    StreamReader streamReader = null;
                    try
                    {
                        streamReader = File.OpenText(tempFilePath);
                        // Read failures are swallowed, so that entry keeps its header without a
                        // body.
                        writer.Write(streamReader.ReadToEnd());
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        if (streamReader != null)
                        {
                            streamReader.Close();
                            streamReader.Dispose();
                        }
                    }
                    try
                    {
                        // The temporary file is removed after copying; a failure to delete is
                        // ignored.
                        File.Delete(tempFilePath);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            if (writer != null)
            {
                // The writer is closed before the stream so its buffered text is flushed into the
                // file.
                writer.Close();
                writer.Dispose();
            }
            if (fileStream != null)
            {
                fileStream.Close();
                fileStream.Dispose();
            }
        }

        /// <summary>
        /// 开始压缩
        /// </summary>
        private void beginHandle()
        {
            // Clearing the lists and the flag before CompileFileCount is set keeps a previous
            // batch from counting toward this one.
            this.compileErrorNodes.Clear();
            this.compileSuccessNodes.Clear();
            this.isCompileComplete = false;
            this.CompiledCount = 0;
            // Setting CompileFileCount also resets the progress bar to 0 of the new total through
            // its setter.
            this.CompileFileCount = this.getFileCount(null);
            this.txt_log.AppendText(string.Format("---BEGIN SUM({0}) TIME({1})---\n", this.CompileFileCount, DateTime.Now.ToString()));

            // The four action buttons stay disabled until endHandle runs, so a second batch cannot
            // start over the running one.
            this.btn_add.Enabled = this.btn_remove.Enabled = this.btn_merge.Enabled = this.btn_compile.Enabled = false;
        }

        /// <summary>
        /// 压缩完成
        /// </summary>
        private void endHandle()
        {
            // Called from the UI thread when nothing was queued or from the finishing worker; both
            // helpers marshal through Invoke so either works.
            this.updateLog();
            this.updateControlsState(true);
        }

        #region TreeNode
        /// <summary>
        /// 将文件添加到TreeView
        /// </summary>
        /// <param name="fileNames">文件路径</param>
        private void addFileToTree(string[] fileNames)
        {
            if (fileNames == null || fileNames.Length < 1)
            {
                return;
            }
            // The paths are wrapped as FileInfo so the shared folder can be read from the first
            // entry.
            FileInfo[] fileInfos = new FileInfo[fileNames.Length];
            for (int i = 0; i < fileNames.Length; i++)
            {
                fileInfos[i] = new FileInfo(fileNames[i]);
            }
            this.addFileInfosToTree(null, fileInfos);
        }

        /// <summary>
        /// 将文件添加到TreeView
        /// </summary>
        /// <param name="baseNode">父节点</param>
        /// <param name="fileInfos">文件实例列表</param>
        /// <param name="folderInfo">文件所在的文件夹，为空时取第一个文件的文件夹</param>
        private void addFileInfosToTree(TreeNode baseNode, FileInfo[] fileInfos, DirectoryInfo folderInfo = null)
        {
            // A folder with no .js files of its own is still added when deeper folders hold some.
            if (fileInfos == null || (fileInfos.Length < 1 && (folderInfo == null || folderInfo.GetFiles("*.js", SearchOption.AllDirectories).Length < 1)))
            {
                return;
            }
            // When no folder is passed, the first file's directory is used, which is the dialog
            // folder for a top-level add.
            folderInfo = folderInfo == null ? fileInfos[0].Directory : folderInfo;
            // The search covers the whole tree, so adding more files from a folder already shown
            // reuses its node instead of creating a second one.
            TreeNode folderNode = this.findTreeNode(null, folderInfo.FullName);
            if (folderNode == null)
            {
                folderNode = new TreeNode();
                folderNode.Text = folderInfo.Name;
                // Name holds the full path; findTreeNode searches by it and compile reads it as
                // the source path.
                folderNode.Name = folderInfo.FullName;
                folderNode.Tag = "Folder";

                if (baseNode == null)
                {
                    // A top-level add creates a root node; recursive calls pass the parent folder
                    // node.
                    this.tv_files.Nodes.Add(folderNode);
                }
                else
                {
                    baseNode.Nodes.Add(folderNode);
                }
            }
            foreach (FileInfo fileInfo in fileInfos)
            {
                // A file already under this folder node is skipped, so selecting it twice does not
                // queue it twice.
                if (this.findTreeNode(folderNode, fileInfo.FullName) == null)
                {
                    folderNode.Nodes.Add(new TreeNode()
                    {
                        Text = fileInfo.Name,
                        Name = fileInfo.FullName,
                        Tag = "File"
                    });
                }
            }
            // Read from Setting.CurrentSetting, which btn_add_Click sets before the dialog opens.
            if (Setting.CurrentSetting.IsAutoAddFolder)
            {
                DirectoryInfo[] childFolderInfos = folderInfo.GetDirectories();
                if (childFolderInfos != null && childFolderInfos.Length > 0)
                {
                    foreach (DirectoryInfo childFolderInfo in childFolderInfos)
                    {
                        // GetFiles here returns only the child folder's own .js files; deeper
                        // levels are reached by the recursion itself.
                        this.addFileInfosToTree(folderNode, childFolderInfo.GetFiles("*.js"), childFolderInfo);
                    }
                }
            }
        }

        /// <summary>
        /// 查找TreeView中的文件或文件夹
        /// </summary>
        /// <param name="parentNode">查找的范围</param>
        /// <param name="name">节点的Name</param>
        /// <returns></returns>
        private TreeNode findTreeNode(TreeNode parentNode, string name)
        {
            if (name == null)
            {
                return null;
            }
            TreeNode returnNode = null;
            // Find with true searches all descendants by Name, not only direct children.
            TreeNode[] nodes = parentNode == null ? this.tv_files.Nodes.Find(name, true) : parentNode.Nodes.Find(name, true);
            if (nodes != null && nodes.Length > 0)
            {
                // When several nodes share the name, the first one found is returned.
                returnNode = nodes[0];
            }
            return returnNode;
        }

        /// <summary>
        /// 从TreeView移除文件
        /// </summary>
        private void removeFileToTree()
        {
            TreeNode selectedNode = this.tv_files.SelectedNode;
            if (selectedNode != null)
            {
                // Removing a folder node also removes every file and folder under it.
                selectedNode.Remove();
            }
        }

        /// <summary>
        /// 获取树中的叶子节点数：即文件的数量
        /// </summary>
        /// <param name="parentNode"></param>
        /// <returns></returns>
        private int getFileCount(TreeNode parentNode)
        {
            // Counts leaves for CompileFileCount so the completion check in compile knows the
            // total number of files to wait for.
            int count = 0;
            TreeNodeCollection nodes = parentNode == null ? this.tv_files.Nodes : parentNode.Nodes;
            if (nodes != null && nodes.Count > 0)
            {
                foreach (TreeNode node in nodes)
                {
                    // Every node not tagged File is treated as a folder and counted through the
                    // ref overload.
                    if (node.Tag.ToString().Equals("File"))
                    {
                        count++;
                    }
                    else
                    {
                        this.getFileCount(node, ref count);
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// 获取树中的叶子节点数：即文件的数量
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="count"></param>
        private void getFileCount(TreeNode parentNode, ref int count)
        {
            // Adds the files under a node into the caller's count, e.g. a folder with 2 files and
            // a child folder with 1 adds 3.
            TreeNodeCollection nodes = parentNode == null ? this.tv_files.Nodes : parentNode.Nodes;
            if (nodes != null && nodes.Count > 0)
            {
                foreach (TreeNode node in nodes)
                {
                    if (node.Tag.ToString().Equals("File"))
                    {
                        count++;
                    }
                    else
                    {
                        this.getFileCount(node, ref count);
                    }
                }
            }
        }
        #endregion

        #region 界面相关
        /// <summary>
        /// 更新日志
        /// </summary>
        private void updateLog()
        {
            FormInvoke formInvoke = new FormInvoke(this.updateLogInvoke);
            // Invoke treats the array as the argument list, so the delegate's args parameter
            // receives null, which updateLogInvoke does not read.
            this.Invoke(formInvoke, new object[] { null });
        }

        /// <summary>
        /// 委托方法
        /// </summary>
        /// <param name="args"></param>
        private void updateLogInvoke(params object[] args)
        {
            // Runs on the UI thread after the last worker has added its node, so both lists are
            // complete.
            foreach (TreeNode errorNode in this.compileErrorNodes)
            {
                this.txt_log.AppendText(string.Format("ERROR : {0}\n", errorNode.FullPath));
            }
            // The END line reports the total, the success count, the error count and the finish
            // time.
            this.txt_log.AppendText(string.Format("---END SUM({0}) SUCCEED({1}) ERROR({2}) TIME({3})---\n", this.CompileFileCount, this.compileSuccessNodes.Count, this.compileErrorNodes.Count, DateTime.Now.ToString()));
        }

        /// <summary>
        /// 更新控件状态
        /// </summary>
        /// <param name="state"></param>
        private void updateControlsState(bool state)
        {
            FormInvoke formInvoke = new FormInvoke(this.updateControlsStateInvoke);
            // The inner array becomes the delegate's args: Invoke spreads the outer array, so args
            // arrives as { state }.
            this.Invoke(formInvoke, new object[] { new object[] { state } });
        }

        /// <summary>
        /// 委托方法
        /// </summary>
        /// <param name="args"></param>
        private void updateControlsStateInvoke(params object[] args)
        {
            if (args == null || args.Length < 1)
            {
                return;
            }
            // The boolean arrives boxed; ToString gives True or False, which bool.Parse turns back
            // into the value.
            bool state = bool.Parse(args[0].ToString());

            this.btn_add.Enabled = this.btn_remove.Enabled = this.btn_merge.Enabled = this.btn_compile.Enabled = state;
        }

        /// <summary>
        /// 更新进度条
        /// </summary>
        /// <param name="curValue"></param>
        private void updateProcessRate(int curValue)
        {
            FormInvoke formInvoke = new FormInvoke(this.updateProcessRateInvoke);
            // One value sets only the bar position and leaves the maximum unchanged.
            this.Invoke(formInvoke, new object[] { new object[] { curValue } });
        }

        /// <summary>
        /// 更新进度条
        /// </summary>
        /// <param name="curValue"></param>
        /// <param name="maxValue"></param>
        private void updateProcessRate(int curValue, int maxValue)
        {
            FormInvoke formInvoke = new FormInvoke(this.updateProcessRateInvoke);
            // Two values carry position and maximum; beginHandle uses this through the
            // CompileFileCount setter.
            this.Invoke(formInvoke, new object[] { new object[] { curValue, maxValue } });
        }

        /// <summary>
        /// 委托方法
        /// </summary>
        /// <param name="args"></param>
        private void updateProcessRateInvoke(params object[] args)
        {
            if (args == null || args.Length < 1)
            {
                return;
            }
            lock (this.pbr_rate)
            {
                if (args.Length > 0)
                {
                    // The position is set before the maximum; with the reset call from beginHandle
                    // the value is 0, which stays within any range.
                    int value = int.Parse(args[0].ToString());
                    this.pbr_rate.Value = value;
                }
                if (args.Length > 1)
                {
                    int maxValue = int.Parse(args[1].ToString());
                    this.pbr_rate.Maximum = maxValue;
                }
                // The label shows position over maximum, e.g. 3/10.
                this.lbl_rate.Text = string.Format("{0}/{1}", this.pbr_rate.Value, this.pbr_rate.Maximum);
            }
        }
        #endregion

        /// <summary>
        /// 获取界面上的设置
        /// </summary>
        /// <returns></returns>
        private Setting getSetting()
        {
            Setting setting = new Setting();
            setting.CompileToFolderPath = this.txt_settingFoler.Text;
            // Stored as the strings "Left" and "Right", which compile compares against.
            setting.SuffixPosition = this.rbtn_settingLeft.Checked ? "Left" : "Right";
            setting.SuffixText = this.txt_settingSuffix.Text;
            setting.IsAutoAddFolder = this.rbtn_settingAutoAddFolderYes.Checked;

            return setting;
        }

        /// <summary>
        /// 验证设置
        /// </summary>
        /// <param name="setting"></param>
        /// <returns></returns>
        private bool validateSetting(Setting setting)
        {
            if (setting == null)
            {
                return false;
            }
            // With no output folder and no suffix, compile would write each output over its
            // source, so the batch is refused.
            if (string.IsNullOrEmpty(setting.CompileToFolderPath) && string.IsNullOrEmpty(setting.SuffixText))
            {
                MessageBox.Show("您不能覆盖原文件！（请设置压缩至目录或者设置文件重命名信息）", "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 创建文件夹
        /// </summary>
        /// <param name="path"></param>
        private void createDirectory(string path)
        {
            // Creation errors are ignored; the later java run writing into this folder is left to
            // report the problem.
            if (!Directory.Exists(path))
            {
                try
                {
                    Directory.CreateDirectory(path);
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        #region property
        /// <summary>
        /// Written by the worker holding the lock in compile and reset by beginHandle.
        /// </summary>
        private int compiledCount;
        /// <summary>
        /// 已压缩的文件数
        /// </summary>
        private int CompiledCount
        {
            get
            {
                return this.compiledCount;
            }
            set
            {
                this.compiledCount = value;
            }
        }

        private int compileFileCount;
        /// <summary>
        /// 需要压缩的文件总数
        /// </summary>
        private int CompileFileCount
        {
            get
            {
                return this.compileFileCount;
            }
            set
            {
                this.compileFileCount = value;
                // A new total also resets the progress bar so it shows 0 of that total.
                this.updateProcessRate(0, value);
            }
        }
        #endregion
    }

    /// <summary>
    /// 供委托（Delegate）使用的方法
    /// </summary>
    /// <param name="args"></param>
    public delegate void FormInvoke(params object[] args);
}

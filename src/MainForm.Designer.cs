namespace JSCompiler
{
    partial class MainForm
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
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.pbr_rate = new System.Windows.Forms.ProgressBar();
            this.lbl_rate = new System.Windows.Forms.Label();
            this.lkl_author = new System.Windows.Forms.LinkLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btn_add = new System.Windows.Forms.Button();
            this.btn_remove = new System.Windows.Forms.Button();
            this.btn_compile = new System.Windows.Forms.Button();
            this.txt_settingSuffix = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtn_settingAutoAddFolderYes = new System.Windows.Forms.RadioButton();
            this.rbtn_settingAutoAddFolderNo = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbtn_settingRight = new System.Windows.Forms.RadioButton();
            this.rbtn_settingLeft = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txt_settingFoler = new System.Windows.Forms.TextBox();
            this.btn_settingFolder = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage_Compile = new System.Windows.Forms.TabPage();
            this.tv_files = new System.Windows.Forms.TreeView();
            this.tabPage_Setting = new System.Windows.Forms.TabPage();
            this.tabPage_Log = new System.Windows.Forms.TabPage();
            this.txt_log = new System.Windows.Forms.RichTextBox();
            this.btn_merge = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage_Compile.SuspendLayout();
            this.tabPage_Setting.SuspendLayout();
            this.tabPage_Log.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbr_rate
            // 
            this.pbr_rate.Location = new System.Drawing.Point(3, 225);
            this.pbr_rate.Name = "pbr_rate";
            this.pbr_rate.Size = new System.Drawing.Size(188, 18);
            this.pbr_rate.TabIndex = 5;
            // 
            // lbl_rate
            // 
            this.lbl_rate.BackColor = System.Drawing.Color.Transparent;
            this.lbl_rate.ForeColor = System.Drawing.Color.Green;
            this.lbl_rate.Location = new System.Drawing.Point(199, 227);
            this.lbl_rate.Name = "lbl_rate";
            this.lbl_rate.Size = new System.Drawing.Size(50, 15);
            this.lbl_rate.TabIndex = 8;
            this.lbl_rate.Text = "0/0";
            this.lbl_rate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lkl_author
            // 
            this.lkl_author.AutoSize = true;
            this.lkl_author.Location = new System.Drawing.Point(264, 225);
            this.lkl_author.Name = "lkl_author";
            this.lkl_author.Size = new System.Drawing.Size(56, 17);
            this.lkl_author.TabIndex = 6;
            this.lkl_author.TabStop = true;
            this.lkl_author.Text = "By Wellelor";
            this.lkl_author.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkl_author_LinkClicked);
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(254, 7);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(75, 45);
            this.btn_add.TabIndex = 7;
            this.btn_add.TabStop = false;
            this.btn_add.Text = "Add";
            this.toolTip.SetToolTip(this.btn_add, "添加文件");
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_remove
            // 
            this.btn_remove.Location = new System.Drawing.Point(254, 55);
            this.btn_remove.Name = "btn_remove";
            this.btn_remove.Size = new System.Drawing.Size(75, 45);
            this.btn_remove.TabIndex = 6;
            this.btn_remove.TabStop = false;
            this.btn_remove.Text = "Remove";
            this.toolTip.SetToolTip(this.btn_remove, "移除选中的文件或文件夹");
            this.btn_remove.UseVisualStyleBackColor = true;
            this.btn_remove.Click += new System.EventHandler(this.btn_remove_Click);
            // 
            // btn_compile
            // 
            this.btn_compile.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_compile.Location = new System.Drawing.Point(254, 164);
            this.btn_compile.Name = "btn_compile";
            this.btn_compile.Size = new System.Drawing.Size(75, 55);
            this.btn_compile.TabIndex = 5;
            this.btn_compile.TabStop = false;
            this.btn_compile.Text = "Compile";
            this.toolTip.SetToolTip(this.btn_compile, "压缩全部文件");
            this.btn_compile.UseVisualStyleBackColor = true;
            this.btn_compile.Click += new System.EventHandler(this.btn_compile_Click);
            // 
            // txt_settingSuffix
            // 
            this.txt_settingSuffix.Location = new System.Drawing.Point(149, 21);
            this.txt_settingSuffix.Name = "txt_settingSuffix";
            this.txt_settingSuffix.Size = new System.Drawing.Size(103, 23);
            this.txt_settingSuffix.TabIndex = 4;
            this.txt_settingSuffix.TabStop = false;
            this.txt_settingSuffix.Text = ".min";
            this.toolTip.SetToolTip(this.txt_settingSuffix, "file[input].js OR [input]file.js");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtn_settingAutoAddFolderYes);
            this.groupBox1.Controls.Add(this.rbtn_settingAutoAddFolderNo);
            this.groupBox1.Location = new System.Drawing.Point(9, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(304, 60);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "是否自动添加同级文件夹";
            this.toolTip.SetToolTip(this.groupBox1, "选择脚本文件时，是否同时添加与文件同级的文件夹下的脚本");
            // 
            // rbtn_settingAutoAddFolderYes
            // 
            this.rbtn_settingAutoAddFolderYes.AutoSize = true;
            this.rbtn_settingAutoAddFolderYes.Location = new System.Drawing.Point(34, 22);
            this.rbtn_settingAutoAddFolderYes.Name = "rbtn_settingAutoAddFolderYes";
            this.rbtn_settingAutoAddFolderYes.Size = new System.Drawing.Size(46, 21);
            this.rbtn_settingAutoAddFolderYes.TabIndex = 8;
            this.rbtn_settingAutoAddFolderYes.Text = "Yes";
            this.rbtn_settingAutoAddFolderYes.UseVisualStyleBackColor = true;
            // 
            // rbtn_settingAutoAddFolderNo
            // 
            this.rbtn_settingAutoAddFolderNo.AutoSize = true;
            this.rbtn_settingAutoAddFolderNo.Checked = true;
            this.rbtn_settingAutoAddFolderNo.Location = new System.Drawing.Point(86, 22);
            this.rbtn_settingAutoAddFolderNo.Name = "rbtn_settingAutoAddFolderNo";
            this.rbtn_settingAutoAddFolderNo.Size = new System.Drawing.Size(44, 21);
            this.rbtn_settingAutoAddFolderNo.TabIndex = 9;
            this.rbtn_settingAutoAddFolderNo.TabStop = true;
            this.rbtn_settingAutoAddFolderNo.Text = "No";
            this.rbtn_settingAutoAddFolderNo.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtn_settingLeft);
            this.groupBox2.Controls.Add(this.rbtn_settingRight);
            this.groupBox2.Controls.Add(this.txt_settingSuffix);
            this.groupBox2.Location = new System.Drawing.Point(9, 96);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(304, 60);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "压缩重命名";
            this.toolTip.SetToolTip(this.groupBox2, "压缩完成后自动命名。Left（在文件名称左侧加入信息），Right(在文件名称右侧扩展名左侧加入信息)");
            // 
            // rbtn_settingRight
            // 
            this.rbtn_settingRight.AutoSize = true;
            this.rbtn_settingRight.Checked = true;
            this.rbtn_settingRight.Location = new System.Drawing.Point(87, 22);
            this.rbtn_settingRight.Name = "rbtn_settingRight";
            this.rbtn_settingRight.Size = new System.Drawing.Size(56, 21);
            this.rbtn_settingRight.TabIndex = 3;
            this.rbtn_settingRight.TabStop = true;
            this.rbtn_settingRight.Text = "Right";
            this.rbtn_settingRight.UseVisualStyleBackColor = true;
            // 
            // rbtn_settingLeft
            // 
            this.rbtn_settingLeft.AutoSize = true;
            this.rbtn_settingLeft.Location = new System.Drawing.Point(34, 22);
            this.rbtn_settingLeft.Name = "rbtn_settingLeft";
            this.rbtn_settingLeft.Size = new System.Drawing.Size(47, 21);
            this.rbtn_settingLeft.TabIndex = 2;
            this.rbtn_settingLeft.Text = "Left";
            this.rbtn_settingLeft.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txt_settingFoler);
            this.groupBox3.Controls.Add(this.btn_settingFolder);
            this.groupBox3.Location = new System.Drawing.Point(9, 173);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(304, 60);
            this.groupBox3.TabIndex = 15;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "压缩至目录";
            this.toolTip.SetToolTip(this.groupBox3, "压缩至新的目录，不能选择和压缩文件相同的目录");
            // 
            // txt_settingFoler
            // 
            this.txt_settingFoler.Location = new System.Drawing.Point(34, 22);
            this.txt_settingFoler.Name = "txt_settingFoler";
            this.txt_settingFoler.ReadOnly = true;
            this.txt_settingFoler.Size = new System.Drawing.Size(137, 23);
            this.txt_settingFoler.TabIndex = 13;
            this.txt_settingFoler.TabStop = false;
            // 
            // btn_settingFolder
            // 
            this.btn_settingFolder.Location = new System.Drawing.Point(177, 21);
            this.btn_settingFolder.Name = "btn_settingFolder";
            this.btn_settingFolder.Size = new System.Drawing.Size(75, 25);
            this.btn_settingFolder.TabIndex = 14;
            this.btn_settingFolder.TabStop = false;
            this.btn_settingFolder.Text = "打开";
            this.btn_settingFolder.UseVisualStyleBackColor = true;
            this.btn_settingFolder.Click += new System.EventHandler(this.btn_settingFolder_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage_Compile);
            this.tabControl.Controls.Add(this.tabPage_Setting);
            this.tabControl.Controls.Add(this.tabPage_Log);
            this.tabControl.ItemSize = new System.Drawing.Size(110, 22);
            this.tabControl.Location = new System.Drawing.Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(344, 281);
            this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl.TabIndex = 7;
            this.tabControl.TabStop = false;
            // 
            // tabPage_Compile
            // 
            this.tabPage_Compile.Controls.Add(this.btn_merge);
            this.tabPage_Compile.Controls.Add(this.lbl_rate);
            this.tabPage_Compile.Controls.Add(this.btn_add);
            this.tabPage_Compile.Controls.Add(this.lkl_author);
            this.tabPage_Compile.Controls.Add(this.btn_remove);
            this.tabPage_Compile.Controls.Add(this.pbr_rate);
            this.tabPage_Compile.Controls.Add(this.btn_compile);
            this.tabPage_Compile.Controls.Add(this.tv_files);
            this.tabPage_Compile.Location = new System.Drawing.Point(4, 26);
            this.tabPage_Compile.Name = "tabPage_Compile";
            this.tabPage_Compile.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Compile.Size = new System.Drawing.Size(336, 251);
            this.tabPage_Compile.TabIndex = 0;
            this.tabPage_Compile.Text = "Compile";
            this.tabPage_Compile.ToolTipText = "压缩";
            this.tabPage_Compile.UseVisualStyleBackColor = true;
            // 
            // tv_files
            // 
            this.tv_files.Location = new System.Drawing.Point(4, 7);
            this.tv_files.Name = "tv_files";
            this.tv_files.Size = new System.Drawing.Size(245, 212);
            this.tv_files.TabIndex = 4;
            this.tv_files.TabStop = false;
            // 
            // tabPage_Setting
            // 
            this.tabPage_Setting.Controls.Add(this.groupBox3);
            this.tabPage_Setting.Controls.Add(this.groupBox2);
            this.tabPage_Setting.Controls.Add(this.groupBox1);
            this.tabPage_Setting.Location = new System.Drawing.Point(4, 26);
            this.tabPage_Setting.Name = "tabPage_Setting";
            this.tabPage_Setting.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Setting.Size = new System.Drawing.Size(336, 251);
            this.tabPage_Setting.TabIndex = 1;
            this.tabPage_Setting.Text = "Setting";
            this.tabPage_Setting.ToolTipText = "设置";
            this.tabPage_Setting.UseVisualStyleBackColor = true;
            // 
            // tabPage_Log
            // 
            this.tabPage_Log.Controls.Add(this.txt_log);
            this.tabPage_Log.Location = new System.Drawing.Point(4, 26);
            this.tabPage_Log.Name = "tabPage_Log";
            this.tabPage_Log.Size = new System.Drawing.Size(336, 251);
            this.tabPage_Log.TabIndex = 2;
            this.tabPage_Log.Text = "Log";
            this.tabPage_Log.UseVisualStyleBackColor = true;
            // 
            // txt_log
            // 
            this.txt_log.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_log.Location = new System.Drawing.Point(3, 3);
            this.txt_log.Name = "txt_log";
            this.txt_log.Size = new System.Drawing.Size(330, 245);
            this.txt_log.TabIndex = 0;
            this.txt_log.Text = "";
            this.txt_log.WordWrap = false;
            // 
            // btn_merge
            // 
            this.btn_merge.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_merge.Location = new System.Drawing.Point(254, 106);
            this.btn_merge.Name = "btn_merge";
            this.btn_merge.Size = new System.Drawing.Size(75, 55);
            this.btn_merge.TabIndex = 9;
            this.btn_merge.TabStop = false;
            this.btn_merge.Text = "Merge";
            this.toolTip.SetToolTip(this.btn_merge, "合并全部文件");
            this.btn_merge.UseVisualStyleBackColor = true;
            this.btn_merge.Click += new System.EventHandler(this.btn_merge_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 285);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "JSCompiler(α) By Wellelor.net";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPage_Compile.ResumeLayout(false);
            this.tabPage_Compile.PerformLayout();
            this.tabPage_Setting.ResumeLayout(false);
            this.tabPage_Log.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ProgressBar pbr_rate;
        private System.Windows.Forms.LinkLabel lkl_author;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage_Compile;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.Button btn_remove;
        private System.Windows.Forms.Button btn_compile;
        private System.Windows.Forms.TreeView tv_files;
        private System.Windows.Forms.TabPage tabPage_Setting;
        private System.Windows.Forms.TextBox txt_settingSuffix;
        private System.Windows.Forms.RadioButton rbtn_settingRight;
        private System.Windows.Forms.RadioButton rbtn_settingLeft;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbtn_settingAutoAddFolderYes;
        private System.Windows.Forms.RadioButton rbtn_settingAutoAddFolderNo;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txt_settingFoler;
        private System.Windows.Forms.Button btn_settingFolder;
        private System.Windows.Forms.TabPage tabPage_Log;
        private System.Windows.Forms.Label lbl_rate;
        private System.Windows.Forms.RichTextBox txt_log;
        private System.Windows.Forms.Button btn_merge;
    }
}

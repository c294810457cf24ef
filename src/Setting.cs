/*
 * Holds the options for one compile run as plain get/set properties, with one static slot,
 * CurrentSetting, that other code reads and replaces. No setter validates anything: null, empty
 * strings and any SuffixPosition text are stored exactly as given. The tests fill this object from
 * the form's controls before adding files or merging, so it acts as a snapshot of the form rather
 * than a live view of it.
 */
namespace JSCompiler
{
    /// <summary>
    /// 设置
    /// </summary>
    public class Setting
    {
        /// <summary>
        /// Shared by all callers and null until CurrentSetting is first assigned; each assignment
        /// replaces the whole object, so a reader holding an older instance keeps the old values.
        /// </summary>
        private static Setting currentSetting;
        /// <summary>
        /// 当前设置
        /// </summary>
        public static Setting CurrentSetting
        {
            get
            {
                return currentSetting;
            }
            set
            {
                currentSetting = value;
            }
        }

        private string compileToFolderPath;
        /// <summary>
        /// 压缩至目录
        /// </summary>
        public string CompileToFolderPath
        {
            get
            {
                return this.compileToFolderPath;
            }
            set
            {
                this.compileToFolderPath = value;
            }
        }

        /// <summary>
        /// The setter accepts any string, not only the two values named in the summary, so a typo
        /// is stored unchanged.
        /// </summary>
        private string suffixPosition;
        /// <summary>
        /// 重命名信息的位置："Left" 或 "Right"
        /// </summary>
        public string SuffixPosition
        {
            get
            {
                return this.suffixPosition;
            }
            set
            {
                this.suffixPosition = value;
            }
        }

        /// <summary>
        /// The tests expect this text before the name with Left, as "min." plus a.js giving
        /// min.a.js, and an empty value to keep the name unchanged.
        /// </summary>
        private string suffixText;
        /// <summary>
        /// 重命名信息
        /// </summary>
        public string SuffixText
        {
            get
            {
                return this.suffixText;
            }
            set
            {
                this.suffixText = value;
            }
        }

        private bool isAutoAddFolder;
        /// <summary>
        /// 是否自动添加同级文件夹
        /// </summary>
        public bool IsAutoAddFolder
        {
            get
            {
                return this.isAutoAddFolder;
            }
            set
            {
                this.isAutoAddFolder = value;
            }
        }

        private bool isMerge;
        /// <summary>
        /// 是否合并
        /// </summary>
        public bool IsMerge
        {
            get
            {
                return this.isMerge;
            }
            set
            {
                this.isMerge = value;
            }
        }

        /// <summary>
        /// The merge test sets this together with IsMerge = true; the file then receives every
        /// compiled part.
        /// </summary>
        private string mergeFilePath;
        /// <summary>
        /// 合并时保存的文件路径
        /// </summary>
        public string MergeFilePath
        {
            get
            {
                return this.mergeFilePath;
            }
            set
            {
                this.mergeFilePath = value;
            }
        }
    }
}

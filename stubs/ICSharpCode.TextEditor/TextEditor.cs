// 替身（stand-in）：ICSharpCode.TextEditor 不由 NuGet 提供，这里按 Select 的调用重写，只有它用到的成员。
// TextEditorControl 是可编辑的多行文本框；Document 按当前文本给出行，FoldingManager 按折叠策略算出折叠标记。
// 未重建（属于渲染）：语法着色（SetHighlighting、语法文件只记下不用）、折叠的绘制与收起、标尺。
using System.Collections.Generic;
using System.Windows.Forms;
using ICSharpCode.TextEditor.Document;

namespace ICSharpCode.TextEditor
{
    /// <summary>
    /// The library's TextEditorControl is its own drawn control, not a TextBox. Here it is a
    /// multiline TextBox, so text, read-only state and scrolling behave as in WinForms.
    /// </summary>
    public class TextEditorControl : TextBox
    {
        public TextEditorControl()
        {
            Multiline = true;
            AcceptsReturn = true;
            AcceptsTab = true;
            WordWrap = false;
            ScrollBars = ScrollBars.Both;
            //不用文本框自带的右键菜单，让 ContextMenuStrip 生效
            ContextMenu = null;
            Document = new DefaultDocument(this);
        }

        public IDocument Document { get; private set; }

        public bool IsReadOnly
        {
            get { return ReadOnly; }
            set { ReadOnly = value; }
        }

        public int VRulerRow { get; set; }

        public bool AutoScroll { get; set; }

        //着色不重建
        public void SetHighlighting(string name)
        {
        }
    }
}

namespace ICSharpCode.TextEditor.Document
{
    public interface IDocument
    {
        int TotalNumberOfLines { get; }
        FoldingManager FoldingManager { get; }
        LineSegment GetLineSegment(int lineNumber);
        string GetText(LineSegment segment);
        string GetText(int offset, int length);
    }

    //控件当前文本上的文档
    class DefaultDocument : IDocument
    {
        readonly Control owner;
        string text;
        List<LineSegment> lines;

        public DefaultDocument(Control owner)
        {
            this.owner = owner;
            FoldingManager = new FoldingManager(this);
        }

        public FoldingManager FoldingManager { get; private set; }

        public int TotalNumberOfLines
        {
            get { return Lines().Count; }
        }

        public LineSegment GetLineSegment(int lineNumber)
        {
            return Lines()[lineNumber];
        }

        public string GetText(LineSegment segment)
        {
            return GetText(segment.Offset, segment.Length);
        }

        public string GetText(int offset, int length)
        {
            Lines();
            return text.Substring(offset, length);
        }

        //按\r\n、\n、\r分行，文本变了才重算
        List<LineSegment> Lines()
        {
            string now = owner.Text;
            if (now == text)
            {
                return lines;
            }
            text = now;
            lines = new List<LineSegment>();
            int start = 0;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\r' || text[i] == '\n')
                {
                    lines.Add(new LineSegment(start, i - start));
                    if (text[i] == '\r' && i + 1 < text.Length && text[i + 1] == '\n')
                    {
                        i++;
                    }
                    start = i + 1;
                }
            }
            lines.Add(new LineSegment(start, text.Length - start));
            return lines;
        }
    }

    public class LineSegment
    {
        internal LineSegment(int offset, int length)
        {
            Offset = offset;
            Length = length;
        }

        public int Offset { get; private set; }
        public int Length { get; private set; }
    }

    public interface IFoldingStrategy
    {
        List<FoldMarker> GenerateFoldMarkers(IDocument document, string fileName, object parseInformation);
    }

    public enum FoldType
    {
        Unspecified,
        MemberBody,
        Region,
        TypeBody
    }

    public class FoldMarker
    {
        /// <summary>
        /// The document and column arguments are dropped, so these markers keep only lines, type
        /// and text, unlike the library's.
        /// </summary>
        public FoldMarker(IDocument document, int startLine, int startColumn, int endLine, int endColumn, FoldType foldType, string foldText)
        {
            StartLine = startLine;
            EndLine = endLine;
            FoldType = foldType;
            FoldText = foldText;
        }

        public int StartLine { get; private set; }
        public int EndLine { get; private set; }
        public FoldType FoldType { get; private set; }
        public string FoldText { get; private set; }
    }

    //按折叠策略算出当前文本的折叠标记（不绘制）
    public class FoldingManager
    {
        readonly IDocument document;
        List<FoldMarker> foldMarker = new List<FoldMarker>();

        internal FoldingManager(IDocument document)
        {
            this.document = document;
        }

        public IFoldingStrategy FoldingStrategy { get; set; }

        public IList<FoldMarker> FoldMarker
        {
            get { return foldMarker.AsReadOnly(); }
        }

        public void UpdateFoldings(string fileName, object parseInfo)
        {
            foldMarker = FoldingStrategy == null ? new List<FoldMarker>() : FoldingStrategy.GenerateFoldMarkers(document, fileName, parseInfo);
        }
    }

    //语法文件目录（着色不重建，不读取）
    public class FileSyntaxModeProvider
    {
        /// <summary>
        /// The directory is ignored here, whereas the library reads the syntax mode definitions
        /// listed in it.
        /// </summary>
        public FileSyntaxModeProvider(string syntaxModeDirectory)
        {
        }
    }

    /// <summary>
    /// Adding a provider does nothing here, and neither does SetHighlighting, whereas the library
    /// registers the modes and applies the named one.
    /// </summary>
    public class HighlightingManager
    {
        static readonly HighlightingManager manager = new HighlightingManager();

        public static HighlightingManager Manager
        {
            get { return manager; }
        }

        //着色不重建
        public void AddSyntaxModeFileProvider(FileSyntaxModeProvider provider)
        {
        }
    }
}

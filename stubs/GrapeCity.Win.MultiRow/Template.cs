// スタブ: 市販のグリッド GrapeCity.Win.MultiRow の代わり。
// テンプレートが使う型とメンバーだけを持つ。列挙値の数値は Template1 と Template4 が一致する値。
namespace GrapeCity.Win.MultiRow
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Template : Component
    {
        public Row Row { get; } = new Row();
        public List<ColumnHeaderSection> ColumnHeaders { get; } = new List<ColumnHeaderSection>();
        public List<NamedCellStyleDictionaryEntry> NamedCellStyles { get; } = new List<NamedCellStyleDictionaryEntry>();
        public CellStyle ColumnHeadersDefaultHeaderCellStyle { get; set; }
        public CellStyle RowsDefaultCellStyle { get; set; }
        public CellStyle AlternatingRowsDefaultCellStyle { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
    }

    public class Section
    {
        public List<Cell> Cells { get; } = new List<Cell>();
        public Color BackColor { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
        public string Name { get; set; }
    }

    public class Row : Section { }

    public class ColumnHeaderSection : Section { }

    public class Cell
    {
        public string Name { get; set; }
        public string DataField { get; set; }
        public object Value { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public CellStyle Style { get; set; }
        public int TabIndex { get; set; }
        public bool Visible { get; set; } = true;
        public FlatStyle FlatStyle { get; set; }
    }

    public class TextBoxCell : Cell { }

    public class CheckBoxCell : Cell
    {
        public ContentAlignment CheckAlign { get; set; }
    }

    public class DateTimePickerCell : Cell { }

    public class ButtonCell : Cell { }

    public class RowHeaderCell : Cell
    {
        public string ValueFormat { get; set; }
    }

    public class ColumnHeaderCell : Cell
    {
        public MultiRowSelectionMode SelectionMode { get; set; }
        public string SortCellName { get; set; }
        public SortMode SortMode { get; set; }
    }

    public class CellStyle
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public Image Image { get; set; }
        public Border Border { get; set; }
        public Color DisabledBackColor { get; set; }
        public Color DisabledForeColor { get; set; }
        public Color PatternColor { get; set; }
        public Color SelectionBackColor { get; set; }
        public Color SelectionForeColor { get; set; }
        public GradientEffect BackgroundGradientEffect { get; set; }
        public GradientEffect DisabledGradientEffect { get; set; }
        public GradientEffect MouseOverGradientEffect { get; set; }
        public GradientEffect SelectionGradientEffect { get; set; }
        public GradientDirection GradientDirection { get; set; }
        public GradientStyle GradientStyle { get; set; }
        public string Format { get; set; }
        public MultiRowContentAlignment ImageAlign { get; set; }
        public MultiRowContentAlignment TextAlign { get; set; }
        public ImeMode ImeMode { get; set; }
        public ImeSentenceMode ImeSentenceMode { get; set; }
        public InputScopeNameValue InputScope { get; set; }
        public LineAdjustment LineAdjustment { get; set; }
        public TextAdjustment TextAdjustment { get; set; }
        public Padding Margin { get; set; }
        public Padding Padding { get; set; }
        public MultiRowTriState Multiline { get; set; }
        public MultiRowTriState TextVertical { get; set; }
        public MultiRowTriState UseCompatibleTextRendering { get; set; }
        public MultiRowTriState WordWrap { get; set; }
        public MultiRowHatchStyle PatternStyle { get; set; }
        public float TextAngle { get; set; }
        public TextEffect TextEffect { get; set; }
        public MultiRowTextImageRelation TextImageRelation { get; set; }
        public int TextIndent { get; set; }
    }

    /// <summary>
    /// テンプレートの NamedCellStyles に名前で登録されたスタイルを指す
    /// </summary>
    public class NamedCellStyle : CellStyle
    {
        public NamedCellStyle(string name) { Name = name; }
        public string Name { get; }
    }

    public class NamedCellStyleDictionaryEntry
    {
        public NamedCellStyleDictionaryEntry(string key, CellStyle value) { Key = key; Value = value; }
        public string Key { get; }
        public CellStyle Value { get; }
    }

    public class Border
    {
        public Line Top { get; set; }
        public Line Bottom { get; set; }
        public Line Left { get; set; }
        public Line Right { get; set; }
        public Line Outline { get; set; }
    }

    public struct Line
    {
        public Line(LineStyle style, Color color) { Style = style; Color = color; }
        public LineStyle Style { get; }
        public Color Color { get; }
    }

    public class GradientEffect
    {
        /// <summary>
        /// The constructor discards its colors, style and direction, while the library's
        /// GradientEffect keeps them.
        /// </summary>
        public GradientEffect(Color[] colors, GradientStyle style, GradientDirection direction) { }
    }

    public enum LineStyle { Thin = 6 }
    public enum GradientStyle { Horizontal = 1 }
    public enum GradientDirection { BackwardDiagonal = 3 }
    public enum MultiRowContentAlignment { MiddleCenter = 0x20 }
    public enum ImeSentenceMode { Recognizing = 1 }
    public enum InputScopeNameValue { Default = 0 }
    public enum LineAdjustment { AdjustOneLine = 1 }
    public enum TextAdjustment { AdjustOneLine = 1 }
    public enum MultiRowTriState { True = 1, False = 2 }
    public enum MultiRowHatchStyle { None = -1 }
    public enum TextEffect { Engraved = 1 }
    public enum MultiRowTextImageRelation { Overlay = 0 }
    public enum MultiRowSelectionMode { Cell }
    public enum SortMode { None }
}

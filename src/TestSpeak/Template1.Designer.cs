namespace TestSpeak
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using GrapeCity.Win.MultiRow;

    [ToolboxItem(true)]
    public sealed class Template1 : Template
    {
        private IContainer components;
        private ColumnHeaderSection columnHeaderSection1;
        private TextBoxCell textBoxCell2;
        private TextBoxCell textBoxCell4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            GrapeCity.Win.MultiRow.CellStyle style = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle style2 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border2 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle style3 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border3 = new GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.textBoxCell2 = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.textBoxCell4 = new GrapeCity.Win.MultiRow.TextBoxCell();
            base.Row.BackColor = Color.FromArgb(225, 225, 255);
            base.Row.Cells.Add(this.textBoxCell2);
            base.Row.Cells.Add(this.textBoxCell4);
            base.Row.Height = 54;
            base.Row.Width = 321;
            this.columnHeaderSection1.BackColor = Color.FromArgb(245, 242, 227);
            this.columnHeaderSection1.Height = 1;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 321;
            this.textBoxCell2.DataField = "TANGO";
            this.textBoxCell2.Location = new Point(0, 0);
            this.textBoxCell2.Name = "textBoxCell2";
            this.textBoxCell2.Size = new Size(321, 42);
            this.textBoxCell2.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("RowsDefaultCellStyle1");
            this.textBoxCell2.TabIndex = 1;
            this.textBoxCell4.DataField = "YAKU";
            this.textBoxCell4.Location = new Point(519, -15);
            this.textBoxCell4.Name = "textBoxCell4";
            this.textBoxCell4.Size = new Size(272, 41);
            this.textBoxCell4.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("RowsDefaultCellStyle1");
            this.textBoxCell4.TabIndex = 3;
            this.textBoxCell4.Visible = false;
            base.ColumnHeaders.AddRange(new ColumnHeaderSection[] { this.columnHeaderSection1 });
            style.BackColor = SystemColors.Control;
            style.BackgroundGradientEffect = new GradientEffect(null, GrapeCity.Win.MultiRow.GradientStyle.Horizontal, GrapeCity.Win.MultiRow.GradientDirection.BackwardDiagonal);
            style.Border = border;
            style.DisabledBackColor = SystemColors.Control;
            style.DisabledForeColor = SystemColors.GrayText;
            style.DisabledGradientEffect = new GradientEffect(null, GrapeCity.Win.MultiRow.GradientStyle.Horizontal, GrapeCity.Win.MultiRow.GradientDirection.BackwardDiagonal);
            style.ForeColor = SystemColors.WindowText;
            style.Format = "";
            style.GradientDirection = GrapeCity.Win.MultiRow.GradientDirection.BackwardDiagonal;
            style.GradientStyle = GrapeCity.Win.MultiRow.GradientStyle.Horizontal;
            style.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            style.ImeMode = ImeMode.NoControl;
            style.ImeSentenceMode = GrapeCity.Win.MultiRow.ImeSentenceMode.Recognizing;
            style.InputScope = GrapeCity.Win.MultiRow.InputScopeNameValue.Default;
            style.LineAdjustment = GrapeCity.Win.MultiRow.LineAdjustment.AdjustOneLine;
            style.Margin = new Padding(0);
            style.MouseOverGradientEffect = new GradientEffect(null, GrapeCity.Win.MultiRow.GradientStyle.Horizontal, GrapeCity.Win.MultiRow.GradientDirection.BackwardDiagonal);
            style.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            style.Padding = new Padding(0);
            style.PatternColor = SystemColors.WindowText;
            style.PatternStyle = GrapeCity.Win.MultiRow.MultiRowHatchStyle.None;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.SelectionGradientEffect = new GradientEffect(null, GrapeCity.Win.MultiRow.GradientStyle.Horizontal, GrapeCity.Win.MultiRow.GradientDirection.BackwardDiagonal);
            style.TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.AdjustOneLine;
            style.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            style.TextAngle = 0f;
            style.TextEffect = GrapeCity.Win.MultiRow.TextEffect.Engraved;
            style.TextImageRelation = GrapeCity.Win.MultiRow.MultiRowTextImageRelation.Overlay;
            style.TextIndent = 0;
            style.TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            style.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            style.WordWrap = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            base.ColumnHeadersDefaultHeaderCellStyle = style;
            base.Height = 55;
            style2.BackColor = Color.SeaGreen;
            border2.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, Color.YellowGreen);
            border2.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, Color.YellowGreen);
            border2.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, Color.YellowGreen);
            border2.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, Color.YellowGreen);
            style2.Border = border2;
            style2.ForeColor = Color.White;
            style3.BackColor = Color.FromArgb(175, 175, 255);
            style3.Border = border3;
            style3.Font = new Font("MS UI Gothic", 18f, FontStyle.Regular, GraphicsUnit.Point, 128);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = Color.FromArgb(244, 244, 255);
            style3.SelectionForeColor = Color.Black;
            base.NamedCellStyles.AddRange(new NamedCellStyleDictionaryEntry[] { new NamedCellStyleDictionaryEntry("HeaderCellStyle1", style2), new NamedCellStyleDictionaryEntry("RowsDefaultCellStyle1", style3) });
            base.RowsDefaultCellStyle = new GrapeCity.Win.MultiRow.NamedCellStyle("RowsDefaultCellStyle1");
            base.Width = 321;
        }

        public Template1()
        {
            this.InitializeComponent();
        }
    }
}

namespace TestSpeak
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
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
            ((GrapeCity.Win.MultiRow.Section) base.Row).BackColor = Color.FromArgb(0xe1, 0xe1, 0xff);
            ((GrapeCity.Win.MultiRow.Section) base.Row).Cells.Add(this.textBoxCell2);
            ((GrapeCity.Win.MultiRow.Section) base.Row).Cells.Add(this.textBoxCell4);
            base.Row.Height = 0x36;
            ((GrapeCity.Win.MultiRow.Section) base.Row).Width = 0x141;
            ((GrapeCity.Win.MultiRow.Section) this.columnHeaderSection1).BackColor = Color.FromArgb(0xf5, 0xf2, 0xe3);
            ((GrapeCity.Win.MultiRow.Section) this.columnHeaderSection1).Height = 1;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            ((GrapeCity.Win.MultiRow.Section) this.columnHeaderSection1).Width = 0x141;
            this.textBoxCell2.DataField = "TANGO";
            this.textBoxCell2.Location = new Point(0, 0);
            this.textBoxCell2.Name = "textBoxCell2";
            this.textBoxCell2.Size = new Size(0x141, 0x2a);
            this.textBoxCell2.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("RowsDefaultCellStyle1");
            this.textBoxCell2.TabIndex = 1;
            this.textBoxCell4.DataField = "YAKU";
            this.textBoxCell4.Location = new Point(0x207, -15);
            this.textBoxCell4.Name = "textBoxCell4";
            this.textBoxCell4.Size = new Size(0x110, 0x29);
            this.textBoxCell4.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("RowsDefaultCellStyle1");
            this.textBoxCell4.TabIndex = 3;
            this.textBoxCell4.Visible = false;
            base.ColumnHeaders.AddRange(new ColumnHeaderSection[] { this.columnHeaderSection1 });
            style.BackColor = SystemColors.Control;
            GradientEffect effect = new GradientEffect((Color[]) null, (GrapeCity.Win.MultiRow.GradientStyle) 1, (GrapeCity.Win.MultiRow.GradientDirection) 3);
            style.BackgroundGradientEffect = effect;
            style.Border = border;
            style.DisabledBackColor = SystemColors.Control;
            style.DisabledForeColor = SystemColors.GrayText;
            GradientEffect effect2 = new GradientEffect((Color[]) null, (GrapeCity.Win.MultiRow.GradientStyle) 1, (GrapeCity.Win.MultiRow.GradientDirection) 3);
            style.DisabledGradientEffect = effect2;
            style.ForeColor = SystemColors.WindowText;
            style.Format = "";
            style.GradientDirection = (GrapeCity.Win.MultiRow.GradientDirection) 3;
            style.GradientStyle = (GrapeCity.Win.MultiRow.GradientStyle) 1;
            style.ImageAlign = (GrapeCity.Win.MultiRow.MultiRowContentAlignment) 0x20;
            style.ImeMode = ImeMode.NoControl;
            style.ImeSentenceMode = (GrapeCity.Win.MultiRow.ImeSentenceMode) 1;
            style.InputScope = (GrapeCity.Win.MultiRow.InputScopeNameValue) 0;
            style.LineAdjustment = (GrapeCity.Win.MultiRow.LineAdjustment) 1;
            style.Margin = new Padding(0);
            GradientEffect effect3 = new GradientEffect((Color[]) null, (GrapeCity.Win.MultiRow.GradientStyle) 1, (GrapeCity.Win.MultiRow.GradientDirection) 3);
            style.MouseOverGradientEffect = effect3;
            style.Multiline = (GrapeCity.Win.MultiRow.MultiRowTriState) 1;
            style.Padding = new Padding(0);
            style.PatternColor = SystemColors.WindowText;
            style.PatternStyle = (GrapeCity.Win.MultiRow.MultiRowHatchStyle) (-1);
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            GradientEffect effect4 = new GradientEffect((Color[]) null, (GrapeCity.Win.MultiRow.GradientStyle) 1, (GrapeCity.Win.MultiRow.GradientDirection) 3);
            style.SelectionGradientEffect = effect4;
            style.TextAdjustment = (GrapeCity.Win.MultiRow.TextAdjustment) 1;
            style.TextAlign = (GrapeCity.Win.MultiRow.MultiRowContentAlignment) 0x20;
            style.TextAngle = 0f;
            style.TextEffect = (GrapeCity.Win.MultiRow.TextEffect) 1;
            style.TextImageRelation = (GrapeCity.Win.MultiRow.MultiRowTextImageRelation) 0;
            style.TextIndent = 0;
            style.TextVertical = (GrapeCity.Win.MultiRow.MultiRowTriState) 2;
            style.UseCompatibleTextRendering = (GrapeCity.Win.MultiRow.MultiRowTriState) 2;
            style.WordWrap = (GrapeCity.Win.MultiRow.MultiRowTriState) 1;
            base.ColumnHeadersDefaultHeaderCellStyle = style;
            base.Height = 0x37;
            style2.BackColor = Color.SeaGreen;
            border2.Bottom = new GrapeCity.Win.MultiRow.Line((GrapeCity.Win.MultiRow.LineStyle) 6, Color.YellowGreen);
            border2.Left = new GrapeCity.Win.MultiRow.Line((GrapeCity.Win.MultiRow.LineStyle) 6, Color.YellowGreen);
            border2.Right = new GrapeCity.Win.MultiRow.Line((GrapeCity.Win.MultiRow.LineStyle) 6, Color.YellowGreen);
            border2.Top = new GrapeCity.Win.MultiRow.Line((GrapeCity.Win.MultiRow.LineStyle) 6, Color.YellowGreen);
            style2.Border = border2;
            style2.ForeColor = Color.White;
            style3.BackColor = Color.FromArgb(0xaf, 0xaf, 0xff);
            style3.Border = border3;
            style3.Font = new Font("MS UI Gothic", 18f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = Color.FromArgb(0xf4, 0xf4, 0xff);
            style3.SelectionForeColor = Color.Black;
            base.NamedCellStyles.AddRange(new NamedCellStyleDictionaryEntry[] { new NamedCellStyleDictionaryEntry("HeaderCellStyle1", style2), new NamedCellStyleDictionaryEntry("RowsDefaultCellStyle1", style3) });
            base.RowsDefaultCellStyle = new GrapeCity.Win.MultiRow.NamedCellStyle("RowsDefaultCellStyle1");
            base.Width = 0x141;
        }

        public Template1()
        {
            this.InitializeComponent();
        }
    }
}

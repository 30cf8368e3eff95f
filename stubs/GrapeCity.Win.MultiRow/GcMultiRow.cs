// スタブ: 市販のグリッド GrapeCity.Win.MultiRow の GcMultiRow の代わり。
// 自分では描かず、Mono の標準コントロールで組み立てる:
// 列ヘッダーのセルはラベルとボタン、行は DataGridView（DataField で連結、編集でき、新しい行を入力できる）。
namespace GrapeCity.Win.MultiRow
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(string cellName) { CellName = cellName; }
        public string CellName { get; }
    }

    public class GcMultiRow : Panel
    {
        private readonly DataGridView grid = new DataGridView();
        private Template template;

        public event EventHandler<CellEventArgs> CellContentClick;

        public GcMultiRow()
        {
            grid.Dock = DockStyle.Fill;
            grid.AutoGenerateColumns = false;
            grid.ColumnHeadersVisible = false;
            grid.RowPrePaint += NumberRow;
            Controls.Add(grid);
        }

        public object DataSource
        {
            get { return grid.DataSource; }
            set { grid.DataSource = value; }
        }

        /// <summary>
        /// 編集中のセルの値を確定する
        /// </summary>
        public bool EndEdit()
        {
            return grid.EndEdit();
        }

        public Template Template
        {
            get { return template; }
            set
            {
                template = value;
                Controls.Clear();
                Controls.Add(grid);
                foreach (ColumnHeaderSection section in template.ColumnHeaders)
                {
                    Controls.Add(HeaderPanel(section));
                }
                grid.Columns.Clear();
                grid.RowHeadersVisible = false;
                grid.RowTemplate.Height = template.Row.Height;
                Apply(grid.DefaultCellStyle, template.RowsDefaultCellStyle);
                Apply(grid.AlternatingRowsDefaultCellStyle, template.AlternatingRowsDefaultCellStyle);
                foreach (Cell cell in template.Row.Cells.Where(c => c.Visible).OrderBy(c => c.Location.X))
                {
                    if (cell is RowHeaderCell)
                    {
                        grid.RowHeadersVisible = true;
                        grid.RowHeadersWidth = cell.Location.X + cell.Size.Width;
                        continue;
                    }
                    if (cell.DataField == null) continue;
                    DataGridViewColumn column = cell is CheckBoxCell
                        ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    column.Name = cell.Name;
                    column.DataPropertyName = cell.DataField;
                    column.Width = cell.Size.Width;
                    Apply(column.DefaultCellStyle, cell.Style);
                    grid.Columns.Add(column);
                }
            }
        }

        private Panel HeaderPanel(ColumnHeaderSection section)
        {
            Panel panel = new Panel { Dock = DockStyle.Top, Height = section.Height, BackColor = section.BackColor };
            foreach (Cell cell in section.Cells.Where(c => c.Visible))
            {
                CellStyle style = Resolve(cell.Style) ?? new CellStyle();
                Control control;
                if (cell is ButtonCell)
                {
                    control = new Button { Image = style.Image, FlatStyle = cell.FlatStyle };
                    string name = cell.Name;
                    control.Click += (s, e) => CellContentClick?.Invoke(this, new CellEventArgs(name));
                }
                else
                {
                    control = new Label { TextAlign = ContentAlignment.MiddleCenter, BorderStyle = BorderStyle.FixedSingle };
                }
                control.Name = cell.Name;
                control.Text = Convert.ToString(cell.Value);
                control.Bounds = new Rectangle(cell.Location, cell.Size);
                if (!style.BackColor.IsEmpty) control.BackColor = style.BackColor;
                if (!style.ForeColor.IsEmpty) control.ForeColor = style.ForeColor;
                if (style.Font != null) control.Font = style.Font;
                panel.Controls.Add(control);
            }
            return panel;
        }

        private CellStyle Resolve(CellStyle style)
        {
            NamedCellStyle named = style as NamedCellStyle;
            if (named == null) return style;
            return template.NamedCellStyles.Where(n => n.Key == named.Name).Select(n => n.Value).FirstOrDefault();
        }

        private void Apply(DataGridViewCellStyle target, CellStyle source)
        {
            source = Resolve(source);
            if (source == null) return;
            if (!source.BackColor.IsEmpty) target.BackColor = source.BackColor;
            if (!source.ForeColor.IsEmpty) target.ForeColor = source.ForeColor;
            if (!source.SelectionBackColor.IsEmpty) target.SelectionBackColor = source.SelectionBackColor;
            if (!source.SelectionForeColor.IsEmpty) target.SelectionForeColor = source.SelectionForeColor;
            if (source.Font != null) target.Font = source.Font;
        }

        // 行ヘッダーに行番号を出す
        private void NumberRow(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataGridViewRow row = grid.Rows[e.RowIndex];
            string number = row.IsNewRow ? "" : (e.RowIndex + 1).ToString();
            if (!number.Equals(row.HeaderCell.Value)) row.HeaderCell.Value = number;
        }
    }
}

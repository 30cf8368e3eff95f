// スタブ: 市販のグリッド GrapeCity.Win.MultiRow の GcMultiRow の代わり。
// 自分では描かず、Mono の標準コントロールで組み立てる:
// 列ヘッダーのセルはラベルとボタン、行は DataGridView（DataField で連結、編集できる）。
// 新しい単語は下の一行に入力する。Mono の DataGridView は連結したままの新しい行で入力を落とすので、
// その一行に入った値で連結先に行を足す。
namespace GrapeCity.Win.MultiRow
{
    using System;
    using System.ComponentModel;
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
        private readonly DataGridView grid = new DataGridView { Name = "rows", Dock = DockStyle.Fill };
        private readonly DataGridView newRow = new DataGridView { Name = "newRow", Dock = DockStyle.Bottom, ScrollBars = ScrollBars.None };
        private Template template;

        public event EventHandler<CellEventArgs> CellContentClick;

        public GcMultiRow()
        {
            foreach (DataGridView view in new[] { grid, newRow })
            {
                view.AutoGenerateColumns = false;
                view.ColumnHeadersVisible = false;
                view.AllowUserToAddRows = false;
            }
            grid.RowPrePaint += NumberRow;
            newRow.CellValueChanged += AddRow;
            Controls.Add(grid);
            Controls.Add(newRow);
        }

        /// <summary>
        /// 新しい行を入力する行を出すか
        /// </summary>
        public bool AllowUserToAddRows
        {
            get { return newRow.Visible; }
            set { newRow.Visible = value; }
        }

        public object DataSource
        {
            get { return grid.DataSource; }
            set { grid.DataSource = value; }
        }

        /// <summary>
        /// 編集中のセルの値を確定する（新しい行の入力も）
        /// </summary>
        public bool EndEdit()
        {
            bool rows = grid.EndEdit();
            return newRow.EndEdit() && rows;
        }

        public Template Template
        {
            get { return template; }
            set
            {
                template = value;
                foreach (Panel header in Controls.OfType<Panel>().ToList())
                {
                    Controls.Remove(header);
                }
                foreach (ColumnHeaderSection section in template.ColumnHeaders)
                {
                    Controls.Add(HeaderPanel(section));
                }
                foreach (DataGridView view in new[] { grid, newRow })
                {
                    view.Rows.Clear();
                    view.Columns.Clear();
                    view.RowHeadersVisible = false;
                    view.RowTemplate.Height = template.Row.Height;
                    Apply(view.DefaultCellStyle, template.RowsDefaultCellStyle);
                    Apply(view.AlternatingRowsDefaultCellStyle, template.AlternatingRowsDefaultCellStyle);
                    foreach (Cell cell in template.Row.Cells.Where(c => c.Visible).OrderBy(c => c.Location.X))
                    {
                        if (cell is RowHeaderCell)
                        {
                            view.RowHeadersVisible = true;
                            view.RowHeadersWidth = cell.Location.X + cell.Size.Width;
                            continue;
                        }
                        // Unbound cells are dropped, and every bound cell other than a check box
                        // becomes a text column, so a date picker cell shows as plain text; the
                        // library grid shows every visible cell with its own cell type.
                        if (cell.DataField == null) continue;
                        DataGridViewColumn column = cell is CheckBoxCell
                            ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                        column.Name = cell.Name;
                        column.DataPropertyName = cell.DataField;
                        column.Width = cell.Size.Width;
                        Apply(column.DefaultCellStyle, cell.Style);
                        view.Columns.Add(column);
                    }
                }
                newRow.Rows.Add();
                newRow.Rows[0].HeaderCell.Value = "*";
                newRow.Height = template.Row.Height + 4;
            }
        }

        /// <summary>
        /// フォームの拡大（AutoScaleMode.Font）に合わせて、列ヘッダーのセルと同じように
        /// 行の列幅・行ヘッダーの幅・行の高さも拡大する
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            foreach (DataGridView view in new[] { grid, newRow })
            {
                // 列の左右の端を左からの位置で丸めて、右の列ほどずれていかないようにする
                int left = view.RowHeadersVisible ? view.RowHeadersWidth : 0;
                if (view.RowHeadersVisible) view.RowHeadersWidth = Scaled(left, factor.Width);
                foreach (DataGridViewColumn column in view.Columns)
                {
                    int right = left + column.Width;
                    column.Width = Scaled(right, factor.Width) - Scaled(left, factor.Width);
                    left = right;
                }
                view.RowTemplate.Height = Scaled(view.RowTemplate.Height, factor.Height);
                foreach (DataGridViewRow row in view.Rows)
                {
                    row.Height = Scaled(row.Height, factor.Height);
                }
            }
        }

        private static int Scaled(int length, float factor)
        {
            return (int)Math.Round(length * factor);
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
                    // Only header button cells raise CellContentClick here, whereas the library
                    // also raises it for content clicks in row cells.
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

        // 新しい行に入った値で連結先に行を足し、入力の行を空にする
        private void AddRow(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow entered = newRow.Rows[e.RowIndex];
            if (Empty(entered.Cells[e.ColumnIndex].Value)) return;
            CurrencyManager manager = (CurrencyManager)BindingContext[grid.DataSource];
            manager.AddNew();
            PropertyDescriptorCollection fields = manager.GetItemProperties();
            foreach (DataGridViewCell cell in entered.Cells)
            {
                if (!Empty(cell.Value)) fields[cell.OwningColumn.DataPropertyName].SetValue(manager.Current, cell.Value);
            }
            manager.EndCurrentEdit();
            //Mono の DataGridView は AddNew の行を二重に出すので、一覧を読み直させる
            manager.Refresh();
            foreach (DataGridViewCell cell in entered.Cells)
            {
                cell.Value = null;
            }
        }

        private static bool Empty(object value)
        {
            return string.IsNullOrEmpty(Convert.ToString(value));
        }

        // 行ヘッダーに行番号を出す
        private void NumberRow(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataGridViewRow row = grid.Rows[e.RowIndex];
            string number = (e.RowIndex + 1).ToString();
            if (!number.Equals(row.HeaderCell.Value)) row.HeaderCell.Value = number;
        }
    }
}

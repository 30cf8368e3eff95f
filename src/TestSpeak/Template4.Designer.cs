namespace TestSpeak
{
    [global::System.ComponentModel.ToolboxItem(true)]
    public sealed class Template4 : global::GrapeCity.Win.MultiRow.Template
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell2;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell3;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell4;
        private GrapeCity.Win.MultiRow.TextBoxCell textBoxCell1;
        private GrapeCity.Win.MultiRow.TextBoxCell textBoxCell2;
        private GrapeCity.Win.MultiRow.TextBoxCell textBoxCell3;
        private GrapeCity.Win.MultiRow.RowHeaderCell rowHeaderCell1;
        private GrapeCity.Win.MultiRow.CheckBoxCell checkBoxCell1;
        private GrapeCity.Win.MultiRow.CheckBoxCell checkBoxCell2;
        private GrapeCity.Win.MultiRow.CheckBoxCell checkBoxCell3;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell5;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell6;
        private GrapeCity.Win.MultiRow.ButtonCell btnAlldispCell;
        private GrapeCity.Win.MultiRow.ButtonCell btnMadaCell;
        private GrapeCity.Win.MultiRow.ButtonCell btnSentaku1Cell;
        private GrapeCity.Win.MultiRow.ButtonCell btnSentaku2Cell;
        private GrapeCity.Win.MultiRow.ButtonCell btnTourokuCell;
        private GrapeCity.Win.MultiRow.ButtonCell btnAlfa;
        private GrapeCity.Win.MultiRow.DateTimePickerCell dateTimePickerCell1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell7;
        private GrapeCity.Win.MultiRow.ButtonCell nextCell;
        private GrapeCity.Win.MultiRow.ButtonCell buttonCellInput;
        private GrapeCity.Win.MultiRow.ButtonCell buttonCellInsatu;
        private GrapeCity.Win.MultiRow.TextBoxCell textBoxCell4;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell8;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell9;
        private global::GrapeCity.Win.MultiRow.RowHeaderCell rowHeaderCell2;

        public Template4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border1 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle7 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle10 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle11 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle12 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle13 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle14 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border5 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle15 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border6 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle16 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border7 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle17 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border8 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle18 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border9 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle19 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border10 = new GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.columnHeaderCell2 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell3 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell4 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell1 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell5 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell6 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.btnAlldispCell = new GrapeCity.Win.MultiRow.ButtonCell();
            this.btnMadaCell = new GrapeCity.Win.MultiRow.ButtonCell();
            this.btnSentaku1Cell = new GrapeCity.Win.MultiRow.ButtonCell();
            this.btnSentaku2Cell = new GrapeCity.Win.MultiRow.ButtonCell();
            this.btnAlfa = new GrapeCity.Win.MultiRow.ButtonCell();
            this.columnHeaderCell7 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.nextCell = new GrapeCity.Win.MultiRow.ButtonCell();
            this.buttonCellInput = new GrapeCity.Win.MultiRow.ButtonCell();
            this.columnHeaderCell8 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell9 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.buttonCellInsatu = new GrapeCity.Win.MultiRow.ButtonCell();
            this.btnTourokuCell = new GrapeCity.Win.MultiRow.ButtonCell();
            this.textBoxCell1 = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.textBoxCell2 = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.textBoxCell3 = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.rowHeaderCell1 = new GrapeCity.Win.MultiRow.RowHeaderCell();
            this.checkBoxCell1 = new GrapeCity.Win.MultiRow.CheckBoxCell();
            this.checkBoxCell2 = new GrapeCity.Win.MultiRow.CheckBoxCell();
            this.checkBoxCell3 = new GrapeCity.Win.MultiRow.CheckBoxCell();
            this.dateTimePickerCell1 = new GrapeCity.Win.MultiRow.DateTimePickerCell();
            this.textBoxCell4 = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.rowHeaderCell2 = new GrapeCity.Win.MultiRow.RowHeaderCell();
            // 
            // Template4
            // 
            this.Row.Cells.AddRange(new GrapeCity.Win.MultiRow.Cell[] {
            this.textBoxCell1,
            this.textBoxCell3,
            this.textBoxCell2,
            this.textBoxCell4,
            this.rowHeaderCell1,
            this.checkBoxCell1,
            this.checkBoxCell2,
            this.checkBoxCell3,
            this.dateTimePickerCell1,
            this.rowHeaderCell2,
            this.btnTourokuCell});
            this.Row.Height = 34;
            this.Row.Width = 1065;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.BackColor = System.Drawing.Color.White;
            this.columnHeaderSection1.Cells.AddRange(new GrapeCity.Win.MultiRow.Cell[] {
            this.columnHeaderCell2,
            this.columnHeaderCell3,
            this.columnHeaderCell4,
            this.columnHeaderCell1,
            this.columnHeaderCell5,
            this.columnHeaderCell6,
            this.btnAlldispCell,
            this.btnMadaCell,
            this.btnSentaku1Cell,
            this.btnSentaku2Cell,
            this.btnAlfa,
            this.columnHeaderCell7,
            this.nextCell,
            this.buttonCellInput,
            this.columnHeaderCell8,
            this.columnHeaderCell9,
            this.buttonCellInsatu});
            this.columnHeaderSection1.Height = 114;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 1065;
            // 
            // columnHeaderCell2
            // 
            this.columnHeaderCell2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell2.Location = new System.Drawing.Point(85, 63);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Cell;
            this.columnHeaderCell2.Size = new System.Drawing.Size(201, 36);
            this.columnHeaderCell2.SortCellName = "textBoxCell1";
            this.columnHeaderCell2.SortMode = GrapeCity.Win.MultiRow.SortMode.None;
            this.columnHeaderCell2.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("HeaderCellStyle1");
            this.columnHeaderCell2.TabIndex = 1;
            this.columnHeaderCell2.Value = "単　　語";
            // 
            // columnHeaderCell3
            // 
            this.columnHeaderCell3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell3.Location = new System.Drawing.Point(344, 63);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(174, 36);
            this.columnHeaderCell3.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("HeaderCellStyle1");
            this.columnHeaderCell3.TabIndex = 2;
            this.columnHeaderCell3.Value = "発　　音";
            // 
            // columnHeaderCell4
            // 
            this.columnHeaderCell4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell4.Location = new System.Drawing.Point(518, 63);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new System.Drawing.Size(232, 36);
            this.columnHeaderCell4.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("HeaderCellStyle1");
            this.columnHeaderCell4.TabIndex = 3;
            this.columnHeaderCell4.Value = "意　　味";
            // 
            // columnHeaderCell1
            // 
            this.columnHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell1.Location = new System.Drawing.Point(56, 63);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Cell;
            this.columnHeaderCell1.Size = new System.Drawing.Size(29, 36);
            this.columnHeaderCell1.SortCellName = "checkBoxCell1";
            this.columnHeaderCell1.SortMode = GrapeCity.Win.MultiRow.SortMode.None;
            this.columnHeaderCell1.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("HeaderCellStyle1");
            this.columnHeaderCell1.TabIndex = 5;
            this.columnHeaderCell1.Value = "覚";
            // 
            // columnHeaderCell5
            // 
            this.columnHeaderCell5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell5.Location = new System.Drawing.Point(286, 63);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Cell;
            this.columnHeaderCell5.Size = new System.Drawing.Size(29, 36);
            this.columnHeaderCell5.SortCellName = "checkBoxCell2";
            this.columnHeaderCell5.SortMode = GrapeCity.Win.MultiRow.SortMode.None;
            this.columnHeaderCell5.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("HeaderCellStyle1CopyCopy");
            this.columnHeaderCell5.TabIndex = 6;
            this.columnHeaderCell5.Value = "選1";
            // 
            // columnHeaderCell6
            // 
            this.columnHeaderCell6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell6.Location = new System.Drawing.Point(315, 63);
            this.columnHeaderCell6.Name = "columnHeaderCell6";
            this.columnHeaderCell6.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Cell;
            this.columnHeaderCell6.Size = new System.Drawing.Size(29, 36);
            this.columnHeaderCell6.SortCellName = "checkBoxCell3";
            this.columnHeaderCell6.SortMode = GrapeCity.Win.MultiRow.SortMode.None;
            this.columnHeaderCell6.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("HeaderCellStyle1CopyCopy");
            this.columnHeaderCell6.TabIndex = 7;
            this.columnHeaderCell6.Value = "選2";
            // 
            // btnAlldispCell
            // 
            this.btnAlldispCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAlldispCell.Location = new System.Drawing.Point(68, 12);
            this.btnAlldispCell.Name = "btnAlldispCell";
            this.btnAlldispCell.Size = new System.Drawing.Size(82, 31);
            this.btnAlldispCell.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("HeaderCellStyle1Copy");
            this.btnAlldispCell.TabIndex = 13;
            this.btnAlldispCell.Value = "全表示";
            // 
            // btnMadaCell
            // 
            this.btnMadaCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMadaCell.Location = new System.Drawing.Point(169, 12);
            this.btnMadaCell.Name = "btnMadaCell";
            this.btnMadaCell.Size = new System.Drawing.Size(82, 31);
            this.btnMadaCell.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("HeaderCellStyle1Copy");
            this.btnMadaCell.TabIndex = 14;
            this.btnMadaCell.Value = "未覚単語";
            // 
            // btnSentaku1Cell
            // 
            this.btnSentaku1Cell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSentaku1Cell.Location = new System.Drawing.Point(270, 12);
            this.btnSentaku1Cell.Name = "btnSentaku1Cell";
            this.btnSentaku1Cell.Size = new System.Drawing.Size(82, 31);
            this.btnSentaku1Cell.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("HeaderCellStyle1Copy");
            this.btnSentaku1Cell.TabIndex = 15;
            this.btnSentaku1Cell.Value = "選択１";
            // 
            // btnSentaku2Cell
            // 
            this.btnSentaku2Cell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSentaku2Cell.Location = new System.Drawing.Point(371, 12);
            this.btnSentaku2Cell.Name = "btnSentaku2Cell";
            this.btnSentaku2Cell.Size = new System.Drawing.Size(82, 31);
            this.btnSentaku2Cell.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("HeaderCellStyle1Copy");
            this.btnSentaku2Cell.TabIndex = 16;
            this.btnSentaku2Cell.Value = "選択２";
            // 
            // btnAlfa
            // 
            this.btnAlfa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAlfa.Location = new System.Drawing.Point(615, 43);
            this.btnAlfa.Name = "btnAlfa";
            this.btnAlfa.Size = new System.Drawing.Size(110, 31);
            this.btnAlfa.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("HeaderCellStyle1Copy");
            this.btnAlfa.TabIndex = 18;
            this.btnAlfa.Value = "アルファベット順";
            this.btnAlfa.Visible = false;
            // 
            // columnHeaderCell7
            // 
            this.columnHeaderCell7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell7.Location = new System.Drawing.Point(1065, 63);
            this.columnHeaderCell7.Name = "columnHeaderCell7";
            this.columnHeaderCell7.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Cell;
            this.columnHeaderCell7.Size = new System.Drawing.Size(96, 36);
            this.columnHeaderCell7.SortCellName = "dateTimePickerCell1";
            this.columnHeaderCell7.SortMode = GrapeCity.Win.MultiRow.SortMode.None;
            cellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(206)))), ((int)(((byte)(174)))));
            border1.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border1.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border1.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            cellStyle1.Border = border1;
            this.columnHeaderCell7.Style = cellStyle1;
            this.columnHeaderCell7.TabIndex = 19;
            this.columnHeaderCell7.Value = "入力日";
            this.columnHeaderCell7.Visible = false;
            // 
            // nextCell
            // 
            this.nextCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nextCell.Location = new System.Drawing.Point(0, 12);
            this.nextCell.Name = "nextCell";
            this.nextCell.Size = new System.Drawing.Size(44, 31);
            cellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(206)))), ((int)(((byte)(174)))));
            cellStyle7.Image = global::TestSpeak.Properties.Resources.image11;
            this.nextCell.Style = cellStyle7;
            this.nextCell.TabIndex = 20;
            // 
            // buttonCellInput
            // 
            this.buttonCellInput.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCellInput.Location = new System.Drawing.Point(472, 12);
            this.buttonCellInput.Name = "buttonCellInput";
            this.buttonCellInput.Size = new System.Drawing.Size(82, 31);
            this.buttonCellInput.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("HeaderCellStyle1Copy");
            this.buttonCellInput.TabIndex = 21;
            this.buttonCellInput.Value = "入力";
            // 
            // columnHeaderCell8
            // 
            this.columnHeaderCell8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell8.Location = new System.Drawing.Point(750, 63);
            this.columnHeaderCell8.Name = "columnHeaderCell8";
            this.columnHeaderCell8.Size = new System.Drawing.Size(315, 36);
            this.columnHeaderCell8.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("HeaderCellStyle1");
            this.columnHeaderCell8.TabIndex = 23;
            this.columnHeaderCell8.Value = "例　　文";
            // 
            // columnHeaderCell9
            // 
            this.columnHeaderCell9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell9.Location = new System.Drawing.Point(1, 63);
            this.columnHeaderCell9.Name = "columnHeaderCell9";
            this.columnHeaderCell9.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Cell;
            this.columnHeaderCell9.Size = new System.Drawing.Size(55, 36);
            this.columnHeaderCell9.SortCellName = "rowHeaderCell1";
            this.columnHeaderCell9.SortMode = GrapeCity.Win.MultiRow.SortMode.None;
            this.columnHeaderCell9.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("HeaderCellStyle1");
            this.columnHeaderCell9.TabIndex = 24;
            this.columnHeaderCell9.Value = "NO";
            // 
            // buttonCellInsatu
            // 
            this.buttonCellInsatu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCellInsatu.Location = new System.Drawing.Point(573, 12);
            this.buttonCellInsatu.Name = "buttonCellInsatu";
            this.buttonCellInsatu.Size = new System.Drawing.Size(82, 31);
            this.buttonCellInsatu.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("HeaderCellStyle1Copy");
            this.buttonCellInsatu.TabIndex = 25;
            this.buttonCellInsatu.Value = "印刷";
            // 
            // btnTourokuCell
            // 
            this.btnTourokuCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTourokuCell.Location = new System.Drawing.Point(630, 0);
            this.btnTourokuCell.Name = "btnTourokuCell";
            this.btnTourokuCell.Size = new System.Drawing.Size(95, 31);
            this.btnTourokuCell.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("HeaderCellStyle1Copy");
            this.btnTourokuCell.TabIndex = 13;
            this.btnTourokuCell.Value = "登録";
            this.btnTourokuCell.Visible = false;
            // 
            // rowHeaderCell1
            // 
            this.rowHeaderCell1.DataField = "ID";
            this.rowHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rowHeaderCell1.Location = new System.Drawing.Point(46, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.Size = new System.Drawing.Size(10, 31);
            this.rowHeaderCell1.TabIndex = 4;
            this.rowHeaderCell1.ValueFormat = "%1%";
            this.rowHeaderCell1.Visible = false;
            // 
            // checkBoxCell1
            // 
            this.checkBoxCell1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxCell1.DataField = "ISOBOETA";
            this.checkBoxCell1.Location = new System.Drawing.Point(56, 0);
            this.checkBoxCell1.Name = "checkBoxCell1";
            this.checkBoxCell1.Size = new System.Drawing.Size(29, 31);
            this.checkBoxCell1.TabIndex = 5;
            // 
            // checkBoxCell2
            // 
            this.checkBoxCell2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxCell2.DataField = "ISTA1";
            this.checkBoxCell2.Location = new System.Drawing.Point(284, 0);
            this.checkBoxCell2.Name = "checkBoxCell2";
            this.checkBoxCell2.Size = new System.Drawing.Size(29, 31);
            this.checkBoxCell2.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("AlternatingRowsDefaultCellStyle1");
            this.checkBoxCell2.TabIndex = 6;
            // 
            // checkBoxCell3
            // 
            this.checkBoxCell3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxCell3.DataField = "ISTA2";
            this.checkBoxCell3.Location = new System.Drawing.Point(313, 0);
            this.checkBoxCell3.Name = "checkBoxCell3";
            this.checkBoxCell3.Size = new System.Drawing.Size(29, 31);
            this.checkBoxCell3.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("AlternatingRowsDefaultCellStyle1");
            this.checkBoxCell3.TabIndex = 7;
            // 
            // dateTimePickerCell1
            // 
            this.dateTimePickerCell1.DataField = "INPDATE";
            this.dateTimePickerCell1.Location = new System.Drawing.Point(1065, 0);
            this.dateTimePickerCell1.Name = "dateTimePickerCell1";
            this.dateTimePickerCell1.Size = new System.Drawing.Size(96, 34);
            this.dateTimePickerCell1.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("AlternatingRowsDefaultCellStyle1");
            this.dateTimePickerCell1.TabIndex = 9;
            this.dateTimePickerCell1.Visible = false;
            // 
            // textBoxCell1
            // 
            this.textBoxCell1.DataField = "TANGO";
            this.textBoxCell1.Location = new System.Drawing.Point(85, 0);
            this.textBoxCell1.Name = "textBoxCell1";
            this.textBoxCell1.Size = new System.Drawing.Size(199, 31);
            cellStyle10.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxCell1.Style = cellStyle10;
            this.textBoxCell1.TabIndex = 0;
            // 
            // textBoxCell2
            // 
            this.textBoxCell2.DataField = "HATUON";
            this.textBoxCell2.Location = new System.Drawing.Point(344, 0);
            this.textBoxCell2.Name = "textBoxCell2";
            this.textBoxCell2.Size = new System.Drawing.Size(174, 31);
            this.textBoxCell2.TabIndex = 1;
            // 
            // textBoxCell3
            // 
            this.textBoxCell3.DataField = "YAKU";
            this.textBoxCell3.Location = new System.Drawing.Point(518, 0);
            this.textBoxCell3.Name = "textBoxCell3";
            this.textBoxCell3.Size = new System.Drawing.Size(232, 31);
            cellStyle11.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBoxCell3.Style = cellStyle11;
            this.textBoxCell3.TabIndex = 2;
            // 
            // textBoxCell4
            // 
            this.textBoxCell4.DataField = "HONBUN";
            this.textBoxCell4.Location = new System.Drawing.Point(750, 0);
            this.textBoxCell4.Name = "textBoxCell4";
            this.textBoxCell4.Size = new System.Drawing.Size(315, 31);
            cellStyle12.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.textBoxCell4.Style = cellStyle12;
            this.textBoxCell4.TabIndex = 10;
            // 
            // rowHeaderCell2
            // 
            this.rowHeaderCell2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rowHeaderCell2.Location = new System.Drawing.Point(2, 0);
            this.rowHeaderCell2.Name = "rowHeaderCell2";
            this.rowHeaderCell2.Size = new System.Drawing.Size(54, 31);
            cellStyle13.Format = "N1";
            this.rowHeaderCell2.Style = cellStyle13;
            this.rowHeaderCell2.TabIndex = 11;
            this.rowHeaderCell2.ValueFormat = "%1%";
            // 
            // Template4
            // 
            this.AlternatingRowsDefaultCellStyle = new GrapeCity.Win.MultiRow.NamedCellStyle("AlternatingRowsDefaultCellStyle1");
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            cellStyle14.BackColor = System.Drawing.SystemColors.Control;
            cellStyle14.BackgroundGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(null, GrapeCity.Win.MultiRow.GradientStyle.Horizontal, GrapeCity.Win.MultiRow.GradientDirection.BackwardDiagonal);
            cellStyle14.Border = border5;
            cellStyle14.DisabledBackColor = System.Drawing.SystemColors.Control;
            cellStyle14.DisabledForeColor = System.Drawing.SystemColors.GrayText;
            cellStyle14.DisabledGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(null, GrapeCity.Win.MultiRow.GradientStyle.Horizontal, GrapeCity.Win.MultiRow.GradientDirection.BackwardDiagonal);
            cellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle14.Format = "";
            cellStyle14.GradientDirection = GrapeCity.Win.MultiRow.GradientDirection.BackwardDiagonal;
            cellStyle14.GradientStyle = GrapeCity.Win.MultiRow.GradientStyle.Horizontal;
            cellStyle14.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            cellStyle14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cellStyle14.ImeSentenceMode = GrapeCity.Win.MultiRow.ImeSentenceMode.Recognizing;
            cellStyle14.InputScope = GrapeCity.Win.MultiRow.InputScopeNameValue.Default;
            cellStyle14.LineAdjustment = GrapeCity.Win.MultiRow.LineAdjustment.AdjustOneLine;
            cellStyle14.Margin = new System.Windows.Forms.Padding(0);
            cellStyle14.MouseOverGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(null, GrapeCity.Win.MultiRow.GradientStyle.Horizontal, GrapeCity.Win.MultiRow.GradientDirection.BackwardDiagonal);
            cellStyle14.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            cellStyle14.Padding = new System.Windows.Forms.Padding(0);
            cellStyle14.PatternColor = System.Drawing.SystemColors.WindowText;
            cellStyle14.PatternStyle = GrapeCity.Win.MultiRow.MultiRowHatchStyle.None;
            cellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle14.SelectionGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(null, GrapeCity.Win.MultiRow.GradientStyle.Horizontal, GrapeCity.Win.MultiRow.GradientDirection.BackwardDiagonal);
            cellStyle14.TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.AdjustOneLine;
            cellStyle14.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            cellStyle14.TextAngle = 0F;
            cellStyle14.TextEffect = GrapeCity.Win.MultiRow.TextEffect.Engraved;
            cellStyle14.TextImageRelation = GrapeCity.Win.MultiRow.MultiRowTextImageRelation.Overlay;
            cellStyle14.TextIndent = 0;
            cellStyle14.TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            cellStyle14.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            cellStyle14.WordWrap = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.ColumnHeadersDefaultHeaderCellStyle = cellStyle14;
            this.Height = 148;
            cellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(206)))), ((int)(((byte)(174)))));
            border6.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border6.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.White);
            border6.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.White);
            border6.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            cellStyle15.Border = border6;
            cellStyle15.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle15.ForeColor = System.Drawing.Color.Black;
            cellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            border7.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            cellStyle16.Border = border7;
            cellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            border8.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            cellStyle17.Border = border8;
            cellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle17.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            cellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(206)))), ((int)(((byte)(174)))));
            border9.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.White);
            cellStyle18.Border = border9;
            cellStyle18.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle18.ForeColor = System.Drawing.Color.Black;
            cellStyle18.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            cellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(206)))), ((int)(((byte)(174)))));
            border10.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border10.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            cellStyle19.Border = border10;
            cellStyle19.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle19.ForeColor = System.Drawing.Color.Black;
            cellStyle19.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.NamedCellStyles.AddRange(new GrapeCity.Win.MultiRow.NamedCellStyleDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.NamedCellStyleDictionaryEntry("HeaderCellStyle1", cellStyle15),
            new GrapeCity.Win.MultiRow.NamedCellStyleDictionaryEntry("RowsDefaultCellStyle1", cellStyle16),
            new GrapeCity.Win.MultiRow.NamedCellStyleDictionaryEntry("AlternatingRowsDefaultCellStyle1", cellStyle17),
            new GrapeCity.Win.MultiRow.NamedCellStyleDictionaryEntry("HeaderCellStyle1Copy", cellStyle18),
            new GrapeCity.Win.MultiRow.NamedCellStyleDictionaryEntry("HeaderCellStyle1CopyCopy", cellStyle19)});
            this.RowsDefaultCellStyle = new GrapeCity.Win.MultiRow.NamedCellStyle("RowsDefaultCellStyle1");
            this.Width = 1065;
        }

        #endregion
    }
}

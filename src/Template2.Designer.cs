namespace Template2
{
    using System;
    using System.Windows.Forms;

    [PsgBase.ViewGrid()]
    [PsgBase.EditorClass()]
    public partial class Template2 : PsgBase.BaseDetails
    {
        private PsgBase.psgLabel lblcol1;
        private PsgBase.psgTextBox edcol1;
        private PsgBase.psgLabel lblcol2;
        private PsgBase.psgDateTime dtcol2;
        private PsgBase.psgLabel lblcol3;
        private PsgBase.psgCheckBox chkcol3;
        private System.ComponentModel.IContainer components = null;
    	private PsgBase.psgTextBoxColumn id;
        private PsgBase.psgTextBoxColumn ColumnD1;
        private PsgBase.psgDateTimeColumn ColumnD2;

        // Metoda sa Overrideuim ca sa facem Dispose la componentele pe care
        // le-am creat noi
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
    		this.lblcol1 = new PsgBase.psgLabel();
    		this.edcol1 = new PsgBase.psgTextBox();
    		this.lblcol2 = new PsgBase.psgLabel();
    		this.dtcol2 = new PsgBase.psgDateTime();
    		this.lblcol3 = new PsgBase.psgLabel();
    		this.chkcol3 = new PsgBase.psgCheckBox();
    		this.id = new PsgBase.psgTextBoxColumn();
    		this.ColumnD1 = new PsgBase.psgTextBoxColumn();
    		this.ColumnD2 = new PsgBase.psgDateTimeColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetails)).BeginInit();
            this.panelDetalii.SuspendLayout();
            this.panelAntet.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridDetails            
    		this.gridDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            	this.id,
            	this.ColumnD1,
            	this.ColumnD2});
    		this.gridDetails.PsgFieldKey = "detailid";
    		this.gridDetails.PsgServerTableName = "template2d";
    		this.gridDetails.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.gridDetails.Size = new System.Drawing.Size(618, 155);
            // 
            // panelDetalii
            // 
            this.panelDetalii.Location = new System.Drawing.Point(0, 128);
            this.panelDetalii.Size = new System.Drawing.Size(618, 201);
            // 
            // statusPanel
            // 
            this.statusPanel.Location = new System.Drawing.Point(0, 180);
            this.statusPanel.Size = new System.Drawing.Size(618, 21);
            // 
            // panelAntet
            // 
            this.panelAntet.Controls.Add(this.lblcol1);
            this.panelAntet.Controls.Add(this.edcol1);
            this.panelAntet.Controls.Add(this.lblcol2);
            this.panelAntet.Controls.Add(this.dtcol2);
            this.panelAntet.Controls.Add(this.lblcol3);
            this.panelAntet.Controls.Add(this.chkcol3);
            this.panelAntet.Size = new System.Drawing.Size(618, 128);
            // 
            // lblcol1
            // 
    		this.lblcol1.Location = new System.Drawing.Point(58, 24);
    		this.lblcol1.Name = "lblcol1";
    		this.lblcol1.PsgIntl = -1;
    		this.lblcol1.Size = new System.Drawing.Size(55, 13);
    		this.lblcol1.TabIndex = 1;
    		this.lblcol1.Text = "Column1";
    		// 
    		// edcol1
    		// 
    		this.edcol1.Location = new System.Drawing.Point(61, 40);
    		this.edcol1.Name = "edcol1";
    		this.edcol1.PsgFieldKey = "id";
    		this.edcol1.PsgFieldName = "column1";
    		this.edcol1.PsgFieldType = "C";
            this.edcol1.PsgNotNull = false;
            this.edcol1.PsgNumeric = false;
            this.edcol1.PsgRegEx = "";
    		this.edcol1.PsgServerTableName = "template2";
            this.edcol1.PsgValueKey = "";
            this.edcol1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
    		this.edcol1.Size = new System.Drawing.Size(145, 20);
    		this.edcol1.TabIndex = 0;
    		// 
    		// lblcol2
    		// 
    		this.lblcol2.Location = new System.Drawing.Point(247, 24);
    		this.lblcol2.Name = "lblcol2";
    		this.lblcol2.PsgIntl = -1;
    		this.lblcol2.Size = new System.Drawing.Size(55, 13);
    		this.lblcol2.TabIndex = 1;
    		this.lblcol2.Text = "Column2";
    		// 
    		// dtcol2
    		// 
            this.dtcol2.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtcol2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtcol2.Location = new System.Drawing.Point(250, 40);
            this.dtcol2.Name = "dtcol2";
            this.dtcol2.PsgFieldKey = "id";
            this.dtcol2.PsgFieldName = "column2";
            this.dtcol2.PsgFieldType = "D";
            this.dtcol2.PsgNotNull = false;
            this.dtcol2.PsgSaveType = false;
            this.dtcol2.PsgServerTableName = "template2";
            this.dtcol2.PsgValueKey = "";
            this.dtcol2.Size = new System.Drawing.Size(146, 20);
            this.dtcol2.TabIndex = 0;
            this.dtcol2.Table = null;
            this.dtcol2.Value = new System.DateTime(2012, 9, 7, 16, 25, 42, 568);
            // 
    		// lblcol3
    		// 
    		this.lblcol3.Location = new System.Drawing.Point(426, 24);
    		this.lblcol3.Name = "lblcol3";
    		this.lblcol3.PsgIntl = -1;
    		this.lblcol3.Size = new System.Drawing.Size(48, 13);
    		this.lblcol3.TabIndex = 1;
    		this.lblcol3.Text = "Column3";
    		// 
    		// chkcol3
    		// 
    		this.chkcol3.AutoSize = true;
            this.chkcol3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    		this.chkcol3.Location = new System.Drawing.Point(440, 46);
    		this.chkcol3.Name = "chkcol3";
    		this.chkcol3.PsgFieldKey = "id";
    		this.chkcol3.PsgFieldName = "column3";
    		this.chkcol3.PsgFieldType = "L";
    		this.chkcol3.PsgIntl = 0;
            this.chkcol3.PsgNotNull = false;
    		this.chkcol3.PsgServerTableName = "template2";
            this.chkcol3.PsgValueKey = "";
    		this.chkcol3.Size = new System.Drawing.Size(15, 14);
    		this.chkcol3.TabIndex = 0;
            this.chkcol3.Table = null;
    		this.chkcol3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
    		this.chkcol3.UseVisualStyleBackColor = true;
            //
            // id
            //
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
    		this.id.Name = "id";
            this.id.PsgIntl = 0;
            this.id.PsgNumeric = false;
            this.id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.id.Visible = false;
            //
            // ColumnD1
            //
            this.ColumnD1.DataPropertyName = "columnd1";
            this.ColumnD1.HeaderText = "ColumnD1";
    		this.ColumnD1.Name = "ColumnD1";
            this.ColumnD1.PsgIntl = 0;
            this.ColumnD1.PsgNumeric = false;
            this.ColumnD1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnD1.Width = 150;
            //
            // ColumnD2
            //
            this.ColumnD2.DataPropertyName = "columnd2";
            this.ColumnD2.HeaderText = "ColumnD2";
    		this.ColumnD2.Name = "ColumnD2";
            this.ColumnD2.PsgIntl = 0;
            this.ColumnD2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnD2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Template2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 329);
    		this.Name = "Template2";
            this.Text = "Template 2";
            ((System.ComponentModel.ISupportInitialize)(this.gridDetails)).EndInit();
            this.panelDetalii.ResumeLayout(false);
            this.panelDetalii.PerformLayout();
            this.panelAntet.ResumeLayout(false);
            this.panelAntet.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

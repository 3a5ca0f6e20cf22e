/*
 * A master-detail edit form built on PsgBase.BaseDetails, which calls its override hooks.
 * PsgContext names the key, display field and server table. PsgStart registers the header table
 * template2 and the detail table template2d and asks the base to fetch them. PsgData routes each
 * arriving table by alias_name: the header goes into a typed table, and the detail rows go
 * straight to gridDetails. PsgBind ties the header controls to typed columns, while PsgView and
 * PsgLookup set up list columns and filters.
 */
namespace Template2
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using PsgBase;

    public partial class Template2 : PsgBase.BaseDetails
    {
        /// <summary>
        /// PsgData replaces this instance with what SetMainData returns, and rowA is taken from it.
        /// </summary>
        Template2BE.Template2DataTable table = new Template2BE.Template2DataTable();
        Template2BE.Template2Row rowA;

        public Template2()
        {
            InitializeComponent();
        }

        // Constructor
        public Template2(PsgBase.ViewGrid _view) : base(_view)
        {
            InitializeComponent();
        }

        // Constructor
        public Template2(PsgBase.LookupGrid _lookup) : base(_lookup)
        {
            InitializeComponent();
        }

        // Context ------------------------------------------------------------
        public override void PsgContext(PsgBase.IContext context)
        {
            base.PsgContext(context);

            context.PsgFieldKey = "id";
            context.PsgFieldDisplay = "column1";
            context.PsgCommand = "template2";
            context.PsgServerTableName = "template2";
        }

        // Start --------------------------------------------------------------
        public override void PsgStart()
        {
            base.PsgStart();

    		// Both names match the aliases handled in PsgData, and both tables use the same ID.
    		base.AddTable("template2", ID);
    		base.AddTable("template2d", ID);
    		base.GetTables(this, true);
        }

        // Data ---------------------------------------------------------------
        public override void PsgData(DataTable dt)
        {
            base.PsgData(table);
            
            // Upper-casing makes the alias match ignore case; any alias not listed is ignored.
            switch (alias_name.ToUpper())
    		{
    			case "TEMPLATE2":
    				table = (Template2BE.Template2DataTable)SetMainData(dt, table);
    				// The first row is the edited record; an empty result throws here.
    				rowA = (Template2BE.Template2Row)table.Rows[0];
    				break;

                case "TEMPLATE2D":
                    // Detail rows are shown from the server table as-is, with no typed copy.
                    tableDServer = Intf.PsgTableServer;
                    gridDetails.DataSource = tableDServer;
                    break;
    		}
        }

        // Bind ---------------------------------------------------------------
        public override void PsgBind()
        {
            // Only the header controls are bound here; the detail grid gets its data through
            // DataSource in PsgData.
            base.BindEdit(edcol1, table.column1Column);
            base.BindData(dtcol2, table.column2Column);
            base.BindChecked(chkcol3, table.column3Column);

            base.PsgBind();
        }

        // View ---------------------------------------------------------------
        public override void PsgView()
        {
            base.PsgView();

    		// The checkbox column3 is left out of the list columns and filters.
    		base.ColumnsView(table.column1Column, "Column1", 100, ContentAlignment.MiddleLeft, "default");
    		base.ColumnsView(table.column2Column, "Column2", 100, ContentAlignment.MiddleLeft, "default");
    		
    		base.FiltersView(table.column1Column, "Column1", "", 0, "", "default");
    		base.FiltersView(table.column2Column, "Column2", "", 0, "", "default");
        }

        // Lookup -------------------------------------------------------------
        public override void PsgLookup()
        {
            base.PsgLookup();

    		base.ColumnsLookup(table.column1Column, "Column1", 100, "default");
    		base.ColumnsLookup(table.column2Column, "Column2", 100, "default");
    		
    		base.FiltersLookup(table.column1Column, "Column1", "", 0, "default");
    		base.FiltersLookup(table.column2Column, "Column2", "", 0, "default");
        }
    }
}

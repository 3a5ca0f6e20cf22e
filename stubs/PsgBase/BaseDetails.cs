// Stand-in for the PsgBase host framework: the base of an editor form, with its header panel,
// its detail grid, and the calls through which the host fills it, lists it and looks it up.
namespace PsgBase
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Base editor form: a header panel plus a details panel holding gridDetails. Loading hands it
    /// a fresh Context, then calls PsgStart. GetTables selects, for each alias given to AddTable,
    /// the rows whose Intf.PsgFieldKey column equals that alias's id, feeds each to PsgData, and
    /// then calls PsgBind if asked. Column and filter calls go to the grid given to the
    /// constructor, dropping the layout, kind and valueKey arguments.
    /// </summary>
    public class BaseDetails : Form
    {
        protected Panel panelAntet = new Panel();
        protected Panel panelDetalii = new Panel();
        protected Panel statusPanel = new Panel();
        protected psgGrid gridDetails = new psgGrid();
        protected DataTable tableDServer;
        protected string alias_name;
        readonly List<KeyValuePair<string, object>> tables = new List<KeyValuePair<string, object>>();
        readonly BaseGrid grid;

        public IContext Intf { get; private set; }
        public object ID { get; set; }

        public BaseDetails()
        {
            gridDetails.Name = "gridDetails";
            panelDetalii.Controls.Add(gridDetails);
            panelDetalii.Controls.Add(statusPanel);
            base.Controls.Add(panelAntet);
            base.Controls.Add(panelDetalii);
        }

        public BaseDetails(ViewGrid view) : this()
        {
            grid = view;
        }

        public BaseDetails(LookupGrid lookup) : this()
        {
            grid = lookup;
        }

        protected override void OnLoad(EventArgs e)
        {
            PsgContext(new Context());
            PsgStart();
            base.OnLoad(e);
        }

        // Calls of the host -------------------------------------------------
        public virtual void PsgContext(IContext context)
        {
            Intf = context;
        }

        public virtual void PsgStart()
        {
        }

        public virtual void PsgData(DataTable dt)
        {
        }

        public virtual void PsgBind()
        {
        }

        public virtual void PsgView()
        {
        }

        public virtual void PsgLookup()
        {
        }

        // Tables ------------------------------------------------------------
        protected void AddTable(string alias, object id)
        {
            tables.Add(new KeyValuePair<string, object>(alias, id));
        }

        protected void GetTables(BaseDetails form, bool bind)
        {
            foreach (KeyValuePair<string, object> table in tables)
            {
                Intf.PsgTableServer = DataServer.Select(table.Key, Intf.PsgFieldKey, table.Value);
                alias_name = table.Key;
                form.PsgData(Intf.PsgTableServer);
            }
            if (bind)
                form.PsgBind();
        }

        protected DataTable SetMainData(DataTable dt, DataTable table)
        {
            table.Clear();
            table.Load(dt.CreateDataReader());
            return table;
        }

        // Binding -----------------------------------------------------------
        protected void BindEdit(TextBox edit, DataColumn column)
        {
            edit.DataBindings.Add("Text", column.Table, column.ColumnName);
        }

        protected void BindData(DateTimePicker date, DataColumn column)
        {
            date.DataBindings.Add("Value", column.Table, column.ColumnName);
        }

        protected void BindChecked(CheckBox check, DataColumn column)
        {
            check.DataBindings.Add("Checked", column.Table, column.ColumnName);
        }

        // View and lookup ---------------------------------------------------
        protected void ColumnsView(DataColumn column, string caption, int width, ContentAlignment alignment, string layout)
        {
            grid.AddColumn(column, caption, width, alignment);
        }

        protected void FiltersView(DataColumn column, string caption, string text, int kind, string valueKey, string layout)
        {
            grid.AddFilter(column, caption, text);
        }

        protected void ColumnsLookup(DataColumn column, string caption, int width, string layout)
        {
            grid.AddColumn(column, caption, width, ContentAlignment.MiddleLeft);
        }

        protected void FiltersLookup(DataColumn column, string caption, string text, int kind, string layout)
        {
            grid.AddFilter(column, caption, text);
        }
    }
}

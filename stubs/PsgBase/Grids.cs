// Stand-in for the PsgBase host framework: the view and the lookup that list the records of an
// editor class's server table, on one grid with filter boxes.
namespace PsgBase
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Each grid builds one editor of the given class, passing itself, and hands it the grid's
    /// context. The subclass constructor then calls PsgView or PsgLookup, which must set the server
    /// table name before List reads all of that table's rows. Any change to a filter's text
    /// rebuilds a filtered copy and binds it. Double-clicking a data row calls Pick: the view shows
    /// a new editor whose ID is the row's key, and the lookup keeps the key and the display text
    /// and closes with OK.
    /// </summary>
    public abstract class BaseGrid : Form
    {
        protected readonly Type editorClass;
        protected readonly BaseDetails editor;
        protected readonly IContext context = new Context();
        readonly psgGrid grid = new psgGrid();
        readonly FlowLayoutPanel filters = new FlowLayoutPanel();
        DataTable rows;

        protected BaseGrid(Type editorClass)
        {
            this.editorClass = editorClass;
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.CellDoubleClick += (sender, e) => { if (e.RowIndex >= 0) Pick(e.RowIndex); };
            filters.Dock = DockStyle.Top;
            filters.AutoSize = true;
            base.Controls.Add(grid);
            base.Controls.Add(filters);
            base.Size = new Size(640, 400);
            editor = (BaseDetails)Activator.CreateInstance(editorClass, this);
            editor.PsgContext(context);
            base.Text = editor.Text;
        }

        public void AddColumn(DataColumn column, string caption, int width, ContentAlignment alignment)
        {
            DataGridViewTextBoxColumn shown = new DataGridViewTextBoxColumn();
            shown.DataPropertyName = column.ColumnName;
            shown.HeaderText = caption;
            shown.Width = width;
            shown.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)alignment;
            grid.Columns.Add(shown);
        }

        public void AddFilter(DataColumn column, string caption, string text)
        {
            TextBox box = new TextBox();
            box.Name = column.ColumnName;
            box.Text = text;
            box.TextChanged += (sender, e) => Filter();
            filters.Controls.Add(new Label { Text = caption, AutoSize = true });
            filters.Controls.Add(box);
        }

        // Rows --------------------------------------------------------------
        protected void List()
        {
            rows = DataServer.Select(context.PsgServerTableName, null, null);
            Filter();
        }

        // Keeps the rows whose value in each filtered column, as text, contains its filter's text.
        void Filter()
        {
            if (rows == null)
                return;
            DataTable shown = rows.Clone();
            foreach (DataRow row in rows.Rows)
            {
                if (filters.Controls.OfType<TextBox>().All(box => Convert.ToString(row[box.Name]).IndexOf(box.Text, StringComparison.CurrentCultureIgnoreCase) >= 0))
                    shown.ImportRow(row);
            }
            grid.DataSource = shown;
        }

        protected DataRow Row(int index)
        {
            return ((DataRowView)grid.Rows[index].DataBoundItem).Row;
        }

        // What a double-click on a row does.
        public abstract void Pick(int index);
    }

    // View: a double-click opens the record in the editor --------------------
    public class ViewGrid : BaseGrid
    {
        public ViewGrid(Type editorClass) : base(editorClass)
        {
            editor.PsgView();
            List();
        }

        public override void Pick(int index)
        {
            BaseDetails opened = (BaseDetails)Activator.CreateInstance(editorClass, this);
            opened.ID = Row(index)[context.PsgFieldKey];
            opened.Show();
        }
    }

    // Lookup: a double-click picks the record and closes with OK -------------
    public class LookupGrid : BaseGrid
    {
        public object PickedKey { get; private set; }
        public string PickedDisplay { get; private set; }

        public LookupGrid(Type editorClass) : base(editorClass)
        {
            editor.PsgLookup();
            List();
        }

        public override void Pick(int index)
        {
            DataRow row = Row(index);
            PickedKey = row[context.PsgFieldKey];
            PickedDisplay = Convert.ToString(row[context.PsgFieldDisplay]);
            base.DialogResult = DialogResult.OK;
            base.Close();
        }
    }
}

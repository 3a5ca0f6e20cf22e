// Stand-in for the PsgBase host framework: its controls, the Windows Forms ones with the Psg*
// settings that a designer sets kept as plain properties.
namespace PsgBase
{
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Each control is its Windows Forms base plus settable Psg* properties. psgGrid differs from a
    /// plain DataGridView only in turning off AutoGenerateColumns, so a bound table shows just the
    /// columns added to it.
    /// </summary>
    public class psgLabel : Label
    {
        public int PsgIntl { get; set; }
    }

    public class psgTextBox : TextBox
    {
        public string PsgFieldKey { get; set; }
        public string PsgFieldName { get; set; }
        public string PsgFieldType { get; set; }
        public bool PsgNotNull { get; set; }
        public bool PsgNumeric { get; set; }
        public string PsgRegEx { get; set; }
        public string PsgServerTableName { get; set; }
        public string PsgValueKey { get; set; }
    }

    public class psgDateTime : DateTimePicker
    {
        public string PsgFieldKey { get; set; }
        public string PsgFieldName { get; set; }
        public string PsgFieldType { get; set; }
        public bool PsgNotNull { get; set; }
        public bool PsgSaveType { get; set; }
        public string PsgServerTableName { get; set; }
        public string PsgValueKey { get; set; }
        public DataTable Table { get; set; }
    }

    public class psgCheckBox : CheckBox
    {
        public string PsgFieldKey { get; set; }
        public string PsgFieldName { get; set; }
        public string PsgFieldType { get; set; }
        public int PsgIntl { get; set; }
        public bool PsgNotNull { get; set; }
        public string PsgServerTableName { get; set; }
        public string PsgValueKey { get; set; }
        public DataTable Table { get; set; }
    }

    public class psgTextBoxColumn : DataGridViewTextBoxColumn
    {
        public int PsgIntl { get; set; }
        public bool PsgNumeric { get; set; }
    }

    public class psgDateTimeColumn : DataGridViewTextBoxColumn
    {
        public int PsgIntl { get; set; }
    }

    // Grid: shows only the columns it is given ------------------------------
    public class psgGrid : DataGridView
    {
        public psgGrid()
        {
            base.AutoGenerateColumns = false;
        }

        public string PsgFieldKey { get; set; }
        public string PsgServerTableName { get; set; }
    }
}

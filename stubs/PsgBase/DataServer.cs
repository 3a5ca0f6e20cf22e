// Stand-in for the PsgBase data server: its tables are a DataSet read from a DataSet XML file
// whose inline schema keeps the column types.
namespace PsgBase
{
    using System;
    using System.Data;

    public static class DataServer
    {
        static DataSet data = new DataSet();

        public static void Load(string path)
        {
            data = new DataSet();
            data.ReadXml(path, XmlReadMode.ReadSchema);
        }

        // A copy of the rows of a table whose key column equals value, or of all its rows when
        // no key is given.
        public static DataTable Select(string table, string key, object value)
        {
            DataTable source = data.Tables[table];
            DataTable copy = source.Clone();
            object wanted = key == null ? null : Convert.ChangeType(value, source.Columns[key].DataType);
            foreach (DataRow row in source.Rows)
            {
                if (key == null || wanted.Equals(row[key]))
                    copy.ImportRow(row);
            }
            return copy;
        }
    }
}

/*
 * Defines a typed DataTable for the template2 table with an int id, a string column1, a DateTime
 * column2 and a bool column3, and makes the table create its rows as Template2Row through the
 * DataTable row-factory overrides.
 */
namespace Template2
{
    using System;
    using System.Data;

    public class Template2BE
    {
        // Table template2 ----------------------------------------------------
        public class Template2DataTable : DataTable
        {
            public Template2DataTable() : base("template2")
            {
                // The id column gets no property, unlike the other three; reach it by name.
                base.Columns.Add("id", typeof(int));
                column1Column = base.Columns.Add("column1", typeof(string));
                column2Column = base.Columns.Add("column2", typeof(DateTime));
                column3Column = base.Columns.Add("column3", typeof(bool));
            }

            public DataColumn column1Column { get; private set; }
            public DataColumn column2Column { get; private set; }
            public DataColumn column3Column { get; private set; }

            /// <summary>
            /// Both overrides must name Template2Row, so rows from NewRow or a Load into this table
            /// come out as that type.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(Template2Row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new Template2Row(builder);
            }
        }

        // Row of template2 ---------------------------------------------------
        public class Template2Row : DataRow
        {
            internal Template2Row(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}

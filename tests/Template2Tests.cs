/*
 * Drives the Template2 editor through the PsgBase view and lookup, checking the controls and grid
 * cells that are shown. Each test reloads data.xml into the static DataServer, builds a grid form
 * for the Template2 type, and shows it so the grids bind. It then acts through Pick or filter
 * text. The assertions expect the template2 table to list Alpha, Beta and Gamma in that order.
 */
namespace Tests
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using PsgBase;
    using Xunit;

    public class Template2Tests
    {
        public Template2Tests()
        {
            // xUnit builds a new instance for each test, so every test starts from a fresh load of
            // data.xml, read relative to the working directory.
            DataServer.Load("data.xml");
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // searchAllChildren is true so controls inside panels are found; Single fails the test
            // when the name is missing or used twice.
            return (T)form.Controls.Find(name, true).Single();
        }

        static string[] Headers(DataGridView grid)
        {
            return grid.Columns.Cast<DataGridViewColumn>().Select(column => column.HeaderText).ToArray();
        }

        // The view and the lookup list every record under the columns Column1 and Column2.
        static DataGridView AssertListsAllRecords(Form form)
        {
            DataGridView grid = form.Controls.OfType<DataGridView>().Single();
            Assert.Equal(new[] { "Column1", "Column2" }, Headers(grid));
            Assert.Equal(new[] { "Alpha", "Beta", "Gamma" }, Cells(grid, 0));
            return grid;
        }

        static string[] Cells(DataGridView grid, int column)
        {
            // Skips the placeholder new row that a grid allowing added rows shows last.
            return grid.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).Select(row => Convert.ToString(row.Cells[column].Value)).ToArray();
        }

        // Editor --------------------------------------------------------------
        [Fact]
        public void EditorOpenedFromTheViewShowsThatRecordAndOnlyItsDetails()
        {
            using (ViewGrid view = new ViewGrid(typeof(Template2.Template2)))
            {
                view.Show();
                // Pick builds and shows a second Template2 whose ID is the first row's key;
                // showing it runs OnLoad, which fills the editor.
                view.Pick(0);
                // The editor the view built in its constructor is never shown, so only the one
                // opened by Pick is expected here.
                using (Form editor = Application.OpenForms.OfType<Template2.Template2>().Single())
                {
                    Assert.Equal("Alpha", Find<TextBox>(editor, "edcol1").Text);
                    Assert.Equal(new DateTime(2024, 1, 15, 10, 30, 0), Find<DateTimePicker>(editor, "dtcol2").Value);
                    Assert.True(Find<CheckBox>(editor, "chkcol3").Checked);
                    DataGridView details = Find<DataGridView>(editor, "gridDetails");
                    Assert.Equal(new[] { "id", "ColumnD1", "ColumnD2" }, Headers(details));
                    Assert.Equal(new[] { "Alpha first", "Alpha second" }, Cells(details, 1));
                    Assert.Equal(new[] { "1", "1" }, Cells(details, 0));
                }
            }
        }

        // View ----------------------------------------------------------------
        [Fact]
        public void ViewListsAllRecordsAndAFilterNarrowsThemIgnoringCase()
        {
            using (ViewGrid view = new ViewGrid(typeof(Template2.Template2)))
            {
                view.Show();
                DataGridView grid = AssertListsAllRecords(view);
                // "ET" matches Beta ignoring case, while Alpha and Gamma hold no "et", so one row
                // stays.
                Find<TextBox>(view, "column1").Text = "ET";
                Assert.Equal(new[] { "Beta" }, Cells(grid, 0));
                Find<TextBox>(view, "column1").Text = "";
                // An empty filter matches every row, since IndexOf of "" is 0. column2 is compared
                // as its DateTime text, which for these records contains "2024".
                Find<TextBox>(view, "column2").Text = "2024";
                Assert.Equal(3, Cells(grid, 0).Length);
            }
        }

        // Lookup --------------------------------------------------------------
        [Fact]
        public void LookupListsAllRecordsAndAPickReturnsKeyAndDisplay()
        {
            using (LookupGrid lookup = new LookupGrid(typeof(Template2.Template2)))
            {
                lookup.Show();
                AssertListsAllRecords(lookup);
                lookup.Pick(2);
                // The boxed key equals the int 3 only if data.xml's schema types the key column as
                // Int32; a boxed long would not be equal.
                Assert.Equal(3, lookup.PickedKey);
                Assert.Equal("Gamma", lookup.PickedDisplay);
                Assert.Equal(DialogResult.OK, lookup.DialogResult);
            }
        }
    }
}

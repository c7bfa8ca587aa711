using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EltaRex.Tests
{
    public class InputDialogTests
    {
        internal static void SelectRow(DataGridView grid, string name)
        {
            grid.ClearSelection();
            grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[grid.Columns.Count > 1 ? 1 : 0].Value == name).Selected = true;
        }

        internal static void Add(ReportsSelectionBase form, params string[] names)
        {
            foreach (string name in names)
            {
                SelectRow(form.availableReportsGridView, name);
                Ui.Click(form, "addToSelectedButton");
            }
        }

        internal static string[] Names(DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[column].Value).ToArray();
        }

        [Fact]
        public void OkReturnsTheFlagsAndTheModelFolderKeepsTheChosenOrder()
        {
            string dir = Ui.TempModelDir();
            ReportSelectionDlg dlg = new ReportSelectionDlg();
            string[] available = null;
            Ui.Steps(f =>
            {
                ReportsSelectionBase form = (ReportsSelectionBase)f;
                available = Names(form.availableReportsGridView, 0);
                Add(form, "Coordinates", "Bend", "Valve", "Tee");
                DataGridView selected = form.selectedReportsGridView;
                selected.ClearSelection();
                selected.Rows[1].Selected = selected.Rows[2].Selected = true;
                Ui.Click(form, "DownButton");
                SelectRow(selected, "Valve");
                Ui.Click(form, "UpButton");
                Ui.Click(form, "okButton");
            });
            int[] flags = dlg.ShowInputReportSelectionDlg(new int[44], "rep", dir, 0, 0);

            Assert.Equal(available.OrderBy(n => n).ToArray(), available);
            Assert.Equal(new[] { 3, 19, 20, 21 }, Enumerable.Range(0, 44).Where(i => flags[i] == 1).ToArray());
            Assert.Equal("rep", dlg.GetFName());
            Assert.Equal(3, dlg.GetFNameLength());
            Assert.Equal(new[] { "Coordinates", "Tee", "Valve", "Bend" },
                new RpxmInterpreter(dir + "Model.rxm").ReadFile().Select(r => r.ReportName).ToArray());

            string[] restored = null;
            Ui.Steps(f =>
            {
                restored = Names(((ReportsSelectionBase)f).selectedReportsGridView, 1);
                Ui.Click(f, "cancelButton");
            });
            Assert.Null(dlg.ShowInputReportSelectionDlg(flags, "rep", dir, 0, 0));
            Assert.Equal(new[] { "Coordinates", "Tee", "Valve", "Bend" }, restored);
        }
    }
}

/*
 * Drives the text input dialog through ShowTextInputReportSelectionDlg. The first test picks three
 * reports, moves one up, and checks the single grid column, the returned flags, the order stored
 * in Model.trxm, and that reopening with those flags restores that order. The second checks that
 * OK with nothing chosen shows the No_Report message and leaves the form open.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static EltaRex.Tests.InputDialogTests;

namespace EltaRex.Tests
{
    public class TextInputDialogTests
    {
        [Fact]
        public void OkReturnsTheChosenReportsAndReopeningRestoresTheirOrder()
        {
            string dir = Ui.TempModelDir();
            ReportSelectionDlg dlg = new ReportSelectionDlg();
            int columns = 0;
            Ui.Steps(f =>
            {
                ReportsSelectionBase form = (ReportsSelectionBase)f;
                Add(form, "Tee", "Valve", "Bend");
                columns = form.selectedReportsGridView.Columns.Count;
                SelectRow(form.selectedReportsGridView, "Bend");
                // Moving Bend up turns the added order Tee, Valve, Bend into Tee, Bend, Valve.
                Ui.Click(form, "UpButton");
                Ui.Click(form, "okButton");
            });
            int[] flags = dlg.ShowTextInputReportSelectionDlg(new int[44], "txt", dir, 2, 0);

            Assert.Equal(1, columns);
            Assert.Equal(new[] { 19, 20, 21 }, Enumerable.Range(0, 44).Where(i => flags[i] == 1).ToArray());
            Assert.Equal(new[] { "Tee", "Bend", "Valve" },
                new RpxmInterpreter(dir + "Model.trxm").ReadFile().Select(r => r.ReportName).ToArray());

            string[] restored = null;
            Ui.Steps(f =>
            {
                // Column 0, as the text dialog's selected grid has only the one name column
                // counted above.
                restored = Names(((ReportsSelectionBase)f).selectedReportsGridView, 0);
                Ui.Click(f, "cancelButton");
            });
            // Cancel gives null, but the grid was already filled: the file's reports enter it in
            // file order before the flags add any it does not name.
            Assert.Null(dlg.ShowTextInputReportSelectionDlg(flags, "txt", dir, 2, 0));
            Assert.Equal(new[] { "Tee", "Bend", "Valve" }, restored);
        }

        [Fact]
        public void OkWithNothingChosenShowsTheMessageAndKeepsTheDialogOpen()
        {
            string message = null;
            bool stayedOpen = false;
            Ui.Steps(
                form => Ui.Click(form, "okButton"),
                box => { message = Ui.MessageText(box); Ui.Answer(box, DialogResult.OK); },
                form => { stayedOpen = form.Visible; Ui.Click(form, "cancelButton"); });
            Assert.Null(new ReportSelectionDlg().ShowTextInputReportSelectionDlg(new int[44], "txt", Ui.TempModelDir(), 2, 0));
            Assert.Equal(EltaRexResource.No_Report, message);
            Assert.True(stayedOpen);
        }
    }
}

/*
 * Tests the report selection dialog in its input, text input, output and text output forms. It
 * covers moving reports between the available and selected grids, the flags array returned on OK,
 * the order saved in the model folder, refusals on OK, input table names and context help.
 * SelectRow, Add and Names act on the two grids and are shared with GalleryTests and
 * OutputDialogTests.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace EltaRex.Tests
{
    public class InputDialogTests
    {
        internal static void SelectRow(DataGridView grid, string name)
        {
            grid.ClearSelection();
            // The selected grid has more than one column and holds the name in column 1; the
            // available grid holds it in column 0. First throws when no row matches, and
            // ClearSelection leaves only the matched row selected.
            grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[grid.Columns.Count > 1 ? 1 : 0].Value == name).Selected = true;
        }

        internal static void Add(ReportsSelectionBase form, params string[] names)
        {
            foreach (string name in names)
            {
                SelectRow(form.availableReportsGridView, name);
                // Names are moved one at a time, so the selected grid keeps the order in which
                // they are given.
                Ui.Click(form, "addToSelectedButton");
            }
        }

        internal static string[] Names(DataGridView grid, int column)
        {
            // Cast is needed because the row collection is not generic.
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
                // Bend and Valve move down together past Tee, giving Coordinates, Tee, Bend,
                // Valve. Moving Valve up then gives Coordinates, Tee, Valve, Bend.
                selected.Rows[1].Selected = selected.Rows[2].Selected = true;
                Ui.Click(form, "DownButton");
                SelectRow(selected, "Valve");
                Ui.Click(form, "UpButton");
                Ui.Click(form, "okButton");
            });
            int[] flags = dlg.ShowInputReportSelectionDlg(new int[44], "rep", dir, 0, 0);

            // The available list comes up sorted by name.
            Assert.Equal(available.OrderBy(n => n).ToArray(), available);
            // Only the four chosen reports get flag 1, and their indices do not follow the order
            // in which they are displayed.
            Assert.Equal(new[] { 3, 19, 20, 21 }, Enumerable.Range(0, 44).Where(i => flags[i] == 1).ToArray());
            Assert.Equal("rep", dlg.GetFName());
            Assert.Equal(3, dlg.GetFNameLength());
            Assert.Equal(0, dlg.ImagesCount);
            Assert.Empty(System.IO.Directory.GetFiles(dir, "*.docx"));   // no report has images
            // Model.rxm keeps the order as it stood after the moves.
            Assert.Equal(new[] { "Coordinates", "Tee", "Valve", "Bend" },
                new RpxmInterpreter(dir + "Model.rxm").ReadFile().Select(r => r.ReportName).ToArray());

            string[] restored = null;
            Ui.Steps(f =>
            {
                restored = Names(((ReportsSelectionBase)f).selectedReportsGridView, 1);
                Ui.Click(f, "cancelButton");
            });
            // Cancel returns null. The dialog was filled from the returned flags and the saved
            // order, so restored matches the order saved before.
            Assert.Null(dlg.ShowInputReportSelectionDlg(flags, "rep", dir, 0, 0));
            Assert.Equal(new[] { "Coordinates", "Tee", "Valve", "Bend" }, restored);
        }

        [Fact]
        public void RemovingOneSelectedReportReturnsItAndKeepsTheOther()
        {
            string dir = Ui.TempModelDir();
            string[] available = null, selected = null;
            Ui.Steps(f =>
            {
                ReportsSelectionBase form = (ReportsSelectionBase)f;
                Add(form, "Bend", "Valve");
                SelectRow(form.selectedReportsGridView, "Bend");
                Ui.Click(form, "removeFromSelectedButton");
                available = Names(form.availableReportsGridView, 0);
                selected = Names(form.selectedReportsGridView, 1);
                Ui.Click(form, "okButton");
            });
            int[] flags = new ReportSelectionDlg().ShowInputReportSelectionDlg(new int[44], "rep", dir, 0, 0);

            // Bend goes back to the available list, while Valve stays out of it.
            Assert.Contains("Bend", available);
            Assert.DoesNotContain("Valve", available);
            Assert.Equal(new[] { "Valve" }, selected);
            Assert.Equal(new[] { 21 }, Enumerable.Range(0, 44).Where(i => flags[i] == 1).ToArray());
        }

        [Fact]
        public void OkIsRefusedWithoutReportsAndWhenNoPointsAreHighlighted()
        {
            string dir = Ui.TempModelDir();
            string empty = null, limit = null;
            bool stayedOpen = false;
            // OK with nothing selected shows No_Report and leaves the dialog open. With Bend
            // added, checkBox2 ticked and 9 as the last argument, OK is refused again with
            // Limit_Results.
            Ui.Steps(
                form => Ui.Click(form, "okButton"),
                box => { empty = Ui.MessageText(box); Ui.Answer(box, DialogResult.OK); },
                form =>
                {
                    Add((ReportsSelectionBase)form, "Bend");
                    Ui.Get<CheckBox>(form, "checkBox2").Checked = true;
                    Ui.Click(form, "okButton");
                },
                box => { limit = Ui.MessageText(box); Ui.Answer(box, DialogResult.OK); },
                form => { stayedOpen = form.Visible; Ui.Click(form, "cancelButton"); });
            Assert.Null(new ReportSelectionDlg().ShowInputReportSelectionDlg(new int[44], "rep", dir, 0, 9));
            Assert.Equal(EltaRexResource.No_Report, empty);
            Assert.Equal(EltaRexResource.Limit_Results, limit);
            Assert.True(stayedOpen);
        }

        [Fact]
        public void EachListedInputTableNameIsTheOneInItsReportEntry()
        {
            Report[] reports = ReportCollection.GetInputReportArray(44);
            // Entries whose GetTableName_Input is empty are skipped.
            for (int i = 0; i < 44; i++)
                if (ReportCollection.GetTableName_Input(i) != "")
                    Assert.Equal(reports[i].TableName, ReportCollection.GetTableName_Input(i));
        }

        static void PressF1(Form form)
        {
            // ProcessCmdKey is protected, so reflection calls it with an empty message and
            // Keys.F1. Invoking the base method still reaches the form's override.
            Message msg = new Message();
            typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { msg, Keys.F1 });
        }

        [Fact]
        public void HelpButtonAndF1AskTheHostForEachDialogsTopic()
        {
            string dir = Ui.TempModelDir();
            ReportSelectionDlg dlg = new ReportSelectionDlg();
            Action<Form> help = form => { Ui.Click(form, "helpButton"); Ui.Click(form, "cancelButton"); };
            Action<Form> f1 = form => { PressF1(form); Ui.Click(form, "cancelButton"); };
            // Each of the four dialog forms is opened once, two through the help button and two
            // through F1. The host output must hold one context help line per dialog, in this
            // order.
            string printed = Ui.HostOutput(() =>
            {
                Ui.Steps(help);
                dlg.ShowInputReportSelectionDlg(new int[44], "rep", dir, 0, 0);
                Ui.Steps(f1);
                dlg.ShowTextInputReportSelectionDlg(new int[44], "rep", dir, 2, 0);
                Ui.Steps(f1);
                dlg.ShowOutputReportSelectionDlg(new int[29], "rep", dir, new[] { "", "" }, new int[4], 1, 0);
                Ui.Steps(help);
                dlg.ShowTextOutputReportSelectionDlg(new int[29], "rep", dir, new[] { "", "" }, new int[4], 3, 0);
            });
            // RemoveEmptyEntries drops the piece after the final newline.
            Assert.Equal(new[] { "host: context help 47", "host: context help 7002", "host: context help 93", "host: context help 982" },
                printed.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}

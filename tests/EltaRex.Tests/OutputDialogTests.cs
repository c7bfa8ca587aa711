/*
 * Tests the output and text output forms of the report selection dialog, whose 29 flags carry
 * codes other than 0 and 1. The codes set before showing decide which reports start selected or
 * available. The returned array holds 1 at the index of each selected report, and the saved table
 * order goes to Model.oxm or Model.toxm. The text output form also hands back its two titles and
 * checkbox states.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static EltaRex.Tests.InputDialogTests;

namespace EltaRex.Tests
{
    public class OutputDialogTests
    {
        [Fact]
        public void TwoReportSlotsListAndSelectByTheirCodes()
        {
            string dir = Ui.TempModelDir();
            int[] flags = new int[29];
            flags[0] = 1;    // Displacement selected
            flags[4] = 3;    // Stress Summary selected
            flags[11] = 2;   // General Stress available
            string[] selectedAtStart = null;
            Ui.Steps(f =>
            {
                ReportsSelectionBase form = (ReportsSelectionBase)f;
                selectedAtStart = Names(form.selectedReportsGridView, 1);
                Assert.Contains("General Stress", Names(form.availableReportsGridView, 0));
                Add(form, "General Stress");
                Ui.Click(form, "okButton");
            });
            ReportSelectionDlg dlg = new ReportSelectionDlg();
            // The last two arguments are 1 and 0, as in the reopen calls below.
            int[] result = dlg.ShowOutputReportSelectionDlg(flags, "out", dir, new[] { "", "" }, new int[4], 1, 0);

            Assert.Equal(new[] { "Displacement", "Stress Summary" }, selectedAtStart);
            // Every selected report comes back as 1 at its own index, whatever code it had on the
            // way in.
            Assert.Equal(new[] { 0, 4, 11 }, Enumerable.Range(0, 29).Where(i => result[i] == 1).ToArray());
            Assert.Equal(new[] { "Displacement_Data", "Stress_Summary", "General_Stress" },
                new RpxmInterpreter(dir + "Model.oxm").ReadFile().Select(r => r.TableName).ToArray());

            // Reopened with the codes that select both slots, the saved order comes back.
            result[4] = 3;
            // Codes 3 and 4 mark slots 4 and 11 as selected, and the order saved in Model.oxm puts
            // General Stress last.
            result[11] = 4;
            string[] restored = null;
            Action<Form> showSelected = f =>
            {
                restored = Names(((ReportsSelectionBase)f).selectedReportsGridView, 1);
                Ui.Click(f, "cancelButton");
            };
            Ui.Steps(showSelected);
            Assert.Null(dlg.ShowOutputReportSelectionDlg(result, "out", dir, new[] { "", "" }, new int[4], 1, 0));
            Assert.Equal(new[] { "Displacement", "Stress Summary", "General Stress" }, restored);

            // With the other variant of slot 4 selected, the saved one is not listed beside it.
            result[4] = 4;
            // With code 4, slot 4 shows its other report, Code Compliance, after General Stress
            // instead of Stress Summary.
            result[11] = 4;   // the load above wrote 1 into both slots
            Ui.Steps(showSelected);
            dlg.ShowOutputReportSelectionDlg(result, "out", dir, new[] { "", "" }, new int[4], 1, 0);
            Assert.Equal(new[] { "Displacement", "General Stress", "Code Compliance" }, restored);
        }

        [Fact]
        public void TextOutputReturnsTitlesFilterOptionAndReachesTheFilterDialogs()
        {
            string dir = Ui.TempModelDir();
            string[] titlesShown = null;
            string printed = Ui.HostOutput(() =>
            {
                Ui.Steps(f =>
                {
                    ReportsSelectionBase form = (ReportsSelectionBase)f;
                    titlesShown = new[] { Ui.Get<TextBox>(form, "titleTextBox1").Text, Ui.Get<TextBox>(form, "titleTextBox2").Text };
                    // Clicks every filter menu item in menu order. Each click prints one host
                    // line, and the lines are compared at the end.
                    foreach (ToolStripItem item in Ui.Get<ContextMenuStrip>(form, "filterContextMenuStrip").Items)
                        item.PerformClick();
                    Ui.Get<TextBox>(form, "titleTextBox1").Text = "Pipe run A";
                    Ui.Get<CheckBox>(form, "checkBox1").Checked = true;
                    Add(form, "Frequency", "Displacement");
                    Ui.Click(form, "okButton");
                });
                // The first title has a control character and a trailing space; the dialog is
                // expected to show it as "First title", with a space in place of the character and
                // the end trimmed.
                int[] flags = new ReportSelectionDlg().ShowTextOutputReportSelectionDlg(new int[29], "txt", dir,
                    new[] { "First\u0001title ", "Second" }, new int[4], 3, 0);
                // Frequency and Displacement come back at indices 6 and 0.
                Assert.Equal(new[] { 0, 6 }, Enumerable.Range(0, 29).Where(i => flags[i] == 1).ToArray());
            });

            // A new instance still returns the edited titles and checkbox state, so these values
            // are shared across instances.
            ReportSelectionDlg dlg = new ReportSelectionDlg();
            Assert.Equal(new[] { "First title", "Second" }, titlesShown);
            // The first title is the edited text, and the second comes back as it was passed in.
            Assert.Equal(new[] { "Pipe run A", "Second" }, dlg.GetRepTitle());
            // Ticking checkBox1 shows up as 1 at index 1 of the status array.
            Assert.Equal(1, dlg.GetCBoxesStatus()[1]);
            // Model.toxm keeps the order in which the reports were added.
            Assert.Equal(new[] { "Frequencies", "Displacement_Data" },
                new RpxmInterpreter(dir + "Model.toxm").ReadFile().Select(r => r.TableName).ToArray());
            Assert.Equal("host: filter dialog 5|host: filter dialog 1|host: filter dialog 3|host: filter dialog 2|host: filter dialog 4|host: filter dialog 8",
                printed.Trim().Replace("\n", "|"));
        }
    }
}

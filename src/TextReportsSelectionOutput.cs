/*
 * Drives a report-selection dialog. On load it fills the two title boxes and the filter check box
 * from the arrays passed to the constructor. It then fills the selected-reports grid from the XML
 * report list and splits the report table between the available and selected grids. Both loaders
 * share the static ReportsSelectionBase.arrReports status array and ReportObjectsList. The XML
 * load runs first because the array load checks that list to avoid adding a selected report twice,
 * and removes from it each report it shows as available. OK writes the titles and check state
 * back, and writeObjectList saves the list to the same XML path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EltaRex

{
    /// <summary>
    /// Adds report title lines, a filter check box and a Filters menu to the inherited selection
    /// form, and overrides how both report grids are filled.
    /// </summary>
    public class TextReportsSelectionOutput : ReportsSelectionOutput

    {
        #region Variables & properties
        protected Panel panel4;


        /// <summary>
        /// The two title lines are edited here; InitializeComponent limits each box to 40
        /// characters, and OK copies them into ReportTitle[1] and ReportTitle[0].
        /// </summary>
        protected TextBox titleTextBox2;
        protected TextBox titleTextBox1;
        protected Label label1;

    #endregion

        #region Constructor

        /// <summary>
        /// Constructor for setting the selected reports form.
        /// </summary>
        /// <param name="arrRep">Boolean array of rpts.</param>
        /// <param name="filename">Name of doc to save.</param>
        /// <param name="modelDir">Model rpt dir.</param>
        /// <param name="repTitle">Array for rpt title lines.</param>
        /// <param name="cBoxes">The four checkboxes.</param>
        /// <param name="rptType">HTML, PDF, Word or Excel.</param>
        /// <param name="sel">From which ribbon button is selected reports dialog selected.</param>
        public TextReportsSelectionOutput(int[] arrRep, string filename, string modelDir, string[] repTitle, int[] cBoxes, int rptType, int sel) : base(arrRep, filename, modelDir, repTitle, cBoxes, rptType, sel)
        {
            // Must run before OnLoad, which reads these controls; it also moves several inherited
            // controls and wires okButton_Click_1 to the inherited OK button.
            InitializeComponent();

            // Set the rpt title strs.
            ReportTitle = repTitle;
        }

        #endregion


        private ContextMenuStrip filterContextMenuStrip;
        private ToolStripMenuItem cStressToolStripMenuItem;
        private ToolStripMenuItem DispToolStripMenuItem;
        private ToolStripMenuItem anchorToolStripMenuItem;
        private ToolStripMenuItem supportToolStripMenuItem;
        private ToolStripMenuItem forceAndMomentToolStripMenuItem;
        private ToolStripMenuItem saveDefaultFilterToolStripMenuItem;
        private Button filterButton;
        protected Label reportFormatLabel;
        /// <summary>
        /// Mirrors CheckBoxes[1]: OnLoad checks it when that entry is 1, and OK stores 1 or 0 back.
        /// </summary>
        protected CheckBox checkBox1;
        private PictureBox pictureBox1;
        private System.ComponentModel.IContainer components = null;

        #region OnLoad

        protected override void OnLoad(EventArgs e)
        {
            // Any CheckBoxes[1] value other than 1 leaves the box at its designer state, which is
            // unchecked.
            if (CheckBoxes[1] == 1) 
            {
                checkBox1.Checked = true;
            }
            // Replaces the designer text of the label with the resource string at run time.
            reportFormatLabel.Text = EltaRexResource.Filter;

            // The column is named ReportNameCol because AddRowToSelectedGrid looks up cells by
            // that name, so it has to exist before either loader adds rows.
            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.Name = "ReportNameCol";
            selectedReportsGridView.Columns.Add(col1);
            col1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            noteLabel.Text = EltaRexResource.Note;
            Text = EltaRexResource.Batch_Report;

            // Needs ReportTitle to hold at least two entries; leading and trailing spaces are
            // trimmed before display.
            titleTextBox1.Text = ReportTitle[0].Trim();
            titleTextBox2.Text = ReportTitle[1].Trim();

            string str1 = titleTextBox1.Text;
            string str2 = titleTextBox2.Text;

            // Each character with code 1 becomes a space, so a title stored as 'A', char 1, 'B'
            // shows as "A B".
            if (str1.Contains(System.Convert.ToChar(1))) str1 = str1.Replace(System.Convert.ToChar(1), ' ');
            if (str2.Contains(System.Convert.ToChar(1))) str2 = str2.Replace(System.Convert.ToChar(1), ' ');

            titleTextBox1.Text = str1;
            titleTextBox2.Text = str2;

            // Order matters: the XML load fills ReportObjectsList, and the array load then
            // consults and prunes that list.
            LoadCheckBoxes();
            LoadReportsFromXML();
            LoadReportsFromArray();

            // Sort the GridView by report names after the load.
            availableReportsGridView.Sort(availableReportsGridView.Columns[0],
                    ListSortDirection.Ascending);
        } // End of OnLoad function

        #endregion

        #region LoadReportsFromXML
        /// <summary>
        /// The function enables to load report names from an xml file, using a report object class.
        /// It adds the report from xml file to selected reports dataGridView.
        /// The report names in xml file must be the same with report names in report table array.  
        /// </summary>
        protected override void LoadReportsFromXML()
        {
            // Runs only when a path is set; otherwise ReportObjectsList keeps whatever value it
            // already had.
            if (DirectoryManager.ToxmFilePath != null)
            {
                RpxmInterpreter ri = new RpxmInterpreter(DirectoryManager.ToxmFilePath);
                // Replaces the shared static list with the file contents; the array load later
                // removes entries from it and writeObjectList writes it back.
                ReportsSelectionBase.ReportObjectsList = ri.ReadFile();


                // Reports must be added after the check marks.
                if (ReportsSelectionBase.ReportObjectsList != null)
                {
                    // Each entry is matched to its status by its ReportIndex, so that index must
                    // lie within arrReports.
                    for (int i = 0; i < ReportsSelectionBase.ReportObjectsList.Count; i++)
                    {
                        Report r = ReportsSelectionBase.ReportObjectsList[i];
                                               
                        // For index 4 the status 3 or 4 selects the row, while 1 or 2 leaves it to
                        // the array load, which puts it in the available grid.
                        if (r.ReportIndex == 4 || r.ReportIndex == 11)
                        {
                            // Stress Analysis report at the index 4 is checked as two 
                            // reports (summary and compliance) 
                            // Pre-verification report at the index 11 is checked as two 
                            // reports (General Stress and Pre-Verification Stress).
                            // Both are added here when their values are 3 or 4.

                            if (ReportsSelectionBase.arrReports[r.ReportIndex] == 3 || ReportsSelectionBase.arrReports[r.ReportIndex] == 4 )
                                AddRowToSelectedGrid(r);
                          

                        }
                        else
                        {
                            // Check if the report is checked in in rptstype.inp form.
                            if (ReportsSelectionBase.arrReports[r.ReportIndex] == 1)
                                AddRowToSelectedGrid(r);
                        }
                    }

                }// End of if (ReportsSelectionBase.ReportObjectsList != null)
            } // End of if (DirectoryManager.ToxmFilePath != null)
        } // End of LoadReportsFromXML function

        #endregion

        #region LoadReportsFromArray

        /// <summary>
        /// The function adds report names to available reports grid view once cad neutral output
        /// window was opened. If there is the same report in ReportObjectsList (which has reports from xml)
        /// and the report is added to available reports gridView, it is removed from ReportObjectsList.
        /// ReportIndex value is kept in second column.
        /// </summary>
        protected override void LoadReportsFromArray()
        {
            // True only when the list is non-null and has at least one entry; every lookup and
            // RemoveAll on the list below is guarded by it.
            bool listExist = false;


            if (ReportsSelectionBase.ReportObjectsList != null)
            {
                if (ReportsSelectionBase.ReportObjectsList.Count() > 0)
                    listExist = true;

            }

            // The loop counts arrReports but also indexes ReportsArray with i, so ReportsArray
            // needs at least as many entries.
            for (int i = 0; i < ReportsSelectionBase.arrReports.Count(); i++)
            {
                // Passes when ReportsArray[i] is set, or i is 4 or 11; for example i = 4 with a
                // null entry gives !(true && false), which is true, while i = 7 with a null entry
                // gives !(true && true), which is false, and is skipped.
                if (!(ReportsArray[i] == null && i != 4) || i == 11 )
                {
                    switch (i)
                    {
                        // Index 4 has four states: 1 lists Stress Summary as available, 2 lists
                        // Code Compliance as available, 3 selects Stress Summary and 4 selects
                        // Code Compliance.
                        case 4:
                            //index 4 "Stress Analysis Report" (stress summary & code compliance)
                            // The index 4 is compared with "Stress Summary" and "Code Compliance",
                            // not with ReportsArray values.
                            // if the report is checked in rptstype.inp or added as an additional report
                            if (ReportsSelectionBase.arrReports[i] == 1)
                            {
                                // Only the name is stored in the available row; the report index
                                // is recorded separately by AddReportIndex.
                                availableReportsGridView.Rows.Add(new object[] { EltaRexResource.Stress_Summary });


                                AddReportIndex(i); //index is not returned in rptname_table, getting it now.

                                // Remove the element from object list in the case of a load 
                                // from xml since it's already added as a report row.
                                if (listExist)
                                {
                                    // Removes every XML entry with this name, so the saved list no
                                    // longer holds a report that is now only available.
                                    ReportsSelectionBase.ReportObjectsList.RemoveAll(x => x.ReportName == EltaRexResource.Stress_Summary);
                                }


                            }
                            else if (ReportsSelectionBase.arrReports[i] == 2)
                            {
                                availableReportsGridView.Rows.Add(new object[] { EltaRexResource.Code_Compliance });


                                AddReportIndex(i); //index is not returned in rptname_table, getting it now.
                                if (listExist)
                                {
                                    ReportsSelectionBase.ReportObjectsList.RemoveAll(x => x.ReportName == EltaRexResource.Code_Compliance);
                                }


                            }
                            // if the report added as additional report, not from inp & xml files (rptstype.inp & xml files)
                            else if (ReportsSelectionBase.arrReports[i] == 3)
                            {

                                // myReport ends up non-null only when the XML list already has a
                                // Stress Summary entry; that entry was added to the selected grid
                                // by LoadReportsFromXML, so adding it here again would duplicate
                                // the row.
                                Report myReport = null;

                                if (listExist)
                                {
                                    if (ReportsSelectionBase.ReportObjectsList
                                        .Where(x => x.ReportName == EltaRexResource.Stress_Summary).Count() > 0)
                                    {
                                        myReport = ReportsSelectionBase.ReportObjectsList
                                        .Where(x => x.ReportName == EltaRexResource.Stress_Summary).FirstOrDefault();

                                    }
                                }

                                if (myReport == null)
                                {
                                    AddRowToSelectedGrid(EltaRexResource.Stress_Summary, i);
                                }
                            }
                            // if the report added as additional report, not from inp & xml files (rptstype.inp & xml files)
                            else if (ReportsSelectionBase.arrReports[i] == 4)
                            {
                                // Same check as status 3 but for Code Compliance, which is the row
                                // status 4 selects.
                                Report myReport = null;

                                if (listExist)
                                {
                                    if (ReportsSelectionBase.ReportObjectsList
                                        .Where(x => x.ReportName == EltaRexResource.Code_Compliance).Count() > 0)
                                    {
                                        myReport = ReportsSelectionBase.ReportObjectsList
                                        .Where(x => x.ReportName == EltaRexResource.Code_Compliance).FirstOrDefault();

                                    }
                                }

                                if (myReport == null)
                                {
                                    AddRowToSelectedGrid(EltaRexResource.Code_Compliance, i);
                                }


                            }

                            break;

                        // Index 11 follows the same pattern: 1 and 3 map to Pre-Verification
                        // Stress, and 2 and 4 map to General Stress.
                        case 11:
                            // if the report checked in in rptstype.inp
                            if (ReportsSelectionBase.arrReports[i] == 1)
                            {
                                availableReportsGridView.Rows.Add(new object[] { EltaRexResource.Pre_Verification_Stress });


                                AddReportIndex(i); //index is not returned in rptname_table, getting it now.
                                if (listExist)
                                {
                                    ReportsSelectionBase.ReportObjectsList.RemoveAll(x => x.ReportName == EltaRexResource.Pre_Verification_Stress);
                                }


                            }
                            else if (ReportsSelectionBase.arrReports[i] == 2)
                            {
                                availableReportsGridView.Rows.Add(new object[] { EltaRexResource.General_Stress });


                                AddReportIndex(i); //index is not returned in rptname_table, getting it now.
                                if (listExist)
                                {
                                    ReportsSelectionBase.ReportObjectsList.RemoveAll(x => x.ReportName == EltaRexResource.General_Stress);
                                }
                            }
                            // if the report added as additional report, not from inp & xml files (rptstype.inp & xml files)
                            else if (ReportsSelectionBase.arrReports[i] == 3)
                            {
                                // Skips the row when the XML load already added a Pre-Verification
                                // Stress entry.
                                Report myReport = null;

                                if (listExist)
                                {
                                    if (ReportsSelectionBase.ReportObjectsList
                                        .Where(x => x.ReportName == EltaRexResource.Pre_Verification_Stress).Count() > 0)
                                    {
                                        myReport = ReportsSelectionBase.ReportObjectsList
                                        .Where(x => x.ReportName == EltaRexResource.Pre_Verification_Stress).FirstOrDefault();

                                    }
                                }

                                if (myReport == null)
                                {

                                    AddRowToSelectedGrid(EltaRexResource.Pre_Verification_Stress, i);
                                }
                            }
                            // if the report added as additional report, not from inp & xml files (rptstype.inp & xml files)
                            else if (ReportsSelectionBase.arrReports[i] == 4)
                            {
                                // Skips the row when the XML load already added a General Stress
                                // entry.
                                Report myReport = null;

                                if (listExist)
                                {
                                    if (ReportsSelectionBase.ReportObjectsList
                                        .Where(x => x.ReportName == EltaRexResource.General_Stress).Count() > 0)
                                    {
                                        myReport = ReportsSelectionBase.ReportObjectsList
                                        .Where(x => x.ReportName == EltaRexResource.General_Stress).FirstOrDefault();

                                    }
                                }

                                if (myReport == null)
                                {

                                    AddRowToSelectedGrid(EltaRexResource.General_Stress, i);
                                }
                            }

                            break;

                        // For every other index, status 0 means available and 1 means selected;
                        // any other status adds no row at all.
                        default:
                            // Add the report to available reports if it is not checked in rptstype.inp
                            if (ReportsSelectionBase.arrReports[i] == 0 && ReportsArray[i] != null)
                            {
                                availableReportsGridView.Rows.Add(new object[] { ReportsArray[i].ReportName });


                                AddReportIndex(i); //index is not returned in rptname_table, getting it now.
                                if (listExist)
                                {
                                    // The lambda reads ReportsArray[i] while the loop is still at
                                    // i, so it removes entries with the current report's name.
                                    ReportsSelectionBase.ReportObjectsList.RemoveAll(x => x.ReportName == ReportsArray[i].ReportName);
                                }




                            }

                            // if the report checked in in rptstype.inp
                            else if (ReportsSelectionBase.arrReports[i] == 1 && ReportsArray[i] != null)
                            {

                                // Matches by name: a status-1 report that the XML load already
                                // added to the selected grid is not added again.
                                Report myReport = null;

                                if (listExist)
                                {
                                    if (ReportsSelectionBase.ReportObjectsList
                                        .Where(x => x.ReportName == ReportsArray[i].ReportName).Count() > 0)
                                    {
                                        myReport = ReportsSelectionBase.ReportObjectsList
                                        .Where(x => x.ReportName == ReportsArray[i].ReportName).FirstOrDefault();

                                    }
                                }

                                if (myReport == null)
                                {
                                    // This overload looks the report up in ReportsArray by i, so
                                    // the name argument does not reach the row.
                                    AddRowToSelectedGrid(ReportsArray[i].ReportName, i);
                                }

                            }
                            break;

                    }

                }

            }
        } // End of LoadReportsFromArray function
        #endregion
        
        #region writeObjectList
        /// <summary>
        /// The function writes report object list into xml file.
        /// </summary>
        /// <returns></returns>
        protected override bool writeObjectList()
        {
            // Writes only for a non-blank path; the return value tells the caller whether anything
            // was saved.
            if (!string.IsNullOrWhiteSpace(DirectoryManager.ToxmFilePath))
            {
                RpxmInterpreter ri = new RpxmInterpreter(DirectoryManager.ToxmFilePath);
                ri.WriteFile(ReportsSelectionBase.ReportObjectsList);
                return true;
            }
            else
                return false;
        }



        #endregion

        #region okButton_Click_1
        /// <summary>
        /// okButton_Click event handler.
        /// </summary>
        /// <param name="sender">The sender parameter.</param>
        /// <param name="e">The EventArgs parameter.</param>
        private void okButton_Click_1(object sender, EventArgs e)
        {
            // Copies the edited titles back into ReportTitle, replacing the trimmed and cleaned
            // values shown on load.
            ReportTitle[0] = titleTextBox1.Text;
            ReportTitle[1] = titleTextBox2.Text;

            CheckBoxes[1] = ((checkBox1.Checked == true) ? 1 : 0);
        }
        #endregion

        #region AddRowToSelectedGrid
        /// <summary>
        /// The function adds given row to selectedReports grid view. It also handles
        /// the reports with index 4 (Stress Analysis Report, separated into Stress Summary
        /// and Code Compliance) and index 11 (separated into General Stress & Pre-Verification Stress).
        /// </summary>
        /// <param name="rtext">Report Name.</param>
        /// <param name="reportIndex">ReportIndex value (from Report Table provder).</param>
        protected override void AddRowToSelectedGrid(string rtext, int reportIndex)
        {
            // The new row is empty and appended at the end, so its index is Count - 1; with three
            // rows already present, the new one is index 3.
            selectedReportsGridView.Rows.Add();
            int index = selectedReportsGridView.Rows.Count - 1;

            Report report = new Report();

            // Indices 4 and 11 have no single entry in ReportsArray, so a fresh Report is built
            // from the passed name and a table name picked from the status.
            if (reportIndex == 4 || reportIndex == 11)
            {
                report.ReportName = rtext;
                report.ReportIndex = reportIndex;


                if (reportIndex == 4)
                {
                    // The table name follows arrReports[4], not rtext: status 3 gives
                    // "Stress_Summary" and 4 gives "Code_Compliance".
                    if (ReportsSelectionBase.arrReports[4] == 1 || ReportsSelectionBase.arrReports[4] == 3)// Stress summary report
                        report.TableName = "Stress_Summary";
                    else
                        report.TableName = "Code_Compliance";
                }
                else
                {
                    // Status 2 or 4 at index 11 gives "General_Pipe_Stress_Report"; 1 or 3 gives
                    // "Pre_Verification_Stress".
                    if (ReportsSelectionBase.arrReports[11] == 2 || ReportsSelectionBase.arrReports[11] == 4) // General stress report
                        report.TableName = "General_Pipe_Stress_Report";
                    else
                        report.TableName = "Pre_Verification_Stress";
                }

            }

            // Get the report from Reports Array by using the report Index.
            else
            {
                // The row then holds the ReportsArray object itself, so the ReportIndex assignment
                // below also writes to that array entry.
                report = ReportsArray[reportIndex];
            }

            selectedReportsGridView.Rows[index].Cells["ReportNameCol"].Value = report.ReportName;

            report.ReportIndex = reportIndex;

            //this is used to hold tabel name when user presses the table button, to have the table from db.
            //We don't have to reload them, ok to hold them in tag so that is no need to add a hidden text box to hold values.
            selectedReportsGridView.Rows[index].Tag = report;

            // The row Tag holds the whole Report and the name cell Tag holds only its index, so
            // code reading either one gets a value for every row added here.
            selectedReportsGridView.Rows[index].Cells["ReportNameCol"].Tag = report.ReportIndex;

        }
        #endregion

        /// <summary>
        /// Shared by the Filters button and the small arrow picture, so clicking either one opens
        /// the same menu.
        /// </summary>
        private void filterButton_Click(object sender, EventArgs e)
        {
            // A y offset equal to the button height drops the menu just below the button's bottom
            // edge.
            filterContextMenuStrip.Show(filterButton, new Point(0, filterButton.Height));
        }

        /// <summary>
        /// Each filter item opens a TransparentDialog with its own filter type number; the using
        /// block disposes the form once ShowDialog returns.
        /// </summary>
        private void cStressToolStripMenuItem_Click(object sender, EventArgs e)
        {

            using (TransparentDialog td = new TransparentDialog(5))
                td.ShowDialog();
        }

        private void DispToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (TransparentDialog td = new TransparentDialog(1))
                td.ShowDialog();

        }

        private void anchorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (TransparentDialog td = new TransparentDialog(3))
                td.ShowDialog();

        }

        private void supportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (TransparentDialog td = new TransparentDialog(2))
                td.ShowDialog();
        }

        private void forceAndMomentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (TransparentDialog td = new TransparentDialog(4))
                td.ShowDialog();

        }

        /// <summary>
        /// Uses the same path as the other filter items, with type 8.
        /// </summary>
        private void saveDefaultFilterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (TransparentDialog td = new TransparentDialog(8))
                td.ShowDialog();
        }


        /// <summary>
        /// Disposes the designer container, which owns the context menu, before the base form
        /// disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel4 = new System.Windows.Forms.Panel();
            this.titleTextBox2 = new System.Windows.Forms.TextBox();
            this.titleTextBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.filterContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cStressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DispToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anchorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forceAndMomentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveDefaultFilterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filterButton = new System.Windows.Forms.Button();
            this.reportFormatLabel = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelAvailableReports.SuspendLayout();
            this.panelSelectedReports.SuspendLayout();
            this.panel4.SuspendLayout();
            this.filterContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(299, 97);
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new System.Drawing.Point(18, 97);
            // 
            // printHeadersLabel
            // 
            this.printHeadersLabel.Location = new System.Drawing.Point(317, 98);
            // 
            // includeDescriptionLabel
            // 
            this.includeDescriptionLabel.Location = new System.Drawing.Point(34, 98);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(329, 593);
            this.okButton.Click += new System.EventHandler(this.okButton_Click_1);
            // 
            // helpButton
            // 
            this.helpButton.Location = new System.Drawing.Point(489, 593);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(409, 593);
            // 
            // removeAllButton
            // 
            this.removeAllButton.Location = new System.Drawing.Point(251, 431);
            // 
            // addAllButton
            // 
            this.addAllButton.Location = new System.Drawing.Point(251, 308);
            // 
            // addToSelectedButton
            // 
            this.addToSelectedButton.Location = new System.Drawing.Point(251, 349);
            // 
            // removeFromSelectedButton
            // 
            this.removeFromSelectedButton.Location = new System.Drawing.Point(251, 390);

            // 
            // UpButton
            // 
            this.UpButton.Location = new System.Drawing.Point(531, 349);
            // 
            // DownButton
            // 
            this.DownButton.Location = new System.Drawing.Point(531, 390);
            // 
            // panelAvailableReports
            // 
            this.panelAvailableReports.Location = new System.Drawing.Point(18, 209);
            // 
            // panelSelectedReports
            // 
            this.panelSelectedReports.Location = new System.Drawing.Point(302, 209);
            // 
            // selectedReportsLabel
            // 
            this.selectedReportsLabel.Location = new System.Drawing.Point(0, 0);
            // 
            // availableReportsLabel
            // 
            this.availableReportsLabel.Location = new System.Drawing.Point(1, 0);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.titleTextBox2);
            this.panel4.Controls.Add(this.titleTextBox1);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Location = new System.Drawing.Point(3, 125);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(571, 64);
            this.panel4.TabIndex = 75;
            // 
            // titleTextBox2
            // 
            this.titleTextBox2.Location = new System.Drawing.Point(92, 37);
            this.titleTextBox2.Name = "titleTextBox2";
            this.titleTextBox2.Size = new System.Drawing.Size(322, 20);
            this.titleTextBox2.TabIndex = 2;
            this.titleTextBox2.MaxLength = 40;
            // 
            // titleTextBox1
            // 
            this.titleTextBox1.Location = new System.Drawing.Point(92, 11);
            this.titleTextBox1.Name = "titleTextBox1";
            this.titleTextBox1.Size = new System.Drawing.Size(322, 20);
            this.titleTextBox1.TabIndex = 1;
            this.titleTextBox1.MaxLength = 40;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Report title:";
            // 
            // filterContextMenuStrip
            // 
            this.filterContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cStressToolStripMenuItem,
            this.DispToolStripMenuItem,
            this.anchorToolStripMenuItem,
            this.supportToolStripMenuItem,
            this.forceAndMomentToolStripMenuItem,
            this.saveDefaultFilterToolStripMenuItem});
            this.filterContextMenuStrip.Name = "contextMenuStrip1";
            this.filterContextMenuStrip.Size = new System.Drawing.Size(176, 136);
            // 
            // cStressToolStripMenuItem
            // 
            this.cStressToolStripMenuItem.Name = "cStressToolStripMenuItem";
            this.cStressToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.cStressToolStripMenuItem.Text = "Code Stresses";
            this.cStressToolStripMenuItem.Click += new System.EventHandler(this.cStressToolStripMenuItem_Click);
            // 
            // DispToolStripMenuItem
            // 
            this.DispToolStripMenuItem.Name = "DispToolStripMenuItem";
            this.DispToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.DispToolStripMenuItem.Text = "Displacement";
            this.DispToolStripMenuItem.Click += new System.EventHandler(this.DispToolStripMenuItem_Click);
            // 
            // anchorToolStripMenuItem
            // 
            this.anchorToolStripMenuItem.Name = "anchorToolStripMenuItem";
            this.anchorToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.anchorToolStripMenuItem.Text = "Anchor";
            this.anchorToolStripMenuItem.Click += new System.EventHandler(this.anchorToolStripMenuItem_Click);
            // 
            // supportToolStripMenuItem
            // 
            this.supportToolStripMenuItem.Name = "supportToolStripMenuItem";
            this.supportToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.supportToolStripMenuItem.Text = "Support";
            this.supportToolStripMenuItem.Click += new System.EventHandler(this.supportToolStripMenuItem_Click);
            // 
            // forceAndMomentToolStripMenuItem
            // 
            this.forceAndMomentToolStripMenuItem.Name = "forceAndMomentToolStripMenuItem";
            this.forceAndMomentToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.forceAndMomentToolStripMenuItem.Text = "Force and Moment";
            this.forceAndMomentToolStripMenuItem.Click += new System.EventHandler(this.forceAndMomentToolStripMenuItem_Click);
            // 
            // saveDefaultFilterToolStripMenuItem
            // 
            this.saveDefaultFilterToolStripMenuItem.Name = "saveDefaultFilterToolStripMenuItem";
            this.saveDefaultFilterToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.saveDefaultFilterToolStripMenuItem.Text = "Save Default Filter";
            this.saveDefaultFilterToolStripMenuItem.Click += new System.EventHandler(this.saveDefaultFilterToolStripMenuItem_Click);
            // 
            // filterButton
            // 
            this.filterButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterButton.Location = new System.Drawing.Point(499, 46);
            this.filterButton.Name = "filterButton";
            this.filterButton.Size = new System.Drawing.Size(65, 21);
            this.filterButton.TabIndex = 93;
            this.filterButton.Text = "Filters";
            this.filterButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.filterButton.UseVisualStyleBackColor = true;
            this.filterButton.Click += new System.EventHandler(this.filterButton_Click);
            // 
            // reportFormatLabel
            // 
            this.reportFormatLabel.AutoSize = true;
            this.reportFormatLabel.Location = new System.Drawing.Point(316, 51);
            this.reportFormatLabel.Name = "reportFormatLabel";
            this.reportFormatLabel.Size = new System.Drawing.Size(156, 13);
            this.reportFormatLabel.TabIndex = 94;
            this.reportFormatLabel.Text = "Apply filter Criteria (Result/Filter)";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(299, 50);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 95;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = EltaRexResource.angle_arrow_down;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(549, 54);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(8, 8);
            this.pictureBox1.TabIndex = 96;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.filterButton_Click);
            // 
            // TextReportsSelectionOutput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 629);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.filterButton);
            this.Controls.Add(this.reportFormatLabel);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.panel4);
            this.Name = "TextReportsSelectionOutput";
            this.ShowIcon = false;
            this.Text = "TextReportsSelectionOutput";
            this.Controls.SetChildIndex(this.panelAvailableReports, 0);
            this.Controls.SetChildIndex(this.panelSelectedReports, 0);
            this.Controls.SetChildIndex(this.DownButton, 0);
            this.Controls.SetChildIndex(this.UpButton, 0);
            this.Controls.SetChildIndex(this.removeFromSelectedButton, 0);
            this.Controls.SetChildIndex(this.addToSelectedButton, 0);
            this.Controls.SetChildIndex(this.addAllButton, 0);
            this.Controls.SetChildIndex(this.removeAllButton, 0);
            this.Controls.SetChildIndex(this.cancelButton, 0);
            this.Controls.SetChildIndex(this.helpButton, 0);
            this.Controls.SetChildIndex(this.okButton, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.includeDescriptionLabel, 0);
            this.Controls.SetChildIndex(this.highlightedPointsLabel, 0);
            this.Controls.SetChildIndex(this.printHeadersLabel, 0);
            this.Controls.SetChildIndex(this.fnameTextBox, 0);
            this.Controls.SetChildIndex(this.checkBox2, 0);
            this.Controls.SetChildIndex(this.checkBox3, 0);
            this.Controls.SetChildIndex(this.checkBox4, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.reportFormatLabel, 0);
            this.Controls.SetChildIndex(this.filterButton, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.panelAvailableReports.ResumeLayout(false);
            this.panelAvailableReports.PerformLayout();
            this.panelSelectedReports.ResumeLayout(false);
            this.panelSelectedReports.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.filterContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();


        } // End of InitializeComponent function
        #endregion
    }
}

/*
 * Batch dialog for choosing output-result reports. It loads, merges and saves the same way the
 * input dialog does, but uses DirectoryManager.OxmFilePath and a caller-supplied checkbox array.
 * Slots 4 and 11 of arrReports each cover two named variants of one report. There 1 or 2 put the
 * first or second variant in the available grid, 3 or 4 put it in the selected grid, and
 * ReportsArray[4] and [11] are rebuilt to match. On load, saved entries fill the selected grid
 * first and entries without a table name are dropped; the array pass then adds the rest and writes
 * the list back. OK stores the checkbox states, collapses slots 4 and 11 to 0 or 1, and calls
 * Generate.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.IO;

namespace EltaRex
{
    /// <summary>
    /// Supplies output-specific report arrays, table names, checkbox sources and the OxmFilePath
    /// file to the selection logic in ReportsSelectionBase, with special handling for the
    /// two-variant slots.
    /// </summary>
    public class ReportsSelectionOutput : ReportsSelectionBase
    {
        #region Variables

        //int of checkboxes
        private static int[] checkBoxes;

        //string title for report generation window
        private static string[] reportTitle = new string[2];

        /// <summary>
        /// Controls added on top of the base layout, all created in InitializeComponent;
        /// ssCheckBox, mlCheckBox and their two labels are hidden on load.
        /// </summary>
        protected Label noteLabel;
        protected Label sortStressLabel;
        protected Label modelListingLabel;
        protected CheckBox ssCheckBox;
        protected CheckBox mlCheckBox;
        /// <summary>
        /// Owned by components, so it is released when the form is disposed.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem stressToolStripMenuItem;
        private ToolStripMenuItem displacementToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        

        #endregion

        #region Properties

        //checkboxes property
        public static int[] CheckBoxes
        {
            // Static, so every instance reads the array most recently passed to a constructor.
            get { return checkBoxes; }
            set { checkBoxes = value; }
        }

        //report title property
        public static string[] ReportTitle
        {
            // A static two-entry array shared by all instances.
            get { return reportTitle; }
            set { reportTitle = value; }
        }

        #endregion

        #region Constructor
        //constructor
        private ReportsSelectionOutput()
        {
        }
        /// <summary>
        /// ReportTitle is static, so blanking both entries clears any title left by an earlier
        /// instance. rptType picks the help topic: OutputText gets 982 and any other value gets 93.
        /// </summary>
        public ReportsSelectionOutput(int[] arrRep, string filename, string modelDir, string[] repTitle, int[] cBoxes, int rptType, int sel) : base(arrRep, filename, modelDir, rptType, sel)
        {
            InitializeComponent();
            //assign parameters to class variables
            // This keeps the caller's array reference, so the writes in okButton_Click land in the
            // caller's array.
            CheckBoxes = cBoxes;
            ReportTitle[0] = "";
            ReportTitle[1] = "";
            ReportsArray = ReportCollection.GetOutputReportArray(arrSize);
            if (rptType == (int)TypeOfReport.OutputText) HelpID = 982;//Generate Output Results;
            else HelpID = 93;
        }
        #endregion
        #region Methods

        //form load event
        protected void Output_ReportsSelection_Load(System.Object sender, System.EventArgs e)
        {
            // Resource texts replace the designer texts for these labels and the window title.
            this.noteLabel.Text = EltaRexResource.Note;
            //Text = Batch Report
            this.Text = EltaRexResource.Batch_Report;
            this.sortStressLabel.Text = EltaRexResource.Sort_Stresses;
            this.modelListingLabel.Text = EltaRexResource.Model_Listing;
            //load labels
            LoadStrings();
            LoadCheckBoxes();
            //remove unused checkboxes
            checkBox3.Hide();
            checkBox4.Hide();
            //remove unused labels
            printHeadersLabel.Hide();
            includeDescriptionLabel.Hide();
            // Hidden boxes are still set by LoadCheckBoxes and read back by okButton_Click, so
            // their slots come back as 1 or 0 from their loaded state.
            ssCheckBox.Hide();
            sortStressLabel.Hide();
            mlCheckBox.Hide();
            modelListingLabel.Hide();
            //load grids
            bool loadedFromXml = false;
            if (DirectoryManager.OxmFilePath != null)
            {
                if (DirectoryManager.OxmFilePath != "")
                {
                    // When the file exists, LoadReportsFromXML must run first so the array pass
                    // sees the loaded list and does not add a second row for a saved entry.
                    if (File.Exists(DirectoryManager.OxmFilePath))
                    {
                        LoadReportsFromXML();
                        LoadReportsFromArray();
                        loadedFromXml = true;
                    }
                }
            }
            if (!loadedFromXml)
            {
                LoadReportsFromArray();
            }
        }
        /// <summary>
        /// Replaces the shared ReportObjectsList with the file contents and adds a selected row for
        /// each entry whose slot says it is selected, in file order. Entries without a table name
        /// are removed from the list as it is walked.
        /// </summary>
        protected override void LoadReportsFromXML()
        {
            //load from xml file
            if (DirectoryManager.OxmFilePath != null)
            {
                ReportsSelectionBase.ReportObjectsList = new RpxmInterpreter(DirectoryManager.OxmFilePath).ReadFile();
                if (ReportsSelectionBase.ReportObjectsList != null)
                {
                    for (int i = 0; i < ReportsSelectionBase.ReportObjectsList.Count; i++)
                    {
                        if (ReportsSelectionBase.ReportObjectsList[i].TableName != "")
                        {
                            // For the two-variant indices only 3 or 4 mean selected. A 1 there
                            // means the first variant is available, not selected. A saved entry
                            // gets a row only when it is the variant selected: 3 the first, 4 the
                            // second. The array pass adds that variant when the file names the other.
                            if (ReportsSelectionBase.ReportObjectsList[i].ReportIndex == 4 || ReportsSelectionBase.ReportObjectsList[i].ReportIndex == 11)
                            {
                                int state = ReportsSelectionBase.arrReports[ReportsSelectionBase.ReportObjectsList[i].ReportIndex];
                                string[] variants = ReportsSelectionBase.ReportObjectsList[i].ReportIndex == 4
                                    ? new[] { EltaRexResource.Stress_Summary, EltaRexResource.Code_Compliance }
                                    : new[] { EltaRexResource.Pre_Verification_Stress, EltaRexResource.General_Stress };
                                // variants[state - 3] maps 3 to the first name and 4 to the
                                // second. E.g. slot 11 = 4 keeps only a General_Stress entry, and
                                // slot 4 = 1 adds no row at all.
                                if ((state == 3 || state == 4) && ReportsSelectionBase.ReportObjectsList[i].ReportName == variants[state - 3])
                                {
                                    this.selectedReportsGridView.Rows.Add();
                                    LoadRowFromXML(ReportsSelectionBase.ReportObjectsList[i]);
                                }
                            }
                            else
                            {
                                // Every other slot counts as selected only at exactly 1.
                                if (ReportsSelectionBase.arrReports[ReportsSelectionBase.ReportObjectsList[i].ReportIndex] == 1)
                                {
                                    this.selectedReportsGridView.Rows.Add();
                                    LoadRowFromXML(ReportsSelectionBase.ReportObjectsList[i]);
                                }
                            }
                        }
                        else
                        {
                            // Removing at i shifts the next entry into position i, so i-- makes
                            // the loop revisit it. E.g. with five entries, removing the one at 2
                            // moves entry 3 into 2 and the loop checks 2 again.
                            ReportsSelectionBase.ReportObjectsList.RemoveAt(i);
                            i--;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reads from two sources: the caller's CheckBoxes array for checkBox2 and checkBox4, and
        /// arrReports for the other three. okButton_Click writes back to the same slots. Only a
        /// value of 1 checks a box.
        /// </summary>
        protected override void LoadCheckBoxes()
        {
            if (ReportsSelectionOutput.CheckBoxes[0] == 1)
            {
                checkBox2.Checked = true;
            }
            if (ReportsSelectionOutput.CheckBoxes[2] == 1)
            {
                checkBox4.Checked = true;
            }
            if (ReportsSelectionBase.arrReports[13] == 1)
            {
                checkBox3.Checked = true;
            }
            if (ReportsSelectionBase.arrReports[14] == 1)
            {
                mlCheckBox.Checked = true;
            }
            if (ReportsSelectionBase.arrReports[17] == 1)
            {
                ssCheckBox.Checked = true;
            }
        }
        /// <summary>
        /// Loops over the length of arrReports, not arrSize, and reads ReportsArray[i] for each
        /// index, so ReportsArray must be at least as long as arrReports.
        /// </summary>
        protected override void LoadReportsFromArray()
        {
            bool xmlExists = false;
            if (ReportsSelectionBase.ReportObjectsList != null)
            {
                if (ReportsSelectionBase.ReportObjectsList.Count() > 0)
                {
                    xmlExists = true;
                }
            }
            for (int i = 0; i < arrReports.Count(); i++)
            {
                // Slots 4 and 11 bypass the null and table-name checks because their Report is
                // built below from the state. Other slots need a non-null report whose table name
                // is neither null nor empty; unlike the input dialog, a whitespace-only name
                // passes.
                if (ReportsArray[i] != null || i == 4 || i == 11)
                {
                    string tableName = null;
                    if(i != 4 && i != 11)
                    {
                        tableName = GetTableName(i);
                    }
                    if (tableName != null || i == 4 || i == 11)
                    {
                        if (tableName != "" || i == 4 || i == 11)
                        {
                            switch (i)
                            {
                                case 4:
                                    // For slot 4 the state picks both variant and grid: 1 is
                                    // Stress_Summary available, 2 Code_Compliance available, 3
                                    // Stress_Summary selected and 4 Code_Compliance selected.
                                    // ReportsArray[4] is replaced with that variant's Report; 0 or
                                    // any other value adds no row and leaves ReportsArray[4]
                                    // unchanged.
                                    if (ReportsSelectionBase.arrReports[i] == 1)
                                    {
                                        ReportsArray[4] = new Report(EltaRexResource.Stress_Summary, "Stress_Summary");
                                        this.availableReportsGridView.Rows.Add(EltaRexResource.Stress_Summary);
                                        AddReportIndex(i);
                                        // The available variant's saved entry is dropped so it is
                                        // not carried into the list that is refilled and saved
                                        // below.
                                        if (xmlExists)
                                        {
                                            //remove from xml list
                                            ReportsSelectionBase.ReportObjectsList.RemoveAll(x => x.ReportName == EltaRexResource.Stress_Summary);
                                        }
                                    }
                                    else if (ReportsSelectionBase.arrReports[i] == 2)
                                    {
                                        ReportsArray[4] = new Report(EltaRexResource.Code_Compliance, "Code_Compliance");
                                        this.availableReportsGridView.Rows.Add(EltaRexResource.Code_Compliance);
                                        AddReportIndex(i);
                                        if (xmlExists)
                                        {
                                            //remove from xml list
                                            ReportsSelectionBase.ReportObjectsList.RemoveAll(x => x.ReportName == EltaRexResource.Code_Compliance);
                                        }
                                    }
                                    else if (ReportsSelectionBase.arrReports[i] == 3)
                                    {
                                        Report existing = null;
                                        ReportsArray[4] = new Report(EltaRexResource.Stress_Summary, "Stress_Summary");
                                        // With state 3 and a Stress_Summary entry in the loaded
                                        // list, LoadReportsFromXML already added that row, so none
                                        // is added here.
                                        if (xmlExists)
                                        {
                                            if (ReportsSelectionBase.ReportObjectsList.Where(x => x.ReportName == EltaRexResource.Stress_Summary).Count() > 0)
                                            {
                                                existing = ReportsSelectionBase.ReportObjectsList.Where(x => x.ReportName == EltaRexResource.Stress_Summary).FirstOrDefault();
                                            }
                                        }
                                        if (existing == null)
                                        {
                                            AddRowToSelectedGrid(EltaRexResource.Stress_Summary, i);
                                        }
                                    }
                                    else if (ReportsSelectionBase.arrReports[i] == 4)
                                    {
                                        Report existing = null;
                                        ReportsArray[4] = new Report(EltaRexResource.Code_Compliance, "Code_Compliance");
                                        if (xmlExists)
                                        {
                                            if (ReportsSelectionBase.ReportObjectsList.Where(x => x.ReportName == EltaRexResource.Code_Compliance).Count() > 0)
                                            {
                                                existing = ReportsSelectionBase.ReportObjectsList.Where(x => x.ReportName == EltaRexResource.Code_Compliance).FirstOrDefault();
                                            }
                                        }
                                        if (existing == null)
                                        {
                                            AddRowToSelectedGrid(EltaRexResource.Code_Compliance, i);
                                        }
                                    }
                                    break;
                                // Slot 11 follows the same four states as slot 4, with
                                // Pre_Verification_Stress as the first variant and General_Stress
                                // as the second.
                                case 11:
                                    if (ReportsSelectionBase.arrReports[i] == 1)
                                    {
                                        ReportsArray[11] = new Report(EltaRexResource.Pre_Verification_Stress, "Pre_Verification_Stress");
                                        this.availableReportsGridView.Rows.Add(EltaRexResource.Pre_Verification_Stress);
                                        AddReportIndex(i);
                                        if (xmlExists)
                                        {
                                            //remove from xml list
                                            ReportsSelectionBase.ReportObjectsList.RemoveAll(x => x.ReportName == EltaRexResource.Pre_Verification_Stress);
                                        }
                                    }
                                    else if (ReportsSelectionBase.arrReports[i] == 2)
                                    {
                                        ReportsArray[11] = new Report(EltaRexResource.General_Stress, "General_Stress");
                                        this.availableReportsGridView.Rows.Add(EltaRexResource.General_Stress);
                                        AddReportIndex(i);
                                        if (xmlExists)
                                        {
                                            //remove from xml list
                                            ReportsSelectionBase.ReportObjectsList.RemoveAll(x => x.ReportName == EltaRexResource.General_Stress);
                                        }
                                    }
                                    else if (ReportsSelectionBase.arrReports[i] == 3)
                                    {
                                        Report existing = null;
                                        ReportsArray[11] = new Report(EltaRexResource.Pre_Verification_Stress, "Pre_Verification_Stress");
                                        if (xmlExists)
                                        {
                                            if (ReportsSelectionBase.ReportObjectsList.Where(x => x.ReportName == EltaRexResource.Pre_Verification_Stress).Count() > 0)
                                            {
                                                existing = ReportsSelectionBase.ReportObjectsList.Where(x => x.ReportName == EltaRexResource.Pre_Verification_Stress).FirstOrDefault();
                                            }
                                        }
                                        if (existing == null)
                                        {
                                            AddRowToSelectedGrid(EltaRexResource.Pre_Verification_Stress, i);
                                        }
                                    }
                                    else if (ReportsSelectionBase.arrReports[i] == 4)
                                    {
                                        Report existing = null;
                                        ReportsArray[11] = new Report(EltaRexResource.General_Stress, "General_Stress");
                                        if (xmlExists)
                                        {
                                            if (ReportsSelectionBase.ReportObjectsList.Where(x => x.ReportName == EltaRexResource.General_Stress).Count() > 0)
                                            {
                                                existing = ReportsSelectionBase.ReportObjectsList.Where(x => x.ReportName == EltaRexResource.General_Stress).FirstOrDefault();
                                            }
                                        }
                                        if (existing == null)
                                        {
                                            AddRowToSelectedGrid(EltaRexResource.General_Stress, i);
                                        }
                                    }
                                    break;
                                //everything else
                                default:
                                    // Ordinary slots follow the input rules: 0 goes to the
                                    // available grid and drops the saved entry, and 1 goes to the
                                    // selected grid unless the loaded list already names it. Other
                                    // values add no row.
                                    if (ReportsSelectionBase.arrReports[i] == 0 && ReportsArray[i] != null)
                                    {
                                        //add report to available reports list
                                        this.availableReportsGridView.Rows.Add(ReportsArray[i].ReportName);
                                        AddReportIndex(i);
                                        if (xmlExists)
                                        {
                                            //remove from xml list
                                            ReportsSelectionBase.ReportObjectsList.RemoveAll(x => x.ReportName == ReportsArray[i].ReportName);
                                        }
                                    }
                                    else if (ReportsSelectionBase.arrReports[i] == 1 && ReportsArray[i] != null)
                                    {
                                        Report existing = null;
                                        if (xmlExists)
                                        {
                                            if (ReportsSelectionBase.ReportObjectsList.Where(x => x.ReportName == ReportsArray[i].ReportName).Count() > 0)
                                            {
                                                existing = ReportsSelectionBase.ReportObjectsList.Where(x => x.ReportName == ReportsArray[i].ReportName).FirstOrDefault();
                                            }
                                        }
                                        if (existing == null)
                                        {
                                            //add report to selected reports list
                                            AddRowToSelectedGrid(ReportsArray[i].ReportName, i);
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            //new reports type
            FillReportObjectsList();
            // The list is written whenever OxmFilePath is not blank, even when no file existed at
            // load.
            writeObjectList();
        }
        /// <summary>
        /// Returns false and writes nothing when the path is null, empty or whitespace.
        /// </summary>
        protected override bool writeObjectList()
        {
            if (!string.IsNullOrWhiteSpace(DirectoryManager.OxmFilePath))
            {
                new RpxmInterpreter(DirectoryManager.OxmFilePath).WriteFile(ReportsSelectionBase.ReportObjectsList);
                return true;
            }
            else
            {
                return false;
            }

        }
        //OK button Click event
        protected void okButton_Click(System.Object sender, System.EventArgs e)
        {
            //transfer checkbox text values to global report checkbox array
            ReportsSelectionOutput.CheckBoxes[0] = checkBox2.Checked ? 1 : 0;
            // Slot 1 of CheckBoxes is left as it was passed in.
            ReportsSelectionOutput.CheckBoxes[2] = checkBox4.Checked ? 1 : 0;
            // Each slot is set to 1 or 0, so a loaded value other than 1 comes back as 0.
            ReportsSelectionBase.arrReports[13] = checkBox3.Checked ? 1 : 0;
            ReportsSelectionBase.arrReports[14] = mlCheckBox.Checked ? 1 : 0;
            ReportsSelectionBase.arrReports[17] = ssCheckBox.Checked ? 1 : 0;

            //adjust the arrReports values for the stress summary report to work around the single grid system
            if (ReportsSelectionBase.arrReports[4] == 1 || ReportsSelectionBase.arrReports[4] == 2)
            {
                // States 1 or 2 (either variant, available) become 0.
                ReportsSelectionBase.arrReports[4] = 0;
            }
            else if (ReportsSelectionBase.arrReports[4] == 3 || ReportsSelectionBase.arrReports[4] == 4)
            {
                // States 3 or 4 (either variant, selected) become 1, e.g. 4 becomes 1. After this,
                // the slot no longer records which variant was in play. Any other value is left as
                // it is.
                ReportsSelectionBase.arrReports[4] = 1;
            }
            // Slot 11 collapses by the same rule.
            if (ReportsSelectionBase.arrReports[11] == 1 || ReportsSelectionBase.arrReports[11] == 2)
            {
                ReportsSelectionBase.arrReports[11] = 0;
            }
            else if (ReportsSelectionBase.arrReports[11] == 3 || ReportsSelectionBase.arrReports[11] == 4)
            {
                ReportsSelectionBase.arrReports[11] = 1;
            }

            //assign reports (from grid list) to the array          
            Generate();
        }
        /// <summary>
        /// Not consulted for slots 4 and 11, whose availability depends only on their state.
        /// </summary>
        protected override string GetTableName(int index)
        {
            return ReportCollection.GetTableName_Output(index);
        }
        #endregion

        #region Disposal
        /// <summary>
        /// Here components is created in InitializeComponent and owns contextMenuStrip1, so
        /// disposing it also releases the menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        protected void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.noteLabel = new Label();
            this.sortStressLabel = new Label();
            this.modelListingLabel = new Label();
            this.ssCheckBox = new CheckBox();
            this.mlCheckBox = new CheckBox();
            this.contextMenuStrip1 = new ContextMenuStrip(components);
            this.stressToolStripMenuItem = new ToolStripMenuItem();
            this.displacementToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            panelAvailableReports.SuspendLayout();
            panelSelectedReports.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();

            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(299, 50);
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new System.Drawing.Point(18, 97);
            // 
            // includeDescriptionLabel
            // 
            this.includeDescriptionLabel.Location = new System.Drawing.Point(34, 98);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(329, 501);
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // helpButton
            // 
            this.helpButton.Location = new System.Drawing.Point(489, 501);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(409, 501);
            // 
            // removeAllButton
            // 
            this.removeAllButton.Location = new System.Drawing.Point(250, 339);
            // 
            // addAllButton
            // 
            this.addAllButton.Location = new System.Drawing.Point(250, 216);
            // 
            // addToSelectedButton
            // 
            this.addToSelectedButton.Location = new System.Drawing.Point(250, 257);
            // 
            // removeFromSelectedButton
            // 
            this.removeFromSelectedButton.Location = new System.Drawing.Point(250, 298);
            // 
            // UpButton
            // 
            this.UpButton.Location = new System.Drawing.Point(531, 257);
            // 
            // DownButton
            // 
            this.DownButton.Location = new System.Drawing.Point(531, 298);
            // 
            // panelAvailableReports
            // 
            this.panelAvailableReports.Location = new System.Drawing.Point(18, 127);
            // 
            // panelSelectedReports
            // 
            this.panelSelectedReports.Location = new System.Drawing.Point(299, 128);
            // 
            // selectedReportsLabel
            // 
            this.selectedReportsLabel.Location = new System.Drawing.Point(0, 0);
            // 
            // availableReportsLabel
            // 
            this.availableReportsLabel.Location = new System.Drawing.Point(0, 0);
            // 
            // noteLabel
            // 
            this.noteLabel.AutoSize = true;
            this.noteLabel.Location = new System.Drawing.Point(15, 380);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new System.Drawing.Size(242, 13);
            this.noteLabel.TabIndex = 75;
            this.noteLabel.Text = "Note: Print Modal Results from File > Print Reports";
            // 
            // sortStressLabel
            // 
            this.sortStressLabel.AutoSize = true;
            this.sortStressLabel.Location = new System.Drawing.Point(34, 74);
            this.sortStressLabel.Name = "sortStressLabel";
            this.sortStressLabel.Size = new System.Drawing.Size(69, 13);
            this.sortStressLabel.TabIndex = 77;
            this.sortStressLabel.Text = "Sort Stresses";
            // 
            // modelListingLabel
            // 
            this.modelListingLabel.AutoSize = true;
            this.modelListingLabel.Location = new System.Drawing.Point(317, 74);
            this.modelListingLabel.Name = "modelListingLabel";
            this.modelListingLabel.Size = new System.Drawing.Size(69, 13);
            this.modelListingLabel.TabIndex = 78;
            this.modelListingLabel.Text = "Model Listing";
            // 
            // ssCheckBox
            // 
            this.ssCheckBox.AutoSize = true;
            this.ssCheckBox.Location = new System.Drawing.Point(18, 74);
            this.ssCheckBox.Name = "ssCheckBox";
            this.ssCheckBox.Size = new System.Drawing.Size(15, 14);
            this.ssCheckBox.TabIndex = 79;
            this.ssCheckBox.UseVisualStyleBackColor = true;
            // 
            // mlCheckBox
            // 
            this.mlCheckBox.AutoSize = true;
            this.mlCheckBox.Location = new System.Drawing.Point(299, 74);
            this.mlCheckBox.Name = "mlCheckBox";
            this.mlCheckBox.Size = new System.Drawing.Size(15, 14);
            this.mlCheckBox.TabIndex = 80;
            this.mlCheckBox.UseVisualStyleBackColor = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.stressToolStripMenuItem, this.displacementToolStripMenuItem, this.toolStripMenuItem1 });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(147, 70);
            // 
            // stressToolStripMenuItem
            // 
            this.stressToolStripMenuItem.Name = "stressToolStripMenuItem";
            this.stressToolStripMenuItem.Size = new Size(146, 22);
            this.stressToolStripMenuItem.Text = "Stress";
            // 
            // displacementToolStripMenuItem
            // 
            this.displacementToolStripMenuItem.Name = "displacementToolStripMenuItem";
            this.displacementToolStripMenuItem.Size = new Size(146, 22);
            this.displacementToolStripMenuItem.Text = "Displacement";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(146, 22);
            // 
            // ReportsSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 540);
            this.Controls.Add(this.ssCheckBox);
            this.Controls.Add(this.modelListingLabel);
            this.Controls.Add(this.mlCheckBox);
            this.Controls.Add(this.sortStressLabel);
            this.Name = "ReportsSelectionOutput";
            this.Text = "Output_ReportsSelection";
            this.Load += new System.EventHandler(this.Output_ReportsSelection_Load);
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
            this.Controls.SetChildIndex(this.sortStressLabel, 0);
            this.Controls.SetChildIndex(this.mlCheckBox, 0);
            this.Controls.SetChildIndex(this.modelListingLabel, 0);
            this.Controls.SetChildIndex(this.ssCheckBox, 0);
            this.Controls.SetChildIndex(this.includeDescriptionLabel, 0);
            this.Controls.SetChildIndex(this.highlightedPointsLabel, 0);
            this.Controls.SetChildIndex(this.printHeadersLabel, 0);
            this.Controls.SetChildIndex(this.fnameTextBox, 0);
            this.Controls.SetChildIndex(this.checkBox2, 0);
            this.Controls.SetChildIndex(this.checkBox3, 0);
            this.Controls.SetChildIndex(this.checkBox4, 0);
            this.panelAvailableReports.ResumeLayout(false);
            this.panelAvailableReports.PerformLayout();
            this.panelSelectedReports.ResumeLayout(false);
            this.panelSelectedReports.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

/*
 * Dialog for choosing which model-input reports to generate, built on ReportsSelectionBase and
 * sharing its static arrReports array and ReportObjectsList. On load it sets checkboxes from fixed
 * arrReports slots. When the file at DirectoryManager.RxmFilePath exists, the saved entries go
 * into the selected grid first, and the array pass then sorts every other report into the
 * available or selected grid. The array pass then refreshes the report object list and writes it
 * back to the same path. OK copies the checkbox states into arrReports, collapses slots 2 and 3 to
 * 0 or 1, and calls Generate.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.IO;

namespace EltaRex
{
    /// <summary>
    /// Supplies input-specific report arrays, table names, checkbox slots and the RxmFilePath file
    /// to the selection logic in ReportsSelectionBase.
    /// </summary>
    public class ReportsSelectionInput : ReportsSelectionBase
    {
        /// <summary>
        /// rptType picks the help topic: InputText gets 7002 and any other value gets 47.
        /// ReportsArray gets arrSize entries, the same bound LoadReportsFromArray loops over.
        /// </summary>
        public ReportsSelectionInput(int[] arrRep, string filename, string modelDir, int rptType, int sel) : base(arrRep, filename, modelDir, rptType, sel)
        {
            InitializeComponent();
            if (rptType == (int)TypeOfReport.InputText) HelpID = 7002;//Generate Input Listings;
            else HelpID = 47;
            this.Text = EltaRexResource.Model_Input_Listings;
            ReportsArray = ReportCollection.GetInputReportArray(arrSize);
        }
        /// <summary>
        /// Does not call InitializeComponent, so the Load and OK handlers are not wired for an
        /// instance built this way.
        /// </summary>
        public ReportsSelectionInput()
        {
        }

        #region Methods

        private void Input_ReportsSelection_Load(object sender, EventArgs e)
        {
            LoadStrings();
            LoadCheckBoxes();
            // checkBox3 and checkBox4 are hidden but still loaded and saved, so slots 9 and 27
            // come back as 1 or 0 from their loaded state.
            checkBox3.Hide();
            checkBox4.Hide();
            printHeadersLabel.Hide();
            includeDescriptionLabel.Hide();
            bool loadedFromXml = false;
            //xml file exists
            if (DirectoryManager.RxmFilePath != null)
            {
                if (DirectoryManager.RxmFilePath != "")
                {
                    // When the file exists, LoadReportsFromXML must run before
                    // LoadReportsFromArray so the array pass can see the loaded list and skip
                    // names it already holds.
                    if (File.Exists(DirectoryManager.RxmFilePath))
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
        /// Only a value of 1 acts; slot 1 disables checkBox2 without changing whether it is
        /// checked.
        /// </summary>
        protected override void LoadCheckBoxes()
        {
            if (ReportsSelectionBase.arrReports[0] == 1)
            {
                checkBox2.Checked = true;
            }
            if (ReportsSelectionBase.arrReports[1] == 1)
            {
                checkBox2.Enabled = false;
            }
            if (ReportsSelectionBase.arrReports[9] == 1)
            {
                checkBox3.Checked = true;
            }
            if (ReportsSelectionBase.arrReports[27] == 1)
            {
                checkBox4.Checked = true;
            }
        }
        /// <summary>
        /// Replaces the shared ReportObjectsList with the file contents. An entry gets a selected
        /// row only when its TableName is not empty and its ReportIndex slot is 1, so file order
        /// sets the first rows of the selected grid.
        /// </summary>
        protected override void LoadReportsFromXML()
        {
            //load from xml file
            if (DirectoryManager.RxmFilePath != null)
            {
                ReportsSelectionBase.ReportObjectsList = new RpxmInterpreter(DirectoryManager.RxmFilePath).ReadFile();
                if (ReportsSelectionBase.ReportObjectsList != null)
                {
                    for (int i = 0; i < ReportsSelectionBase.ReportObjectsList.Count; i++)
                    {
                        if (ReportsSelectionBase.ReportObjectsList[i].TableName != "" && ReportsSelectionBase.arrReports[ReportsSelectionBase.ReportObjectsList[i].ReportIndex] == 1)
                        {
                            this.selectedReportsGridView.Rows.Add();
                            LoadRowFromXML(ReportsSelectionBase.ReportObjectsList[i]);
                        }
                    }
                }
            }
        }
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
            for (int i = 0; i < arrSize; i++)
            {
                if (ReportsArray[i] != null)
                {
                    string tableName = GetTableName(i);
                    if (!string.IsNullOrWhiteSpace(tableName))
                    {
                        // Value 0 means available. The report's saved entry is also dropped from
                        // the loaded list, so a report the file holds but arrReports now marks
                        // unselected is not carried forward.
                        if (ReportsSelectionBase.arrReports[i] == 0)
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
                        else if (ReportsSelectionBase.arrReports[i] == 1)
                        {
                            // A selected report gets a row here only when the loaded list has no
                            // entry of the same name; those entries were handled by the XML pass.
                            // Values other than 0 and 1 add no row.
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
                    }
                }
            }
            //new reports type
            FillReportObjectsList();
            // The list is written whenever the path is not blank, even when no file existed at
            // load.
            writeObjectList();
        }

        protected override bool writeObjectList()
        {
            if (!string.IsNullOrWhiteSpace(DirectoryManager.RxmFilePath))
            {
                new RpxmInterpreter(DirectoryManager.RxmFilePath).WriteFile(ReportsSelectionBase.ReportObjectsList);
                return true;
            }
            else
            {
                return false;
            }

        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Slot 0 is written even when checkBox2 was disabled; a disabled box keeps its loaded
            // checked state.
            ReportsSelectionBase.arrReports[0] = checkBox2.Checked ? 1 : 0;
            ReportsSelectionBase.arrReports[9] = checkBox3.Checked ? 1 : 0;
            ReportsSelectionBase.arrReports[27] = checkBox4.Checked ? 1 : 0;

            // Slots 2 and 3 collapse before Generate: 1 or 2 become 0, 3 or 4 become 1 (e.g. 4
            // becomes 1), and any other value is left as it is.
            if (ReportsSelectionBase.arrReports[2] == 1 || ReportsSelectionBase.arrReports[2] == 2)
            {
                ReportsSelectionBase.arrReports[2] = 0;
            }
            else if (ReportsSelectionBase.arrReports[2] == 3 || ReportsSelectionBase.arrReports[2] == 4)
            {
                ReportsSelectionBase.arrReports[2] = 1;
            }
            if (ReportsSelectionBase.arrReports[3] == 1 || ReportsSelectionBase.arrReports[3] == 2)
            {
                ReportsSelectionBase.arrReports[3] = 0;
            }
            else if (ReportsSelectionBase.arrReports[3] == 3 || ReportsSelectionBase.arrReports[3] == 4)
            {
                ReportsSelectionBase.arrReports[3] = 1;
            }

            Generate();
        }
        /// <summary>
        /// A blank result here keeps a report out of both grids in LoadReportsFromArray.
        /// </summary>
        protected override string GetTableName(int index)
        {
            return ReportCollection.GetTableName_Input(index);
        }
        #endregion

        #region Disposal
        /// <summary>
        /// InitializeComponent here never creates components, so only base.Dispose does any work.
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
        private void InitializeComponent()
        {

            this.panelAvailableReports.SuspendLayout();
            this.panelSelectedReports.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // ReportsSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 520);
            this.Name = "ReportsSelectionInput";
            this.Text = "Input_ReportsSelection";
            this.Load += new System.EventHandler(this.Input_ReportsSelection_Load);
            this.panelAvailableReports.ResumeLayout(false);
            this.panelAvailableReports.PerformLayout();
            this.panelSelectedReports.ResumeLayout(false);
            this.panelSelectedReports.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

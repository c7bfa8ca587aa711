using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace EltaRex
{
    /// <summary>
    /// Text variant of the input listings dialog. Text reports have no images, so the selected
    /// grid has the single ReportNameCol column. The chosen list is kept at
    /// DirectoryManager.TrxmFilePath.
    /// </summary>
    public class TextReportsSelectionInput : ReportsSelectionInput
    {
        public TextReportsSelectionInput(int[] arrRep, string filename, string modelDir, int rptType, int sel) : base(arrRep, filename, modelDir, rptType, sel)
        {
        }

        #region Methods

        /// <summary>
        /// Replaces the image columns and the .rxm load of the input dialog, so the Load handlers
        /// of the base classes are not raised.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.Name = "ReportNameCol";
            selectedReportsGridView.Columns.Add(col1);
            col1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            LoadStrings();
            LoadCheckBoxes();
            checkBox3.Hide();
            checkBox4.Hide();
            printHeadersLabel.Hide();
            includeDescriptionLabel.Hide();

            // The file's reports enter the selected grid first, in file order; the array pass then
            // adds the selected reports the file does not name.
            LoadReportsFromXML();
            LoadReportsFromArray();

            availableReportsGridView.Sort(availableReportsGridView.Columns[0],
                    ListSortDirection.Ascending);
        }

        protected override void LoadReportsFromXML()
        {
            if (DirectoryManager.TrxmFilePath != null)
            {
                // A null result means no file: LoadReportsFromArray then adds every selected report.
                ReportsSelectionBase.ReportObjectsList = new RpxmInterpreter(DirectoryManager.TrxmFilePath).ReadFile();
                if (ReportsSelectionBase.ReportObjectsList != null)
                {
                    foreach (Report r in ReportsSelectionBase.ReportObjectsList)
                    {
                        if (r.TableName != "" && ReportsSelectionBase.arrReports[r.ReportIndex] == 1)
                            AddRowToSelectedGrid(r);
                    }
                }
            }
        }

        protected override void AddRowToSelectedGrid(string rtext, int reportIndex)
        {
            Report rp = ReportsArray[reportIndex];
            rp.ReportIndex = reportIndex;
            AddRowToSelectedGrid(rp);
        }

        protected override bool writeObjectList()
        {
            if (!string.IsNullOrWhiteSpace(DirectoryManager.TrxmFilePath))
            {
                new RpxmInterpreter(DirectoryManager.TrxmFilePath).WriteFile(ReportsSelectionBase.ReportObjectsList);
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
    }
}

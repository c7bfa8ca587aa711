/*
 * Shows a dialog where the user moves reports from an "available" grid to a "selected" grid, puts
 * the selected ones in order, attaches images to them, and then records the choice for the caller.
 * Each row in the available grid keeps its report index in the row Tag. Each row in the selected
 * grid keeps a Report object in the row Tag and the index in the name cell's Tag. The move methods
 * convert between these two forms. Subclasses fill the available grid and ReportsArray and
 * override the virtual hooks. Generate then writes 0 or 1 into the shared static arrReports array,
 * builds image documents for word-type reports and calls writeObjectList.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

namespace EltaRex
{
    /// <summary>
    /// Base form for the report selection dialogs. It holds the grid handling, ordering, image and
    /// generation logic, while subclasses supply the report data through ReportsArray, the
    /// available grid and the virtual hooks.
    /// </summary>
    public class ReportsSelectionBase: Form
    {
        #region Properties
        /// <summary>
        /// Static, so the value outlives the form and is read through GetFileName. Only Generate
        /// assigns it, from the text box. The constructor parameter with the same name hides it, so
        /// the constructor never writes this field.
        /// </summary>
        public static string filename = null;
        public static string ImageFolderPath;
        /// <summary>
        /// Reset by the constructor, then rebuilt from the selected grid rows, in their on-screen
        /// order, by GenerateImageDocumentAndXml or FillReportObjectsList.
        /// </summary>
        public static List<Report> ReportObjectsList = new List<Report>();
        /// <summary>
        /// Replaced during Load by the images read from the Iml file when that file exists.
        /// LoadRowFromXML matches report images against this list by name.
        /// </summary>
        public static List<ImageClass> ModelImageList = new List<ImageClass>();
        public uint HelpID
        {
            get { return helpID; }
            set { helpID = value; }
        }
        /// <summary>
        /// Backed by m_imagesCount. GenerateImageDocumentAndXml adds each word-type report's image
        /// count to it and does not reset it, so repeated runs keep adding.
        /// </summary>
        public int ImagesCount
        {
            get { return m_imagesCount; }
            set { m_imagesCount = value; }
        }
        /// <summary>
        /// Set by the constructor from its integer argument. Only InputWord and OutputWord get the
        /// painted add-image button, the Gallery click and document generation.
        /// </summary>
        protected TypeOfReport ReportType
        {
            get { return reportType; }
            set { reportType = value; }
        }

        #endregion
        #region Members
        /// <summary>
        /// Number of elements in the array passed to the constructor. Stays 0 when that array is
        /// null.
        /// </summary>
        public int arrSize;
        /// <summary>
        /// Static and one slot per report index. The constructor stores the caller's array
        /// reference, so the 0/1 values Generate writes reach the caller. Generate requires it to
        /// be non-null.
        /// </summary>
        public static int[] arrReports = null;
        /// <summary>
        /// Copy of the constructor's sel argument. Generate refuses to continue when checkBox2 is
        /// checked and this equals 9.
        /// </summary>
        int pointsSelected;
        /// <summary>
        /// Null unless the constructor received a model directory. Generate takes the OK path only
        /// when it is non-null.
        /// </summary>
        string modelDirectory = null;
        /// <summary>
        /// Name column width in the selected grid: 152 with no vertical scroll bar and 132
        /// (decreasedWidth) with one. With the two 30-wide columns beside it, the rows are 212 or
        /// 192 wide.
        /// </summary>
        int actualWidth = 152;
        int decreasedWidth = 132;
        int availableWidth = 211;
        int decreasedAvailableWidth = 193;
        private int m_imagesCount = 0;
        uint helpID = 0;
        private TypeOfReport reportType;
        /// <summary>
        /// Indexed by report index in AddRowToSelectedGrid(string, int). A subclass must fill it
        /// before rows can be moved out of the available grid. The Report placed in a row Tag is
        /// the array's own element, so later changes to that Tag's object change the element too.
        /// </summary>
        protected Report[] ReportsArray;

        #endregion
        #region Constructors
        /// <summary>
        /// Builds only the controls. reportType keeps the enum default 0, InputWord, and the labels
        /// keep the texts set in InitializeComponent because LoadStrings is not called.
        /// </summary>
        public ReportsSelectionBase ()
        {
            InitializeComponent();
        } /* ReportsSelection constructor */

        /// <summary>
        /// An rptType outside 0..3 matches no branch below and leaves reportType at InputWord. For
        /// example, 2 selects InputText and 5 keeps InputWord.
        /// </summary>
        public ReportsSelectionBase ( int[] arrRep, string filename, string modelDir, int rptType, int sel )
        {
            InitializeComponent();

            // This filename is the parameter, so only the text box is prefilled.
            if (filename != null)
                fnameTextBox.Text = filename;

            if (arrRep != null)
            {
                // Stores the reference without copying, which makes the caller's array the one
                // Generate updates.
                arrReports = arrRep;
                arrSize = arrReports.Count();
            }

            if (modelDir != null)
            {
                // The directory is passed to DirectoryManager and also kept locally; Generate
                // tests the local copy.
                DirectoryManager.ModelDirectory = modelDir;
                modelDirectory = modelDir;
            }
            // Fresh lists so reports or images from an earlier dialog do not carry over through
            // the static fields.
            ReportObjectsList = new List<Report>();
            ModelImageList = new List<ImageClass>();

            if ( rptType == (int)TypeOfReport.InputWord )
            {
                reportType = TypeOfReport.InputWord;
            }
            else if ( rptType == (int)TypeOfReport.OutputWord )
            {
                reportType = TypeOfReport.OutputWord;
            }
            else if ( rptType == (int)TypeOfReport.InputText )
            {
                reportType = TypeOfReport.InputText;
            }
            else if ( rptType == (int)TypeOfReport.OutputText )
            {
                reportType = TypeOfReport.OutputText;
            }

            // Replaces the placeholder texts set in InitializeComponent with localized resource
            // strings.
            LoadStrings();
            pointsSelected = sel;
            availableReportsGridView.Sort(availableReportsGridView.Columns[0],
                        ListSortDirection.Ascending);
        } /* ReportsSelection constructor */

        #endregion
        #region Methods
        public static string GetFileName ()
        {
            return filename;
        } /* GetFileName method */

        /// <summary>
        /// filename starts as null and only Generate sets it, so this should be called only after
        /// Generate has run.
        /// </summary>
        public static int GetFileNameLength ()
        {
            return filename.Length;
        } /* GetFileNameLength method */

        /// <summary>
        /// Builds the three columns of the selected grid at run time, loads the model images and
        /// fits the column widths to whether each grid's vertical scroll bar is showing.
        /// </summary>
        protected void ReportsSelection_Load ( object sender, EventArgs e )
        {
            DataGridViewImageColumn imgCol = new DataGridViewImageColumn();
            imgCol.Name = "ImagePresenceCol";
            imgCol.Width = 30;
            DataGridViewTextBoxColumn textBoxCol = new DataGridViewTextBoxColumn();
            textBoxCol.Name = "ReportNameCol";
            DataGridViewButtonColumn btnCol = new DataGridViewButtonColumn();
            btnCol.Name = "AddImageCol";
            btnCol.Width = 30;
            // The order of these adds fixes the cell indexes used elsewhere: 0 for the image
            // indicator, 1 for the name and 2 for the add-image button. CellContentClick finds the
            // name by taking the button column index minus one.
            selectedReportsGridView.Columns.Add(imgCol);
            selectedReportsGridView.Columns.Add(textBoxCol);
            // Starts the name column at the full 152 width; it is narrowed below if the grid
            // already overflows.
            textBoxCol.Width = actualWidth;
            selectedReportsGridView.Columns.Add(btnCol);

            // Any exception while reading the Iml file is swallowed. ModelImageList then keeps its
            // previous contents, which after the parameterized constructor is an empty list.
            try
            {
                if (System.IO.File.Exists(DirectoryManager.ImlFilePath))
                {
                    ModelImageList = new ImlInterpreter(DirectoryManager.ImlFilePath).ReadFile();
                }
            }
            catch (Exception) { }

            // The grid hosts its vertical scroll bar as a child control, and its Visible flag
            // shows whether the rows overflow the grid's height.
            VScrollBar vsSB = selectedReportsGridView.Controls.OfType<VScrollBar>()
                .First();

            if (vsSB.Visible)
            {
                selectedReportsGridView.Columns["ReportNameCol"].Width =
                    decreasedWidth;
            }
            // The available grid has one column, 211 (availableWidth) wide without a scroll bar
            // and 193 (decreasedAvailableWidth) with one.
            VScrollBar vsSBReport = availableReportsGridView.Controls.OfType<VScrollBar>()
                .First();

            if (vsSBReport.Visible)
            {
                availableReportsGridView.Columns[0].Width = decreasedAvailableWidth;
            }
        } /* ReportsSelection_Load method */

        /// <summary>
        /// The constructor sorts the available grid while it is still empty; it is sorted again
        /// once the Load handlers of the subclasses have filled it.
        /// </summary>
        protected override void OnLoad ( EventArgs e )
        {
            // base.OnLoad raises Load first, so this sort runs after ReportsSelection_Load and
            // every subclass Load handler have added their rows.
            base.OnLoad ( e );
            availableReportsGridView.Sort ( availableReportsGridView.Columns[0],
                        ListSortDirection.Ascending );
        } /* OnLoad method */

        /// <summary>
        /// Called only from the parameterized constructor.
        /// </summary>
        protected void LoadStrings ()
        {
            fileNameLabel.Text = EltaRexResource.File_Name;
            highlightedPointsLabel.Text = EltaRexResource.Highlighted_Points;
            printHeadersLabel.Text = EltaRexResource.Print_Headers;
            includeDescriptionLabel.Text = EltaRexResource.Include_Description;
            availableReportsLabel.Text = EltaRexResource.Available_Reports;
            selectedReportsLabel.Text = EltaRexResource.Selected_Reports;
            okButton.Text = EltaRexResource.OK;
            cancelButton.Text = EltaRexResource.Cancel;
            helpButton.Text = EltaRexResource.Help;
        } /* LoadStrings method */

        /// <summary>
        /// Hook with no behavior here; subclasses override it. The shown code never calls it.
        /// </summary>
        protected virtual void LoadCheckBoxes () { }

        protected virtual void LoadReportsFromXML () { }

        protected virtual void LoadReportsFromArray () { }

        /// <summary>
        /// The base version returns the fixed text "nullptr". CellContentClick stores the result as
        /// the TableName of a Report it builds for a row with no Tag.
        /// </summary>
        protected virtual string GetTableName ( int index ) { return "nullptr"; }

        /// <summary>
        /// A HelpID of 0 means no topic, and nothing happens. The help button and the HelpRequested
        /// event, including F1, both end here.
        /// </summary>
        public virtual void ShowHelp ()
        {
            if ( HelpID != 0 )
                GlobalFunctions_NET.ShowContextHelp ( HelpID );
        }

        /// <summary>
        /// Fills the last row of the selected grid from a saved Report, so the caller must add that
        /// row first. It sets the indicator image from ImageList, the name, the button image and
        /// both tags, and reattaches image data to the report's images by name.
        /// </summary>
        protected void LoadRowFromXML ( Report rp )
        {
            // Points at the row the caller just added; the method relies on that row existing.
            int i = selectedReportsGridView.Rows.Count - 1;
            if (rp.ImageList != null)
            {
                if (rp.ImageList.Count > 0)
                {
                    selectedReportsGridView.Rows[i].Cells[0].Value =
                        EltaRexResource.imagesplus;
                    foreach (var image in rp.ImageList)
                    {
                        if (image.ImageName != null)
                        {
                            // For each named image, the first entry in ModelImageList with the
                            // same name supplies ImageObject. For example, a saved image named "a"
                            // picks up the bitmap of the first model image named "a". Names with
                            // no match, and images without a name, keep their current ImageObject.
                            if (ModelImageList.Where(a => a.ImageName ==
                            image.ImageName).Count() > 0)
                            {
                                ImageClass imgObj = ModelImageList.Where(
                                    a => a.ImageName == image.ImageName)
                                    .FirstOrDefault();
                                image.ImageObject = imgObj.ImageObject;
                            }
                        }
                    }
                }
                else
                {
                    // A report with an empty image list shows the blank indicator, the same as one
                    // with no list.
                    selectedReportsGridView.Rows[i].Cells[0].Value =
                        EltaRexResource.blank;
                }
            }
            else
            {
                selectedReportsGridView.Rows[i].Cells[0].Value =
                        EltaRexResource.blank;
            }
            selectedReportsGridView.Rows[i].Cells[1].Value = rp.ReportName;
            selectedReportsGridView.Rows[i].Cells[2].Value =
                        EltaRexResource.imageplus3;
            // The row Tag carries the Report for Gallery and generation. The name cell Tag carries
            // the index that RemoveFromSelectedGrid sends back to the available grid.
            selectedReportsGridView.Rows[i].Tag = rp;
            selectedReportsGridView.Rows[i].Cells[1].Tag = rp.ReportIndex;
        } /* LoadRowFromXML method */

        /// <summary>
        /// For word-type reports, draws an image over the add-image button cell in data rows (row
        /// index 0 or more, column 2). Text-type reports keep the grid's default painting.
        /// </summary>
        protected void selectedReportsGridView_CellPainting ( object sender,
            DataGridViewCellPaintingEventArgs e )
        {
            if (reportType <= TypeOfReport.OutputWord)
            {
                if (e.RowIndex >= 0 && e.ColumnIndex == 2)
                {
                    // Places a 20×16 image at 5 px right and 4 px down from the cell's top-left
                    // corner.
                    Rectangle myRectangle = e.CellBounds;
                    myRectangle.X = myRectangle.X + 5;
                    myRectangle.Y = myRectangle.Y + 4;
                    myRectangle.Width = 20;
                    myRectangle.Height = 16;
                    Image img = EltaRexResource.imageplus3;
                    // ContentForeground is left out, so the default button face is not drawn and
                    // the image drawn next takes its place. Setting Handled stops the grid from
                    // painting the cell again.
                    e.Paint(e.CellBounds, DataGridViewPaintParts.Background |
                        DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground |
                        DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.Focus |
                        DataGridViewPaintParts.SelectionBackground);
                    e.Graphics.DrawImage(img, myRectangle);
                    e.Handled = true;
                    // The tooltip is set as each button cell is painted, so every visible row gets
                    // it.
                    selectedReportsGridView.Rows[e.RowIndex].Cells[2].ToolTipText =
                        EltaRexResource.Add_Images;
                }
            }
        } /* selectedReportsGridView_CellPainting method */

        /// <summary>
        /// For word-type reports, a click on the add-image button opens Gallery for that row's
        /// report. On OK the row Tag takes the result, and the method then refreshes the image
        /// indicators.
        /// </summary>
        private void selectedReportsGridView_CellContentClick ( object sender,
            DataGridViewCellEventArgs e )
        {
            if (reportType <= TypeOfReport.OutputWord)
            {
                DataGridView dataGridView = ( DataGridView )sender;
                if (dataGridView.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
                {
                    if (e.RowIndex >= 0)
                    {
                        // The name column sits just left of the button column, at column 1.
                        string reportName = selectedReportsGridView[e.ColumnIndex - 1,
                            e.RowIndex].Value.ToString();
                        Report currentReport = new Report();
                        // A row with a Report in its Tag passes that object to Gallery. Otherwise
                        // the method builds a new Report from the row name, with a table name from
                        // GetTableName when the name cell has a Tag.
                        if (selectedReportsGridView.Rows[e.RowIndex].Tag != null)
                        {
                            currentReport =
                                (Report)selectedReportsGridView.Rows[e.RowIndex].Tag;
                        }
                        else
                        {
                            currentReport.ReportName = reportName;
                            if (selectedReportsGridView.Rows[e.RowIndex].Cells["ReportNameCol"].Tag != null)
                                currentReport.TableName = GetTableName(
                                (int)selectedReportsGridView.Rows[e.RowIndex].Tag);
                        }
                        Gallery gallery = new Gallery(currentReport,
                            DirectoryManager.ImlFilePath);
                        // The edited report is read from Gallery's static reportObject. Cancelling
                        // leaves the row Tag as it was.
                        if (gallery.ShowDialog() == DialogResult.OK)
                        {
                            selectedReportsGridView.Rows[e.RowIndex].Tag =
                                Gallery.reportObject;
                        }
                        // Rewrites column 0 of the grid: imagesplus when a report has at least one
                        // image, blank when its list is empty or null. j goes up only for rows
                        // that have a Tag, and it is used as the row index of the indicator cell.
                        int j = 0;
                        foreach (DataGridViewRow row in selectedReportsGridView.Rows)
                        {
                            if (row.Tag != null)
                            {
                                Report rpObject = ( Report )row.Tag;
                                if (rpObject != null)
                                {
                                    if (rpObject.ImageList != null)
                                    {
                                        if (rpObject.ImageList.Count > 0)
                                        {
                                            selectedReportsGridView[0, j].Value =
                                                EltaRexResource.imagesplus;
                                        }
                                        else
                                        {
                                            selectedReportsGridView[0, j].Value =
                                                EltaRexResource.blank;
                                        }
                                    }
                                    else
                                    {
                                        selectedReportsGridView[0, j].Value =
                                                EltaRexResource.blank;
                                    }
                                }
                                j++;
                            }
                        }
                    }
                }
            }
        } /* selectedReportsGridView_CellContentClick method */

        /// <summary>
        /// Moves each selected report to the end of the selected grid. The available grid has a
        /// single column, so each selected row gives exactly one cell.
        /// </summary>
        private void addToSelectedButton_Click(object sender, EventArgs e)
        {
            if (availableReportsGridView.SelectedCells.Count > 0)
            {
                foreach (DataGridViewCell selectedCell in availableReportsGridView.SelectedCells)
                {
                    AddToSelectedGrid(selectedCell);
                }

                // Adding rows can only make the selected grid overflow and the available grid stop
                // overflowing. So this narrows the selected name column to 132 and widens the
                // available column back to 211 as needed.
                VScrollBar vsSB = selectedReportsGridView.Controls.OfType<VScrollBar>()
                .First();

                if (vsSB.Visible)
                {
                    selectedReportsGridView.Columns["ReportNameCol"].Width =
                        decreasedWidth;
                }

                VScrollBar vsSBReport = availableReportsGridView.Controls.OfType<VScrollBar>()
                    .First();

                if (!vsSBReport.Visible)
                {
                    availableReportsGridView.Columns[0].Width = availableWidth;
                }
            }
        } /* addToSelectedButton_Click method */

        /// <summary>
        /// Moves every available report, in the grid's current order, to the end of the selected
        /// grid.
        /// </summary>
        private void addAllButton_Click(object sender, EventArgs e)
        {
            int availRepRowCount = availableReportsGridView.Rows.Count;
            // Always takes row 0: i-- cancels the loop's i++, and the count shrinks by one per
            // move. With 3 rows, each of the three passes moves whatever is then row 0, the count
            // falls 3→2→1→0, and the loop ends.
            for (int i = 0; i < availRepRowCount; i++)
            {
                DataGridViewCell selectedCell = availableReportsGridView.Rows[i].Cells[0];
                AddToSelectedGrid(selectedCell);
                i--;
                availRepRowCount--;
            }

            VScrollBar vsSB = selectedReportsGridView.Controls.OfType<VScrollBar>()
                .First();

            if (vsSB.Visible)
            {
                selectedReportsGridView.Columns["ReportNameCol"].Width =
                    decreasedWidth;
            }

            VScrollBar vsSBReport = availableReportsGridView.Controls.OfType<VScrollBar>()
                .First();

            if (!vsSBReport.Visible)
            {
                availableReportsGridView.Columns[0].Width = availableWidth;
            }
        } /* addAllButton_Click method */

        /// <summary>
        /// Reads the name and the report index from the available row before RemoveAt deletes it.
        /// The virtual AddRowToSelectedGrid then builds the selected row from that index. A row
        /// whose Tag was never set converts to index 0.
        /// </summary>
        private void AddToSelectedGrid (DataGridViewCell selectedCell)
        {
            string reportName = selectedCell.Value.ToString();
            int rowIndex = selectedCell.RowIndex;
            int reportInd = Convert.ToInt32(availableReportsGridView.Rows[rowIndex].Tag);
            
            AddRowToSelectedGrid(reportName, reportInd);
            
            availableReportsGridView.Rows.RemoveAt(rowIndex);
        } /* AddToSelectedGrid method */

        /// <summary>
        /// Sends the selected reports back to the available grid. The sort at the end runs even
        /// when nothing was selected.
        /// </summary>
        private void removeFromSelectedButton_Click(object sender, EventArgs e)
        {
            if (selectedReportsGridView.SelectedCells.Count > 0)
            {
                foreach (DataGridViewCell selectedCell in selectedReportsGridView.SelectedCells)
                {
                    // With whole-row selection each row contributes one cell per column. Acting
                    // only on the name cell removes each row once. Under Mono the other cells of
                    // a row already removed have no column left, and are passed over too.
                    if (selectedCell.OwningColumn?.Name == "ReportNameCol")
                        RemoveFromSelectedGrid(selectedCell);
                }

                // Removing rows can only make the selected grid stop overflowing and the available
                // grid start overflowing. So this widens the name column back to 152 and narrows
                // the available column to 193 as needed.
                VScrollBar vsSB = selectedReportsGridView.Controls.OfType<VScrollBar>()
                .First();

                if (!vsSB.Visible)
                {
                    selectedReportsGridView.Columns["ReportNameCol"].Width =
                        actualWidth;
                }

                VScrollBar vsSBReport = availableReportsGridView.Controls.OfType<VScrollBar>()
                    .First();

                if (vsSBReport.Visible)
                {
                    availableReportsGridView.Columns[0].Width = decreasedAvailableWidth;
                }
            }
            availableReportsGridView.Sort(availableReportsGridView.Columns[0],
                        ListSortDirection.Ascending);
        } /* removeFromSelectedButton_Click method */

        /// <summary>
        /// Returns every selected report to the available grid and then re-sorts it.
        /// </summary>
        private void removeAllButton_Click(object sender, EventArgs e)
        {
            int selectedGridRowCount = selectedReportsGridView.Rows.Count;
            // Same loop as addAllButton_Click. The net effect of i-- and the loop's i++ is 0, so
            // each pass removes the current first row until the original row count is used up.
            for (int i = 0; i < selectedGridRowCount; i++)
            {
                DataGridViewCell selectedCell =
                    selectedReportsGridView.Rows[i].Cells["ReportNameCol"];
                RemoveFromSelectedGrid(selectedCell);
                i--;
                selectedGridRowCount--;
            }

            VScrollBar vsSB = selectedReportsGridView.Controls.OfType<VScrollBar>()
                .First();

            if (!vsSB.Visible)
            {
                selectedReportsGridView.Columns["ReportNameCol"].Width =
                    actualWidth;
            }

            VScrollBar vsSBReport = availableReportsGridView.Controls.OfType<VScrollBar>()
                .First();

            if (vsSBReport.Visible)
            {
                availableReportsGridView.Columns[0].Width = decreasedAvailableWidth;
            }
            availableReportsGridView.Sort(availableReportsGridView.Columns[0],
                        ListSortDirection.Ascending);
        } /* removeAllButton method */

        /// <summary>
        /// Keeps only the name and the index, reading both from the name cell before its row is
        /// removed. The Report in the row Tag, with any images added through Gallery, is not
        /// carried into the available grid.
        /// </summary>
        private void RemoveFromSelectedGrid (DataGridViewCell selectedCell)
        {
            string reportName = selectedCell.Value.ToString();
            int reportInd = Convert.ToInt32(selectedCell.Tag);
            int rowIndex = selectedCell.RowIndex;
            selectedReportsGridView.Rows.RemoveAt(rowIndex);
            availableReportsGridView.Rows.Add();
            int i = availableReportsGridView.Rows.Count - 1;
            availableReportsGridView.Rows[i].Cells[0].Value = reportName;
            availableReportsGridView.Rows[i].Tag = reportInd;
        } /* RemoveFromSelectedGrid method */

        /// <summary>
        /// Scratch list filled by SortSelectedItems and cleared after each Up or Down move.
        /// </summary>
        private List<DataGridViewRow> SelectedRows = new List<DataGridViewRow>();
        /// <summary>
        /// Collects the selected rows in ascending index order. It returns false, and the whole
        /// move is refused, if any selected row sits at index n, the edge it would move past. For
        /// example, with rows 0..4 and 0 and 2 selected, Up does nothing. With 1 and 3 selected, Up
        /// moves them to 0 and 2.
        /// </summary>
        private bool SortSelectedItems(int n)
        {
            SelectedRows.Clear();
            for (int i = 0; i < selectedReportsGridView.SelectedRows.Count; i++)
            {
                int j = selectedReportsGridView.SelectedRows[i].Index;                
                if (j == n)
                {
                    return false;
                }
                SelectedRows.Add((selectedReportsGridView.SelectedRows[i]));
            }            
            SelectedRows.Sort((x, y) => x.Index.CompareTo(y.Index));
            return true;
        } /* SortSelectedItems method */

         /// <summary>
         /// Moves every selected row of the selected grid up one place, as a block, unless one is
         /// already at the top.
         /// </summary>
         private void UpButton_Click(object sender, EventArgs e)
        {
            if(selectedReportsGridView.SelectedRows.Count>0)
            { 
            if (SortSelectedItems(0)) 
            {                  
                // Ascending order matters. With rows 1 and 2 selected above unselected row 0, row
                // 1 first swaps with row 0, and row 2 then swaps with that unselected row, now at
                // index 1. Both end up one place higher.
                for (int i = 0; i < SelectedRows.Count; i++)
                {                    
                    int j = SelectedRows[i].Index;
                    DataGridViewRow rowToMoveDown = selectedReportsGridView.Rows[j];
                    DataGridViewRow rowToMoveUp = selectedReportsGridView.Rows[j - 1];

                    // The lower row is removed first so that index j-1 still points at its
                    // neighbor. The selected row, held in rowToMoveDown, is then reinserted at j-1
                    // and the neighbor at j.
                    selectedReportsGridView.Rows.Remove(rowToMoveDown);
                    selectedReportsGridView.Rows.Remove(rowToMoveUp);

                    selectedReportsGridView.Rows.Insert(j - 1, rowToMoveDown);
                    selectedReportsGridView.Rows.Insert(j, rowToMoveUp);
                }
                selectedReportsGridView.ClearSelection();
                // The row objects in SelectedRows are the same instances that were reinserted, so
                // Index now gives their new positions for restoring the selection.
                for (int i = 0; i < SelectedRows.Count; i++)
                {
                    selectedReportsGridView.Rows[SelectedRows[i].Index].Selected = true;
                }                
                SelectedRows.Clear();
                }
            }
        }/* UpButton_Click method */

        /// <summary>
        /// Mirror of UpButton_Click. The edge is the last row, and rows are processed from the
        /// highest index down so that each one swaps with an unselected neighbor below it.
        /// </summary>
        private void DownButton_Click(object sender, EventArgs e)
        {
       if (selectedReportsGridView.SelectedRows.Count > 0)
            {
                if (SortSelectedItems(selectedReportsGridView.Rows.Count-1))
                {                
                for (int i = SelectedRows.Count-1; i>=0; i--)
                {                   
                    int j = SelectedRows[i].Index;
                    DataGridViewRow rowToMoveDown = selectedReportsGridView.Rows[j];
                    DataGridViewRow rowToMoveUp = selectedReportsGridView.Rows[j+1];

                    // The upper row goes first so that j+1 still points at the neighbor. The
                    // neighbor is reinserted at j and the selected row, held in rowToMoveDown, at
                    // j+1.
                    selectedReportsGridView.Rows.Remove(rowToMoveDown);
                    selectedReportsGridView.Rows.Remove(rowToMoveUp);

                    selectedReportsGridView.Rows.Insert(j, rowToMoveUp);
                    selectedReportsGridView.Rows.Insert(j+1, rowToMoveDown);
                    }
                selectedReportsGridView.ClearSelection();
                    for (int i = 0; i < SelectedRows.Count; i++)
                    {
                        selectedReportsGridView.Rows[SelectedRows[i].Index].Selected = true;
                    }                    
                    SelectedRows.Clear();
                }
            }
        }/* DownButton_Click method */

        /// <summary>
        /// Checks the selection, turns it into 0/1 values in arrReports, stores the file name, and
        /// on the model-directory path builds the documents, calls writeObjectList and closes with
        /// OK. It returns true only on that path.
        /// </summary>
        protected bool Generate ()
        {
            if ( selectedReportsGridView.Rows.Count > 0 )
            {
                // Checked limit box together with a sel of 9 shows the warning and returns before
                // any state changes.
                if ( checkBox2.Checked == true && pointsSelected == 9 )
                {
                    MessageBox.Show ( EltaRexResource.Limit_Results, "",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning );
                    return false;
                }
                // Turns every -1 entry into 0, so after Generate no entry is left at -1.
                for ( int i = 0; i < arrReports.Count(); i++ )
                {
                    if ( arrReports[i] == -1 )
                    {
                        arrReports[i] = 0;
                    }
                }

                // Every report left in the available grid is marked 0. For example, arrReports
                // {-1,-1,1} with available rows tagged 0 and 2 and report 1 selected becomes
                // {0,0,0}. GenerateImageDocumentAndXml then sets entry 1, giving {0,1,0}.
                foreach ( DataGridViewRow row in availableReportsGridView.Rows )
                {
                    if ( row.Tag != null )
                    {
                        int reporttIndex = Convert.ToInt32 ( row.Tag );
                        arrReports[reporttIndex] = 0;
                    }
                }

                // Stored before the branch, so GetFileName returns the typed name even when the
                // dialog ends with Cancel.
                filename = fnameTextBox.Text;
                if ( modelDirectory != null )
                {
                    // The report list must be rebuilt before writeObjectList runs, since that hook
                    // works from ReportObjectsList. Its return value is not used.
                    GenerateImageDocumentAndXml ();
                    writeObjectList ();
                    DialogResult = DialogResult.OK;
                    this.Close ();
                    return true;
                }
                else
                {
                    // Without a model directory nothing is generated, but arrReports and filename
                    // have already been updated.
                    DialogResult = DialogResult.Cancel;
                    this.Close ();
                    return false;
                }
            }
            else
            {
                MessageBox.Show ( EltaRexResource.No_Report, "",
                       MessageBoxButtons.OK, MessageBoxIcon.Error );
                return false;
            }
        } /* Generate method */
        
        /// <summary>
        /// Uses one DocumentGenerator for the model directory. It rebuilds ReportObjectsList in
        /// on-screen order and marks each selected report's index with 1. For word types it
        /// generates a document for each report with at least one image and adds that report's
        /// image count to m_imagesCount.
        /// </summary>
        protected void GenerateImageDocumentAndXml ()
        {
            DocumentGenerator docGen = new DocumentGenerator ( modelDirectory );
            ReportObjectsList = new List<Report> ();
            foreach ( DataGridViewRow row in selectedReportsGridView.Rows )
                {
                    if ( row.Tag != null )
                    {
                        Report rObj = ( Report )row.Tag;
                        if ( rObj != null )
                        {
                            ReportObjectsList.Add ( rObj );
                            arrReports[rObj.ReportIndex] = 1;
                            if ( reportType <= TypeOfReport.OutputWord )
                            {
                                if ( rObj.ImageList != null )
                                {
                                    if ( rObj.ImageList.Count > 0 )
                                    {
                                        docGen.GenerateDocument ( rObj );
                                        m_imagesCount += rObj.ImageList.Count;
                                    }
                                }
                            }
                        }
                    }
                }
        } /* GenerateImageDocumentAndXml method */

        /// <summary>
        /// Non-virtual overload that fills only the name and both tags. The image and button cells
        /// keep their defaults, unlike the string overload.
        /// </summary>
        protected void AddRowToSelectedGrid (Report robj)
        {
            selectedReportsGridView.Rows.Add ();
            int i = selectedReportsGridView.Rows.Count - 1;
            selectedReportsGridView.Rows[i].Cells["ReportNameCol"].Value = robj.ReportName;
            selectedReportsGridView.Rows[i].Tag = robj;
            selectedReportsGridView.Rows[i].Cells["ReportNameCol"].Tag = robj.ReportIndex;
        } /* AddRowToSelectedGrid method */

        /// <summary>
        /// Writes reportIndex into the ReportsArray element itself, so the shared Report records
        /// its index. Column 2 gets purpleplus, which CellPainting draws over with imageplus3 for
        /// word types.
        /// </summary>
        protected virtual void AddRowToSelectedGrid ( string rtext, int reportIndex )
        {
            selectedReportsGridView.Rows.Add ();
            int i = selectedReportsGridView.Rows.Count - 1;
            selectedReportsGridView.Rows[i].Cells[0].Value = EltaRexResource.blank;
            selectedReportsGridView.Rows[i].Cells[1].Value = rtext;
            selectedReportsGridView.Rows[i].Cells[2].Value =
                EltaRexResource.purpleplus;
            // reportIndex must be a valid index into ReportsArray.
            Report rp = ReportsArray[reportIndex];
            rp.ReportIndex = reportIndex;
            selectedReportsGridView.Rows[i].Tag = rp;
            selectedReportsGridView.Rows[i].Cells[1].Tag = reportIndex;
        } /* AddRowToSelectedGrid method */

        /// <summary>
        /// Tags the row just appended to the available grid with its report index, which
        /// AddToSelectedGrid reads back. It does nothing when the grid is empty.
        /// </summary>
        protected void AddReportIndex ( int index )
        {
            int i = availableReportsGridView.Rows.Count - 1;
            if ( i >= 0 )
            {
                availableReportsGridView.Rows[i].Tag = index;
            }
        } /* AddReportIndex method */

        /// <summary>
        /// Closes without writing arrReports or filename.
        /// </summary>
        protected void cancelButton_Click ( object sender, EventArgs e )
        {
            this.Close ();
        } /* cancelButton_Click method */

        /// <summary>
        /// Hook called by Generate after the report list is built. The base version does nothing
        /// and returns false.
        /// </summary>
        protected virtual bool writeObjectList () { return false; }

        /// <summary>
        /// Same walk as GenerateImageDocumentAndXml but with no documents and no image counting. It
        /// marks selected indexes with 1 and does not clear the others to 0.
        /// </summary>
        protected void FillReportObjectsList ()
        {
            ReportObjectsList = new List<Report>();
            foreach ( DataGridViewRow row in selectedReportsGridView.Rows )
            {
                if ( row.Tag != null )
                {
                    Report rObj = ( Report )row.Tag;
                    if ( rObj != null )
                    {
                        arrReports[rObj.ReportIndex] = 1;
                        ReportObjectsList.Add ( rObj );
                    }
                }
            }
        } /* FillReportObjectsList method */

        private void helpButton_Click ( object sender, EventArgs e )
        {
            ShowHelp ();
        } /* helpButton_Click method */

        /// <summary>
        /// Mono does not turn F1 into HelpRequested, so the key is raised as that event here.
        /// </summary>
        protected override bool ProcessCmdKey ( ref Message msg, Keys keyData )
        {
            // Returning true marks F1 as handled, so base processing does not see it.
            if ( keyData == Keys.F1 )
            {
                OnHelpRequested ( new HelpEventArgs ( MousePosition ) );
                return true;
            }
            return base.ProcessCmdKey ( ref msg, keyData );
        } /* ProcessCmdKey method */

        private void ReportsSelectionBase_HelpRequested ( object sender,
            HelpEventArgs hlpevent )
        {
            ShowHelp ();
        } /* ReportsSelectionBase_HelpRequested method */

        #endregion
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose ( bool disposing )
        {
            // components owns the ToolTip created with it, so disposing the container also
            // disposes the tooltip.
            if ( disposing && (components != null) )
            {
                components.Dispose ();
            }
            base.Dispose ( disposing );
        }
        #endregion
        #region Designer generated code

        /// <summary>
        /// Initializes and defines all the user interface components.
        /// It is called from the constructor.
        /// </summary>
        private void InitializeComponent ()
        {
            // Passing components to the ToolTip constructor puts the tooltip in the container that
            // Dispose cleans up.
            this.components = new System.ComponentModel.Container ();
            ComponentResourceManager resources = new ComponentResourceManager ( typeof ( ReportsSelectionBase ) );
            this.fileNameLabel = new Label ();
            this.fnameTextBox = new TextBox ();
            this.highlightedPointsLabel = new Label ();
            this.printHeadersLabel = new Label ();
            this.checkBox2 = new CheckBox ();
            this.checkBox3 = new CheckBox ();
            this.buttonTip = new ToolTip ( components );
            this.includeDescriptionLabel = new Label ();
            this.checkBox4 = new CheckBox ();
            this.okButton = new Button ();
            this.helpButton = new Button ();
            this.cancelButton = new Button ();
            this.removeAllButton = new Button ();
            this.selectedReportsGridView = new DataGridView ();
            this.addAllButton = new Button ();
            this.addToSelectedButton = new Button ();
            this.removeFromSelectedButton = new Button ();
            this.UpButton = new Button ();
            this.DownButton = new Button ();
            this.selectedReportsLabel = new Label ();
            this.panelAvailableReports = new Panel ();
            this.availableReportsGridView = new DataGridView ();
            this.Column4 = new DataGridViewTextBoxColumn ();
            this.availableReportsLabel = new Label ();
            this.panelSelectedReports = new Panel ();
            ((System.ComponentModel.ISupportInitialize)(selectedReportsGridView)).BeginInit ();
            panelAvailableReports.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(availableReportsGridView)).BeginInit ();
            panelSelectedReports.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // fileNameLabel
            // 
            this.fileNameLabel.AutoSize = true;
            this.fileNameLabel.Location = new System.Drawing.Point ( 14, 21 );
            this.fileNameLabel.Name = "fileNameLabel";
            this.fileNameLabel.Size = new System.Drawing.Size ( 57, 13 );
            this.fileNameLabel.TabIndex = 35;
            this.fileNameLabel.Text = "File Name:";
            // 
            // fnameTextBox
            // 
            this.fnameTextBox.Location = new System.Drawing.Point ( 77, 18 );
            // Typing in the file name box stops at 52 characters.
            this.fnameTextBox.MaxLength = 52;
            this.fnameTextBox.Name = "fnameTextBox";
            this.fnameTextBox.Size = new System.Drawing.Size ( 487, 20 );
            this.fnameTextBox.TabIndex = 36;
            // 
            // highlightedPointsLabel
            // 
            this.highlightedPointsLabel.AutoSize = true;
            this.highlightedPointsLabel.Location = new System.Drawing.Point ( 34, 51 );
            this.highlightedPointsLabel.Name = "highlightedPointsLabel";
            this.highlightedPointsLabel.Size = new System.Drawing.Size ( 163, 13 );
            this.highlightedPointsLabel.TabIndex = 38;
            this.highlightedPointsLabel.Text = "Limit reports to highlighted points:";
            // 
            // printHeadersLabel
            // 
            this.printHeadersLabel.AutoSize = true;
            this.printHeadersLabel.Location = new System.Drawing.Point ( 317, 51 );
            this.printHeadersLabel.Name = "printHeadersLabel";
            this.printHeadersLabel.Size = new System.Drawing.Size ( 155, 13 );
            this.printHeadersLabel.TabIndex = 39;
            this.printHeadersLabel.Text = "Print headers on first page only:";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point ( 18, 51 );
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size ( 15, 14 );
            this.checkBox2.TabIndex = 43;
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point ( 302, 50 );
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size ( 15, 14 );
            this.checkBox3.TabIndex = 44;
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // includeDescriptionLabel
            // 
            this.includeDescriptionLabel.AutoSize = true;
            this.includeDescriptionLabel.Location = new System.Drawing.Point ( 34, 74 );
            this.includeDescriptionLabel.Name = "includeDescriptionLabel";
            this.includeDescriptionLabel.Size = new System.Drawing.Size ( 99, 13 );
            this.includeDescriptionLabel.TabIndex = 40;
            this.includeDescriptionLabel.Text = "Include description:";
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point ( 18, 73 );
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size ( 15, 14 );
            this.checkBox4.TabIndex = 45;
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point ( 329, 485 );
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size ( 75, 23 );
            this.okButton.TabIndex = 87;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // helpButton
            // 
            this.helpButton.Location = new System.Drawing.Point ( 489, 485 );
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size ( 75, 23 );
            this.helpButton.TabIndex = 89;
            this.helpButton.Text = "Help";
            this.helpButton.UseVisualStyleBackColor = true;
            this.helpButton.Click += new System.EventHandler ( this.helpButton_Click );
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point ( 409, 485 );
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size ( 75, 23 );
            this.cancelButton.TabIndex = 88;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // removeAllButton
            // 
            this.removeAllButton.Image = ((System.Drawing.Image)(EltaRexResource.double_arrow_left_16));
            this.removeAllButton.Location = new System.Drawing.Point ( 252, 334 );
            this.removeAllButton.Margin = new System.Windows.Forms.Padding ( 4 );
            this.removeAllButton.Name = "removeAllButton";
            this.removeAllButton.Size = new System.Drawing.Size ( 33, 33 );
            this.removeAllButton.TabIndex = 86;
            this.removeAllButton.UseVisualStyleBackColor = true;
            this.removeAllButton.Click += new System.EventHandler ( this.removeAllButton_Click );
            // 
            // selectedReportsGridView
            // 
            this.selectedReportsGridView.AllowUserToAddRows = false;
            this.selectedReportsGridView.AllowUserToDeleteRows = false;
            this.selectedReportsGridView.AllowUserToResizeColumns = false;
            this.selectedReportsGridView.AllowUserToResizeRows = false;
            this.selectedReportsGridView.BackgroundColor = System.Drawing.Color.White;
            this.selectedReportsGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.selectedReportsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.selectedReportsGridView.ColumnHeadersVisible = false;
            this.selectedReportsGridView.GridColor = System.Drawing.SystemColors.ControlLight;
            this.selectedReportsGridView.Location = new System.Drawing.Point ( 0, 26 );
            this.selectedReportsGridView.Name = "selectedReportsGridView";
            this.selectedReportsGridView.ReadOnly = true;
            this.selectedReportsGridView.RowHeadersVisible = false;
            this.selectedReportsGridView.RowTemplate.Height = 24;
            this.selectedReportsGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.selectedReportsGridView.ShowEditingIcon = false;
            this.selectedReportsGridView.Size = new System.Drawing.Size ( 217, 327 );
            this.selectedReportsGridView.TabIndex = 77;
            this.selectedReportsGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler ( this.selectedReportsGridView_CellContentClick );
            this.selectedReportsGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler ( this.selectedReportsGridView_CellPainting );
            // 
            // addAllButton
            // 
            this.addAllButton.Image = ((System.Drawing.Image)(EltaRexResource.double_arrow_right_16));
            this.addAllButton.Location = new System.Drawing.Point ( 252, 211 );
            this.addAllButton.Margin = new System.Windows.Forms.Padding ( 4 );
            this.addAllButton.Name = "addAllButton";
            this.addAllButton.Size = new System.Drawing.Size ( 33, 33 );
            this.addAllButton.TabIndex = 85;
            this.addAllButton.UseVisualStyleBackColor = true;
            this.addAllButton.Click += new System.EventHandler ( this.addAllButton_Click );
            // 
            // addToSelectedButton
            // 
            this.addToSelectedButton.Image = ((System.Drawing.Image)(EltaRexResource.arrow_forward));
            this.addToSelectedButton.Location = new System.Drawing.Point ( 252, 252 );
            this.addToSelectedButton.Margin = new System.Windows.Forms.Padding ( 4 );
            this.addToSelectedButton.Name = "addToSelectedButton";
            this.addToSelectedButton.Size = new System.Drawing.Size ( 33, 33 );
            this.addToSelectedButton.TabIndex = 79;
            this.addToSelectedButton.UseVisualStyleBackColor = true;
            this.addToSelectedButton.Click += new System.EventHandler ( this.addToSelectedButton_Click );
            // 
            // removeFromSelectedButton
            // 
            this.removeFromSelectedButton.Image = ((System.Drawing.Image)(EltaRexResource.arrow_back));
            this.removeFromSelectedButton.Location = new System.Drawing.Point ( 252, 293 );
            this.removeFromSelectedButton.Margin = new System.Windows.Forms.Padding ( 4 );
            this.removeFromSelectedButton.Name = "removeFromSelectedButton";
            this.removeFromSelectedButton.Size = new System.Drawing.Size ( 33, 33 );
            this.removeFromSelectedButton.TabIndex = 80;
            this.removeFromSelectedButton.UseVisualStyleBackColor = true;
            this.removeFromSelectedButton.Click += new System.EventHandler ( this.removeFromSelectedButton_Click );
            // 
            // UpButton
            // 
            this.UpButton.Image = ((System.Drawing.Image)(EltaRexResource.up_24));
            this.UpButton.Location = new System.Drawing.Point ( 531, 252 );
            this.UpButton.Margin = new System.Windows.Forms.Padding ( 4 );
            this.UpButton.Name = "UpButton";
            this.UpButton.Size = new System.Drawing.Size ( 33, 33 );
            this.UpButton.TabIndex = 81;
            this.UpButton.UseVisualStyleBackColor = true;
            this.UpButton.Click += new System.EventHandler ( this.UpButton_Click );
            // 
            // DownButton
            // 
            this.DownButton.Image = ((System.Drawing.Image)(EltaRexResource.down__1_));
            this.DownButton.Location = new System.Drawing.Point ( 531, 293 );
            this.DownButton.Margin = new System.Windows.Forms.Padding ( 4 );
            this.DownButton.Name = "DownButton";
            this.DownButton.Size = new System.Drawing.Size ( 33, 33 );
            this.DownButton.TabIndex = 82;
            this.DownButton.UseVisualStyleBackColor = true;
            this.DownButton.Click += new System.EventHandler ( this.DownButton_Click );
            // 
            // selectedReportsLabel
            // 
            this.selectedReportsLabel.AutoSize = true;
            this.selectedReportsLabel.Location = new System.Drawing.Point ( -2, 0 );
            this.selectedReportsLabel.Name = "selectedReportsLabel";
            this.selectedReportsLabel.Size = new System.Drawing.Size ( 89, 13 );
            this.selectedReportsLabel.TabIndex = 84;
            this.selectedReportsLabel.Text = "Selected Reports";
            // 
            // panelAvailableReports
            // 
            this.panelAvailableReports.Controls.Add ( this.availableReportsGridView );
            this.panelAvailableReports.Controls.Add ( this.availableReportsLabel );
            this.panelAvailableReports.Location = new System.Drawing.Point ( 18, 102 );
            this.panelAvailableReports.Name = "panelAvailableReports";
            this.panelAvailableReports.Size = new System.Drawing.Size ( 217, 353 );
            this.panelAvailableReports.TabIndex = 90;
            // 
            // availableReportsGridView
            // 
            this.availableReportsGridView.AllowUserToAddRows = false;
            this.availableReportsGridView.AllowUserToDeleteRows = false;
            this.availableReportsGridView.AllowUserToResizeColumns = false;
            this.availableReportsGridView.AllowUserToResizeRows = false;
            this.availableReportsGridView.BackgroundColor = System.Drawing.Color.White;
            this.availableReportsGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.availableReportsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.availableReportsGridView.ColumnHeadersVisible = false;
            this.availableReportsGridView.Columns.AddRange ( new System.Windows.Forms.DataGridViewColumn[] {
            this.Column4} );
            this.availableReportsGridView.GridColor = System.Drawing.SystemColors.ControlLight;
            this.availableReportsGridView.Location = new System.Drawing.Point ( 0, 26 );
            this.availableReportsGridView.Name = "availableReportsGridView";
            this.availableReportsGridView.ReadOnly = true;
            this.availableReportsGridView.RowHeadersVisible = false;
            this.availableReportsGridView.Size = new System.Drawing.Size ( 217, 327 );
            this.availableReportsGridView.TabIndex = 84;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Reports";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // Matches availableWidth, the width used when the grid has no scroll bar.
            this.Column4.Width = 211;
            // 
            // availableReportsLabel
            // 
            this.availableReportsLabel.AutoSize = true;
            this.availableReportsLabel.Location = new System.Drawing.Point ( 0, 0 );
            this.availableReportsLabel.Name = "availableReportsLabel";
            this.availableReportsLabel.Size = new System.Drawing.Size ( 90, 13 );
            this.availableReportsLabel.TabIndex = 85;
            this.availableReportsLabel.Text = "Available Reports";
            // 
            // panelSelectedReports
            // 
            this.panelSelectedReports.Controls.Add ( this.selectedReportsGridView );
            this.panelSelectedReports.Controls.Add ( this.selectedReportsLabel );
            this.panelSelectedReports.Location = new System.Drawing.Point ( 302, 102 );
            this.panelSelectedReports.Name = "panelSelectedReports";
            this.panelSelectedReports.Size = new System.Drawing.Size ( 217, 353 );
            this.panelSelectedReports.TabIndex = 91;
            // 
            // ReportsSelectionBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF ( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size ( 578, 520 );
            this.Controls.Add ( this.panelSelectedReports );
            this.Controls.Add ( this.panelAvailableReports );
            this.Controls.Add ( this.okButton );
            this.Controls.Add ( this.helpButton );
            this.Controls.Add ( this.cancelButton );
            this.Controls.Add ( this.removeAllButton );
            this.Controls.Add ( this.addAllButton );
            this.Controls.Add ( this.addToSelectedButton );
            this.Controls.Add ( this.removeFromSelectedButton );
            this.Controls.Add ( this.UpButton );
            this.Controls.Add ( this.DownButton );
            this.Controls.Add ( this.checkBox4 );
            this.Controls.Add ( this.checkBox3 );
            this.Controls.Add ( this.checkBox2 );
            this.Controls.Add ( this.printHeadersLabel );
            this.Controls.Add ( this.highlightedPointsLabel );
            this.Controls.Add ( this.includeDescriptionLabel );
            this.Controls.Add ( this.fnameTextBox );
            this.Controls.Add ( this.fileNameLabel );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject ( "$this.Icon" )));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportsSelectionBase";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Model Input Listings";
            // ReportsSelection_Load runs from base.OnLoad, before the final sort in OnLoad.
            this.Load += new System.EventHandler ( this.ReportsSelection_Load );
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler ( this.ReportsSelectionBase_HelpRequested );
            ((System.ComponentModel.ISupportInitialize)(selectedReportsGridView)).EndInit ();
            panelAvailableReports.ResumeLayout ( false );
            panelAvailableReports.PerformLayout ();
            ((System.ComponentModel.ISupportInitialize)(availableReportsGridView)).EndInit ();
            panelSelectedReports.ResumeLayout ( false );
            panelSelectedReports.PerformLayout ();
            this.ResumeLayout ( false );
            this.PerformLayout ();
        }

        /// <summary>
        /// The values match the integers the constructor accepts as rptType.
        /// </summary>
        protected enum TypeOfReport
        {
            /// <summary>
            /// The order matters: comparisons against OutputWord separate the word types from the
            /// text types.
            /// </summary>
            InputWord = 0, OutputWord = 1, InputText = 2, OutputText = 3
        };

        private Label fileNameLabel;
        protected TextBox fnameTextBox;
        /// <summary>
        /// Sits beside highlightedPointsLabel at the same height. It is the only one of the three
        /// check boxes that Generate reads.
        /// </summary>
        protected CheckBox checkBox2;
        protected CheckBox checkBox3;
        protected CheckBox checkBox4;
        protected Label highlightedPointsLabel;
        protected Label printHeadersLabel;
        protected Label includeDescriptionLabel;
        protected Button okButton;
        protected Button helpButton;
        protected Button cancelButton;
        protected Button removeAllButton;
        protected Button addAllButton;
        protected Button addToSelectedButton;
        protected Button removeFromSelectedButton;
        protected Button UpButton;
        protected Button DownButton;
        /// <summary>
        /// Public, so code outside the form can read or fill the two grids.
        /// </summary>
        public DataGridView selectedReportsGridView;
        public DataGridView availableReportsGridView;
        private DataGridViewTextBoxColumn Column4;
        protected Panel panelAvailableReports;
        protected Panel panelSelectedReports;
        protected Label selectedReportsLabel;
        protected Label availableReportsLabel;
        private IContainer components = null;
        private ToolTip buttonTip;

        #endregion

    }
}

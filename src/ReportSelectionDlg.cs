using System;
using System.Windows.Forms;

namespace EltaRex
{
    /// <summary>
    /// Shows the report selection dialogs modally over the host window. The selection is read back
    /// from static members of ReportsSelectionBase and ReportsSelectionOutput, so every instance
    /// sees the same results.
    /// </summary>
    public class ReportSelectionDlg
    {
        int m_imagesCount;
        public int ImagesCount
        {
            set
            {
                m_imagesCount = value;
            }

            get
            {
                return m_imagesCount;
            }
        }
        
        /// <summary>
        /// Default Constructor
        /// </summary>
        public ReportSelectionDlg()
        {
        
        }

        /// <summary>
        /// Function to call Reports Selection Dialog for inp file
        /// </summary>
        /// <param name="reports">CAESAR II report selection</param>
        /// <param name="filename">input file name</param>
        /// <param name="modeldir">Run Directory</param>
        /// <param name="rptType">Report Type (Graphics or Tabular)</param>
        /// <param name="sel">Include in Report selection</param>
        /// <returns>array of Reports</returns>
        public int[] ShowInputReportSelectionDlg(int[] reports, string filename, string modeldir, int rptType, int sel)
        {
            // Control.FromHandle returns null when the handle is not owned by a Windows Forms
            // control in this process. ShowDialog(null) then takes the active window as owner.
            // The dialog is disposed as soon as it has closed and its result has been read.
            IntPtr hWnd = new IntPtr(GlobalFunctions_NET.GetWindowHandle());
            IWin32Window win32Window = Control.FromHandle(hWnd);
            using (ReportsSelectionInput dlg = new ReportsSelectionInput(reports, filename, modeldir, rptType , sel))
            if (dlg.ShowDialog(win32Window) == DialogResult.OK)
            {
                // ImagesCount changes only when the user confirms. After a cancel it keeps the
                // value from the previous dialog.
                m_imagesCount = dlg.ImagesCount;
                // A non-null result means OK was pressed; null always means the dialog was
                // dismissed any other way.
                return ReportsSelectionBase.arrReports;
            }
            else
                return null;
        }

        /// <summary>
        /// Function to call Reports Selection Dialog for output
        /// </summary>
        /// <param name="reports">CAESAR II report selection</param>
        /// <param name="filename">input file name </param>
        /// <param name="modeldir">Run Directory</param>
        /// <param name="rptType">Report Type (Graphics or Tabular)</param>
        /// <param name="sel">Include in Report selection</param>
        /// <returns>array of Reports</returns>
        public int[] ShowOutputReportSelectionDlg(int[] reports, string filename, string modeldir, string[] reptitle, int[] checkBoxes, int rptType, int sel)
        {
            IntPtr hWnd = new IntPtr(GlobalFunctions_NET.GetWindowHandle());
            IWin32Window win32Window = Control.FromHandle(hWnd);
            using (ReportsSelectionOutput dlg = new ReportsSelectionOutput(reports, filename, modeldir, reptitle, checkBoxes, rptType, sel))
            if (dlg.ShowDialog(win32Window) == DialogResult.OK)
            {
                m_imagesCount = dlg.ImagesCount;
                return ReportsSelectionBase.arrReports;
            }
            else
                return null;
        }

         /// <summary>
        /// Function to call Text Reports Selection Dialog for inp file
        /// </summary>
        /// <param name="reports">CAESAR II report selection</param>
        /// <param name="filename">input file name</param>
        /// <param name="modeldir">Run Directory</param>
        /// <param name="rptType">Report Type (Graphics or Tabular)</param>
        /// <param name="sel">Include in Report selection</param>
        /// <returns>array of Reports</returns>
        public int[] ShowTextInputReportSelectionDlg(int[] reports, string filename, string modeldir, int rptType, int sel)
        {
            IntPtr hWnd = new IntPtr(GlobalFunctions_NET.GetWindowHandle());
            IWin32Window win32Window = Control.FromHandle(hWnd);
            using (TextReportsSelectionInput dlg = new TextReportsSelectionInput(reports, filename, modeldir, rptType , sel))
            // Unlike the graphic dialogs, the text dialogs leave ImagesCount unchanged.
            if (dlg.ShowDialog(win32Window) == DialogResult.OK)
                return ReportsSelectionBase.arrReports;
            else
                return null;
        }

        /// <summary>
        /// Function to call Text Reports Selection Dialog for output
        /// </summary>
        /// <param name="reports">CAESAR II report selection</param>
        /// <param name="filename">input file name </param>
        /// <param name="modeldir">Run Directory</param>
        /// <param name="rptType">Report Type (Graphics or Tabular)</param>
        /// <param name="sel">Include in Report selection</param>
        /// <returns>array of Reports</returns>
        public int[] ShowTextOutputReportSelectionDlg(int[] reports, string filename, string modeldir, string[] reptitle, int[] checkBoxes, int rptType, int sel)
        {
            IntPtr hWnd = new IntPtr(GlobalFunctions_NET.GetWindowHandle());
            IWin32Window win32Window = Control.FromHandle(hWnd);
            using (TextReportsSelectionOutput dlg = new TextReportsSelectionOutput(reports, filename, modeldir, reptitle, checkBoxes, rptType, sel))
            if (dlg.ShowDialog(win32Window) == DialogResult.OK)
                return ReportsSelectionBase.arrReports;
            else
                return null;
        }

        /// <summary>
        /// Function to retrieve filename string
        /// </summary>
        /// <returns>filename </returns>
        public string GetFName()
        {
            // Reads static state on ReportsSelectionBase, not anything held by this instance.
            return ReportsSelectionBase.GetFileName();
        }

        /// <summary>
        /// Function to retrieve filename length
        /// </summary>
        /// <returns>filename length</returns>
        public int GetFNameLength()
        {
            return ReportsSelectionBase.GetFileNameLength();
        }

        /// <summary>
        /// Function to retrieve output report titles
        /// </summary>
        /// <returns>report title</returns>
        public string[] GetRepTitle()
        {
            // Static on ReportsSelectionOutput, so the value is shared across all callers rather
            // than tied to one dialog call.
            return ReportsSelectionOutput.ReportTitle;
        }

        /// <summary>
        /// Function to retrieve check boxes status
        /// </summary>
        /// <returns>check boxes state</returns>
        public int[] GetCBoxesStatus()
        {
            return ReportsSelectionOutput.CheckBoxes;
        }
    }
}

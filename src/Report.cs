using System.Collections.Generic;

namespace EltaRex
{
    /// <summary>
    /// One report of a selection dialog: its shown name, its data table, its index in the host's
    /// flags array, and the gallery images attached to it.
    /// </summary>
    public class Report
    {
        private string reportName;
        public string ReportName
        {
            get { return reportName; }
            set { reportName = value; }
        }

        private string tableName;
        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }

        private int reportIndex;
        public int ReportIndex
        {
            get { return reportIndex; }
            set { reportIndex = value; }
        }

        /// <summary>
        /// Null until images are attached in the gallery.
        /// </summary>
        private List<ImageAttributes> imageList;
        public List<ImageAttributes> ImageList
        {
            get { return imageList; }
            set { imageList = value; }
        }

        /// <summary>
        /// 1 puts the images after the data, 0 before it.
        /// </summary>
        private int imagesPosition;
        public int ImagesPosition
        {
            get { return imagesPosition; }
            set { imagesPosition = value; }
        }

        public Report()
        {
        }

        public Report(string reportName, string tableName)
        {
            ReportName = reportName;
            TableName = tableName;
        }
    }
}

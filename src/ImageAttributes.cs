using System.Drawing;
using System.Xml.Serialization;

namespace EltaRex
{
    /// <summary>
    /// A gallery image attached to a report, with its caption and description.
    /// </summary>
    public class ImageAttributes
    {
        private string imageName;
        public string ImageName
        {
            get { return imageName; }
            set { imageName = value; }
        }

        /// <summary>
        /// The picture is not kept in the report files; it is matched to the gallery by ImageName
        /// when a report list is loaded.
        /// </summary>
        private Image imageObject;
        [XmlIgnore]
        public Image ImageObject
        {
            get { return imageObject; }
            set { imageObject = value; }
        }

        private string caption;
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        private string description;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// Needed by XmlSerializer to read a report list.
        private ImageAttributes()
        {
        }

        public ImageAttributes(string imageName, Image image)
        {
            ImageName = imageName;
            ImageObject = image;
        }

        public ImageAttributes(Image image, string caption, string description)
        {
            ImageObject = image;
            Caption = caption;
            Description = description;
        }
    }
}

using System;
using System.Linq;
using System.Drawing;
using System.Runtime.Serialization;

namespace EltaRex
{
    /// <summary>
    /// Holds an image together with its name for serialization.
    /// </summary>
    [Serializable]
    public class ImageClass
    {
        /// A <c>System.Drawing</c> type stores images .
        private System.Drawing.Image imageObject;
        public System.Drawing.Image ImageObject
        {
            get { return imageObject; }
            set { imageObject = value; }
        }
        private string imageName;
        public string ImageName
        {
            get { return imageName; }
            set { imageName = value; }
        }
        public ImageClass()
        {
        }


        /// Custom Deserializer - Deserializes data from a saved serialized object.
        public ImageClass(SerializationInfo info, StreamingContext cntxt)
        {
            // Key names must match the property names used when the object was serialized; a
            // missing key makes GetValue throw SerializationException.
            imageObject = (Image)info.GetValue("ImageObject", typeof(Image));
            imageName = (String)info.GetValue("ImageName", typeof(String));
        }
    }
}

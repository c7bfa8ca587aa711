/*
 * Loads a list of ImageClass items from the interpreter's FilePath by deserializing an
 * ObjectToSerialize through Serializer and handing back its Images list. ObjectToSerialize carries
 * that list through ISerializable under the single key "Images", so its serialization constructor
 * and GetObjectData must keep using the same key.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace EltaRex
{
    public class ImlInterpreter : FileInterpreter<ImageClass>
    {
        public ImlInterpreter(string fpath) : base(fpath)
        {

        }

        public override List<ImageClass> ReadFile()
        {
            List<ImageClass> imgList = new List<ImageClass>();

            Serializer s = new Serializer();
            ObjectToSerialize commands = s.DeSerializeObject(FilePath);

            // When deserialization yields null, the empty list created above is returned.
            // Otherwise the deserialized object's own Images list is returned by reference, not as
            // a copy.
            if (commands != null)
            {
                imgList = commands.Images;
            }
            return imgList;
        }
        public override void WriteFile(List<ImageClass> imageList)
        { 
        
        
        
        
        }
   
    }

    [Serializable]
    public class ObjectToSerialize : ISerializable
    {
        private List<ImageClass> _images;

        /// <summary>
        /// Leaves Images null until it is assigned.
        /// </summary>
        public ObjectToSerialize()
        {
        }

        public List<ImageClass> Images
        {
            get { return _images; }
            set { _images = value; }
        }

        public ObjectToSerialize(SerializationInfo info, StreamingContext cntxt)
        {
            Images = (List<ImageClass>)info.GetValue("Images", typeof(List<ImageClass>));
        }

        public void GetObjectData(SerializationInfo info, StreamingContext cntxt)
        {
            info.AddValue("Images", Images);
        }
    }
}

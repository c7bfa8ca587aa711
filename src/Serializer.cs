using AP_NET;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace EltaRex
{
    public class Serializer
    {

        /// <summary>
        /// Returns false rather than throwing on any failure. FileMode.Create truncates an existing
        /// file first.
        /// </summary>
        public bool SerializeObject(string filename, ObjectToSerialize objectToSerialize)
        {
            Stream stream = null;

            try
            {
                stream = File.Open(filename, FileMode.Create);
                BinaryFormatter bFormatter = new BinaryFormatter();
                bFormatter.Serialize(stream, objectToSerialize);
                stream.Close();
                return true;
            }
            catch
            {
                // stream stays null when File.Open itself threw, so there is nothing to close.
                stream?.Close();
                return false;
            }
        }
        public ObjectToSerialize DeSerializeObject(string filename)
        {
            Stream openFileStream = null;

            try
            {
                // OpenOrCreate leaves an empty file behind when none exists; deserializing it
                // throws, so null is returned.
                openFileStream = File.Open(filename, FileMode.OpenOrCreate);
                ObjectToSerialize objectToSerialize;
                BinaryFormatter bFormatter = new BinaryFormatter();
                objectToSerialize = (ObjectToSerialize)bFormatter.Deserialize(openFileStream);
                openFileStream.Close();
                return objectToSerialize;

            }
            catch
            {
                openFileStream?.Close();
                return null;
            }
        }



    }
}

/*
 * Saves an ObjectToSerialize to a file with BinaryFormatter and reads it back, reporting any
 * failure as false or null rather than throwing. The reader installs a nested SerializationBinder,
 * so a file that names a type outside a fixed list fails the same way as a missing or damaged
 * file.
 */
using AP_NET;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace EltaRex
{
    public class Serializer
    {

        /// <summary>
        /// FileMode.Create replaces an existing file, and any exception from opening or writing is
        /// caught and gives false.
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
                // The null check covers a failing File.Open, when no stream was assigned.
                stream?.Close();
                return false;
            }
        }
        /// <summary>
        /// Gives null for a missing file, an unreadable stream, a refused type, or a root object
        /// that is not an ObjectToSerialize, since a failed cast is caught too.
        /// </summary>
        public ObjectToSerialize DeSerializeObject(string filename)
        {
            Stream openFileStream = null;

            try
            {
                openFileStream = File.Open(filename, FileMode.Open);
                ObjectToSerialize objectToSerialize;
                BinaryFormatter bFormatter = new BinaryFormatter();
                // Only the types that SerializeObject writes may be created while the file is read.
                bFormatter.Binder = new ImageListBinder();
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

        /// <summary>
        /// Resolves the types of a saved image list and refuses any other type the file names,
        /// before it is created.
        /// </summary>
        private class ImageListBinder : SerializationBinder
        {
            private static readonly Type[] imageListTypes = { typeof(ObjectToSerialize), typeof(List<ImageClass>), typeof(ImageClass), typeof(Bitmap) };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // Only the simple assembly name is compared, so version, culture and key token in
                // the stored name are ignored.
                string assembly = new AssemblyName(assemblyName).Name;
                foreach (Type type in imageListTypes)
                {
                    if (type.FullName == typeName && type.Assembly.GetName().Name == assembly)
                        return type;
                }
                // This exception reaches DeSerializeObject's catch block, which returns null.
                throw new SerializationException("Not a type of an image list: " + typeName);
            }
        }
    }
}

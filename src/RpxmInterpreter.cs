using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace EltaRex
{
    /// <summary>
    /// Reads and writes the list of chosen reports (the .rxm, .oxm, .trxm and .toxm files) as XML.
    /// </summary>
    public class RpxmInterpreter : FileInterpreter<Report>
    {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(List<Report>));

        public RpxmInterpreter(string fpath) : base(fpath)
        {

        }

        /// Returns null when the file is missing or cannot be read as a report list.
        public override List<Report> ReadFile()
        {
            try
            {
                using (FileStream stream = File.OpenRead(FilePath))
                {
                    return (List<Report>)serializer.Deserialize(stream);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public override void WriteFile(List<Report> list)
        {
            using (FileStream stream = File.Create(FilePath))
            {
                serializer.Serialize(stream, list);
            }
        }
    }
}

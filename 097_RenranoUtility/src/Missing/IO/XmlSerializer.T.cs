using System.IO;

namespace Renrano.Utility.IO
{
    /// <summary>
    /// A setting of type T kept in an XML file of the readable form (089: the NC drill, NC drill chart, Gerber, ODB++
    /// and IPC-2581 setting controls save and read their settings files through it): State is written by DoSerialize
    /// and read by DoDeserialize, each false when the file cannot be written or read (State is then left as it was).
    /// </summary>
    public class XmlSerializer<T> where T : class
    {
        public XmlSerializer(string filePath)
        {
            FilePath = filePath;
        }

        public string FilePath { get; }

        public T State { get; set; }

        public bool DoSerialize()
        {
            try
            {
                var serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                using (var stream = new FileStream(FilePath, FileMode.Create, FileAccess.Write))
                    serializer.Serialize(stream, State);
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        public bool DoDeserialize()
        {
            try
            {
                var serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                using (var stream = new FileStream(FilePath, FileMode.Open, FileAccess.Read))
                {
                    if (!(serializer.Deserialize(stream) is T state)) return false;
                    State = state;
                }
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    }
}

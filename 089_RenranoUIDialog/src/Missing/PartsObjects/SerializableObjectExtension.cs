using System;
using System.Security.Cryptography;
using System.Text;

using Renrano.Utility;
using Renrano.Utility.IO;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Snapshots of the serializable dialog models for undo: the XML of the data contract (the types listed on
    /// SerializableObject) gives both the copy and the hash that tells whether anything changed.
    /// </summary>
    public static class SerializableObjectExtension
    {
        private static readonly XmlDataContractSerializer _serializer = XmlDataContractSerializer.Create(typeof(SerializableObject));

        /// <summary>A hash of the model's serialized data members (equal data gives an equal hash).</summary>
        public static string Hash(this SerializableObject obj)
        {
            return _hash(obj.SerializeXml());
        }

        /// <summary>A copy made through the data contract, with the hash of the data it was made from; null when the copy is not a T.</summary>
        public static Pair<T, string> CloneAndHash<T>(this T obj) where T : SerializableObject
        {
            var xml = obj.SerializeXml();
            var clone = _serializer.Deserialize(xml) as T;
            if (clone == null)
            {
                return null;
            }
            return new Pair<T, string>(clone, _hash(xml));
        }

        private static string _hash(string xml)
        {
            using (var sha = SHA256.Create())
            {
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(xml ?? string.Empty))).Replace("-", string.Empty);
            }
        }
    }
}

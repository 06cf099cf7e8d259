// Stand-in for the program's licence signing library (SignTool of namespace Renrano.Sign, which no file of the first
// commit holds): licence services are not rebuilt. It reads, decodes and verifies no licence and makes no key or
// signature, so every licence check refuses: no licence file signs anyone in, every imported licence fails verify(),
// and the machine request (spuit) fails its verify() too. Only the members the program calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Renrano.Data.Web;

namespace Renrano.Sign
{
    public static class SignTool
    {
        /// <summary>
        /// The licence of the licence folder, verified; null when there is none. No licence can be verified here,
        /// so there never is one.
        /// </summary>
        public static qlic_base ReadLicFile()
        {
            return null;
        }

        /// <summary>The machine's licence request.</summary>
        public static qsign CreateQSign()
        {
            return new qsign();
        }

        /// <summary>An empty licence, to import a licence file into.</summary>
        public static qlic_base CreateQLic()
        {
            return new qlic_base();
        }

        /// <summary>The return of a standalone licence.</summary>
        public static qunsign CreateQUnsign()
        {
            return new qunsign();
        }

        /// <summary>
        /// A licence: its attributes come from a verified licence file, so here it has none, and it is active for
        /// no product.
        /// </summary>
        public class qlic_base : IQLicBase
        {
            private byte[] _data;

            public IList<KeyValuePair<string, string>> Attributes { get; } = new List<KeyValuePair<string, string>>();

            /// <summary>Takes the licence file's bytes; nothing here can read them.</summary>
            public void import(byte[] data)
            {
                _data = data;
            }

            public bool verify()
            {
                return false;
            }

            public bool support(bool online)
            {
                return false;
            }

            public bool IsSchActive()
            {
                return false;
            }

            public bool IsPcbActive()
            {
                return false;
            }

            public void Touch(object obj)
            {
            }

            public IEnumerable<string> GetAttributes(string type)
            {
                return Attributes.Where(attribute => attribute.Key == type).Select(attribute => attribute.Value);
            }
        }

        /// <summary>
        /// The machine's licence request: no signature is made, so it never verifies and has no attributes.
        /// </summary>
        public class qsign
        {
            public void spuit(bool flag)
            {
            }

            public bool verify()
            {
                return false;
            }

            public byte[] export()
            {
                throw new InvalidOperationException("No licence request was made.");
            }

            public IEnumerable<string> GetAttributes(string type)
            {
                return Enumerable.Empty<string>();
            }
        }

        /// <summary>
        /// The return of a standalone licence: no licence file can be read, so the import refuses (with the
        /// messages its callers tell apart) and nothing is returned.
        /// </summary>
        public class qunsign
        {
            public void import_qlic(string path)
            {
                if (string.IsNullOrEmpty(path) || !File.Exists(path))
                    throw new Exception("Admin file is not found.");
                throw new Exception("Admin file is broken.");
            }

            public void unsign_online()
            {
                throw new InvalidOperationException("No licence was imported.");
            }

            public byte[] unsign_offline()
            {
                return null;
            }
        }
    }
}

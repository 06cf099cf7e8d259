/*
 * Indexes a large board text file instead of parsing it whole, and parses the rest of it in one
 * pass. The names and byte ranges of footprint blocks, the names from find_netnames and generated
 * IDs go into a SQLite cache file next to the source. That cache counts as current while its UTC
 * last-write time equals the source's. Setup builds or reuses the cache, loads it into in-memory
 * maps, then parses the file with the footprint range cut out. Each footprint is parsed later by
 * copying its block into a temporary file, and later calls that touch the cache throw rather than
 * rebuild it when the times differ.
 */
using Renrano.DesignConverter.CR5000.PCB.ConvertData;
using Renrano.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Utility;
using System.Data.SQLite;
using System.IO;
using Renrano.Data.Web;
using Renrano.Utility.CSharp;
using Renrano.Data.PCB;
using Renrano.Utility.IO;

namespace Renrano.DesignConverter.CR5000.ConvertData
{
    public class BDFileReader_ftf : BDFileReader
    {
        /// <summary>
        /// Filled by Setup with the parse of the source file minus the byte span from the lowest
        /// footprint offset to the highest block end, or of the whole file when no footprint was
        /// found.
        /// </summary>
        List<AbstractParsecData> parsecData_without_footprints;
        /// <summary>
        /// UTC write time of the source when the cache was last loaded.
        /// </summary>
        DateTime LastWriteTime;
        public List<AbstractParsecData> ParsecData_without_footprints { get { return parsecData_without_footprints; } private set { parsecData_without_footprints=value; } }

        /// <summary>
        /// Footprint name to its ID, loaded from the cache and extended by GetRenranoID.
        /// </summary>
        Dictionary<string, string> NameToID;
        /// <summary>
        /// Footprint name to its block's start byte offset (Type1) and byte length (Type2) in the
        /// source file.
        /// </summary>
        Dictionary<string, Pair<long, int>> NameToFormat;
        HashSet<string> UseLayer;

        public HashSet<string> UseLayers { get { return UseLayer; } }
        public IEnumerable<string> FootPrintNames { get { return NameToFormat.Keys == null ? new string[0] : (IEnumerable<string>)NameToFormat.Keys; } }

        /// <summary>
        /// The cache database path is the source path with a suffix appended, so each source file
        /// gets its own cache beside it.
        /// </summary>
        string basfilepath { get { return Path+ClonableClass.bef.get(33001); } }
        /// <summary>
        /// A null encoding is replaced by the one BigTextHelper.get_encoding reports for the file.
        /// </summary>
        public BDFileReader_ftf(string path, Encoding encode = null)
        {
            NameToID = new Dictionary<string, string>();
            NameToFormat = new Dictionary<string, Pair<long, int>>();
            UseLayer = new HashSet<string>();
            this.Path = path;
            this.Encoding = encode ?? BigTextHelper.get_encoding(path);
        }

        /// <summary>
        /// Convert_Search_File must run first because If_Basic_And_FootPrint_Exists_Then_Load takes
        /// the footprint byte ranges from NameToFormat, which only it fills.
        /// </summary>
        public void Setup()
        {
            using (var nav = ProgressNavigator.CreateNavigator())
            {
                using (var subnav = nav.CreateSubNavigator(0.7))
                {
                    Convert_Search_File();
                }
                using (var subnav = nav.CreateSubNavigator(1))
                {
                    If_Basic_And_FootPrint_Exists_Then_Load();
                }
            }

            GCs.RunGC();
        }

        void Convert_Search_File()
        {
            FileInfo orifi = new FileInfo(Path);
            FileInfo basfi = new FileInfo(basfilepath);

            // A missing source file throws at once; otherwise the rebuild flag starts false.
            bool refindfiles = orifi.Exists == false ? throw new Exception(ClonableClass.bef.get(32993).f(orifi.FullName)) : false;

            // Each check runs only while the flag is still false, so the database is opened only
            // when the file exists and its write time matches.
            if (refindfiles == false) refindfiles |= !basfi.Exists;
            if (refindfiles == false) refindfiles |= orifi.LastWriteTimeUtc != basfi.LastWriteTimeUtc;
            if (refindfiles == false && basfi.Exists) using (var con = extension_sqlite_.CreateAndOpenSQLiteConnection(basfilepath))
                {
                    // The cache is also rebuilt when this scalar query does not return 1.
                    if (con.ExecuteScalarInt32(ClonableClass.bef.get(32980)) != 1) refindfiles = true;
                }

            if (refindfiles)
            {
                Pair<string, long, int>[] formats;
                HashSet<string> netnames;

                //BAS探し
                using (var nav = ProgressNavigator.CreateNavigator())
                {
                    nav.CurrentStep = 0.1;
                    formats = this.find_footprints(Path, Encoding).ToArray();
                    netnames = new HashSet<string>(this.find_netnames(Path, Encoding));
                    nav.CurrentStep = 0.7;
                    // The database is written into a temporary file and copied over the cache only
                    // after the transaction commits.
                    using (TemporaryFile bastmpfile = new TemporaryFile(basfilepath, true))
                    {
                        using (var con = extension_sqlite_.CreateAndOpenSQLiteConnection(bastmpfile.Path, true))
                        {
                            using (var tn = con.BeginTransaction())
                            {
                                con.ExecuteNonQuery(ClonableClass.bef.get(33541));
                                con.ExecuteNonQuery(ClonableClass.bef.get(33625));

                                foreach (var item in formats) con.ExecuteNonQueryHatena(ClonableClass.bef.get(33367), item.Type1, item.Type2, item.Type3);

                                con.ExecuteNonQuery(ClonableClass.bef.get(33420));
                                con.ExecuteNonQuery(ClonableClass.bef.get(33516));

                                foreach (var item in netnames) con.ExecuteNonQueryHatena(ClonableClass.bef.get(34157), item);

                                con.ExecuteNonQuery(ClonableClass.bef.get(34117));

                                var existids = new HashSet<string>();

                                foreach (var sldr in con.ExecuteReader(ClonableClass.bef.get(33916))) existids.Add(sldr.at<string>(0));
                                // A new ID is generated only for a name not already returned by
                                // the ID query; HashSet.Add also keeps a name from being inserted
                                // twice.
                                foreach (var item in formats)
                                    if (existids.Add(item.Type1)) con.ExecuteNonQueryHatena(ClonableClass.bef.get(33879), item.Type1, AbstractHeader.GenerateNewId());
                                tn.Commit();
                            }
                        }

                        File.Copy(bastmpfile.Path, basfilepath, true);
                        // Giving the cache the source's write time is what marks it as current for
                        // every later check.
                        File.SetLastWriteTimeUtc(basfilepath, orifi.LastWriteTimeUtc);
                    }
                }
            }

            using (var con = extension_sqlite_.CreateAndOpenSQLiteConnection(basfilepath))
            {
                // The maps are cleared before reloading, so calling this again replaces the data
                // instead of merging it; Dictionary.Add would throw on a repeated name.
                this.NameToID.Clear();
                this.NameToFormat.Clear();
                this.UseLayer.Clear();

                foreach (var sldr in con.ExecuteReader(ClonableClass.bef.get(33916)))
                {
                    NameToID.Add(sldr.at<string>(0), sldr.at<string>(1));
                }

                foreach (var sldr in con.ExecuteReader(ClonableClass.bef.get(33951)))
                    NameToFormat.Add(sldr.at<string>(0), Renrano.Utility.Pair.New(sldr.at<long>(1), sldr.at<int>(2)));

                foreach (var sldr in con.ExecuteReader(ClonableClass.bef.get(34018)))
                    UseLayer.Add(sldr.at<string>(0));
            }

            LastWriteTime = orifi.LastWriteTimeUtc;
        }

        void If_Basic_And_FootPrint_Exists_Then_Load()
        {
            // The cut span runs from the smallest block start to the largest start plus length.
            // Blocks are not sorted, and any text lying between two blocks is cut as well.
            if (NameToFormat.Count > 0)
            {
                long min = long.MaxValue;
                long max = long.MinValue;
                foreach (Pair<long, int> item in NameToFormat.Values)
                {
                    if (item.Type1 < min) min = item.Type1;
                    if (max < item.Type1 + item.Type2) max = item.Type1 + item.Type2;
                }

                using (TemporaryFile tmp = new TemporaryFile(false))
                {
                    using (FileStream ifs = File.OpenRead(Path))
                    using (FileStream ofs = File.OpenWrite(tmp.Path))
                    {
                        byte[] bytes = new byte[4096];

                        int red = 0;
                        long sum = 0;
                        while (0 < (red = ifs.Read(bytes, 0, bytes.Length)))
                        {
                            sum += red;
                            // For example, min = 100 and a first read of 4096 bytes gives sum =
                            // 4096, so 4096 - 3996 = 100 bytes are written, exactly the bytes
                            // before min.
                            if (min < sum)
                            {
                                ofs.Write(bytes, 0, red - (int)(sum - min));
                                break;
                            }
                            ofs.Write(bytes, 0, red);
                        }

                        // Copying resumes at max, the end of the furthest footprint block.
                        ifs.Position = max;

                        while (0 < (red = ifs.Read(bytes, 0, bytes.Length)))
                        {
                            ofs.Write(bytes, 0, red);
                        }
                    }

                    ParsecData_without_footprints = _file2q_obj(tmp.Path, ClonableClass.bef.get(33998));
                }
            }
            else ParsecData_without_footprints = _file2q_obj(Path, ClonableClass.bef.get(33998));
        }
        /// <summary>
        /// Lazy iterator: the temporary block file is disposed only when enumeration ends. An empty
        /// parse yields nothing, and objects that are not FootPrint are skipped.
        /// </summary>
        public IEnumerable<FootPrint> ReadFootPrint(string name)
        {
            using (TemporaryFile outpath = read_footprint_body_file(name))
            {
                AbstractParsecData data = _file2q_obj(outpath.Path, ClonableClass.bef.get(34734)).FirstOrDefault();
                if (data == null) yield break;
                foreach (var item in data.ToObjects())
                    if (item is FootPrint) yield return (FootPrint)item;
            }

        }

        public IEnumerable<FootPrint> ReadFootPrints() { foreach (string name in FootPrintNames) foreach (var item in ReadFootPrint(name)) yield return item; }


        /// <summary>
        /// A name already in NameToID returns its ID without touching the file; otherwise a new ID
        /// is written to the cache and remembered.
        /// </summary>
        public string GetRenranoID(string footprint_name)
        {
            string id = NameToID.at(footprint_name);
            if (id != null) return id;

            string returnid = AbstractHeader.GenerateNewId();

            FileInfo orifi = new FileInfo(Path);
            FileInfo basfi = new FileInfo(this.basfilepath);
            // A new ID is written only into a cache that matches the source; a stale or missing
            // cache throws here.
            if (basfi.Exists == false || orifi.LastWriteTimeUtc != basfi.LastWriteTimeUtc)
                throw new Exception(ClonableClass.bef.get(33986));

            using (var con = extension_sqlite_.CreateAndOpenSQLiteConnection(basfi.FullName, true))
                con.ExecuteNonQueryHatena(ClonableClass.bef.get(34579), footprint_name, returnid);

            basfi.Refresh();
            // Writing to the database changes the cache's write time. Restoring the source's time
            // keeps the later match checks from treating it as stale.
            basfi.LastWriteTimeUtc = orifi.LastWriteTimeUtc;

            NameToID[footprint_name] = returnid;

            return returnid;
        }

        /// <summary>
        /// Returns a temporary file holding the raw bytes of one footprint block; the caller owns
        /// and disposes it.
        /// </summary>
        TemporaryFile read_footprint_body_file(string footprint_name)
        {
            FileInfo orifi = new FileInfo(Path);

            FileInfo basifi = new FileInfo(basfilepath);
            bool reread_basicinfo = !basifi.Exists;
            if (reread_basicinfo == false) reread_basicinfo = orifi.LastWriteTimeUtc != basifi.LastWriteTimeUtc;

            if (reread_basicinfo) throw new Exception(ClonableClass.bef.get(34650));

            Pair<long, int> bodyformat = NameToFormat.at(footprint_name);
            // A name absent from NameToFormat throws ArgumentOutOfRangeException.
            if (bodyformat == null) throw new ArgumentOutOfRangeException(ClonableClass.bef.get(34731));
            TemporaryFile outpath = new TemporaryFile(false);

            using (FileStream ofs = outpath.CreateStreamWriter())
            {
                using (FileStream ifs = File.OpenRead(Path))
                {
                    ifs.Position = bodyformat.Type1;
                    byte[] bytes = new byte[bodyformat.Type2];
                    int red = 0;

                    int req = bytes.Length;
                    // req shrinks by each read, so the loop stops once the block's length has been
                    // copied (a zero-count read returns 0) or at end of file.
                    while (0 < (red = ifs.Read(bytes, 0, req)))
                    {
                        ofs.Write(bytes, 0, red);
                        req -= red;
                    }
                }
            }

            return outpath;
        }


        /// <summary>
        /// First finds the ranges of blocks opened by the searched keyword, then checks each one
        /// and yields (name, start, length). Results are produced lazily, and a repeated name
        /// throws.
        /// </summary>
        IEnumerable<Pair<string, long, int>> find_footprints(string path, Encoding encode)
        {

            Pair<long, int>[] coordinates;

            using (var nav = ProgressNavigator.CreateNavigator())
            {
                using (var subnav = nav.CreateSubNavigator(0.7))
                {
                    coordinates = BigTextHelper.search_lisp_blocks(path, ClonableClass.bef.get(34712), encode, true).ToArray();
                }

                using (var subnav = nav.CreateSubNavigator(1))
                {
                    using (FileStream fs = File.OpenRead(path))
                    {
                        BigTextHelper bth = new BigTextHelper(BigTextHelper.CADType.CR5000BD);
                        HashSet<string> names = new HashSet<string>();

                        foreach (var item in coordinates)
                        {
                            fs.Position = item.Type1;
                            // A new StreamReader is created after each seek because a reader
                            // buffers ahead of the stream position.
                            StreamReader sr = new StreamReader(fs, encode, false);
                            // One character is skipped before the keyword token is read, and that
                            // token must equal the searched keyword.
                            sr.Read();
                            if (bth.ReadString(sr) != ClonableClass.bef.get(34712)) throw new Exception(ClonableClass.bef.get(34706));
                            string name = bth.ReadString(sr);
                            if (name == null) throw new Exception(ClonableClass.bef.get(34808));
                            if (names.Add(name) == false) throw new Exception(string.Format(ClonableClass.bef.get(34798), name));
                            yield return Pair.New(name, item.Type1, item.Type2);
                        }
                    }
                }
            }
        }
        IEnumerable<string> find_netnames(string path, Encoding encode)
        {
            using (FileStream fs = File.OpenRead(path))
            {
                BigTextHelper bth = new BigTextHelper(BigTextHelper.CADType.CR5000BD);
                foreach (var item in BigTextHelper.search_tokens(path, ClonableClass.bef.get(34764), encode, true))
                {
                    // Reading starts just past the matched token, so the next string read is the
                    // value that follows it; a null read is skipped.
                    fs.Position = item + ClonableClass.bef.get(34764).Length;
                    StreamReader sr = new StreamReader(fs, encode);

                    string readstr = bth.ReadString(sr);
                    if (readstr == null) continue;
                    else yield return readstr;
                }
            }
        }
    }
}

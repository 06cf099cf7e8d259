/*
 * Turns a string into line segments using per-character stroke data read from a read-only SQLite
 * database. GetTextVectorDatas fetches each character's glyph through GetVectorsWithFallback and
 * GetVectorsBy, which caches codes below 127; _GetVectorsBy queries the database and parses the
 * stored path text. Each glyph is laid out on a 64-unit cell, mirrored vertically, shifted and
 * scaled, then placed after the accumulated width of the earlier characters.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using Renrano.Utility.Const;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Extension.SQLite;


namespace Renrano.Data.PCB
{
    public class VectorFontTable_JP
    {
        
        static Shared<SQLiteConnection> __shared_connection;
        public static Shared<SQLiteConnection> CreateSharedConnection() => Shared.CreateOrQueryInterface(ref __shared_connection, 500, CreateConnection);


        /// <summary>
        /// Opens the database read-only and fails if the file is absent; any failure is logged, and
        /// null is returned instead of an exception.
        /// </summary>
        public static SQLiteConnection CreateConnection()
        {
            try
            {
                SQLiteConnectionStringBuilder connectionString
                    = new SQLiteConnectionStringBuilder
                    {
                        DataSource = ApplicationPath.GetApplicationPath("vector_Jp"),
                        DefaultTimeout = 5,
                        Version = 3,
                        ReadOnly = true,
                        FailIfMissing = true,
                        SyncMode = SynchronizationModes.Off,
                    };


                SQLiteConnection FConnect = new SQLiteConnection(connectionString.ToString(), true);
                FConnect.Open();


                return FConnect;
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }

            return null;
        }


        public static List<VectorLine> GetTextVectorDatas(string str, long originalWidth, long originalHeight, long pitch, out long allWidth, out long allHeight)
        {
            var ret = new List<VectorLine>();
            allWidth = 0;
            allHeight = 0;
            // A null or empty string gives an empty list, with both sizes left at zero.
            if (string.IsNullOrEmpty(str)) return ret;

            // Every glyph is drawn 1.8 times the given width and 1.25 times the given height, but
            // single-byte characters advance only by the given width.
            long width = (long)(originalWidth * 1.8);
            long height = (long)(originalHeight * 1.25);

            using (var conn = CreateSharedConnection())
            {
                for (int i = 0; i < str.Length; i++)
                {
                    var c = str[i];
                    // True exactly when the character encodes to one UTF-8 byte, that is, codes up
                    // to 0x7F.
                    var single = Encoding.UTF8.GetBytes(new[] { c }).Count() == 1;
                    var vectors = GetVectorsWithFallback(c);
                    if (vectors != null)
                    {
                        long minX = long.MaxValue, maxX = long.MinValue;
                        foreach (var v in vectors)
                        {
                            if (minX > v.StartPointX) minX = v.StartPointX;
                            if (minX > v.EndPointX) minX = v.EndPointX;
                            if (maxX < v.StartPointX) maxX = v.StartPointX;
                            if (maxX < v.EndPointX) maxX = v.EndPointX;
                        }

                        long sx = 0, movey = 7;
                        if (single)
                        {
                            sx += 3;
                        }
                        else
                        {
                            long w = maxX - minX;
                            if (64 > w)
                            {
                                // Centres narrow glyphs in the cell: minX 10 and maxX 40 give w 30
                                // and sx 7, shifting the extent 10..40 to 17..47.
                                sx = (64 - w) / 2 - minX;
                            }
                        }

                        foreach (var v in vectors)
                        {
                            var refp = new PointL(32, 32);
                            var p1 = Renrano.Utility.Math.Instance.GetMirroredPointVertical(refp, v.SharedStartPointX, v.SharedStartPointY);
                            var p2 = Renrano.Utility.Math.Instance.GetMirroredPointVertical(refp, v.SharedEndPointX, v.SharedEndPointY);

                            // Cell units map to output through integer division: with
                            // originalWidth 100 the width is 180, so p1.X + sx = 17 becomes 17 *
                            // 180 / 64 = 47, plus the running allWidth offset.
                            var sp = new PointL((p1.X + sx) * width / 64 + allWidth, (p1.Y - movey) * height / 64);
                            var ep = new PointL((p2.X + sx) * width / 64 + allWidth, (p2.Y - movey) * height / 64);

                            ret.Add(new VectorLine(sp.X, sp.Y, ep.X, ep.Y));

                            if (allHeight < sp.Y) allHeight = sp.Y;
                            if (allHeight < ep.Y) allHeight = ep.Y;
                        }
                    }

                    var lastWidth = single ? originalWidth : width;
                    // The advance is lastWidth plus pitch, and characters without vectors, such as
                    // spaces, still advance.
                    allWidth += 64 * lastWidth / 64 + pitch;
                }
            }

            // The trailing pitch is removed. For one single-byte and one multi-byte character with
            // originalWidth 100 and pitch 10, the total is 100 + 10 + 180 + 10 - 10 = 290.
            allWidth -= pitch;
            return ret;
        }

        private static List<VectorLine> GetVectorsWithFallback(char a)
        {
            var vectors = GetVectorsBy(a);
            if (vectors != null) return vectors;
            // Plain and ideographic spaces draw nothing; any other missing character is drawn with
            // the '?' glyph, which may itself be null.
            if (a == ' ' || a == '\u3000') return null;
            return GetVectorsBy('?');
        }

        private static List<VectorLine>[] __GetVectors_0x7f_cached = new List<VectorLine>[127];
        private static List<VectorLine> GetVectorsBy(char a)
        {
            var i = Convert.ToInt32(a);
            var t = i & 0x7f;
            // Codes 0 to 126 are cached, and the cached lists are shared between calls. A null
            // result leaves the slot empty, so that character is queried again next time.
            if (t == i && i < __GetVectors_0x7f_cached.Length) return __GetVectors_0x7f_cached[i] ?? (__GetVectors_0x7f_cached[i] = _GetVectorsBy(a));
            return _GetVectorsBy(a);
        }


        /// <summary>
        /// vectorデータを取得する。
        /// </summary>
        /// <param name="a">文字</param>
        /// <returns>vectorデータ</returns>
        private static List<VectorLine> _GetVectorsBy(char a)
        {
            string str = null;
            // Any exception raised while querying or parsing is swallowed and yields null, which
            // callers treat as a missing glyph.
            try
            {
                using (var conn = CreateSharedConnection())
                {
                    str = conn.Target.ExecuteScalarHatena("select path from vectorJp_path where moji=?", a).ToStringOrNull();
                }
                if (str.IsPresent())
                {
                    var strs = str.Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                    var ret = new List<VectorLine>(str.Length / 2 + 1);
                    foreach (var s in strs)
                    {
                        var xy = s.Split(',');
                        // Each ';'-separated part is a polyline of x,y pairs, and each pair of
                        // adjacent points becomes a line. For example, "0,0,10,0,10,10" gives
                        // (0,0)-(10,0) and (10,0)-(10,10); a part with fewer than four numbers
                        // gives nothing.
                        for (int i = 0; i < xy.Length - 3; i += 2)
                        {
                            var v1 = String_.ToInteger(xy[i]);
                            var v2 = String_.ToInteger(xy[i + 1]);
                            var v3 = String_.ToInteger(xy[i + 2]);
                            var v4 = String_.ToInteger(xy[i + 3]);

                            ret.Add(new VectorLine(v1, v2, v3, v4));
                        }
                    }
                    return ret;
                }
            }
            catch
            {
            }

            return null;
        }
    }
}

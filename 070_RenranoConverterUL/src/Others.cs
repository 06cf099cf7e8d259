/*
 * Supplies identifier lookups and string conversion helpers for the converter. QIDGen answers
 * library, symbol and footprint IDs from an SQLiteQindex when Setup has picked a path for the
 * provider. Otherwise it hands out fresh IDs from AbstractHeader.GenerateNewId. QMongoIDGen reads
 * the whole qindex table of an SQLite file once, in its path constructor, and then answers every
 * lookup from memory. Extensions_ turns nullable references into strings and converts attribute
 * text into typed values, falling back to a default the caller gives; the XML node readers use
 * these helpers when they read attributes.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;

using Prism;
using Prism.Ioc;
using Prism.Modularity;

using Renrano.Data.Web;
using Renrano.Data.IO;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Debug;

namespace Renrano.Converter.UL
{
    public class QIDGen : IDisposable
    {
        /// <summary>
        /// Stays null until Setup finds a path for the provider. Each Get*QID method tests it to
        /// choose between the index and a newly generated ID, and Dispose sets it back to null.
        /// </summary>
        private SQLiteQindex sqliteqid;

        /// <summary>
        /// Leaves the index unset, so until Setup is called each Get*QID call returns a generated
        /// ID instead of a stored one.
        /// </summary>
        public QIDGen()
        {
        }

        public QIDGen(ULConverter.LibraryProviders provider)
        {
            this.Setup(provider);
        }

        public void Setup(ULConverter.LibraryProviders provider)
        {
            string path = string.Empty;

            // Only the Board provider maps to an index path. For any other provider the path stays
            // empty, no index is set up, and the lookups fall back to generated IDs.
            switch (provider)
            {
                case ULConverter.LibraryProviders.Board:
                    path = "LIBRARY_INDEX_PATH";
                    break;
            }

            if (!path.IsEmpty())
            {
                // Takes the SQLiteQindex.Instance object and sets it up with the chosen path
                // before any lookup can reach it.
                this.sqliteqid = SQLiteQindex.Instance;
                this.sqliteqid.Setup(path);
            }
        }

        public void Dispose()
        {
            // The null check makes Dispose do nothing on an instance that never set up an index,
            // and on a second call.
            if (this.sqliteqid != null)
            {
                this.sqliteqid.Close();
                this.sqliteqid = null;
            }
        }
        
        /// <summary>
        /// The library, symbol and footprint lookups differ only in the ObjectType passed to
        /// GetQID; without an index each returns AbstractHeader.GenerateNewId.
        /// </summary>
        public string GetLibraryQID(string name)
        {
            if (this.sqliteqid != null)
            {
                return this.sqliteqid.GetQID(name, SQLiteQindex.ObjectType.library);
            }

            return AbstractHeader.GenerateNewId();
        }

        public string GetSymbolQID(string name)
        {
            if (this.sqliteqid != null)
            {
                return this.sqliteqid.GetQID(name, SQLiteQindex.ObjectType.symbol);
            }

            return AbstractHeader.GenerateNewId();
        }

        public string GetFootprintQID(string name)
        {
            if (this.sqliteqid != null)
            {
                return this.sqliteqid.GetQID(name, SQLiteQindex.ObjectType.footprint);
            }

            return AbstractHeader.GenerateNewId();
        }
    }

    public static class Extensions_
    {
        /// <summary>
        /// Returns null for a null reference, and otherwise whatever ToString gives.
        /// </summary>
        public static string ToStringOrNull<T>(this T obj) where T : class
        {
            if (obj == null)
            {
                return null;
            }
            return obj.ToString();
        }

        /// <summary>
        /// Maps both a null reference and a null ToString result to the empty string, so a caller
        /// such as ToBool3 can chain Trim and ToLower without null checks.
        /// </summary>
        public static string ToStringOrEmpty<T>(this T obj) where T : class
        {
            if (obj == null)
            {
                return string.Empty;
            }
            return obj.ToString() ?? string.Empty;
        }

        /// <summary>
        /// Convert text of specific values to bool? (3 value boolean)
        /// null - impossible to convert
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool? ToBool3(this string str)
        {
            // The text is trimmed and lowercased before matching, so " TRUE " and "Yes" reach the
            // true cases. Any text outside both lists, including empty or null input, yields null.
            string data = str.ToStringOrEmpty().Trim().ToLower();
            switch(data) {
                case "0":
                case "×":
                case "□":
                case "○":
                case "誤":
                case "偽":
                case "no":
                case "n":
                case "false":
                case "f":
                    return false;

                case "1":
                case "✔":
                case "☑":
                case "真":
                case "正":
                case "ok":
                case "yes":
                case "y":
                case "true":
                case "t":
                    return true;
            }
            return null;
        }

        /// <summary>
        /// Throws ArgumentNullException when self is null and otherwise returns it unchanged, so it
        /// can sit inside a call chain, as in ULXmlNode_PCBHoleShape.Create.
        /// </summary>
        public static T Required<T>(this T self) where T : class
        {
            if (self == null)
            {
                throw new ArgumentNullException("null of the object are regarded as Exception");
            }
            return self;
        }

        /// <summary>
        /// Returns default_value unless self can be interpreted as the value of the type.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="self"></param>
        /// <param name="default_value"></param>
        /// <returns></returns>
        public static T OrDefault<T>(this string self, T default_value)
        {
            // Null or empty text returns default_value before any type check, so "".OrDefault(5)
            // gives 5.
            if (string.IsNullOrEmpty(self))
            {
                return default_value;
            }

            var type = typeof(T);
            // Enum.IsDefined compares member names case-sensitively. A differently cased name or a
            // numeric string such as "1" therefore returns default_value.
            if (type.IsEnum)
            {
                if (Enum.IsDefined(type, self))
                {
                    return (T)Enum.Parse(type, self);
                }
                else
                {
                    return default_value;
                }
            }

            // Nullable<bool> type is valid value of up to 3 values true (1), false (0) and undefined (null).
            if (type == typeof(bool?))
            {
                // The result is whatever ToBool3 gives, so unrecognised text yields null here
                // rather than default_value.
                return (T)((object)self.ToBool3());
            }

            // other Nullable<T> values are parsed as their underlying type
            var underlying_type = Nullable.GetUnderlyingType(type);
            // For example, int? becomes int, so "5".OrDefault<int?>(null) goes through the
            // System.Int32 case, and the boxed 5 is cast back to an int? holding 5.
            if (underlying_type != null)
            {
                type = underlying_type;
            }

            switch (type.FullName)
            {
                // Plain bool accepts the same tokens as ToBool3. Text it does not know breaks out
                // of the switch and returns default_value.
                case "System.Boolean":
                    {
                        var v = self.ToBool3();
                        if (v != null)
                        {
                            return (T)((object)v.Value);
                        }

                        break;
                    }

                // Each numeric case uses TryParse, so text outside the type's range, such as
                // "70000" for ushort or "-1" for an unsigned type, fails and falls through to
                // default_value.
                case "System.UInt16":
                    {
                        if (ushort.TryParse(self, out ushort value))
                        {
                            return (T)((object)value);
                        }

                        break;
                    }

                case "System.UInt32":
                    {
                        if (uint.TryParse(self, out uint value))
                        {
                            return (T)((object)value);
                        }

                        break;
                    }

                case "System.UInt64":
                    {
                        if (ulong.TryParse(self, out ulong value))
                        {
                            return (T)((object)value);
                        }

                        break;
                    }

                case "System.Int16":
                    {
                        if (short.TryParse(self, out short value))
                        {
                            return (T)((object)value);
                        }
                        break;
                    }

                case "System.Int32":
                    {
                        if (int.TryParse(self, out int value))
                        {
                            return (T)((object)value);
                        }
                        break;
                    }

                case "System.Int64":
                    {
                        if (long.TryParse(self, out long value))
                        {
                            return (T)((object)value);
                        }

                        break;
                    }

                // double, decimal and DateTime are parsed with the current culture, so the
                // accepted decimal separator and date layouts depend on the machine's culture
                // settings.
                case "System.Double":
                    {
                        if (double.TryParse(self, out double value))
                        {
                            return (T)((object)value);
                        }

                        break;
                    }

                case "System.Decimal":
                    {
                        if (decimal.TryParse(self, out decimal value))
                        {
                            return (T)((object)value);
                        }

                        break;
                    }

                case "System.DateTime":
                    {
                        if (DateTime.TryParse(self, out DateTime value))
                        {
                            return (T)((object)value);
                        }

                        break;
                    }

                // Non-empty text is returned unchanged.
                case "System.String":
                    {
                        return (T)((object)self);
                    }

                // Only absolute URIs are accepted; relative text such as "a/b" returns
                // default_value.
                case "System.Uri":
                    {
                        if (Uri.TryCreate(self, UriKind.Absolute, out Uri value))
                        {
                            return (T)((object)value);
                        }

                        break;
                    }

                // Any other target type breaks into the debugger here and then returns
                // default_value.
                default:
                    System.Diagnostics.Debugger.Break();
                    break;
            }

            return default_value;
        }
    }

    public class QMongoIDGen
    {
        public string Path { get; private set; }

        /// <summary>
        /// Maps each qid to its realid, type and safeprefix columns. Only the path constructor
        /// fills it, so an instance made with the parameterless constructor treats every key as
        /// unknown.
        /// </summary>
        private Dictionary<string, Pair<string, int, bool>> _dictionary = new Dictionary<string, Pair<string, int, bool>>();

        public QMongoIDGen()
        {
        }

        public QMongoIDGen(string path)
        {
            Path = path;
            List<string> list = new List<string>()
            {
                $@"Data Source={Path};Version=3;New=True;Compress=True;",
                $@"Journal Mode=Off;",
                $@"SYNCHRONOUS = OFF;",
                $@"PRAGMA journal_mode = DELETE;"
            };

            using (SQLiteConnection cn = new SQLiteConnection(string.Join(";", list), true))
            {
                cn.Open();
                SQLiteCommand sp = cn.CreateCommand();
                try
                {
                    sp.CommandText = @"BEGIN TRANSACTION";
                    sp.ExecuteNonQuery();
                    sp.CommandText = "SELECT qid, realid, type, safeprefix FROM qindex";

                    using (SQLiteDataReader rd = sp.ExecuteReader())
                    {
                        // Every row of qindex is loaded. Dictionary.Add throws ArgumentException
                        // if two rows carry the same qid, which aborts construction.
                        while (rd.Read())
                        {
                            string qid = rd.GetString(0);
                            string realid = rd.GetString(1);
                            int type = rd.GetInt32(2);
                            bool safeprefix = rd.GetBoolean(3);
                            if (qid != null)
                            {
                                Pair<string, int, bool> value = new Pair<string, int, bool>(realid, type, safeprefix);
                                this._dictionary.Add(qid, value);
                            }
                        }
                    }
                }
                finally
                {
                    if (sp != null)
                    {
                        ((IDisposable)sp).Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// For a known qid, returns the Type1 member of the stored triple. For an unknown one,
        /// issafety chooses between a newly generated ID and null.
        /// </summary>
        public string GetID(string p, bool issafety = false)
        {
            if (this._dictionary.ContainsKey(p))
            {
                return this._dictionary[p].Type1;
            }

            if (issafety)
            {
                return AbstractHeader.GenerateNewId();
            }

            return null;
        }

        /// <summary>
        /// Unknown keys get a triple of (null, 0, false) instead of null, so callers can read its
        /// members without a null check.
        /// </summary>
        public Pair<string, int, bool> GetProperty(string p)
        {
            if (this._dictionary.ContainsKey(p))
            {
                return this._dictionary[p];
            }

            return new Pair<string, int, bool>(null, 0, false);
        }
    }
}

/*
 * Wraps a SQLite connection held in a replaceable connection state and forwards queries,
 * transactions and database attachment to it. It also defines three scalar SQL functions through
 * SQLiteFunction attributes: a copy-name message, a sort key that pads digit runs, and a new id
 * generator. Disposing releases the state and leaves it null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using static System.LM;
using System.Linq;
using Renrano.Data.Web;
using Renrano.Utility.Extension;
using Renrano.Utility.Extension.SQLite;

using Ln = System.LM.String;

namespace Renrano.Data.IO
{
    public class SQLiteBase : IDisposable
    {
        public SQLiteConnectionState CurrentState {get;protected set;}

        public SQLiteConnection Connection => CurrentState.Connection;

        /// <summary>
        /// Reached only through an IDisposable reference or a using block; afterwards CurrentState
        /// is null, so any member that goes through Connection fails.
        /// </summary>
        void IDisposable.Dispose()
        {
            CurrentState.SafeDispose();
            CurrentState = null;
        }

        public IEnumerable<SQLiteDataReader> ExecuteReader(string sql, params SQLiteParameter[] parameter)
        {
            return Connection.ExecuteReader(sql, parameter);
        }

        public Dictionary<string, object> ExecuteOneline(string sql, params SQLiteParameter[] parameter)
        {
            return Connection.ExecuteOneline(sql, parameter);
        }

        public int ExecuteNonQuery(string sql, params SQLiteParameter[] parameter)
        {
            return Connection.ExecuteNonQuery(sql, parameter);
        }

        public int ExecuteScalarInt32(string sql, params SQLiteParameter[] parameter)
        {
            return Connection.ExecuteScalarInt32(sql, parameter);
        }

        public object ExecuteScalar(string sql, params SQLiteParameter[] parameter)
        {
            return Connection.ExecuteScalar(sql, parameter);
        }
        public string[] ShowTables => Connection.ShowTables();
        public string[] ShowIndexes => Connection.ShowIndexes();

        [SQLiteFunction(Name = "copy_name", FuncType = FunctionType.Scalar, Arguments = 1)]
        class CopyNameFunction : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                // ElementAtOrDefault gives null instead of throwing when the call has no argument.
                var name = args.ElementAtOrDefault(0);
                return Renrano_.Message(Ln.Str_PartsCopy, name);
            }
        }

        [SQLiteFunction(Name = "sortable_str", FuncType = FunctionType.Scalar, Arguments = 1)]
        class SortableStringFunction : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                // A SQL NULL arrives as DBNull, whose ToString is empty, so it comes back as an
                // empty string.
                var str = args.ElementAtOrDefault(0).ToString();
                if (string.IsNullOrEmpty(str))
                    return str;

                int length = str.Length;
                // A 24- or 32-character string made only of hex digits is returned unchanged, with
                // no padding.
                if ((length == 24 || length == 32))
                {
                    bool flag = true;
                    foreach (char ch in str)
                        flag &= 0 <= "0123456789abcdefABCDEF".IndexOf(ch);
                    if (flag)
                        return str;
                }

                // Digit runs gather in stringBuilder2, and every other character is copied into
                // stringBuilder1 as it comes.
                var stringBuilder1 = new System.Text.StringBuilder();
                var stringBuilder2 = new System.Text.StringBuilder();
                foreach (char ch in str)
                {
                    if (0 <= "0123456789".IndexOf(ch))
                    {
                        stringBuilder2.Append(ch);
                    }
                    else
                    {
                        if (0 < stringBuilder2.Length)
                        {
                            // Right-aligns the run in a 16-wide field padded with spaces so that
                            // text order follows number order: "a2" becomes "a", 15 spaces and
                            // "2", and "a10" becomes "a", 14 spaces and "10", and a space sorts
                            // before "1". Runs longer than 16 digits get no padding and are not
                            // shortened.
                            stringBuilder1.Append(string.Format("{0, 16}", stringBuilder2));
                            stringBuilder2 = new System.Text.StringBuilder();
                        }

                        stringBuilder1.Append(ch);
                    }
                }

                // Flushes a digit run that ends the string, as in "v12".
                if (0 < stringBuilder2.Length)
                    stringBuilder1.Append(string.Format("{0, 16}", stringBuilder2));
                return stringBuilder1.ToString();
            }
        }

        [SQLiteFunction(Name = "gen_mongoid", FuncType = FunctionType.Scalar, Arguments = 0)]
        class GenerateMongoIdFunction : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                // Takes no arguments and calls GenerateNewId on each evaluation, so a query that
                // calls it per row evaluates it once for each row.
                return AbstractHeader.GenerateNewId();
            }
        }
        public SQLiteConnectionState.AttachedState CreateSection_AttachedOtherDb(string path, string signature)
        {
            return CurrentState.CreateSection_AttachedOtherDb(path, signature);
        }

        public SQLiteTransaction BeginTransaction()
        {
            return Connection.BeginTransaction();
        }
    }
}

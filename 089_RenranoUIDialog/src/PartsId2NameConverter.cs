/*
 * Turns library objects and paths into readable names for a dialog. The converter parameter,
 * compared against string-table keys, picks whether the value becomes an environment name, a
 * suggested storage path or a display name for a tooltip. Display names are read through parts IO
 * objects such as DefaultIO, sometimes inside using scopes that change how that IO resolves names.
 * Directory helpers for the local and master databases are built once in the constructor and
 * reused by GetDirectorySet. Any exception during conversion is swallowed, and the original value
 * is shown instead.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;

using static Renrano.Data.IO.Parts;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Data.Web;
using static Renrano.Data.IO.SQLite;
using Renrano.Utility;
using Renrano.Data.IO;
using Renrano.Data.Extension;
using Renrano.Utility.Debug;
using Renrano.Data.Interface;

namespace Renrano.UI.Dialog
{
    using Header = Renrano.Data.IO.Parts.Header;
    using Setting = Renrano.Utility.Debug.Setting;
    /// <summary>
    /// partsidを部品名に変換するコンバーター
    /// </summary>
    public class PartsId2NameConverter : IValueConverter
    {
        /// <summary>
        /// Directory helpers for the local and master databases. Either one stays null when its
        /// database cannot be opened, and lookups that need it then yield nothing.
        /// </summary>
        DirectoryHelper local;
        DirectoryHelper master;
        public PartsId2NameConverter()
        {
            // Each read-only SQLite connection lives only long enough to build its helper.
            // InvalidDBVersionException is caught and leaves the remaining helpers unset; other
            // exceptions still escape the constructor.
            try
            {
                using (var io = QdbLocalIO.CreateReadonlySQLite())
                {
                    if(io!=null) local = io.CreateDirectoryHelper();
                }

                // If the local step throws InvalidDBVersionException, this master step is skipped
                // as well, which leaves master null.
                using (var io = QdbMasterIO.CreateReadonlySQLite())
                {
                    if (io != null) master = io.CreateDirectoryHelper();
                }
            }
            catch (InvalidDBVersionException)
            {

            }
        }

        /// <summary>
        /// Lazily yields the names along the object's directory, from top to bottom. Nothing is
        /// yielded for a null object, a null directory or an empty ID.
        /// </summary>
        public IEnumerable<string> GetDirectorySet(PartsBase obj)
        {
            if (obj is null) yield break;
            if (obj.Directory is null) yield break;

            var id = obj.Directory.ID;
            if (id.IsEmpty()) yield break;

            // Local is the default helper. It is switched to master only when a header can be read
            // from the directory path and its Spatial is master.
            var tHelper = local;
            {
                var io = Header.Create(obj.Directory.Path);
                if (io != null && io.Spatial == Header.Spatials.master)
                {
                    tHelper = master;
                }
            }
            // A helper left null by the constructor makes the sequence empty instead of throwing.
            if (tHelper != null)
            {
                foreach (string item in tHelper.GetNames_Top2Bottom(id))
                {
                    yield return item;
                }
            }
        }

        /// <summary>
        /// The parameter decides which conversion runs. A null value, an unmatched parameter or any
        /// exception returns the value as it came in, so the binding still shows something.
        /// </summary>
        object IValueConverter.Convert(object value, System.Type target_type, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is null) return value;

            var str = parameter.ToStringOrEmpty();
            try
            {
                if (str == StringTable.GetString(160268)
                    || str == StringTable.GetString(160256))
                {
                    return _value_to_enviroment(value);
                }
                if (str == StringTable.GetString(160277)
                    || str == StringTable.GetString(160296))
                {
                    return _value_to_local_strage_path(value);
                }
                if (str == StringTable.GetString(160324))
                {
                    return _value_to_master_strage_path(value);
                }
                // All four of these keys go to _value_to_tooltip, which then picks its own branch
                // by comparing the same parameter against a further set of string-table entries.
                if (str == StringTable.GetString(160339)
                    || str == StringTable.GetString(160354)
                    || str == StringTable.GetString(160378)
                    || str == StringTable.GetString(160310))
                {
                    return _value_to_tooltip(value, str);
                }
            }
            catch { }
            return value;
        }

        object IValueConverter.ConvertBack(object value, System.Type target_type, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 環境名を取得する
        /// </summary>
        /// <param name="value">パス</param>
        /// <returns>環境名</returns>
        private object _value_to_enviroment(object value)
        {
            // When a header can be built from the value's string, it is passed to
            // At_byDisplayFullName on DefaultIO and that result is returned. Otherwise the value
            // is returned unchanged.
            if (Header.Create(value.ToStringOrEmpty()) is var ioheader && ioheader != null)
            {
                return Renrano.Data.Extension.IPartsIO_v6_extensions_.At_byDisplayFullName(
                    DefaultIO, ioheader, true);
            }
            return value;
        }

        /// <summary>
        /// value内のローカルパスを新しい名前等でサジェスチョンする
        /// </summary>
        /// <param name="value">パス</param>
        /// <returns>新しい名前表示されるパス</returns>
        private object _value_to_local_strage_path(object value)
        {
            // A value with text is kept as it is. An empty value is replaced by a suggested path:
            // a string-table name inside ApplicationPath.CachesNestedUserAllVersionDirectory.
            if(value.ToStringOrNull().IsPresent()) return value;
            return System.IO.Path.Combine(Renrano.Utility.Const.ApplicationPath.CachesNestedUserAllVersionDirectory , StringTable.GetString(160391));
        }

        /// <summary>
        /// value内のMasterパスを新しい名前でサジェスチョンする
        /// </summary>
        /// <param name="value">パス</param>
        /// <returns>新しい名前表示されるパス</returns>
        private object _value_to_master_strage_path(object value)
        {
            // Works like the local case, but the suggestion is a string-table entry on its own,
            // with no directory combined.
            if (value.ToStringOrNull().IsPresent()) return value;
            return StringTable.GetString(54529);
        }


        /// <summary>
        /// partsio内のパスを新しい名前でサジェスチョンする
        /// </summary>
        /// <param name="value">パス</param>
        /// <returns>新しい名前表示されるパス</returns>
        private object _value_to_tooltip(object value, string parameter_string)
        {
            if (value is null) return null;

            // Path and name are chosen by the library object's type; an unrecognised type leaves
            // both empty.
            var paths = _value_to_path_and_name(value);
            var path = paths.Item1;
            var name = paths.Item2;

            // This branch needs no IO. It formats the name together with the header's ID, or shows
            // the bare name when no header can be built from the path.
            if (parameter_string == StringTable.GetString(160411))
            {
                if (Header.Create(path) is var ioheader2 && ioheader2 != null)
                {
                    return StringTable.GetString(160477).F(name, ioheader2.ID);
                }
                return name;
            }
            if (parameter_string == StringTable.GetString(160426))
            {
                // Inside this using scope, DefaultIO is told not to use the current project when a
                // conflict is found. The scope is disposed on either return path.
                using (Renrano.Data.Extension.IPartsIO_v6_extensions_.UseCurrentProjectIfConflictFound_Change(
                    DefaultIO, false))
                {
                    try
                    {
                        if (Header.Create(path) is var ioheader2
                            && ioheader2 != null)
                        {
                            return _get_display_full_name(DefaultIO, ioheader2);
                        }
                    }
                    catch { }
                    return name;
                }
            }
            // Performs the same lookup as the previous branch, but leaves DefaultIO's conflict
            // setting as it is.
            if (parameter_string == StringTable.GetString(160418))
            {
                try
                {
                    if (Header.Create(path) is Header ioheader
                         && ioheader != null)
                    {
                        return _get_display_full_name(DefaultIO, ioheader);
                    }
                }
                catch { }
                return name;
            }
            if (parameter_string == StringTable.GetString(160432))
            {
                try
                {
                    // This branch applies only when a project IO is in use. If the current project
                    // IO is selected, it is read directly; otherwise the edit project IO is set to
                    // the library's parent path for the duration of a lookup through DefaultIO.
                    // With no project IO, or on any failure, the plain name is returned.
                    if (UseProjectIO is true)
                    {
                        if (Header.Create(path) is Header ioheader && ioheader != null)
                        {
                            if (UseCurrentProjectIO is true)
                            {
                                return _get_display_full_name(CurrentProjectIO, ioheader);
                            }
                            using (SetEditProjectIO(_value_to_parent_path(value)))
                            {
                                return _get_display_full_name(DefaultIO, ioheader);
                            }
                        }
                    }
                }
                catch { }
                return name;
            }
            return value;
        }

        /// <summary>
        /// Virtual so that a subclass can change how display names are read. The lookup runs inside
        /// the section from PartsCcm2IO.CreateSectionUseLatest, and the name is taken from
        /// At_byDisplayFullName's out parameter.
        /// </summary>
        protected virtual string _get_display_full_name(IPartsIO io, Renrano.Data.IO.Parts.Header ioheader)
        {
            using (PartsCcm2IO.CreateSectionUseLatest())
            {
                io.At_byDisplayFullName(ioheader, out string display_name, true, false);
                return display_name;
            }
        }

        /// <summary>
        /// 選択されたライブラリのパスを新しい名前で返す
        /// </summary>
        /// <param name="value">Libraryのクラスorそのパス</param>
        /// <returns>新しい名前表示されるパス</returns>
        private Tuple<string, string> _value_to_path_and_name(object value)
        {
            string path = string.Empty, name = string.Empty;
            // Cases are tried from top to bottom and the first matching type wins, so the order
            // matters wherever these types derive from one another. Symbol-group values give a
            // result only when CurrentGate is a LibraryHasGate; otherwise path and name stay
            // empty. An unlisted type calls Setting.Break and returns two empty strings.
            switch (value)
            {
                case PartsObjects.Library n:
                    path = n.LibraryPath;
                    name = n.LibraryNameView;
                    break;

                case PartsObjects.LibraryHasGateBundleSymbolGroup n1:
                    {
                        if (n1.CurrentGate is PartsObjects.LibraryHasGate sg)
                        {
                            path = sg.SymbolPath;
                            name = sg.SymbolNameView;
                        }
                    }
                    break;
                case PartsObjects.LibraryHasGateBundle n2:
                    {
                        path = n2.SymbolPath;
                        name = n2.SymbolNameView;
                    }
                    break;
                case PartsObjects.LibraryHasSymbolGroup n1:
                    {
                        if (n1.CurrentGate is PartsObjects.LibraryHasGate sg)
                        {
                            path = sg.SymbolPath;
                            name = sg.SymbolNameView;
                        }
                    }
                    break;

                case PartsObjects.LibraryHasGate n:
                    path = n.SymbolPath;
                    name = n.SymbolNameView;
                    break;

                case PartsObjects.LibraryHasFootPrint n11:
                    path = n11.FootPrintPath;
                    name = n11.FootPrintNameView;
                    break;

                case PartsObjects.LibraryHasIPCFootPrint n12:
                    path = n12.FootPrintPath;
                    name = n12.FootPrintNameView;
                    break;

                case PartsObjects.FootPrint n13:
                    path = n13.LibraryPath;
                    name = n13.LibraryNameView;
                    break;

                default:
                    Setting.Break();
                    break;
            }
            return new Tuple<string, string>(path, name);
        }

        /// <summary>
        /// ライブラリのパスを返す
        /// </summary>
        /// <param name="value">Libraryのクラスorそのパス</param>
        /// <returns>ライブラリのパス</returns>
        private string _value_to_parent_path(object value)
        {
            string path = string.Empty;
            // Each part type is walked up to its owning Library with GetParent. When no such
            // parent exists, the null-conditional gives a null path, whereas an unlisted type
            // gives an empty string after calling Setting.Break.
            switch (value)
            {
                case PartsObjects.Library n:
                    path = n.LibraryPath; ;
                    break;

                case PartsObjects.LibraryHasSymbolGroup n:
                    path = n.GetParent<PartsObjects.Library>()?.LibraryPath;
                    break;

                case PartsObjects.LibraryHasGate n:
                    path = n.GetParent<PartsObjects.Library>()?.LibraryPath;
                    break;

                case PartsObjects.LibraryHasGateBundle n:
                    path = n.GetParent<PartsObjects.Library>()?.LibraryPath;
                    break;

                case PartsObjects.LibraryHasFootPrint n11:
                    path = n11.GetParent<PartsObjects.Library>()?.LibraryPath;
                    break;

                case PartsObjects.LibraryHasIPCFootPrint n12:
                    path = n12.GetParent<PartsObjects.Library>()?.LibraryPath;
                    break;

                case PartsObjects.FootPrint n13:
                    path = n13.GetParent<PartsObjects.Library>()?.LibraryPath;
                    break;

                default:
                    Setting.Break();
                    break;
            }
            return path;
        }
    }
}

using System.Collections.Generic;
using Renrano.Data.Interface;
using Renrano.Type;

namespace Renrano.UI.Window
{
    /// <summary>
    /// One row of the item window: the values of one data object, read by attribute name. The list's
    /// columns bind to the indexer (<c>[name]</c>) and the CSV export reads it the same way; the
    /// schematic and board accessors supply <see cref="GetValue"/>.
    /// </summary>
    public abstract class ItemWindowDataParameterAccesser
    {
        /// <summary>
        /// The data object the row shows.
        /// </summary>
        protected readonly IAbstractData _Obj;

        /// <summary>
        /// The unit lengths are shown in.
        /// </summary>
        protected readonly UnitType _Unit;

        /// <summary>
        /// Values already read, by attribute name.
        /// </summary>
        protected readonly Dictionary<string, string> _Cach = new Dictionary<string, string>();

        protected ItemWindowDataParameterAccesser(string sheet_path, string sheet_name, UnitType unit, IAbstractData obj)
        {
            SheetPath = sheet_path;
            SheetName = sheet_name;
            _Unit = unit;
            _Obj = obj;
        }

        /// <summary>
        /// Path of the sheet (document) the object is on.
        /// </summary>
        public string SheetPath { get; }

        /// <summary>
        /// Name of the sheet (document) the object is on.
        /// </summary>
        public string SheetName { get; }

        /// <summary>
        /// ID of the object, used to keep a row selected across a refresh.
        /// </summary>
        internal int ObjectID => _Obj?.ID ?? -1;

        /// <summary>
        /// The value of the attribute, as shown in its column.
        /// </summary>
        public string this[string attribute] => GetValue(attribute) ?? string.Empty;

        protected abstract string GetValue(string attribute);

        /// <summary>
        /// Keeps the value for the attribute and returns it.
        /// </summary>
        protected string Cached(string attribute, string value)
        {
            _Cach[attribute] = value;
            return value;
        }
    }
}

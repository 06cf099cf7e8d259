/*
 * Holds a library name parsed from a ParsecData node and resolves it to a LibraryData from the
 * converter's shared OrCADFileHelper state. SetDatas fills LibraryName from the node's second
 * property and reports every other property of a different type through CommandCheck. GetLibrary
 * then looks that name up in the loaded library list and falls back to the helper's current
 * library.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Data;

namespace Renrano.Converter.Sch.OrCAD.ConvertData;

/// <summary>
/// LibraryRef
/// </summary>
[DataContract(Name = "LibraryRefData")]
public class LibraryRefData : AbstractParsecData
{
    #region メンバ

    private string _LibraryName;

    #endregion

    #region プロパティ

    [DataMember]
    public string LibraryName
    {
        get { return _LibraryName; }
        set
        {
            // A stored null always counts as a change; an equal name raises no notifications.
            if (_LibraryName == null || !_LibraryName.Equals(value))
            {
                OnBeforePropertyChanged(nameof(LibraryName), this);
                _LibraryName = value;
                OnAfterPropertyChanged(nameof(LibraryName), this);
            }
        }
    }
    #endregion

    /// <summary>
    /// ParsecDataをセットする
    /// </summary>
    public void SetDatas(ParsecData data)
    {
        if (data.Propertys != null && data.Propertys.Count > 0)
        {
            if (
                data.Propertys.Count > 1
                && !string.IsNullOrEmpty(data.Propertys[1].Data))
            {
                // The name must be non-empty; otherwise LibraryName keeps its previous value,
                // which sends GetLibrary to its fallback.
                LibraryName = data.Propertys[1].Data;
            }

            foreach (var item in data.Propertys)
            {
                // Properties with this node's own type name or with text equal to the library name
                // pass; the rest are recorded as errors.
                if (item.GetTypeName() != data.GetTypeName() &&
                    LibraryName != item.Data)
                {
                    CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                }
            }
        }
        else
        {
            // An empty node is reported as a whole, with an empty type name.
            CommandCheck.Instance.SetErrorCommand(data, string.Empty);
        }
    }

    /// <summary>
    /// 回路オブジェクトに変更する
    /// </summary>
    public override List<AbstractData> ToObjects()
    {
        return new List<AbstractData>();
    }

    /// <summary>
    /// Libraryを返す
    /// </summary>
    public LibraryData GetLibrary()
    {
        // An unset name, or one such as "LIB_A" that is not a key in LibraryList, falls back to
        // the helper's current library instead of giving null.
        if (!string.IsNullOrEmpty(LibraryName) &&
            OrCADFileHelper.Instance.LibraryList.ContainsKey(LibraryName))
        {
            return OrCADFileHelper.Instance.LibraryList[LibraryName];
        }
        else
        {
            return OrCADFileHelper.Instance.GetState_CurrentLibraryData();
        }
    }

    public virtual LibraryRefData Clone()
    {
        // Shallow copy through MemberwiseClone; for this type only the name string is copied.
        return (LibraryRefData)this.MemberwiseClone();
    }
}

/*
 * Holds one integer parsed from a ParsecData entry and raises change notifications around each
 * assignment. SetDatas reads the value at index 1 when the entry has at least two items, and
 * otherwise reads the entry's own type name.
 */
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.OrCAD.ConvertData;

using Renrano.Data;

[DataContract(Name = nameof(IntegerData))]
public class IntegerData : AbstractParsecData
{
    /// <summary>
    /// Example: items [head, "42"] give Value 42. Text that does not parse, such as "abc", leaves
    /// Value unchanged and reports nothing.
    /// </summary>
    public void SetDatas(ParsecData num)
    {
        var s = ((num.Propertys != null) && (num.Propertys.Count > 1)) ? num.Propertys[1].Data : num.GetTypeName();

        if (int.TryParse(s, out int integer))
        {
            Value = integer;
        }
    }

    #region コンストラクタ
    public IntegerData()
    {

    }
    #endregion コンストラクタ

    #region プロパティ

    [DataMember]
    public int Value
    {
        get { return _value; }
        set
        {
            if (_value.Equals(value)) return;

            OnBeforePropertyChanged(nameof(Value), this);
            _value = value;
            OnAfterPropertyChanged(nameof(Value), this);
        }
    }
    #endregion プロパティ

    #region フィールド

    private int _value;
    #endregion フィールド

    #region Cloneメソッド

    public virtual IntegerData Clone()
    {
        return (IntegerData)MemberwiseClone();
    }
    #endregion Cloneメソッド
}

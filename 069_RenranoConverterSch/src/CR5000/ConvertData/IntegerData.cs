/*
 * Holds one integer taken from a parsed node, raising change events around each real change.
 */
using System;
using System.Runtime.Serialization;



namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    /// <summary>
    /// カスタムプロパティの数値を保持する
    /// </summary>
    [DataContract(Name = "IntegerData")]
    public class IntegerData : AbstractParsecData
    {
        /// <summary>
        /// データをセットする
        /// </summary>
        public void SetDatas(ParsecData num)
        {
            string a = string.Empty;
            // With at least two child properties, the number is read from the second one (index
            // 1); otherwise the text returned by GetTypeName is parsed instead. For example, a
            // second property with Data "12" sets Value to 12.
            if (num.Propertys?.Count > 1)
                a = num.Propertys[1].Data;
            else
                a = num.GetTypeName();
            // Text that does not parse as an int leaves Value as it was, which is 0 on a fresh
            // object, and no error is recorded.
            if (int.TryParse(a, out int b))
            {
                this.Value = b;
            }
        }

        #region publicメソッド

        /// <summary>
        /// 値
        /// </summary>
        [DataMember]
        public int Value
        {
            get { return _value; }
            set
            {
                // Events fire only when the new value differs, so setting the same number twice
                // raises nothing.
                if (!_value.Equals(value))
                {
                    OnBeforePropertyChanged("Value", this);
                    _value = value;
                    OnAfterPropertyChanged("Value", this);
                }
            }
        }
        int _value;

        /// <summary>
        /// This declaration hides the base Clone rather than overriding it, so a call made through
        /// an AbstractParsecData reference runs the base version.
        /// </summary>
        public virtual IntegerData Clone()
        {
            return (IntegerData)base.MemberwiseClone();
        }
        #endregion
    }
}

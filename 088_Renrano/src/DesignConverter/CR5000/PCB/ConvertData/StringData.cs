/*
 * Holds one text value from parsed data. SetDatas copies the second property's text into Data and
 * falls back to an empty string when properties are missing or there are fewer than two. The
 * setter raises before and after notifications only on change.
 */
using Renrano.Type;
using System;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// CR-5000登録の文字列情報
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "StringData", Namespace = "http://schema.zaldarel.com/2011/qconv")]
    public class StringData : AbstractParsecData
    {
        private String _document;

        public static String Key => Command.StringCommand.Key;

        public StringData() : base()
        {
        }

        /// <summary>
        /// 文字列
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public String Data
        {
            get => this._document;
            set
            {
                // A null current value is always replaced, so the first assignment raises
                // notifications, even when it is an empty string.
                if ((this._document is null) || (!this._document.Equals(value)))
                {
                    this.OnBeforePropertyChanged(nameof(Data), this);
                    this._document = value;
                    this.OnAfterPropertyChanged(nameof(Data), this);
                }
            }
        }

        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public virtual StringData Clone()
        {
            return this.MemberwiseClone() as StringData;
        }

        /// <summary>
        /// 解析後のデータから値をセットする
        /// </summary>
        /// <param name="num">解析後のデータ</param>
        public void SetDatas(ParsecData num)
        {
            if (num.Propertys != null)
            {
                if (num.Propertys.Count > 1)
                {
                    // Only index 1 is read. For properties a, b and c, Data becomes b's text and a
                    // and c are ignored.
                    this.Data = num.Propertys[1].Data;
                }
                else
                {
                    this.Data = string.Empty;
                }
            }
            else
            {
                this.Data = string.Empty;
            }
        }
    }
}

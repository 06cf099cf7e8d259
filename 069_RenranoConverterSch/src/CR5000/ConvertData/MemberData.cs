/*
 * Reads one member entry from a parsed node: the name from the second property and an integer
 * number from the third. Malformed input is reported to CommandCheck instead of throwing.
 */
using System.Runtime.Serialization;
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "MemberData")]
    public class MemberData : AbstractParsecData
    {
        #region プロパティ

        [DataMember]
        public string MemberName
        {
            get { return this.memberName; }
            set
            {
                if (this.memberName != null)
                {
                    if (this.memberName.Equals(value)) return;
                }
                this.OnBeforePropertyChanged("MemberName", this);
                this.memberName = value;
                this.OnAfterPropertyChanged("MemberName", this);
            }
        }

        [DataMember]
        public int Number
        {
            get { return this.number; }
            set
            {
                // Int equality: assigning the same number raises no notifications.
                if (this.number.Equals(value)) return;
                this.OnBeforePropertyChanged("Number", this);
                this.number = value;
                this.OnAfterPropertyChanged("Number", this);
            }
        }

        #endregion プロパティ

        #region メンバフィールド

        private string memberName;

        private int number;

        #endregion メンバフィールド

        #region メンバ関数

        /// <summary>
        /// パーサデータからクラスフィールドにデータを設定する
        /// </summary>
        /// <param name="data"></param>
        public void SetDatas(ParsecData data)
        {
            // Needs indexes 1 and 2, so at least three properties. With fewer, the whole node is
            // reported and nothing is set.
            if (data.Propertys != null && data.Propertys.Count > 2)
            {
                // Assigned without an empty check, so an empty string is stored as is.
                this.MemberName = data.Propertys[1].Data;
                // For [head, "A", "3"], MemberName becomes "A" and Number 3. For [head, "A", "x"],
                // MemberName is still "A", the node is reported, and Number keeps its previous
                // value (0 after construction).
                if (int.TryParse(data.Propertys[2].Data, out var obj))
                {
                    this.Number = obj;
                }
                else
                {
                    CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }
        #region ICloneable メンバ

        /// <summary>
        /// クローンを生成します。
        /// </summary>
        /// <returns>生成されたクローン</returns>
        public virtual MemberData Clone()
        {
            // Shallow copy via MemberwiseClone.
            return (MemberData)this.MemberwiseClone();
        }

        #endregion ICloneable メンバ

        #endregion メンバ関数
    }
}

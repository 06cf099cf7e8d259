/*
 * Holds a reference to a library by name. SetDatas takes the name from the second parsed property
 * and reports any other unexpected property. ToObjects produces no output. GetLibrary resolves the
 * name against the libraries that LibraryData.ToObjects registered in CR5000FileHelper, and
 * otherwise returns the helper's current library.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "LibraryRefData")]
    public class LibraryRefData : AbstractParsecData
    {
        #region プロパティ

        [DataMember]
        public string LibraryName
        {
            get { return this.libraryName; }
            set
            {
                // While the field is null, the equality check is bypassed and notifications fire
                // even for a null value.
                if (this.libraryName != null)
                {
                    if (this.libraryName.Equals(value)) return;
                }
                this.OnBeforePropertyChanged("LibraryName", this);
                this.libraryName = value;
                this.OnAfterPropertyChanged("LibraryName", this);
            }
        }

        #endregion プロパティ

        #region メンバフィールド

        private string libraryName;

        #endregion メンバフィールド

        #region メンバ関数

        /// <summary>
        /// パーサデータからクラスフィールドにデータを設定する
        /// </summary>
        /// <param name="data"></param>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                if (!string.IsNullOrEmpty(data.Propertys[1].Data))
                {
                    this.LibraryName = data.Propertys[1].Data;
                }

                foreach (var property in data.Propertys)
                {
                    // The node's own head entry is skipped.
                    if (property.GetTypeName() == data.GetTypeName()) continue;

                    // The repeated name entry, e.g. Data "LIB1" when LibraryName is "LIB1", is
                    // expected and skipped. Anything else is reported as an error.
                    if (this.LibraryName == property.Data) continue;
                    CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// QComponentに変換する
        /// </summary>
        /// <returns></returns>
        public override List<AbstractData> ToObjects()
        {
            // A reference creates no output objects of its own.
            return new List<AbstractData>();
        }

        public LibraryData GetLibrary()
        {
            // An empty name, or a name not registered yet by LibraryData.ToObjects, falls through
            // to the helper's current library.
            if (!string.IsNullOrEmpty(LibraryName) && CR5000FileHelper.Instance.LibraryList.ContainsKey(LibraryName))
            {
                return CR5000FileHelper.Instance.LibraryList[LibraryName];
            }

            return CR5000FileHelper.Instance.GetState_CurrentLibraryData();
        }
        #region ICloneable メンバ

        /// <summary>
        /// クローンを生成します。
        /// </summary>
        /// <returns>生成されたクローン</returns>
        public virtual LibraryRefData Clone()
        {
            // Shallow copy.
            return (LibraryRefData)this.MemberwiseClone();
        }

        #endregion ICloneable メンバ

        #endregion メンバ関数
    }
}

/*
 * Reads one parsed annotation entry, keeps the text display found among its sub-entries, and
 * passes that display's own drawing objects on as the result. SetDatas must run before ToObjects
 * for the display to hold parsed content. Until then, ToObjects works on the empty
 * StringDisplayData the constructor creates. A sub-entry that is not a text display, or that fails
 * to convert, is recorded through CommandCheck and the read continues.
 */
using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    [DataContract(Name = "AnnotateData")]
    public class AnnotateData : AbstractGeometryData
    {
        #region 変数宣言
        private StringDisplayData configPart;
        #endregion

        public void SetDatas(OrCAD.ParsecData data)
        {
            // A missing property list, or one with fewer than two entries, is recorded as an error
            // against the whole entry with an empty parent type name, and nothing is set.
            if (data.Propertys != null)
            {
                if (data.Propertys.Count > 1)
                {
                    foreach (OrCAD.ParsecData subData in data.Propertys)
                    {
                        string typeName = subData.GetTypeName();
                        // Sub-entries with the same type name as the parent are skipped without
                        // being converted or reported.
                        if (typeName != data.GetTypeName())
                        {
                            if (typeName == Resources.ConvertData.StringDisplay)
                            {
                                // The command registered under the sub-entry's type name does the
                                // conversion, given the parent's type name; a result of any other
                                // type counts as a failure. When several text displays appear,
                                // each overwrites the one before, so the last is kept.
                                StringDisplayData stringDisplay = ParsecData.Commands[typeName].Excecute(subData, data.GetTypeName()) as StringDisplayData;
                                if (stringDisplay != null)
                                {
                                    this.Display = stringDisplay;
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(subData, data.GetTypeName());
                                }
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(subData, data.GetTypeName());
                            }
                        }
                    }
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

        public override List<AbstractData> ToObjects()
        {
            return this.Display.ToObjects();
        }

        public AnnotateData()
        {
            this.configPart = new StringDisplayData();
            this.OnAfterPropertyChanged(nameof(this.Display), this);
        }

        #region プロパティ
        [DataMember(Name = nameof(Display))]
        public StringDisplayData Display
        {
            get { return this.configPart; }
            set
            {
                // The value is stored, with change notices before and after, only when no display
                // is held yet or the new one is not Equal to the current one.
                if (configPart == null || !configPart.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(Display), this);
                    this.configPart = value;
                    this.OnAfterPropertyChanged(nameof(Display), this);
                }
            }
        }
        #endregion

        #region 関数
        /// <summary>
        /// クラスのディープコピーを返します
        /// </summary>
        /// <returns>クラスのディープコピー</returns>
        public virtual AnnotateData Clone()
        {
            return (AnnotateData)this.MemberwiseClone();
        }
        #endregion
    }
}

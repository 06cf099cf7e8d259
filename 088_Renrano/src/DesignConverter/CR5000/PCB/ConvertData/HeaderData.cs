/*
 * Holds an Ftf header's parsed unit, version and time zone. SetDatas reads @Unit itself, storing
 * it as the string name of a UnitType. It hands other registered tags to their commands and keeps
 * only the TimeZoneData and VersionData results. ToObjects publishes the unit to the PCB
 * environment and contributes no objects of its own. FtfData reads the same Unit string to decide
 * whether conversion may proceed.
 */
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// FTFファイルのヘッダーに復号化時に使用します
    /// </summary>
    [DataContract(Namespace = "http://schema.designconverter.example/2011/qconv", Name = "HeaderData")]
    public class HeaderData : AbstractParsecData
    {
        #region private変数

        /// <summary>
        /// @Versionの解析データ
        /// </summary>
        private VersionData _Version;

        /// <summary>
        /// @Timezoneの解析データ
        /// </summary>
        private TimeZoneData _Zone;

        /// <summary>
        /// 使用単位
        /// </summary>
        private string _Unit;

        #endregion

        #region 公開メソッド

        /// <summary>
        /// ParsecDataからConvertDataへ変換する公開メソッド
        /// </summary>
        /// <param name="data">解析済みデータ</param>
        /// <returns></returns>
        public void SetDatas(ParsecData data)
        {
            // A header node without children is reported as a whole with empty context, leaving
            // every default in place.
            if (data.Propertys != null)
            {
                foreach (var item in data.Propertys)
                {
                    if (item.GetTypeName() != data.GetTypeName())
                    {
                        // @Unit needs no command: the value at child index 1 is converted, so the
                        // node must have at least two children.
                        if (item.GetTypeName() == "@Unit")
                        {
                            // Unit holds the enum value's name rather than the raw text; FtfData
                            // later passes this name back to BinEnumConverter.UnitType and
                            // requires dbunit.
                            Unit = RenranoDataIO._2010c.BinEnumConverter.UnitType(item.Propertys[1].Data).ToString();
                        }
                        else if (ParsecData.Commands.ContainsKey(item.GetTypeName()))
                        {
                            //単体で変換できるものはここで変換
                            var temp = ParsecData.Commands[item.GetTypeName()].Excecute(item, data.GetTypeName());
                            // Only a time zone or version result is kept, each replacing the
                            // constructor's default; any other result is reported.
                            if (temp is TimeZoneData)
                            {
                                this.Zone = temp as TimeZoneData;
                            }
                            else if (temp is VersionData)
                            {
                                this.Version = temp as VersionData;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                            }
                        }
                        else
                        {
                            // Tags that are neither @Unit nor registered are reported with the
                            // header's type name as context.
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// Returns an empty list every time; setting PCBEnviroment.Unit is its only effect.
        /// </summary>
        public override System.Collections.Generic.List<AbstractData> ToObjects()
        {
            // With no @Unit seen, Unit stays null and the environment's unit is left as it was.
            if (Unit != null)
            {
                Renrano.DesignConverter.CR5000.PCB.Utility.EnvDatas.PCBEnviroment.Unit = RenranoDataIO._2010c.BinEnumConverter.ConvBinToCept(Unit).ToString();
            }
            return new System.Collections.Generic.List<AbstractData>();
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HeaderData()
        {
            // Zone and Version start non-null, but Unit has no default and stays null until @Unit
            // is read.
            this._Zone = new TimeZoneData(); 
            OnAfterPropertyChanged("Zone", this);
            this._Version = new VersionData(); 
            OnAfterPropertyChanged("Version", this);
        }

        #region プロパティ
        /// <summary>
        /// Getter/Setter:VersionData @Versionタグの解析データ
        /// </summary>
        [DataMember]
        public VersionData Version
        {
            get { return this._Version; }
            set
            {
                if (this._Version == null || !this._Version.Equals(value))
                {
                    OnBeforePropertyChanged("Version", this);
                    this._Version = value;
                    OnAfterPropertyChanged("Version", this);
                }
            }
        }

        /// <summary>
        /// Getter/Setter:TimeZoneData @Timezoneタグの解析データ
        /// </summary>
        [DataMember]
        public TimeZoneData Zone
        {
            get { return this._Zone; }
            set
            {
                if (this._Zone == null || !this._Zone.Equals(value))
                {
                    OnBeforePropertyChanged("Zone", this);
                    this._Zone = value;
                    OnAfterPropertyChanged("Zone", this);
                }
            }
        }

        /// <summary>
        /// Getter/Setter:文字列 使用単位
        /// </summary>
        [DataMember]
        public string Unit
        {
            get { return this._Unit; }
            set
            {
                // Notifications fire only when the stored string is null or differs; assigning
                // null over a non-null value also counts as a change, since Equals(null) is false.
                if (this._Unit == null || !this._Unit.Equals(value))
                {
                    OnBeforePropertyChanged("Unit", this);
                    this._Unit = value;
                    OnAfterPropertyChanged("Unit", this);
                }
            }
        }
        #endregion

        /// <summary>
        /// クローンを作成する公開メソッド
        /// </summary>
        /// <returns>このオブジェクトのクローン</returns>
        public virtual HeaderData Clone()
        {
            // Shallow copy: the clone shares the Version and Zone objects with this instance.
            return (HeaderData)MemberwiseClone();
        }
    }
}

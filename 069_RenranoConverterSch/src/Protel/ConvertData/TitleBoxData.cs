/*
 * Collects the contents of a Protel title-block design and hands them to a shared frame. SetDatas
 * reads the file name from the parsed record and converts each other child that carries a record
 * through ToConvertData, sorting the results into geometry objects and nested title boxes.
 * ToObjects then writes the converted objects of both lists into the inner-object dictionary of
 * the Frame held by ProtelFileHelper, recursing through nested boxes. It returns an empty list, so
 * nothing is added to the caller's own output.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Data;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
    /// <summary>
    /// 表題デザインのデータ表現
    /// </summary>
    [DataContract(Name = "TitleBoxData")]
    public class TitleBoxData : AbstractParsecData
    {
        #region-----メンバ変数-----

        /// <summary>
        /// ファイル名
        /// </summary>
        private string fileName;

        /// <summary>
        /// 入れ子フレーム
        /// </summary>
        private ObservableCollection<TitleBoxData> titleBoxList;

        /// <summary>
        /// フレームに含まれるオブジェクト
        /// </summary>
        private ObservableCollection<AbstractGeometryData> geometryList;

        #endregion-----メンバ変数-----

        #region-----publicメソッド-----

        /// <summary>
        /// Protelのバイナリデータから、表題デザインデータへの変換
        /// </summary>
        /// <param name="data">Protelのバイナリデータ</param>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                if (data.Propertys.Count > 1)
                {
                    foreach (ParsecData childData in data.Propertys)
                    {
                        // The file name is recognised by type name before the record test, so it
                        // is stored even when the entry has no record.
                        if (string.Equals(childData.GetTypeName(), StringHelper.EncodeString(Str.FileName)))
                        {
                            FileName = childData.Data;
                        }
                        else if (!string.IsNullOrEmpty(childData.GetRecord()))
                        {
                            // A child is converted when its record differs from the parent's or
                            // when it carries its own properties; a child that repeats the
                            // parent's record with no properties is passed over without a report.
                            if (data.GetRecord() != childData.GetRecord() || (childData.Propertys != null && childData.Propertys.Count != 0))
                            {
                                // Conversion is given the parent's type name and may yield several
                                // items.
                                List<AbstractParsecData> convData= childData.ToConvertData(data.GetTypeName());
                                foreach (var item in convData)
                                {
                                    // Geometry is checked first; an item that is neither geometry
                                    // nor a nested title box is reported against the parent's
                                    // record.
                                    if(item is AbstractGeometryData)
                                    {
                                        GeometryList.Add((AbstractGeometryData)item);
                                    }
                                    else if(item is TitleBoxData)
                                    {
                                        TitleBoxList.Add((TitleBoxData)item);
                                    }
                                    else
                                    {
                                        CommandCheck.Instance.SetErrorCommand(childData, data.GetRecord());
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Entries with neither the file-name key nor a record are reported
                            // against the parent's type name.
                            CommandCheck.Instance.SetErrorCommand(childData, data.GetTypeName());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Protelのブロックフレーム表現
        /// </summary>
        /// <returns>Renrano.Converter.Deepのオブジェクトリストにデータ変換</returns>
        public override List<AbstractData> ToObjects()
        {
            // The frame lives on the ProtelFileHelper instance and is created on first use, so
            // every title box converted adds to the same frame.
            Frame title = ProtelFileHelper.Instance.Frame;
            if (title == null)
            {
                ProtelFileHelper.Instance.Frame = new Frame();
                title = ProtelFileHelper.Instance.Frame;
            }

            if (title.SharedInnerObjects == null)
            {
                title.SharedInnerObjects = new DataDictionary();
            }

            // Objects are appended without clearing, so a second call to ToObjects adds a second
            // set of converted objects.
            foreach (var item in GeometryList)
            {
                List<AbstractData> data = item.ToObjects();
                if (data != null)
                {
                    title.SharedInnerObjects.AddRange(data);
                }
            }

            // A nested TitleBoxData writes into the same shared frame itself and returns an empty
            // list, so AddRange here adds nothing for it.
            foreach (var item in TitleBoxList)
            {
                List<AbstractData> data = item.ToObjects();
                if (data != null)
                {
                    title.SharedInnerObjects.AddRange(data);
                }
            }

            // The converted objects have gone to the frame rather than to the caller.
            return new List<AbstractData>();
        }

        #endregion-----publicメソッド-----

        #region-----コンストラクタ-----

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public TitleBoxData()
        {
            // Both lists exist from construction so SetDatas and ToObjects can add and iterate
            // without null checks.
            geometryList = new ObservableCollection<AbstractGeometryData>();
            OnAfterPropertyChanged("GeometryList", this);

            titleBoxList = new ObservableCollection<TitleBoxData>();
            OnAfterPropertyChanged("TitleBoxList", this);
        }

        #endregion-----コンストラクタ-----

        #region-----プロパティ-----

        /// <summary>
        /// ファイル名
        /// </summary>
        [DataMember]
        public string FileName
        {
            get
            {
                return fileName;
            }
            set
            {
                if (fileName == null || !fileName.Equals(value))
                {
#pragma warning disable 0618
                    OnBeforePropertyChanged("FileName", this);
                    fileName = value;
                    OnAfterPropertyChanged("FileName", this);
#pragma warning restore 0618
                }
            }
        }

        /// <summary>
        /// 入れ子フレーム
        /// </summary>
        [DataMember]
        public ObservableCollection<TitleBoxData> TitleBoxList
        {
            get
            {
                return titleBoxList;
            }
            set
            {
                if (titleBoxList == null || !titleBoxList.Equals(value))
                {
#pragma warning disable 0618
                    OnBeforePropertyChanged("TitleBoxList", this);
                    titleBoxList = value;
                    OnAfterPropertyChanged("TitleBoxList", this);
#pragma warning restore 0618
                }
            }
        }

        /// <summary>
        /// フレームに含まれるオブジェクト
        /// </summary>
        [DataMember]
        public ObservableCollection<AbstractGeometryData> GeometryList
        {
            get
            {
                return geometryList;
            }
            set
            {
                if(geometryList == null || !geometryList.Equals(value))
                {
#pragma warning disable 0618
                    OnBeforePropertyChanged("GeometryList", this);
                    geometryList = value;
                    OnAfterPropertyChanged("GeometryList", this);
#pragma warning restore 0618
                }
            }
        }

        #endregion-----プロパティ-----

        #region-----クローン-----

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        public virtual TitleBoxData Clone()
        {
            // The copy is shallow: the clone shares both lists with the original.
            return (TitleBoxData)MemberwiseClone();
        }

        #endregion-----クローン-----
    }
}

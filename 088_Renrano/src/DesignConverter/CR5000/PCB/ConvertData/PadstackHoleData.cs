/*
 * Parses a CR5000 padstack hole node into a hole type, a footprint layer reference and a hole
 * geometry, then turns that geometry into a PadStack holding a drill. SetDatas reads
 * PADSTACK_HOLE_TYPE as an integer and takes the geometry from the children of UNDEFINED_LINE. Any
 * other registered command is accepted only if it produces a FootLayerRefData. ToObjects uses only
 * Geometry: when it is a LineData whose ToHoleObject returns a drill, that drill becomes the
 * PadStack's shared inner object. The constructor seeds Geometry and FootprintLayerRef with empty
 * instances.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// スルーホールデータクラス。
    /// </summary>
    [DataContract(Name = "PadstackHoleData", Namespace = "http://schema.qconv.example/2011/qconv")]
    public class PadstackHoleData : AbstractParsecData
    {

        /// <summary>
        /// 穴に設定する足型のレイヤ名を取得、設定する。
        /// </summary>
        [DataMember]
        public FootLayerRefData FootprintLayerRef
        {
            get
            {
                return layerName;
            }
            set
            {
                // The before and after events are raised only when the value differs by Equals or
                // the field is null.
                if (layerName == null || !layerName.Equals(value))
                {
                    OnBeforePropertyChanged("FootprintLayerRef" , this);
                    layerName = value;
                    OnAfterPropertyChanged("FootprintLayerRef" , this);
                }
            }
        }

        /// <summary>
        /// 穴の形状を取得、設定する。
        /// </summary>
        [DataMember]
        public AbstractGeometryData Geometry
        {
            get
            {
                return geometry;
            }
            set
            {
                if (geometry == null || !geometry.Equals(value))
                {
                    OnBeforePropertyChanged("Geometry",this);
                    geometry = value;
                    OnAfterPropertyChanged("Geometry",this);
                }
            }
        }

        /// <summary>
        /// スルーホールの種類を取得、設定する。
        /// </summary>
        [DataMember]
        public int PadstackHoleType
        {
            get
            {
                return holeType;
            }
            set
            {
                // This is a value comparison, so writing the same hole type again raises no
                // events.
                if (holeType != value)
                {
                    OnBeforePropertyChanged("PadstackHoleType",this);
                    holeType = value;
                    OnAfterPropertyChanged("PadstackHoleType",this);
                }
            }
        }




        /// <summary>
        /// パーセスデータを設定させる。
        /// </summary>
        /// <param name="data">データ。</param>
        public void SetDatas(ParsecData data)
        {
            // At least two entries are required. A null list, or a list with zero or one entry, is
            // reported as a whole and no property is set.
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                foreach (ParsecData property in data.Propertys)
                {
                    string name = property.GetTypeName();
                    // Entries that carry the parent's own type name are skipped.
                    if (name != data.GetTypeName())
                    {
                        if (name.Equals("PADSTACK_HOLE_TYPE"))
                        {
                            NumericData numeric = ( ParsecData.Commands[NumericData.Key].Excecute(property , string.Empty) )as NumericData;
                            if (!(numeric is null))
                            {
                                // GetInt's result is stored as is; the field's remarks list 1 and
                                // 2 as the known kinds.
                                PadstackHoleType = numeric.GetInt();
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(property , data.GetTypeName());
                            }
                        }
                        else if(name.Equals("UNDEFINED_LINE"))
                        {
                            // Each registered child overwrites Geometry, so the last one wins. A
                            // result that is not an AbstractGeometryData sets Geometry to null
                            // through as.
                            foreach (ParsecData lineProperty in property.Propertys)
                            {
                                string lineName = lineProperty.GetTypeName();
                                // Children named UNDEFINED_LINE themselves are skipped.
                                if (lineName != name)
                                {
                                    if (ParsecData.Commands.ContainsKey(lineName))
                                    {
                                        Geometry = ParsecData.Commands[lineName].Excecute(lineProperty, name) as AbstractGeometryData;
                                    }
                                    else
                                    {
                                        // An unregistered child is reported against the
                                        // UNDEFINED_LINE node rather than against the child
                                        // itself.
                                        CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                                    }
                                }
                            }
                        }
                        else if (ParsecData.Commands.ContainsKey(name))
                        {
                            AbstractParsecData objectData = ParsecData.Commands[name].Excecute(property , data.GetTypeName());
                            if (objectData is FootLayerRefData)
                            {
                                FootprintLayerRef = objectData as FootLayerRefData;
                            }
                            else
                            {
                                // Here the whole hole node is reported with an empty parent name,
                                // unlike in the other branches.
                                CommandCheck.Instance.SetErrorCommand(data , string.Empty);
                            }
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(property , data.GetTypeName());
                        }
                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data , string.Empty);
            }
            return;
        }

        /// <summary>
        /// 本パーセスデータをオブジェクトに変換させる。
        /// </summary>
        /// <returns>オブジェクトリスト。</returns>
        public override List<AbstractData> ToObjects()
        {
            // A fresh PadStack is built on every call, and it is returned only if something was
            // added to it.
            PadStack padStack = new PadStack();
            // Any other geometry type gives a null cast and no drill, including the empty
            // AbstractGeometryData set by the constructor.
            LineData line = Geometry as LineData;
            if (line != null)
            {
                AbstractDrill drill = line.ToHoleObject();
                if (!(drill is null))
                {
                    padStack.SharedInnerObjects.Add(drill);
                }
            }
            // With no drill the caller gets an empty list rather than a PadStack without contents.
            if (padStack.SharedInnerObjects.Count() > 0)
            {
                return new List<AbstractData> { padStack };
            }
            return new List<AbstractData>();
        }

        /// <summary>
        /// 穴に設定する足型のレイヤ名。
        /// </summary>
        private FootLayerRefData layerName;

        /// <summary>
        /// 穴の形状。
        /// </summary>
        private AbstractGeometryData geometry;

        /// <summary>
        /// スルーホールの種類。
        /// </summary>
        /// <remarks>
        /// 1…スルーホール。
        /// 2…部品面側、半田面側両方からドリルされた無メッキ（Non Plating）の穴を定義。
        /// </remarks>
        private int holeType;

        /// <summary>
        /// 初期化を行う。
        /// </summary>
        public PadstackHoleData()
        {
            geometry = new AbstractGeometryData();
            OnAfterPropertyChanged("Geometry",this);
            layerName = new FootLayerRefData();
            OnAfterPropertyChanged("FootprintLayerRef",this);
        }

        public virtual PadstackHoleData Clone()
        {
            // This is a shallow copy: the clone shares the geometry and layer reference objects
            // with the source.
            return (PadstackHoleData)MemberwiseClone();
        }
    }
}

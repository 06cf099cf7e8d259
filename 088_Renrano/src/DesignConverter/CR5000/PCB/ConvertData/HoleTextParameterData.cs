/*
 * Fills hole and text parameters from a parsed node by matching each child's type name against a
 * fixed set of keys, so children may come in any order and any may be absent. Numeric keys go
 * through the numeric command, Plating through the boolean command and String through the string
 * command. Id, Gap and Shape are converted directly from the child's raw Data. Absent keys leave
 * defaults of 0, false or null, and a repeated key keeps its last value. Unknown keys are reported
 * without stopping the loop, and setters skip unchanged values.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Renrano.DesignConverter.Utility;
using Renrano.Data.PCB;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = "HoleTextParameterData", Namespace = "http://schema.qconv.example/2011/qconv")]
    public class HoleTextParameterData : AbstractParsecData
    {
        /// <summary>
        /// Kind and SymbolType hold text produced by ToString on converted values rather than the
        /// raw input text.
        /// </summary>
        private String _Kind;
        private int _DrillType;
        private int _HoleType;
        private bool _PlatingType;
        /// <summary>
        /// From and To are stored as plain integers from the numeric command; nothing here relates
        /// one to the other.
        /// </summary>
        private int _From;
        private int _To;
        private int _Diameter;
        private int _HoleLength;
        private int _HoleCornerRadius;
        private int _HoleWidth;
        private int _HoleHeight;
        private String _String;
        private String _SymbolType;

        public HoleTextParameterData()
            : base()
        {

        }

        /// <summary>
        /// As with the other string properties, a null current value means the setter always
        /// assigns and notifies.
        /// </summary>
        [DataMember()]
        public String Kind { get { return _Kind; } set { if (_Kind != null && _Kind.Equals(value)) return; OnBeforePropertyChanged("Kind", this); _Kind = value; OnAfterPropertyChanged("Kind", this); } }

        [DataMember()]
        public int DrillType { get { return _DrillType; } set { if (_DrillType.Equals(value)) return; OnBeforePropertyChanged("DrillType", this); _DrillType = value; OnAfterPropertyChanged("DrillType", this); } }

        [DataMember()]
        public int HoleType { get { return _HoleType; } set { if (_HoleType.Equals(value)) return; OnBeforePropertyChanged("HoleType", this); _HoleType = value; OnAfterPropertyChanged("HoleType", this); } }

        [DataMember()]
        public bool PlatingType { get { return _PlatingType; } set { if (_PlatingType.Equals(value)) return; OnBeforePropertyChanged("PlatingType", this); _PlatingType = value; OnAfterPropertyChanged("PlatingType", this); } }

        [DataMember()]
        public int From { get { return _From; } set { if (_From.Equals(value)) return; OnBeforePropertyChanged("From", this); _From = value; OnAfterPropertyChanged("From", this); } }

        [DataMember()]
        public int To { get { return _To; } set { if (_To.Equals(value)) return; OnBeforePropertyChanged("To", this); _To = value; OnAfterPropertyChanged("To", this); } }

        [DataMember()]
        public int Diameter { get { return _Diameter; } set { if (_Diameter.Equals(value)) return; OnBeforePropertyChanged("Diameter", this); _Diameter = value; OnAfterPropertyChanged("Diameter", this); } }

        [DataMember()]
        public int HoleLength { get { return _HoleLength; } set { if (_HoleLength.Equals(value)) return; OnBeforePropertyChanged("HoleLength", this); _HoleLength = value; OnAfterPropertyChanged("HoleLength", this); } }

        [DataMember()]
        public int HoleCornerRadius { get { return _HoleCornerRadius; } set { if (_HoleCornerRadius.Equals(value)) return; OnBeforePropertyChanged("HoleCornerRadius", this); _HoleCornerRadius = value; OnAfterPropertyChanged("HoleCornerRadius", this); } }

        [DataMember()]
        public int HoleWidth { get { return _HoleWidth; } set { if (_HoleWidth.Equals(value)) return; OnBeforePropertyChanged("HoleWidth", this); _HoleWidth = value; OnAfterPropertyChanged("HoleWidth", this); } }

        [DataMember()]
        public int HoleHeight { get { return _HoleHeight; } set { if (_HoleHeight.Equals(value)) return; OnBeforePropertyChanged("HoleHeight", this); _HoleHeight = value; OnAfterPropertyChanged("HoleHeight", this); } }

        /// <summary>
        /// C# resolves String by context in this class: String.Equals(a, b) and String.Empty bind
        /// to the System.String type, while String = value in SetDatas assigns this property.
        /// </summary>
        [DataMember()]
        public String String { get { return _String; } set { if (_String != null && _String.Equals(value)) return; OnBeforePropertyChanged("String", this); _String = value; OnAfterPropertyChanged("String", this); } }

        [DataMember()]
        public String SymbolType { get { return _SymbolType; } set { if (_SymbolType != null && _SymbolType.Equals(value)) return; OnBeforePropertyChanged("SymbolType", this); _SymbolType = value; OnAfterPropertyChanged("SymbolType", this); } }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns>プロパティと同じ値を持つ新規作成したオブジェクト</returns>
        public virtual HoleTextParameterData Clone()
        {
            // The shallow copy is enough here, because every member is a value type or an
            // immutable string, so the clone is independent of the original.
            return (HoleTextParameterData)MemberwiseClone();
        }

        public void SetDatas(ParsecData data)
        {
            // A missing Propertys list reports the node itself with an empty type name and leaves
            // every property at its default.
            if (data.Propertys != null)
            {
                string className;
                // Children are examined in input order, so each property's final value comes from
                // the last matching child.
                foreach (var innerData in data.Propertys)
                {
                    className = innerData.GetTypeName();
                    // The child carrying the parent's own type name is skipped rather than
                    // reported as unknown.
                    if (className == data.GetTypeName())
                        continue;

                    // Id bypasses the numeric command: DataConverter.GetInt reads the raw Data,
                    // Kind stores the result as decimal text, and this branch has no error report
                    // of its own.
                    if (String.Equals(className, "Id"))
                        Kind = DataConverter.GetInt(innerData.Data).ToString();
                    else if (String.Equals(className, "Drill_Type"))
                    {
                        // Each numeric branch runs the numeric command on that child alone. On
                        // failure, the child is reported with the parent's type name and the
                        // property keeps its prior value.
                        NumericData numData = ParsecData.Commands[NumericData.Key].Excecute(innerData, String.Empty) as NumericData;
                        if (numData != null)
                            DrillType = numData.GetInt();
                        else
                            CommandCheck.Instance.SetErrorCommand(innerData, data.GetTypeName());
                    }
                    else if (String.Equals(className, "Hole_Type"))
                    {
                        NumericData numData = ParsecData.Commands[NumericData.Key].Excecute(innerData, String.Empty) as NumericData;
                        // Hole_Type, like Drill_Type, is kept as the integer GetInt returns, with
                        // no mapping to named kinds here.
                        if (numData != null)
                            HoleType = numData.GetInt();
                        else
                            CommandCheck.Instance.SetErrorCommand(innerData, data.GetTypeName());
                    }
                    else if (String.Equals(className, "Plating"))
                    {
                        // Plating uses the boolean command, and its Value becomes PlatingType.
                        BooleanData boolData = ParsecData.Commands[BooleanData.Key].Excecute(innerData, String.Empty) as BooleanData;
                        if (boolData != null)
                            PlatingType = boolData.Value;
                        else
                            CommandCheck.Instance.SetErrorCommand(innerData, data.GetTypeName());
                    }
                    else if (String.Equals(className, "From"))
                    {
                        NumericData numData = ParsecData.Commands[NumericData.Key].Excecute(innerData, String.Empty) as NumericData;
                        if (numData != null)
                            From = numData.GetInt();
                        else
                            CommandCheck.Instance.SetErrorCommand(innerData, data.GetTypeName());
                    }
                    else if (String.Equals(className, "To"))
                    {
                        NumericData numData = ParsecData.Commands[NumericData.Key].Excecute(innerData, String.Empty) as NumericData;
                        if (numData != null)
                            To = numData.GetInt();
                        else
                            CommandCheck.Instance.SetErrorCommand(innerData, data.GetTypeName());
                    }
                    else if (String.Equals(className, TitlePCB.SMD_DATA_DIAMETER))
                    {
                        // The diameter and hole size keys come from TitlePCB constants rather than
                        // literals, so their exact spelling is defined there.
                        NumericData numData = ParsecData.Commands[NumericData.Key].Excecute(innerData, String.Empty) as NumericData;
                        if (numData != null)
                            Diameter = numData.GetInt();
                        else
                            CommandCheck.Instance.SetErrorCommand(innerData, data.GetTypeName());
                    }
                    else if (String.Equals(className, TitlePCB.SMD_DATA_HOLE_LENGTH))
                    {
                        NumericData numData = ParsecData.Commands[NumericData.Key].Excecute(innerData, String.Empty) as NumericData;
                        if (numData != null)
                            HoleLength = numData.GetInt();
                        else
                            CommandCheck.Instance.SetErrorCommand(innerData, data.GetTypeName());
                    }
                    else if (String.Equals(className, TitlePCB.SMD_DATA_HOLE_CORNER_R))
                    {
                        NumericData numData = ParsecData.Commands[NumericData.Key].Excecute(innerData, String.Empty) as NumericData;
                        if (numData != null)
                            HoleCornerRadius = numData.GetInt();
                        else
                            CommandCheck.Instance.SetErrorCommand(innerData, data.GetTypeName());
                    }
                    else if (String.Equals(className, TitlePCB.SMD_DATA_HOLE_WIDTH))
                    {
                        NumericData numData = ParsecData.Commands[NumericData.Key].Excecute(innerData, String.Empty) as NumericData;
                        if (numData != null)
                            HoleWidth = numData.GetInt();
                        else
                            CommandCheck.Instance.SetErrorCommand(innerData, data.GetTypeName());
                    }
                    else if (String.Equals(className, TitlePCB.SMD_DATA_HOLE_HEIGHT))
                    {
                        NumericData numData = ParsecData.Commands[NumericData.Key].Excecute(innerData, String.Empty) as NumericData;
                        if (numData != null)
                            HoleHeight = numData.GetInt();
                        else
                            CommandCheck.Instance.SetErrorCommand(innerData, data.GetTypeName());
                    }
                    else if (String.Equals(className, "String"))
                    {
                        // The text child goes through the string command and its Data becomes
                        // String. Gap and Shape both feed SymbolType through BinEnumConverter, so
                        // when both are present the later child decides it.
                        StringData strData = ParsecData.Commands[StringData.Key].Excecute(innerData, String.Empty) as StringData;
                        if (strData != null)
                            String = strData.Data;
                        else
                            CommandCheck.Instance.SetErrorCommand(innerData, data.GetTypeName());
                    }
                    else if (String.Equals(className, "Gap") || String.Equals(className, "Shape"))
                        SymbolType = RenranoDataIO._2010c.BinEnumConverter.SymbolType(innerData.Data).ToString();
                    else
                        CommandCheck.Instance.SetErrorCommand(innerData, data.GetTypeName());
                }
            }
            else
                CommandCheck.Instance.SetErrorCommand(data, String.Empty);
        }

        /// <summary>
        /// Returns a new empty list; these parameters are not turned into output objects here.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            return new List<AbstractData>();
        }
    }
}

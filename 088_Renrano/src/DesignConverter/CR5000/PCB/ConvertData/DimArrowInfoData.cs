/*
 * Holds one dimension arrow read from parsed records: its shape name, tip point and line length.
 * SetDatas walks the children of one arrow record. It converts the shape tag through
 * BinEnumConverter, turns the CPOI child into a point and reads the length tag with the
 * NumericData command, passing over any other tag silently. _baseSetTypes lists the tags this
 * reader owns, so DimAssistArrowData can skip them in its own pass. PointX and PointY are virtual,
 * so a derived arrow can report a different point.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// 
    /// </summary>
    [DataContract(Name = "DimArrowInfoData", Namespace = "http://schema.qconv.example/2011/qconv")]
    [KnownType(typeof(DimAssistArrowData))]
    [XmlInclude(typeof(DimAssistArrowData))]
    public class DimArrowInfoData : AbstractParsecData
    {
        /// <summary>
        /// 
        /// </summary>
        public DimArrowInfoData() : base()
        {
            // ArrowPoint starts as an empty point, so PointX and PointY, which read it without a
            // null check, work before SetDatas runs.
            _arrowPoint = new PointVertexData();
            this.OnAfterPropertyChanged(nameof(ArrowPoint), this);
        }

        #region FREEARC.QZD.Reader.Data Reflection Properties
        string _arrowShape;

        /// <summary>
        /// 
        /// </summary>
        [DataMember]
        public string ArrowShape
        {
            get { return _arrowShape; }
            set
            {
                // As with the other reference-type setters, a null current value lets any
                // assignment through and raises both notifications.
                if (_arrowShape == null || !_arrowShape.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(ArrowShape), this);
                    _arrowShape = value;
                    this.OnAfterPropertyChanged(nameof(ArrowShape), this);
                }
            }
        }
        PointVertexData _arrowPoint;

        /// <summary>
        /// 
        /// </summary>
        [DataMember]
        public PointVertexData ArrowPoint
        {
            get { return _arrowPoint; }
            set
            {
                if (_arrowPoint == null || !_arrowPoint.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(ArrowPoint), this);
                    _arrowPoint = value;
                    this.OnAfterPropertyChanged(nameof(ArrowPoint), this);
                }
            }
        }

        int _arrowLineLength;

        /// <summary>
        /// 
        /// </summary>
        [DataMember]
        public int ArrowLineLength
        {
            get { return _arrowLineLength; }
            set
            {
                if (!_arrowLineLength.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(ArrowLineLength), this);
                    _arrowLineLength = value;
                    this.OnAfterPropertyChanged(nameof(ArrowLineLength), this);
                }
            }
        }

        #endregion FREEARC.QZD.Reader.Data Reflection Properties

        #region Functions
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public virtual DimArrowInfoData Clone() => (DimArrowInfoData)this.MemberwiseClone();
        #endregion Functions
        #region ConvertMethods
        #region privateMembers
        HashSet<string> __baseSetTypes;
        protected HashSet<string> _baseSetTypes
        {
            get
            {
                // An empty set is rebuilt as well, so a cleared set regains its default
                // types on the next read.
                if (this.__baseSetTypes == null || this.__baseSetTypes.Count == 0)
                {
                    // FORM, DMYP and TP02 are listed besides the three tags read in SetDatas, so a
                    // derived reader that filters by this set skips them too.
                    this.__baseSetTypes = new HashSet<string>() { "FORM", "DMYP", "TP02", ParsecData.KEY_DSAS, "CPOI", ParsecData.KEY_DSAL };
                }
                return this.__baseSetTypes;
            }
        }
        #endregion privateMemvers

        /// <summary>
        /// 
        /// </summary>
        /// <param name="data"></param>
        public void SetDatas(ParsecData data)
        {
            // Unlike the derived readers, this loop has no fallback branch: children whose tags it
            // does not recognise are ignored without any error report.
            if (data.Propertys != null)
            {
                foreach (ParsecData d in data.Propertys)
                {
                    var type = d.GetTypeName();
                    if (type != data.GetTypeName())
                    {
                        if (String.Equals(type, ParsecData.KEY_DSAS))
                        {
                            // The shape is decoded from the child's second sub-record, so a DSAS
                            // child must carry at least two sub-records; the converted value is
                            // stored as a string through ToString.
                            var data2 = RenranoDataIO._2010c.BinEnumConverter.DimArrowShape(d.Propertys[1].Data);
                            this.ArrowShape = data2.ToString();
                        }
                        //点のとき
                        else if (String.Equals(type, "CPOI"))
                        {
                            // Only PointVertexData results are kept. If the CPOI child converts to
                            // more than one point the last assignment wins, and any other item is
                            // reported.
                            var irt = d.ToConvertData(data.GetTypeName());
                            foreach (var i in irt)
                            {
                                if (i is PointVertexData)
                                {
                                    this.ArrowPoint = i as PointVertexData;
                                }
                                else
                                {
                                    DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                                }
                            }
                        }
                        else if (String.Equals(type, ParsecData.KEY_DSAL))
                        {
                            // The length comes from the NumericData command; when it yields
                            // nothing the child is reported and ArrowLineLength keeps its previous
                            // value.
                            var data2 = ParsecData.Commands[NumericData.Key].Excecute(d, string.Empty) as NumericData;
                            if (data2 != null)
                                this.ArrowLineLength = data2.GetInt();
                            else
                                DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                }
            }
            else
            {
                DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// DimAssistArrowData overrides both getters to return its assist point, so a caller
        /// holding a DimArrowInfoData gets the assist point when the object is that subclass.
        /// </summary>
        public virtual long PointX => this.ArrowPoint.PointX;

        public virtual long PointY => this.ArrowPoint.PointY;

        #endregion ConvertMethods
    }
}

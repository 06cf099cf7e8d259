/*
 * Represents a schematic symbol arc in UL form, built from an XML element, a Renrano arc or a
 * Renrano circle, and written back with Serialize. An arc carries a start angle and a signed
 * sweep: the Renrano start and end angles are first turned into a positive sweep, which is then
 * shifted by a full turn when the arc runs clockwise. Circles become a full 360 degree sweep from
 * their start angle. Positions, radius and width pass through Du2UL and angles through Angle2UL.
 */
namespace Renrano.Converter.UL
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Xml;
    using global::System.Xml.Serialization;

    using Renrano.Utility.Extension;
    using static Renrano.Converter.UL.Extensions_;

    /// <summary>
    /// シンボル円弧
    /// </summary>
    public class ULXmlNode_SCHArc : IULXmlNode_ISymbolChild
    {
        /// <summary>
        /// 始点X
        /// </summary>
        /// <value>値</value>
        public double OriginX { get; set; }
        /// <summary>
        /// 始点Y
        /// </summary>
        /// <value>値</value>
        public double OriginY { get; set; }
        /// <summary>
        /// 開始角度
        /// </summary>
        /// <value>値</value>
        public double StartAngle { get; set; }
        /// <summary>
        /// スイープ角度
        /// </summary>
        /// <value>値</value>
        public double SweepAngle { get; set; }
        /// <summary>
        /// 半径
        /// </summary>
        /// <value>値</value>
        public double Radius { get; set; }
        /// <summary>
        /// 太さ
        /// </summary>
        /// <value>値</value>
        public double Width { get; set; }

        /// <summary>
        /// XMLReaderから生成
        /// </summary>
        /// <param name="reader">ソース</param>
        /// <returns>生成されたオブジェクト</returns>
        public static ULXmlNode_SCHArc Create(XmlReader reader)
        {
            // The subtree reader keeps this read inside the arc element, and disposing it leaves
            // the outer reader on the element's end so the caller's loop resumes after the arc.
            using (var subReader = reader.ReadSubtree())
            {
                subReader.MoveToContent();
                // Nameをチェック（ディレクトリの整合性を保つ
                if (subReader.LocalName != ULConverter_Constant.XmlName_SCHArc)
                {
                    // Any element name other than the arc name stops the import with the formatted
                    // name error.
                    throw new Exception(string.Format(ULConverter_Constant.ImportError_NameException, subReader.LocalName));
                }

                // All six attributes go through Required and are parsed with NaN passed as the
                // OrDefault fallback; the element has no children to read.
                var instance = new ULXmlNode_SCHArc
                {
                    // Properties
                    OriginX = subReader.GetAttribute(ULConverter_Constant.Attr_OriginX).Required().OrDefault(double.NaN),
                    OriginY = subReader.GetAttribute(ULConverter_Constant.Attr_OriginY).Required().OrDefault(double.NaN),
                    StartAngle = subReader.GetAttribute(ULConverter_Constant.Attr_StartAngle).Required().OrDefault(double.NaN),
                    SweepAngle = subReader.GetAttribute(ULConverter_Constant.Attr_SweepAngle).Required().OrDefault(double.NaN),
                    Radius = subReader.GetAttribute(ULConverter_Constant.Attr_Radius).Required().OrDefault(double.NaN),
                    Width = subReader.GetAttribute(ULConverter_Constant.Attr_Width).Required().OrDefault(double.NaN),
                };
                return instance;
            }
        }

        /// <summary>
        /// 円弧オブジェクトをULに変換
        /// </summary>
        /// <param name="obj">対象</param>
        /// <returns>変換オブジェクト</returns>
        public static ULXmlNode_SCHArc Create(Data.Arc obj)
        {
            switch (obj)
            {   // null なら null を返す
                // A null arc gives a null result, so callers must check before adding it to a
                // list.
                case null:
                    {
                        return null;
                    }

                default:
                    {
                        var me = new ULXmlNode_SCHArc();
                        me.OriginX = ULConverter_Utility.Du2UL(obj.SharedPointX);
                        me.OriginY = ULConverter_Utility.Du2UL(obj.SharedPointY);
                        {         //角度の設定
                            (long @sharedStartAngle, long @sharedEndAngle) = (obj.SharedStartAngle, obj.SharedEndAngle);
                            {
                                // 終点角度のほうが小さければ360度増やす
                                if (@sharedStartAngle > @sharedEndAngle)
                                {
                                    // Arcs that wrap past zero get one full turn
                                    // added in source angle units, so the sweep stays positive;
                                    // for example start 300 degrees and end 30 degrees give a
                                    // sweep of 90 degrees.
                                    @sharedEndAngle += 360000000000L;
                                }
                                // Both angles stay in source units until here; StartAngle converts
                                // the original start, and SweepAngle converts the difference after
                                // any wrap. With start 30 and end 120 degrees no turn is added and
                                // the sweep is 90.
                                me.StartAngle = ULConverter_Utility.Angle2UL(@sharedStartAngle);
                                me.SweepAngle = ULConverter_Utility.Angle2UL(@sharedEndAngle - @sharedStartAngle);
                            }
                        }
                        // Radius and Width use the same Du2UL conversion as the origin, so all
                        // lengths of the arc share one unit.
                        me.Radius = ULConverter_Utility.Du2UL(obj.SharedRadius);
                        me.Width = ULConverter_Utility.Du2UL(obj.SharedThickness);

                        // 時計回りだったとき角度を-360度しておく
                        {
                            // For clockwise arcs one full turn is taken off the positive
                            // sweep here; a sweep of 90 becomes -270, and the sign carries the
                            // direction.
                            if (obj.IsClockwise)
                            {
                                // Because the wrap test is strictly greater-than, equal start and
                                // end angles give a sweep of 0, which becomes -360 for a clockwise
                                // arc.
                                me.SweepAngle -= 360d;
                            }
                        }
                        return me;
                    }
            }
        }

        /// <summary>
        /// 円オブジェクトをULに変換
        /// </summary>
        /// <param name="obj">対象</param>
        /// <returns>変換オブジェクト</returns>
        public static ULXmlNode_SCHArc Create(Data.Circle obj)
        {
            switch (obj)
            {   // null なら null を返す
                // A null circle gives a null result, in the same way as the arc overload.
                case null:
                    {
                        return null;
                    }

                default:
                    {
                        // A circle becomes an arc with a fixed sweep of 360 degrees starting at
                        // the circle's own start angle; no direction is applied, so the sweep is
                        // always positive.
                        return new ULXmlNode_SCHArc
                        {
                            OriginX = ULConverter_Utility.Du2UL(obj.SharedPointX),
                            OriginY = ULConverter_Utility.Du2UL(obj.SharedPointY),
                            StartAngle = ULConverter_Utility.Angle2UL(obj.SharedStartAngle),
                            SweepAngle = 360d,
                            Radius = ULConverter_Utility.Du2UL(obj.SharedRadius),
                            Width = ULConverter_Utility.Du2UL(obj.SharedThickness),
                        };
                    }
            }
        }

        /// <summary>
        /// 書き込み
        /// </summary>
        /// <param name="writer">ライター</param>
        public void Serialize(XmlWriter writer)
        {
            // The six values are written as lowercased attributes in a fixed order; SweepAngle
            // keeps its sign, so a clockwise arc appears with a negative sweep.
            writer.WriteStartElement(ULConverter_Constant.XmlName_SCHArc);
            writer.WriteAttributeString(ULConverter_Constant.Attr_OriginX.ToLower(), string.Empty, $"{OriginX}");
            writer.WriteAttributeString(ULConverter_Constant.Attr_OriginY.ToLower(), string.Empty, $"{OriginY}");
            writer.WriteAttributeString(ULConverter_Constant.Attr_StartAngle.ToLower(), string.Empty, $"{StartAngle}");
            writer.WriteAttributeString(ULConverter_Constant.Attr_SweepAngle.ToLower(), string.Empty, $"{SweepAngle}");
            writer.WriteAttributeString(ULConverter_Constant.Attr_Radius.ToLower(), string.Empty, $"{Radius}");
            writer.WriteAttributeString(ULConverter_Constant.Attr_Width.ToLower(), string.Empty, $"{Width}");
            writer.WriteEndElement();
        }
    }
}

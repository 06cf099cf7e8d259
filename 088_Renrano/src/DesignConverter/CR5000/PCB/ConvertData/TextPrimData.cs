/*
 * Turns one parsed text record into board objects. SetDatas reads text geometry from the item
 * keyed by TextData.Key, takes a bare number as the Font value, and keeps other items as
 * PropertyData, reporting problems to CommandCheck.Instance. ToObjects hands over entirely to the
 * text geometry, so the Font number and the properties gathered here are not part of its output.
 */
using Renrano.Data.PCB;
using Renrano.DesignConverter.Utility;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = nameof(TextPrimData), Namespace = DCommon.SchemaTypeName)]
    public class TextPrimData : AbstractPrimitiveData
    {
        private int _Font = 0;
        private TextData _TextGeometry = null;
        private ObservableCollection<PropertyData> _Property = null;

        /// <summary>
        /// The property list and the text geometry are created up front, so SetDatas can append
        /// properties and ToObjects has a geometry to call.
        /// </summary>
        public TextPrimData()
        {
            _Property = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged(nameof(Property));
            _TextGeometry = new TextData();
            OnAfterPropertyChanged(nameof(TextGeometry));
        }

        [DataMember]
        public int Font
        {
            get => _Font;
            set
            {
                if (!_Font.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(Font));
                    _Font = value;
                    OnAfterPropertyChanged(nameof(Font));
                }
            }
        }
        [DataMember]
        public TextData TextGeometry
        {
            get => _TextGeometry;
            set
            {
                // A null current geometry always takes the new value, while an equal one leaves
                // the field alone and raises no notifications.
                if (_TextGeometry == null || !_TextGeometry.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(TextGeometry));
                    _TextGeometry = value;
                    OnAfterPropertyChanged(nameof(TextGeometry));
                }
            }
        }
        [DataMember]
        public ObservableCollection<PropertyData> Property
        {
            get => _Property;
            set
            {
                if (_Property == null || !_Property.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(Property));
                    _Property = value;
                    OnAfterPropertyChanged(nameof(Property));
                }
            }
        }
        /// <summary>
        /// Shallow copy: the clone and the original share the Property collection and TextGeometry
        /// object.
        /// </summary>
        public virtual TextPrimData Clone()
        {
            return (TextPrimData)MemberwiseClone();
        }
        public override void SetDatas(ParsecData data)
        {
            base.SetDatas(data);
            if (data.Propertys != null)
            {
                string name = data.GetTypeName();
                foreach (ParsecData parsec in data.Propertys)
                {
                    string typeName = parsec.GetTypeName();
                    // Items named like the record itself or listed in _baseSetTypes are skipped
                    // after base.SetDatas has seen the record.
                    if (typeName == name || _baseSetTypes.Contains(typeName)) continue;
                    if (typeName.Equals(TextData.Key))
                    {
                        // Inner items that repeat the text key are skipped; each other item runs
                        // the command named by its own type, and the last non-null TextData
                        // becomes the geometry.
                        foreach (ParsecData innerOne in parsec.Propertys)
                        {
                            string innerOneName = innerOne.GetTypeName();
                            if (typeName != innerOneName)
                            {
                                // An inner name with no registered command is reported and
                                // skipped, so the rest of the parse continues.
                                if (!ParsecData.Commands.ContainsKey(innerOneName))
                                {
                                    CommandCheck.Instance.SetErrorCommand(parsec, data.GetTypeName());
                                    continue;
                                }
                                TextData result = ParsecData.Commands[innerOneName].Excecute(innerOne, typeName) as TextData;
                                if (result != null)
                                    TextGeometry = result;
                                else
                                    CommandCheck.Instance.SetErrorCommand(parsec, data.GetTypeName());
                            }
                        }
                    }
                    else if (typeName.Equals(NumericData.Key))
                    {
                        // A bare number at this level becomes the font value; a failed conversion
                        // leaves Font unchanged and is reported.
                        NumericData result = ParsecData.Commands[NumericData.Key].Excecute(parsec, string.Empty) as NumericData;
                        if (result != null)
                            Font = result.GetInt();
                        else
                            CommandCheck.Instance.SetErrorCommand(parsec, data.GetTypeName());
                    }
                    else
                    {
                        //시스템에서 구별된 명령어가 아니다.
                        List<AbstractParsecData> values = parsec.ToConvertData(data.GetTypeName());
                        // Values that are not PropertyData are reported and dropped.
                        foreach (AbstractParsecData value in values)
                        {
                            if (value is PropertyData)
                                Property.Add(value as PropertyData);
                            else
                                CommandCheck.Instance.SetErrorCommand(parsec, data.GetTypeName());
                        }
                    }
                }
            }
            else
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
        }

        public override List<AbstractData> ToObjects()
        {
            List<AbstractData> values = new List<AbstractData>();
            // Needs TextGeometry to be non-null; the constructor sets it, so it is null only after
            // null is assigned through the setter.
            values.AddRange(TextGeometry.ToObjects());
            return values;
        }
    }
}

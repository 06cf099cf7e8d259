/*
 * Holds one area primitive read from the parsed design and turns it into an AssemblyArea. SetDatas
 * runs first: after the base class takes its part of the parsed node, each remaining child node is
 * routed by its type name into the mounter name, the two heights, the surface geometry or the
 * Property list. ToObjects then reads those fields, gathering the surface outline vertices and
 * converting the heights through the unit converter. Property setters raise a before and an after
 * change notification around each real change.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using Renrano.Data.PCB;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = "AreaPrimData", Namespace = "http://schema.qconv.example/2011/qconv")]
    public class AreaPrimData : AbstractPrimitiveData
    {
        /// <summary>
        /// Set from the string child node in SetDatas; stays null until one is read.
        /// </summary>
        private string _MounterName;
        /// <summary>
        /// Heights are kept in source units; ToObjects converts both with
        /// Utility.EnvDatas.UnitConverter.
        /// </summary>
        private int _UpperHeight;
        private int _LowerHeight;
        private SurfaceData _SurfaceGeometry;
        private ObservableCollection<PropertyData> _Property;

        /// <summary>
        /// Creates the Property list and an empty SurfaceData so SetDatas can append to the list
        /// and ToObjects can read the geometry without null checks; only after-change notifications
        /// are raised here.
        /// </summary>
        public AreaPrimData()
            : base()
        {
            _Property = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged(nameof(Property), this);
            _SurfaceGeometry = new SurfaceData();
            OnAfterPropertyChanged(nameof(SurfaceGeometry), this);
        }

        #region プロパティ
        [DataMember]
        public string MounterName
        {
            get => _MounterName;
            set
            {
                // While the current value is null every assignment goes through and notifies, even
                // a null one; after that, an equal string is ignored and no notification fires.
                if (_MounterName == null || !_MounterName.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(MounterName), this);
                    _MounterName = value;
                    OnAfterPropertyChanged(nameof(MounterName), this);
                }
            }
        }

        [DataMember]
        public int UpperHeight
        {
            get => _UpperHeight;
            set
            {
                if (!_UpperHeight.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(UpperHeight), this);
                    _UpperHeight = value;
                    OnAfterPropertyChanged(nameof(UpperHeight), this);
                }
            }
        }

        [DataMember]
        public int LowerHeight
        {
            get => _LowerHeight;
            set
            {
                if (!_LowerHeight.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(LowerHeight), this);
                    _LowerHeight = value;
                    OnAfterPropertyChanged(nameof(LowerHeight), this);
                }
            }
        }

        [DataMember]
        public SurfaceData SurfaceGeometry
        {
            get => _SurfaceGeometry;
            set
            {
                // A null current field always accepts the new value; an object that compares equal
                // to the current one is dropped without notifications.
                if (_SurfaceGeometry == null || !_SurfaceGeometry.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(SurfaceGeometry), this);
                    _SurfaceGeometry = value;
                    OnAfterPropertyChanged(nameof(SurfaceGeometry), this);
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
                    OnBeforePropertyChanged(nameof(Property), this);
                    _Property = value;
                    OnAfterPropertyChanged(nameof(Property), this);
                }
            }
        }

        #endregion


        #region プロパティ以外のPublicメンバ

        /// <summary>
        /// コピー
        /// </summary>
        /// <returns></returns>
        public virtual AreaPrimData Clone()
        {
            // MemberwiseClone is shallow, so the copy shares the same Property collection and
            // SurfaceData instance; a property added to one copy shows in the other.
            return MemberwiseClone() as AreaPrimData;
        }

        public override void SetDatas(ParsecData data)
        {
            base.SetDatas(data);
            // A node with no child list is reported as an error with an empty parent name, and
            // nothing else is read.
            if (data.Propertys == null)
            {
                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                return;
            }

            foreach (var property in data.Propertys)
            {
                var propertyName = property.GetTypeName();
                // Children named like the element itself or listed in _baseSetTypes are skipped,
                // so they are not treated as geometry or properties below.
                if (propertyName == data.GetTypeName() || _baseSetTypes.Contains(propertyName))
                    continue;

                // If the string command returns something other than StringData, the child is
                // flagged as an error and MounterName keeps its value.
                if (propertyName.Equals(StringData.Key))
                {
                    var tempData = ParsecData.Commands[StringData.Key].Excecute(property, string.Empty) as StringData;
                    if (tempData != null)
                        MounterName = tempData.Data;
                    else
                        Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                }
                else if (propertyName.Equals(NumericData.Key))
                {
                    // With several numeric children, the last one read becomes UpperHeight.
                    var tempData = ParsecData.Commands[NumericData.Key].Excecute(property, string.Empty) as NumericData;
                    if (tempData != null)
                        UpperHeight = tempData.GetInt();
                    else
                        Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                }
                else if (propertyName.Equals(FormatData.Key))
                {
                    // A child whose type name matches FormatData.Key is run through the numeric
                    // command, and its integer becomes LowerHeight.
                    var tempData = ParsecData.Commands[NumericData.Key].Excecute(property, string.Empty) as NumericData;
                    if (tempData != null)
                    {
                        LowerHeight = tempData.GetInt();
                    }
                    else
                        Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                }
                else if (propertyName.Equals(SurfaceData.Key))
                {
                    // Each shape is converted by the command registered for its own type name,
                    // with the surface key passed as context; when several shapes convert, the
                    // last one becomes SurfaceGeometry.
                    foreach (ParsecData shape in property.Propertys)
                    {
                        string shapeType = shape.GetTypeName();
                        if (!(propertyName == shapeType))
                        {
                            var surfaceData = ParsecData.Commands[shapeType].Excecute(shape, propertyName) as SurfaceData;
                            if (surfaceData != null)
                                SurfaceGeometry = surfaceData;
                            else
                                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                        }
                    }
                }
                else
                {
                    // Any other child is converted generically; each PropertyData produced is
                    // appended to Property, and any other result is flagged against this element.
                    var item = property.ToConvertData(data.GetTypeName());
                    foreach (var type in item)
                    {
                        if (type is PropertyData)
                        {
                            Property.Add(type as PropertyData);
                        }
                        else
                            Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                    }
                }
            }
            return;
        }

        #endregion


        #region 出力変換メソッド

        /// <summary>
        /// Builds at most one AssemblyArea, whose vertex list gathers the SharedPathVertexes of
        /// every object the surface geometry yields; objects without vertices add nothing.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            var convertResult = new AssemblyArea() { SharedPathVertexes = new Renrano.Utility.Collection.RaiseEventList<AbstractPathVertex>() };

            foreach (var item in SurfaceGeometry.ToObjects())
            {
                if (item.SharedPathVertexes == null)
                    continue;
                convertResult.SharedPathVertexes.AddRange(item.SharedPathVertexes);
            }

            // The area is emitted only if at least one vertex was collected; for example, a
            // surface whose objects all lack vertices gives an empty list.
            if (convertResult.SharedPathVertexes.Count > 0)
            {
                convertResult.Height = Utility.EnvDatas.UnitConverter(UpperHeight);
                convertResult.Lower = Utility.EnvDatas.UnitConverter(LowerHeight);

                // A positive LowerHeight records a LowerAssemblyArea failure message, yet the area
                // is still returned with its converted Lower value; zero or a negative value
                // records nothing.
                if (LowerHeight > 0)
                    Renrano.DesignConverter.Utility.FailedMessageList.Instance.SetFailedConvert(Renrano.DesignConverter.Utility.FailedMessageList.FailedType.LowerAssemblyArea);

                var objList = new List<AbstractData>() { convertResult };
                return objList;
            }

            return new List<AbstractData>();
        }

        #endregion
    }
}

/*
 * Holds one surface primitive read from the parsed design and converts its polygons to output
 * objects, turning them into copper for a net when PrimNet is set. SetDatas fills SurfaceGeometry
 * and the Property list; ToObjects, OutlineWidth and FillWidth read the geometry afterwards. The
 * allowed-net list is built lazily from the Property entries on the first call to GetAllowNetList
 * or GetAllowNoneNet and then kept. It therefore reflects only the properties present at that
 * first call.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.Data.PCB;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = "SurfacePrimData", Namespace = "http://schema.qconv.example/2011/qconv")]
    public class SurfacePrimData : AbstractPrimitiveData
    {
        private SurfaceData _SurfaceGeometry;
        private ObservableCollection<PropertyData> _Property;
        /// <summary>
        /// Null means the list has not been built yet, which is what triggers the lazy build.
        /// </summary>
        private List<string> allowedNetList = null;
        /// <summary>
        /// True only when the last matching Property entry used the NotRef mode.
        /// </summary>
        private bool allowedEmptyNet = false;

        /// <summary>
        /// Starts with an empty Property list and an empty SurfaceData so ToObjects, OutlineWidth
        /// and FillWidth can read the geometry directly.
        /// </summary>
        public SurfacePrimData()
            : base()
        {
            _Property = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged(nameof(Property), this);
            _SurfaceGeometry = new SurfaceData();
            OnAfterPropertyChanged(nameof(SurfaceGeometry), this);
        }

        #region プロパティ

        [DataMember]
        public SurfaceData SurfaceGeometry
        {
            get => _SurfaceGeometry;
            set
            {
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
        public virtual SurfacePrimData Clone()
        {
            // Shallow copy; once the allowed-net list has been built, the clone shares it as well
            // as Property and SurfaceGeometry.
            return MemberwiseClone() as SurfacePrimData;
        }

        public override void SetDatas(ParsecData data)
        {
            base.SetDatas(data);
            if (data.Propertys == null)
            {
                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                return;
            }

            foreach (var property in data.Propertys)
            {
                var propertyName = property.GetTypeName();
                if (propertyName == data.GetTypeName() || _baseSetTypes.Contains(propertyName))
                    continue;

                if (propertyName.Equals(SurfaceData.Key))
                {
                    // Shapes are converted by the command for their own type name, with the
                    // surface key as context; the last successful one becomes SurfaceGeometry, and
                    // one that does not yield SurfaceData is flagged.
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

        public override List<AbstractData> ToObjects()
        {
            var objList = new List<AbstractData>();

            foreach (var item in SurfaceGeometry.ToObjects())
            {
                // Without a net, each surface object passes through unchanged; with a net, it is
                // replaced by the copper objects PolygonToCopper builds from it, using the
                // converted outline and fill widths.
                if (string.IsNullOrEmpty(PrimNet))
                {
                    objList.Add(item);
                }
                else
                {
                    objList.AddRange(Utility.PolygonHelper.PolygonToCopper(item, PrimNet,false,OutlineWidth(),FillWidth()));
                }
            }

            return objList;
        }

        /// <summary>
        /// 取得したPropertyのData からアウトラインの幅を取得
        /// </summary>
        /// <returns></returns>
        public long OutlineWidth()
        {
            // Scales the source width by the conversion rate into a long; for example, a width of
            // 5 at a rate of 10 gives 50.
            return SurfaceGeometry.OutlineWidth * Utility.EnvDatas.UnitConverter_CR5000toRenrano_Rate;
        }

        /// <summary>
        /// 取得したPropertyのData からフィルの幅を取得
        /// </summary>
        /// <returns></returns>
        public long FillWidth()
        {
            return SurfaceGeometry.FillWidth * Utility.EnvDatas.UnitConverter_CR5000toRenrano_Rate;
        }

        public List<string> GetAllowNetList()
        {
            // The first call to either getter builds the list; later calls return the cached
            // result.
            if (allowedNetList == null)
                SetAllowedNetList();
            return allowedNetList;
        }

        public bool GetAllowNoneNet()
        {
            if (allowedNetList == null)
                SetAllowedNetList();
            return allowedEmptyNet;
        }


        /// <summary>
        /// すべてのネットから指定ネット内特別の場合はそれ以外
        /// 指定ネット内の場合は指定された内容のネット
        /// </summary>
        private void SetAllowedNetList()
        {
            allowedNetList = new List<string>();
            allowedEmptyNet = false;
            var name = Utility.NetDataList.Instance.GetNetNames();
            foreach (var property in this.Property)
            {
                // Only Property entries with this exact name are read; several such entries add to
                // the same list, and the last one decides allowedEmptyNet.
                if (!(property.PropertyName == "{プレーン内の許可する内容}"))
                    continue;
                // Split on single spaces: the first token is the mode, and every token that
                // differs from it is a net name. For example, "Ref GND VCC" allows GND and VCC and
                // no empty net; "NotRef GND" with known nets GND, VCC and SIG allows VCC and SIG
                // and also the empty net.
                var settings = property.PropertyValue.Split(' ');
                // This query is lazy and is evaluated again at each use below.
                var exceptedStringList = settings.Where(setting => setting != settings[0]);
                // A mode other than Ref or NotRef, including an empty value, adds nothing and
                // leaves allowedEmptyNet as it was.
                if (settings[0] == "Ref")
                {
                    allowedNetList.AddRange(exceptedStringList);
                    allowedEmptyNet = false;
                }
                else if (settings[0] == "NotRef")
                {
                    allowedNetList.AddRange(name.Where(netName => !exceptedStringList.Contains(netName)));
                    allowedEmptyNet = true;
                }
            }
        }



        #endregion
    }
}

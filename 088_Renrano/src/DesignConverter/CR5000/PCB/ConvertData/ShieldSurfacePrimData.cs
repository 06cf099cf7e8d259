/*
 * Shield-surface primitive: a filled surface bound to a shield net, with an open list of extra
 * property entries. SetDatas first lets the base class read the shared primitive attributes. A
 * second pass over the same children then reads the shield net, parses the surface geometry, and
 * turns every other unhandled entry into PropertyData appended to Property. ToObjects emits only
 * the objects built from the surface geometry.
 */
using Renrano.DesignConverter.CR5000.PCB.ConvertData;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.DesignConverter.Utility;
using System.Linq;
using d= Renrano.Data;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// Registered in AbstractPrimitiveData's KnownType and XmlInclude lists, so it can be
    /// serialized through members typed as the base class.
    /// </summary>
    [DataContract(
        Name = "ShieldSurfacePrimData", Namespace = "http://contracts.designconv.example/2011/conv")]
    public class ShieldSurfacePrimData : AbstractPrimitiveData
    {
        private string shieldnet;
        private AbstractGeometryData surfacegeometry;
        private ObservableCollection<PropertyData> property;


        /// <summary>
        /// Both members start non-null: an empty property collection and a plain
        /// AbstractGeometryData placeholder. Property.Add and SurfaceGeometry.ToObjects can
        /// therefore run before any data is read.
        /// </summary>
        public ShieldSurfacePrimData()
        {
            property = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged(nameof(Property), this);
            surfacegeometry = new AbstractGeometryData();
            OnAfterPropertyChanged(nameof(SurfaceGeometry), this);
        }

        [DataMember]
        public string ShieldNet
        {
            get { return shieldnet; }
            set
            {
                if (shieldnet == null)
                {
                    OnBeforePropertyChanged(nameof(ShieldNet), this);
                    shieldnet = value;
                    OnAfterPropertyChanged(nameof(ShieldNet), this);
                }
                else if (!shieldnet.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(ShieldNet), this);
                    shieldnet = value;
                    OnAfterPropertyChanged(nameof(ShieldNet), this);
                }
            }
        }
        /// <summary>
        /// Typed as the geometry base class so it serializes polymorphically. SetDatas assigns only
        /// SurfaceData values, replacing the placeholder from the constructor.
        /// </summary>
        [DataMember]
        public AbstractGeometryData SurfaceGeometry
        {
            get { return surfacegeometry; }
            set
            {
                if (surfacegeometry == null)
                {
                    OnBeforePropertyChanged(nameof(SurfaceGeometry), this);
                    surfacegeometry = value;
                    OnAfterPropertyChanged(nameof(SurfaceGeometry), this);
                }
                else if (!surfacegeometry.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(SurfaceGeometry), this);
                    surfacegeometry = value;
                    OnAfterPropertyChanged(nameof(SurfaceGeometry), this);
                }
            }
        }
        /// <summary>
        /// Assigning a different collection instance fires notifications, but items added with Add
        /// go through the collection's own change events instead.
        /// </summary>
        [DataMember]
        public ObservableCollection<PropertyData> Property
        {
            get { return property; }
            set
            {
                if (property == null)
                {
                    OnBeforePropertyChanged(nameof(Property), this);
                    property = value;
                    OnAfterPropertyChanged(nameof(Property), this);
                }
                else if (!property.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(Property), this);
                    property = value;
                    OnAfterPropertyChanged(nameof(Property), this);
                }
            }
        }

        /// <summary>
        /// Hides the base Clone with a typed return. Either version returns a shallow copy of this
        /// runtime type, so the geometry and the Property collection are shared with the original.
        /// </summary>
        public new virtual ShieldSurfacePrimData Clone()
        {
            return (ShieldSurfacePrimData)MemberwiseClone();
        }

        /// <summary>
        /// Makes a second pass over the children after base.SetDatas. Property is appended to and
        /// never cleared, so calling this twice on one instance accumulates duplicate entries.
        /// </summary>
        public override void SetDatas(ParsecData data)
        {
            base.SetDatas(data);
            if (data.Propertys != null)
            {
                foreach (ParsecData prop in data.Propertys)
                {
                    string typeName = prop.GetTypeName();
                    // Skips self-named entries and every command the base class already handled.
                    // Without the _baseSetTypes check, those commands would fall into the final
                    // branch and be misreported as failed property conversions.
                    if (typeName != data.GetTypeName()
                        && !_baseSetTypes.Contains(typeName))
                    {
                        if (typeName.Equals(Literal.LocationCommand.ShieldNetPrim))
                        {
                            // This reads from prop, the shield-net child entry, and reports
                            // errors against that child as well.
                            var stringdata = ParsecData.Commands[StringData.Key].Excecute(prop, string.Empty) as StringData;
                            if (stringdata != null)
                            {
                                ShieldNet = stringdata.Data;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(prop, string.Empty);
                            }
                        }
                        else if (typeName.Equals(Literal.LocationCommand.SurfaceCmd))
                        {
                            // The surface command wraps its geometry as sub-entries. Each
                            // sub-entry is parsed by the registry entry named after its own type,
                            // with the surface command name passed as context.
                            foreach (ParsecData dta in prop.Propertys)
                            {
                                string typename = dta.GetTypeName();
                                // A sub-entry that carries the surface command's own name is
                                // skipped rather than parsed as geometry.
                                if (typeName != typename)
                                {
                                    // Only a SurfaceData result is accepted. With several geometry
                                    // sub-entries, the last valid one becomes SurfaceGeometry.
                                    var surfaceData = ParsecData.Commands[typename].Excecute(dta, typeName) as SurfaceData;
                                    if (surfaceData != null)
                                    {
                                        SurfaceGeometry = surfaceData;
                                    }
                                    else
                                    {
                                        // The failure is reported against the surface entry, not
                                        // the sub-entry that failed, with the primitive's type
                                        // name as context.
                                        CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                                    }
                                }
                            }


                        }
                        else
                        {
                            // Any other child is converted generically. Each resulting
                            // PropertyData is appended in order, and every other result type is
                            // reported as an error for that child.
                            var values = prop.ToConvertData(data.GetTypeName());
                            foreach (AbstractParsecData datum in values)
                            {
                                if (datum is PropertyData)
                                {
                                    Property.Add(datum as PropertyData);
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                                }
                            }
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
        /// The output is just the surface geometry's objects. ShieldNet, Property and the inherited
        /// attributes add nothing to the returned list.
        /// </summary>
        public override System.Collections.Generic.List<d::PCB.AbstractData> ToObjects()
        {
            System.Collections.Generic.List<d::PCB.AbstractData> objs = new System.Collections.Generic.List<d::PCB.AbstractData>();

            objs.AddRange(SurfaceGeometry.ToObjects());

            return objs;
        }
    }
}

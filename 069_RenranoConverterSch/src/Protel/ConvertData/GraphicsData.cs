/*
 * Declares two base classes for parsed drawing items, one for geometry shapes and one for embedded
 * content. Each adds an owner display mode and an owner part ID to AbstractParsecData. Both
 * setters raise the parent-chain and PropertyChanged notifications only when the value actually
 * changes.
 */
using System;
using System.Runtime.Serialization;
using Renrano.Data;
using Renrano.Type;
using System.Xml.Serialization;
using Renrano.Resources;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
    /// <summary>
    /// Registers the derived shape types for DataContract and XML serialization wherever a member
    /// is typed as AbstractGeometryData.
    /// </summary>
    [XmlInclude(typeof(TextData))]
    [KnownType(typeof(TextData))]
    [XmlInclude(typeof(RectangleData))]
    [KnownType(typeof(RectangleData))]
    [XmlInclude(typeof(PolygonData))]
    [KnownType(typeof(PolygonData))]
    [XmlInclude(typeof(BezierData))]
    [KnownType(typeof(BezierData))]
    [XmlInclude(typeof(PathData))]
    [KnownType(typeof(PathData))]
    [XmlInclude(typeof(ImageData))]
    [KnownType(typeof(ImageData))]
    [XmlInclude(typeof(IEEEData))]
    [KnownType(typeof(IEEEData))]
    [XmlInclude(typeof(CircleData))]
    [KnownType(typeof(CircleData))]
    [XmlInclude(typeof(ArcData))]
    [KnownType(typeof(ArcData))]
    [DataContract(
        Name = "AbstractGeometryData")]
    public class AbstractGeometryData : AbstractParsecData
    {
        int owernerDisplayMode;
        [DataMember]
        public int OwernerDisplayMode
        {
            get
            {
                return owernerDisplayMode;
            }
            set
            {
                // int.Equals compares values, so assigning the current value again raises no
                // notification.
                if (!owernerDisplayMode.Equals(value))
                {
                    OnBeforePropertyChanged(ao.ase(14010), this);

                    owernerDisplayMode = value;

                    OnAfterPropertyChanged(ao.ase(14010), this);
                }
            }
        }

        int owernerPartID;
        [DataMember]
        public int OwernerPartID
        {
            get
            {
                return owernerPartID;
            }
            set
            {
                if (!owernerPartID.Equals(value))
                {
                    OnBeforePropertyChanged(ao.ase(14037), this);

                    owernerPartID = value;

                    OnAfterPropertyChanged(ao.ase(14037), this);
                }
            }
        }

        /// <summary>
        /// Both owner fields start at zero until a parser assigns them.
        /// </summary>
        public AbstractGeometryData()
        {
        }

        /// <summary>
        /// Shallow copy; new hides the base Clone, so the static type of the reference decides
        /// which method runs.
        /// </summary>
        public virtual new AbstractGeometryData Clone()
        {
            return (AbstractGeometryData)this.MemberwiseClone();
        }
    }

    /// <summary>
    /// Registers EmbedImageData for serialization wherever a member is typed as AbstractEmbedData.
    /// The owner fields below are declared separately from AbstractGeometryData's, with their own
    /// notification keys.
    /// </summary>
    [XmlInclude(typeof(EmbedImageData))]
    [KnownType(typeof(EmbedImageData))]
    [DataContract(
        Name = "AbstractEmbedData")]
    public class AbstractEmbedData : AbstractParsecData
    {
        int owernerDisplayMode;
        [DataMember]
        public int OwernerDisplayMode
        {
            get
            {
                return owernerDisplayMode;
            }
            set
            {
                if (!owernerDisplayMode.Equals(value))
                {
                    OnBeforePropertyChanged(ao.ase(14043), this);

                    owernerDisplayMode = value;

                    OnAfterPropertyChanged(ao.ase(14043), this);
                }
            }
        }

        int owernerPartID;
        [DataMember]
        public int OwernerPartID
        {
            get
            {
                return owernerPartID;
            }
            set
            {
                if (!owernerPartID.Equals(value))
                {
                    OnBeforePropertyChanged(ao.ase(14070), this);

                    owernerPartID = value;

                    OnAfterPropertyChanged(ao.ase(14070), this);
                }
            }
        }

        public AbstractEmbedData()
        {
        }
        /// <summary>
        /// Shallow copy, hiding the base Clone in the same way as AbstractGeometryData.Clone.
        /// </summary>
        public virtual new AbstractEmbedData Clone()
        {
            return (AbstractEmbedData)this.MemberwiseClone();
        }
    }
}

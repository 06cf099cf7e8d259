/*
 * Defines the version-1 MessagePack schema for persisting design elements: pins and ports, device
 * blocks, points, PCB settings, check boxes and radio buttons, text and notes, images, and line,
 * circle, arc, polygon and rectangle shapes. Each class is a plain property bag marked
 * [MessagePackObject], and each property carries an integer [Key], so the serializer writes the
 * object as a MessagePack array with each value at its key's position. Derived classes continue
 * the key numbering of their parent, and sibling classes reuse the same numbers for unrelated
 * fields. Keys, not property names, define the stored layout, so renumbering or reusing a key
 * breaks reading of data already written.
 */
using System;
using Renrano.Utility.Collection;
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// Shared layout for every pin-like record: a position, a net name and a nested dictionary of
    /// inner objects, stored at keys 6 to 9. Lower positions are not declared here and come from
    /// the base class, so every subclass starts its own fields at key 10.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaAbstractPin : MessagePackSerializeSchemaAbstractEditData
    {
        /// <summary>
        /// Coordinates are stored as long integers; this type applies no unit or range check to
        /// them.
        /// </summary>
        [Key(6)]
        public long PointX
        {
            get;
            set;
        }

        [Key(7)]
        public long PointY
        {
            get;
            set;
        }

        [Key(8)]
        public string NetName
        {
            get;
            set;
        }

        /// <summary>
        /// Nested objects are held in a schema dictionary rather than as typed properties, so a pin
        /// can carry child records of any schema type the dictionary supports.
        /// </summary>
        [Key(9)]
        public MessagePackSerializeSchemaDataDictionary InnerObjects
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Adds no fields, so a power pin's stored array has exactly the layout of the abstract pin;
    /// only the concrete type chosen at deserialization tells it apart.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaDataPowerPin : MessagePackSerializeSchemaAbstractPin
    {
    }


    /// <summary>
    /// Port pin fields occupy keys 10 to 14; the same numbers mean different fields in sibling pin
    /// classes, so the concrete type must be known before reading.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaDataPortPin : MessagePackSerializeSchemaAbstractPin
    {
        [Key(10)]
        public long PortLength
        {
            get;
            set;
        }

        [Key(11)]
        public bool IsAutoFit
        {
            get;
            set;
        }

        [Key(12)]
        public bool IsAutoFitAlign
        {
            get;
            set;
        }

        [Key(13)]
        public string PortAlign
        {
            get;
            set;
        }

        [Key(14)]
        public string IOType
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Keys 10 to 12 match the first three keys of the data pin class in both name and type, but
    /// the two classes are separate, so changing one does not change the other.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaConnectorPin : MessagePackSerializeSchemaAbstractPin
    {
        [Key(10)]
        public string ElectricType
        {
            get;
            set;
        }

        [Key(11)]
        public bool Visible
        {
            get;
            set;
        }

        [Key(12)]
        public string PinSwapID
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Declares no fields of its own and stores only the abstract pin layout.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaProbePin : MessagePackSerializeSchemaAbstractPin
    {

    }

    /// <summary>
    /// Highest key here is 15, so MessagePack writes a data pin as an array of 16 slots, positions
    /// 0 to 15; any lower position this hierarchy does not assign is written as nil.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaDataPin : MessagePackSerializeSchemaAbstractPin
    {
        [Key(10)]
        public string ElectricType
        {
            get;
            set;
        }

        [Key(11)]
        public bool Visible
        {
            get;
            set;
        }

        [Key(12)]
        public string PinSwapID
        {
            get;
            set;
        }

        [Key(13)]
        public bool IsNoneCheckConnection
        {
            get;
            set;
        }

        [Key(14)]
        public string GroupName
        {
            get;
            set;
        }

        [Key(15)]
        public string GroupSwapID
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Its only field, IOType at key 10, has the same name and type as the port pin's key 14 field
    /// but sits at a different position in the array.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaDevicePort : MessagePackSerializeSchemaAbstractPin
    {
        [Key(10)]
        public string IOType
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Derives from the edit-data base instead of the pin base, so its inner-object dictionary sits
    /// at key 6, not key 9 as in pins; the block's extent is given by a start and an end corner at
    /// keys 7 to 10.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaDataDeviceBlock : MessagePackSerializeSchemaAbstractEditData
    {
        [Key(6)]
        public MessagePackSerializeSchemaDataDictionary InnerObjects
        {
            get;
            set;
        }

        [Key(7)]
        public long StartX
        {
            get;
            set;
        }

        [Key(8)]
        public long StartY
        {
            get;
            set;
        }

        [Key(9)]
        public long EndX
        {
            get;
            set;
        }

        [Key(10)]
        public long EndY
        {
            get;
            set;
        }

        [Key(11)]
        public string DeviceID
        {
            get;
            set;
        }


    }

    /// <summary>
    /// A bare position record whose fields begin at key 2, after the indices used by the abstract
    /// data base.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaControlPoint : MessagePackSerializeSchemaAbstractData
    {
        [Key(2)]
        public long PointX
        {
            get;
            set;
        }

        [Key(3)]
        public long PointY
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Fields start at key 1. Items is an array of strings, and the flag at key 1 is stored
    /// alongside it in the same record.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaReferenceCollection : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public bool IsReferenceHead
        {
            get;
            set;
        }

        [Key(2)]
        public string[] Items
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Wraps a single string identifier at key 1.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbSheetID : MessagePackSerializeSchemaDataSerializableObject
    {
        [Key(1)]
        public string ID
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Groups two nested filter records; each is serialized as its own inner array at keys 1 and 2.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbImageSideViewFilter : MessagePackSerializeSchemaDataSerializableObject
    {
        [Key(1)]
        public MessagePackSerializeSchemaHeightFilter HeightFilter
        {
            get;
            set;
        }

        [Key(2)]
        public MessagePackSerializeSchemaReferenceFilter ReferenceFilter
        {
            get;
            set;
        }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaReferenceFilter : MessagePackSerializeSchemaDataSerializableObject
    {
        [Key(1)]
        public string[] Items
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Max is written before Min, key 1 before key 2, so swapping the declaration order of the keys
    /// would swap the stored values.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaHeightFilter : MessagePackSerializeSchemaDataSerializableObject
    {
        [Key(1)]
        public long Max
        {
            get;
            set;
        }

        [Key(2)]
        public long Min
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Stored in the order Height, Width, Depth at keys 1 to 3.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaBoardSize : MessagePackSerializeSchemaDataSerializableObject
    {
        [Key(1)]
        public long Height
        {
            get;
            set;
        }

        [Key(2)]
        public long Width
        {
            get;
            set;
        }

        [Key(3)]
        public long Depth
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Both parts are stored as doubles, not integers, unlike the long coordinates used elsewhere
    /// in this schema.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaScale : MessagePackSerializeSchemaDataSerializableObject
    {
        [Key(1)]
        public double Numerator
        {
            get;
            set;
        }

        [Key(2)]
        public double Denominator
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Shared layout for check boxes and radio buttons, holding name, state, size, style, padding,
    /// outer and inner border thickness and color, and position at keys 2 to 12.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaCheckableObject : MessagePackSerializeSchemaAbstractData
    {
        [Key(2)]
        public string Name
        {
            get;
            set;
        }

        [Key(3)]
        public bool IsChecked
        {
            get;
            set;
        }

        [Key(4)]
        public long Size
        {
            get;
            set;
        }

        [Key(5)]
        public string Style
        {
            get;
            set;
        }

        [Key(6)]
        public long Padding
        {
            get;
            set;
        }

        [Key(7)]
        public long OutsideThickness
        {
            get;
            set;
        }

        /// <summary>
        /// Colors in this schema are stored as unsigned 32-bit integers; the packing of channels
        /// within the value is not defined here.
        /// </summary>
        [Key(8)]
        public uint OutsideColor
        {
            get;
            set;
        }

        [Key(9)]
        public long InsideThickness
        {
            get;
            set;
        }

        [Key(10)]
        public uint InsideColor
        {
            get;
            set;
        }

        [Key(11)]
        public long PointX
        {
            get;
            set;
        }

        [Key(12)]
        public long PointY
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Adds nothing to the checkable layout, so its stored array is identical to that of its base.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaCheckBox : MessagePackSerializeSchemaCheckableObject
    {

    }

    /// <summary>
    /// Appends the group name at key 13, the first index after the checkable base's last key.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaRadioButton : MessagePackSerializeSchemaCheckableObject
    {
        [Key(13)]
        public string GroupName
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Holds a position plus an array of net names, so one point can be associated with several
    /// nets.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaConnectionPoint : MessagePackSerializeSchemaAbstractData
    {
        [Key(2)]
        public long PointX
        {
            get;
            set;
        }

        [Key(3)]
        public long PointY
        {
            get;
            set;
        }

        [Key(4)]
        public string[] NetNames
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Stores both a net identifier at key 2 and a net name at key 5, together with a position and
    /// a size.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaJunction : MessagePackSerializeSchemaAbstractData
    {
        [Key(2)]
        public string NetID
        {
            get;
            set;
        }

        [Key(3)]
        public long PointX
        {
            get;
            set;
        }

        [Key(4)]
        public long PointY
        {
            get;
            set;
        }

        [Key(5)]
        public string NetName
        {
            get;
            set;
        }

        [Key(6)]
        public long Size
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Position plus a single net name.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPinPoint : MessagePackSerializeSchemaAbstractData
    {
        [Key(2)]
        public long PointX
        {
            get;
            set;
        }

        [Key(3)]
        public long PointY
        {
            get;
            set;
        }

        [Key(4)]
        public string NetName
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Stores the image's name, size, angle and position, with the raw image bytes at key 8.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaImage : MessagePackSerializeSchemaAbstractData
    {
        [Key(2)]
        public string Name
        {
            get;
            set;
        }

        [Key(3)]
        public long Width
        {
            get;
            set;
        }

        [Key(4)]
        public long Height
        {
            get;
            set;
        }

        [Key(5)]
        public long Angle
        {
            get;
            set;
        }

        [Key(6)]
        public long PointX
        {
            get;
            set;
        }

        [Key(7)]
        public long PointY
        {
            get;
            set;
        }

        /// <summary>
        /// Declared as byte[], so MessagePack writes it as a binary payload, not as a string.
        /// </summary>
        [Key(8)]
        public byte[] HexBinary
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Base layout for all text-like records, covering content, font, style flags, color, position,
    /// angle and alignment at keys 2 to 13. Every text subclass starts its own fields at key 14.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaText : MessagePackSerializeSchemaAbstractData
    {
        [Key(2)]
        public string Content
        {
            get;
            set;
        }

        [Key(3)]
        public string FontName
        {
            get;
            set;
        }

        [Key(4)]
        public long Size
        {
            get;
            set;
        }

        [Key(5)]
        public uint Color
        {
            get;
            set;
        }

        [Key(6)]
        public bool Bold
        {
            get;
            set;
        }

        [Key(7)]
        public bool Italic
        {
            get;
            set;
        }

        [Key(8)]
        public bool Underline
        {
            get;
            set;
        }

        [Key(9)]
        public long PointX
        {
            get;
            set;
        }

        [Key(10)]
        public long PointY
        {
            get;
            set;
        }

        [Key(11)]
        public long Angle
        {
            get;
            set;
        }

        [Key(12)]
        public string Align
        {
            get;
            set;
        }

        [Key(13)]
        public bool Strikeout
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Layer is an int here, while the note and free-line records store Layer as a string, so the
    /// two kinds of layer value are written differently.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaCommentText : MessagePackSerializeSchemaText
    {
        [Key(14)]
        public int Layer
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Extends text with a title, an end point, expansion and visibility flags and a layer at keys
    /// 14 to 19, all after the text base's last key.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaNote : MessagePackSerializeSchemaText
    {
        [Key(14)]
        public string Title
        {
            get;
            set;
        }

        [Key(15)]
        public long EndPointX
        {
            get;
            set;
        }

        [Key(16)]
        public long EndPointY
        {
            get;
            set;
        }

        [Key(17)]
        public bool Expansion
        {
            get;
            set;
        }

        [Key(18)]
        public bool Visible
        {
            get;
            set;
        }

        /// <summary>
        /// String-typed, unlike the int Layer on the comment text, circle, rectangle and line
        /// records.
        /// </summary>
        [Key(19)]
        public string Layer
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Adds no fields, so a comment memo is stored with exactly the note's layout.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaCommentMemo : MessagePackSerializeSchemaNote
    {
    }

    /// <summary>
    /// Adds one net name at key 14 to the text layout.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaLabel : MessagePackSerializeSchemaText
    {
        [Key(14)]
        public string NetName
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Adds an attribute, a visibility flag and a path at keys 14 to 16; a comment text, label or
    /// note would put a different field at key 14.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaAttributeText : MessagePackSerializeSchemaText
    {
        [Key(14)]
        public string Attribute
        {
            get;
            set;
        }

        [Key(15)]
        public bool Visible
        {
            get;
            set;
        }

        [Key(16)]
        public string Path
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Stores the line's style, thickness, color, points and a string layer.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaFreeLine : MessagePackSerializeSchemaAbstractData
    {
        [Key(2)]
        public string Type
        {
            get;
            set;
        }

        [Key(3)]
        public long Thickness
        {
            get;
            set;
        }

        [Key(4)]
        public uint Color
        {
            get;
            set;
        }

        /// <summary>
        /// X and Y coordinates are stored in two separate RaiseEventList&lt;long&gt; values rather
        /// than as point pairs; this type neither pairs them nor compares their lengths.
        /// </summary>
        [Key(5)]
        public RaiseEventList<long> PointX
        {
            get;
            set;
        }

        [Key(6)]
        public RaiseEventList<long> PointY
        {
            get;
            set;
        }

        [Key(7)]
        public string Layer
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Circle geometry is a center plus radius, at keys 7 to 9, after the line and fill settings at
    /// keys 2 to 6.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaCircle : MessagePackSerializeSchemaAbstractData
    {
        [Key(2)]
        public string LineType
        {
            get;
            set;
        }

        [Key(3)]
        public string FilledType
        {
            get;
            set;
        }

        [Key(4)]
        public uint LineColor
        {
            get;
            set;
        }

        [Key(5)]
        public uint FilledColor
        {
            get;
            set;
        }

        [Key(6)]
        public long Thickness
        {
            get;
            set;
        }

        [Key(7)]
        public long CenterX
        {
            get;
            set;
        }

        [Key(8)]
        public long CenterY
        {
            get;
            set;
        }

        [Key(9)]
        public long Radius
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Appends an int layer at key 10, the same index the arc record uses for CircleType.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaCommentCircle : MessagePackSerializeSchemaCircle
    {
        [Key(10)]
        public int Layer
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Reuses the circle's center and radius, then adds a type, start and end angles and a
    /// direction flag at keys 10 to 13. Angles are stored as long values.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaArc : MessagePackSerializeSchemaCircle
    {
        [Key(10)]
        public string CircleType
        {
            get;
            set;
        }

        [Key(11)]
        public long StartAngle
        {
            get;
            set;
        }

        [Key(12)]
        public long EndAngle
        {
            get;
            set;
        }

        [Key(13)]
        public bool IsClockwise
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Line and fill settings occupy keys 2 to 6, in a different order from the circle's, followed
    /// by vertex coordinates kept in two separate lists.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPolygon : MessagePackSerializeSchemaAbstractData
    {
        [Key(2)]
        public string LineType
        {
            get;
            set;
        }

        [Key(3)]
        public string FilledType
        {
            get;
            set;
        }

        [Key(4)]
        public long Thickness
        {
            get;
            set;
        }

        [Key(5)]
        public uint LineColor
        {
            get;
            set;
        }

        [Key(6)]
        public uint FilledColor
        {
            get;
            set;
        }

        [Key(7)]
        public RaiseEventList<long> PointX
        {
            get;
            set;
        }

        [Key(8)]
        public RaiseEventList<long> PointY
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Defined by start and end corners at keys 7 to 10, after the same line and fill fields, in
    /// the same order, as the polygon.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaRectangle : MessagePackSerializeSchemaAbstractData
    {
        [Key(2)]
        public string LineType
        {
            get;
            set;
        }

        [Key(3)]
        public string FilledType
        {
            get;
            set;
        }

        [Key(4)]
        public long Thickness
        {
            get;
            set;
        }

        [Key(5)]
        public uint LineColor
        {
            get;
            set;
        }

        [Key(6)]
        public uint FilledColor
        {
            get;
            set;
        }

        [Key(7)]
        public long StartX
        {
            get;
            set;
        }

        [Key(8)]
        public long StartY
        {
            get;
            set;
        }

        [Key(9)]
        public long EndX
        {
            get;
            set;
        }

        [Key(10)]
        public long EndY
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Appends an int layer at key 11, right after the rectangle's last key.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaCommentRectangle : MessagePackSerializeSchemaRectangle
    {
        [Key(11)]
        public int Layer
        {
            get;
            set;
        }
    }

    /// <summary>
    /// A straight segment from a start point to an end point, with style, thickness and color
    /// stored first.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaLine : MessagePackSerializeSchemaAbstractData
    {
        [Key(2)]
        public string Type
        {
            get;
            set;
        }

        [Key(3)]
        public long Thickness
        {
            get;
            set;
        }

        [Key(4)]
        public uint Color
        {
            get;
            set;
        }

        [Key(5)]
        public long StartX
        {
            get;
            set;
        }

        [Key(6)]
        public long StartY
        {
            get;
            set;
        }

        [Key(7)]
        public long EndX
        {
            get;
            set;
        }

        [Key(8)]
        public long EndY
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Appends an int layer at key 9, right after the line's last key.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaCommentLine : MessagePackSerializeSchemaLine
    {
        [Key(9)]
        public int Layer
        {
            get;
            set;
        }
    }

}

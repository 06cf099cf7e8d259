/*
 * Stores the saved state of an annotate-reference dialog as change-notifying properties on a
 * ConfigSupport subclass. The two direction choices are kept as strings, which are the persisted
 * form. Typed wrapper properties, hidden from the XML, data-contract and protobuf serializers,
 * translate those strings through each type's Dictionary and fall back to a default. Every setter
 * compares with its backing field and raises OnPropertyChanged with the matching name constant
 * only when the value really changes. AfterDeserialize runs after loading and seeds the numbering
 * fields when no direction was saved.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Type;
using ProtoBuf;

namespace Renrano.Data.Serialize.Config;
public class AnnotateReferenceDialogConfig:ConfigSupport
{
    public const string AnnotateReferenceDirectionStringProperty = "AnnotateReferenceDirectionString";
    private string _AnnotateReferenceDirectionString;
    /// <summary>
    /// Typed view over AnnotateReferenceDirectionString. The three ignore attributes keep it out of
    /// every serializer used here, so only the string is written, and this property is rebuilt from
    /// it on each read.
    /// </summary>
    [XmlIgnore, IgnoreDataMember, ProtoIgnore]
    public AnnotateReferenceDirection AnnotateReferenceDirection
    {
        get
        {

            // A null or empty string, as on a config that never stored a direction, reads as
            // DownRight.
            if (string.IsNullOrEmpty(AnnotateReferenceDirectionString))
            {
                return AnnotateReferenceDirection.DownRight;
            }
            else
            {
                // A non-empty string that is not a Dictionary key still yields DownRight, so the
                // indexer below is only reached for known keys and never throws
                // KeyNotFoundException.
                if (!AnnotateReferenceDirection.Dictionary.ContainsKey(AnnotateReferenceDirectionString))
                {
                    return AnnotateReferenceDirection.DownRight;
                }
                else
                {
                    return AnnotateReferenceDirection.Dictionary[AnnotateReferenceDirectionString];
                }

            }
        }
        set
        {
            
            // The setter only writes the string property, so the change notification carries
            // AnnotateReferenceDirectionStringProperty, not a name for this typed property.
            // Reading it back goes through the Dictionary lookup above, so the result depends on
            // value.ToString() matching a key.
            AnnotateReferenceDirectionString = value.ToString();
        }
    }

    public const string AnnotateReferenceLayerDirectionStringProperty = "AnnotateReferenceLayerDirectionString";
    private string _AnnotateReferenceLayerDirectionString;
    /// <summary>
    /// Same string-backed pattern as the direction above. Here the fallback for a null, empty or
    /// unknown string is TOP2BOTTOM.
    /// </summary>
    [XmlIgnore, IgnoreDataMember, ProtoIgnore]
    public AnnotateReferenceLayerDirection AnnotateReferenceLayerDirection
    {
        get
        {

            if (string.IsNullOrEmpty(AnnotateReferenceLayerDirectionString))
            {
                return AnnotateReferenceLayerDirection.TOP2BOTTOM;
            }
            else
            {
                if (!AnnotateReferenceLayerDirection.Dictionary.ContainsKey(AnnotateReferenceLayerDirectionString))
                {
                    return AnnotateReferenceLayerDirection.TOP2BOTTOM;
                }
                else
                {
                    return AnnotateReferenceLayerDirection.Dictionary[AnnotateReferenceLayerDirectionString];
                }

            }
        }
        set
        {

            // Notification is raised under AnnotateReferenceLayerDirectionStringProperty through
            // the string setter.
            AnnotateReferenceLayerDirectionString = value.ToString();
        }
    }
    /// <summary>
    /// The remaining settings are plain fields. Apart from the two seeded in AfterDeserialize, they
    /// start at their type defaults (0, false, null).
    /// </summary>
    public const string ReferenceStartIndexProperty = "ReferenceStartIndex";
    private int _ReferenceStartIndex;
    public const string IncrementValueProperty = "IncrementValue";
    private int _IncrementValue;
    public const string IsTargetSelectedLibraryProperty = "IsTargetSelectedLibrary";
    private bool _IsTargetSelectedLibrary;
    public const string TargetSelectedIndexProperty = "TargetSelectedIndex";
    private int _TargetSelectedIndex;
    public const string IsTargetReferenceAssignedProperty = "IsTargetReferenceAssigned";
    private bool _IsTargetReferenceAssigned;
    public const string AssignedReferenceProperty = "AssignedReference";
    private string _AssignedReference;
    public const string RangeXProperty = "RangeX";
    private long _RangeX;
    public const string RangeYProperty = "RangeY";
    private long _RangeY;
    /// <summary>
    /// An empty direction string is taken as "no saved dialog state", so numbering is set to start
    /// at 1 and step by 1 (1, 2, 3, …) instead of the int default 0, 0, 0. When a direction string
    /// was loaded, the saved start index and increment are left as they are.
    /// </summary>
    public override void AfterDeserialize()
    {
        if (string.IsNullOrEmpty(AnnotateReferenceDirectionString))
        {
            ReferenceStartIndex = 1;
            IncrementValue = 1;
        }
    }
    /// <summary>
    /// Passes this config's name string to ConfigSupport.
    /// </summary>
    public AnnotateReferenceDialogConfig()
        : base("AnnotateReferenceDialog")
    {

    }
    public string AnnotateReferenceDirectionString
    {
        get
        {
            return _AnnotateReferenceDirectionString;
        }
        set
        {
            // For strings, == compares contents, so setting an equal text raises no event. Null
            // and empty are different values here, even though the typed getter treats both the
            // same way.
            if (value == _AnnotateReferenceDirectionString)
            {
                return;
            }
            // The field is assigned before OnPropertyChanged, so handlers that read the property
            // see the new value.
            _AnnotateReferenceDirectionString = value;
            OnPropertyChanged(AnnotateReferenceDirectionStringProperty);
        }
    }
    public string AnnotateReferenceLayerDirectionString
    {
        get
        {
            return _AnnotateReferenceLayerDirectionString;
        }
        set
        {
            if (value == _AnnotateReferenceLayerDirectionString)
            {
                return;
            }
            _AnnotateReferenceLayerDirectionString = value;
            OnPropertyChanged(AnnotateReferenceLayerDirectionStringProperty);
        }
    }
    /// <summary>
    /// First number used in the numbering sequence. A loaded config without a direction string gets
    /// 1 here.
    /// </summary>
    public int ReferenceStartIndex
    {
        get
        {
            return _ReferenceStartIndex;
        }
        set
        {
            if (value == _ReferenceStartIndex)
            {
                return;
            }
            _ReferenceStartIndex = value;
            OnPropertyChanged(ReferenceStartIndexProperty);
        }
    }
    /// <summary>
    /// Step between successive numbers. With start 1 and increment 2, the sequence runs 1, 3, 5.
    /// </summary>
    public int IncrementValue
    {
        get
        {
            return _IncrementValue;
        }
        set
        {
            if (value == _IncrementValue)
            {
                return;
            }
            _IncrementValue = value;
            OnPropertyChanged(IncrementValueProperty);
        }
    }
    public bool IsTargetSelectedLibrary
    {
        get
        {
            return _IsTargetSelectedLibrary;
        }
        set
        {
            if (value == _IsTargetSelectedLibrary)
            {
                return;
            }
            _IsTargetSelectedLibrary = value;
            OnPropertyChanged(IsTargetSelectedLibraryProperty);
        }
    }
    public int TargetSelectedIndex
    {
        get
        {
            return _TargetSelectedIndex;
        }
        set
        {
            if (value == _TargetSelectedIndex)
            {
                return;
            }
            _TargetSelectedIndex = value;
            OnPropertyChanged(TargetSelectedIndexProperty);
        }
    }
    public bool IsTargetReferenceAssigned
    {
        get
        {
            return _IsTargetReferenceAssigned;
        }
        set
        {
            if (value == _IsTargetReferenceAssigned)
            {
                return;
            }
            _IsTargetReferenceAssigned = value;
            OnPropertyChanged(IsTargetReferenceAssignedProperty);
        }
    }
    public string AssignedReference
    {
        get
        {
            return _AssignedReference;
        }
        set
        {
            if (value == _AssignedReference)
            {
                return;
            }
            _AssignedReference = value;
            OnPropertyChanged(AssignedReferenceProperty);
        }
    }
    /// <summary>
    /// RangeX and RangeY are stored as long values like the coordinate settings in the other
    /// configs here. No range check is done on them.
    /// </summary>
    public long RangeX
    {
        get
        {
            return _RangeX;
        }
        set
        {
            if (value == _RangeX)
            {
                return;
            }
            _RangeX = value;
            OnPropertyChanged(RangeXProperty);
        }
    }
    public long RangeY
    {
        get
        {
            return _RangeY;
        }
        set
        {
            if (value == _RangeY)
            {
                return;
            }
            _RangeY = value;
            OnPropertyChanged(RangeYProperty);
        }
    }

}

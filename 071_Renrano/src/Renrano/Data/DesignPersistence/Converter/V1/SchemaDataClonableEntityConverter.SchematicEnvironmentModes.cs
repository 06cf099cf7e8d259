/*
 * Converts the schematic editor's drawing-mode settings, draw-priority groups and library
 * attribute settings between in-memory objects and their MessagePack schema objects, with one
 * private ToSchema/FromSchema pair per type. EnvironmentModeToSchema and EnvironmentModeFromSchema
 * hand each mode slot to its own helper, and nested types (scale, priority groups and items,
 * categories and attributes) are converted by further helpers called through LINQ Select. Every
 * helper touches no instance state and maps a null input to null. Every write stamps Version = 1,
 * which the read direction never inspects. On reading, lists always become RaiseEventList
 * instances, with a missing array giving an empty list; area modes are the one polymorphic case,
 * dispatched on runtime type.
 */
using System;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Utility.Collection;
using Renrano.Utility.Debug;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
  public partial class SchemaDataClonableEntityConverter : ISchemaConverter<MessagePackSerializeSchemaDataClonableEntity, DataClonableEntityDto>
  {
    #region Setting Variables

    /// <summary>
    /// Rebuilds a LibraryAttributeSetting from its schema form. ActiveCategory is copied unchanged
    /// and is not matched against the category list, so whatever value was saved comes back as is.
    /// </summary>
    private LibraryAttributeSetting LibraryAttributeSettingFromSchema( MessagePackSerializeSchemaLibraryAttributeSetting messagePackSerializeSchemaLibraryAttributeSetting )
    {
      if (messagePackSerializeSchemaLibraryAttributeSetting == null) return null;

      // Both arrays are mapped element by element and wrapped in new RaiseEventList instances. A
      // null array gives an empty list, so this object never carries null collections. A null
      // element inside an array goes through the element helper and stays a null entry in the
      // list.
      return new LibraryAttributeSetting
      {
        ActiveCategory = messagePackSerializeSchemaLibraryAttributeSetting.ActiveCategory
        , Categories =  new RaiseEventList<LibraryAttributeSettingHasCategory>(messagePackSerializeSchemaLibraryAttributeSetting.Categories?.Select( this.LibraryCategoryFromSchema ) ?? Enumerable.Empty<LibraryAttributeSettingHasCategory>())
        , Attributes = new RaiseEventList<LibraryAttributeSettingHasAttribute>(messagePackSerializeSchemaLibraryAttributeSetting.Attributes?.Select( this.LibraryAttributeFromSchema ) ?? Enumerable.Empty<LibraryAttributeSettingHasAttribute>())
      };
    }

    /// <summary>
    /// Schema form of one attribute entry: Name, DefaultValue and DefaultVisible are copied
    /// directly, and Version = 1 is the only field with no counterpart on the in-memory object.
    /// LibraryCategoryToSchema calls it for each attribute of a category.
    /// </summary>
    private MessagePackSerializeSchemaLibraryAttributeSettingHasAttribute LibraryAttributeToSchema( LibraryAttributeSettingHasAttribute a )
    {
      if (a == null) return null;

      return new MessagePackSerializeSchemaLibraryAttributeSettingHasAttribute
      {
        Version = 1
        , Name = a.Name
        , DefaultValue = a.DefaultValue
        , DefaultVisible = a.DefaultVisible
      };
    }
    
    /// <summary>
    /// Reverse of LibraryAttributeToSchema. The schema Version is not read, so any stored object
    /// with these three fields loads the same way. It serves both the setting's own attribute list
    /// and each category's list.
    /// </summary>
    private LibraryAttributeSettingHasAttribute LibraryAttributeFromSchema( MessagePackSerializeSchemaLibraryAttributeSettingHasAttribute a )
    {
      if( a == null ) return null;

      return new LibraryAttributeSettingHasAttribute
      {
        Name = a.Name
        , DefaultValue = a.DefaultValue
        , DefaultVisible = a.DefaultVisible
      };
    }  
    
    /// <summary>
    /// Category to schema: nested attributes are converted one by one and collected with ToArray,
    /// keeping their order. A null Attributes list stays null in the schema rather than becoming
    /// empty, so such a category reads back with an empty list. Example: a category with attributes
    /// [A, B] becomes an array of two schema attributes, A first.
    /// </summary>
    private MessagePackSerializeSchemaLibraryAttributeSettingHasCategory LibraryCategoryToSchema( LibraryAttributeSettingHasCategory a )
    {
      if (a == null) return null;

      return new MessagePackSerializeSchemaLibraryAttributeSettingHasCategory
      {
        Version = 1
        , Name = a.Name
        , Attributes = a.Attributes?.Select( this.LibraryAttributeToSchema ).ToArray()
      };
    }

    /// <summary>
    /// Mirror of LibraryCategoryToSchema. The attribute array becomes a fresh RaiseEventList in the
    /// same order, empty when the array is null.
    /// </summary>
    private LibraryAttributeSettingHasCategory LibraryCategoryFromSchema( MessagePackSerializeSchemaLibraryAttributeSettingHasCategory a )
    {
      if (a == null) return null;

        return new LibraryAttributeSettingHasCategory
        { 
        Name = a.Name
        , Attributes = new RaiseEventList<LibraryAttributeSettingHasAttribute>(a.Attributes?.Select( this.LibraryAttributeFromSchema ) ?? Enumerable.Empty<LibraryAttributeSettingHasAttribute>())
      };
      }

    /// <summary>
    /// Draw-priority settings to schema. EditType is copied, and each PriorityGroup in Commands
    /// goes through PriorityGroupToSchema, which converts its items in turn, giving nested arrays
    /// two levels deep. A null Commands list is written as null.
    /// </summary>
    private MessagePackSerializeSchemaSchematicEnvironmentDrawPriority DrawPriorityToSchema( SchematicEnvironmentDrawPriority schematicEnvironmentDrawPriority)
    {
      if (schematicEnvironmentDrawPriority == null) return null;

      return new MessagePackSerializeSchemaSchematicEnvironmentDrawPriority
      {
        Version = 1
        , EditType = schematicEnvironmentDrawPriority.EditType
        , Commands = schematicEnvironmentDrawPriority.Commands?.Select( this.PriorityGroupToSchema ).ToArray()
      };
    }

    /// <summary>
    /// Reads draw priority back. Commands always ends up as a RaiseEventList, empty if the schema
    /// array was null, so round-tripping a null list yields an empty list rather than null.
    /// </summary>
    private SchematicEnvironmentDrawPriority DrawPriorityFromSchema( MessagePackSerializeSchemaSchematicEnvironmentDrawPriority schematicEnvironmentDrawPriority)
    {
      if (schematicEnvironmentDrawPriority == null) return null;

      return new SchematicEnvironmentDrawPriority
      {
        EditType =schematicEnvironmentDrawPriority.EditType
        , Commands = new RaiseEventList<PriorityGroup>(schematicEnvironmentDrawPriority.Commands?.Select( this.PriorityGroupFromSchema ) ?? Enumerable.Empty<PriorityGroup>())
      };
    }
    
    /// <summary>
    /// One priority group to schema. Items keep their order through Select and ToArray, and
    /// GroupName and CanRename are copied. A null item stays a null entry in the array because
    /// PriorityItemToSchema returns null for it.
    /// </summary>
    private MessagePackSerializeSchemaPriorityGroup PriorityGroupToSchema( PriorityGroup a )
    {
      if (a == null) return null;

      return new MessagePackSerializeSchemaPriorityGroup
      {
        Version = 1
        , Items = a.Items?.Select( this.PriorityItemToSchema ).ToArray()
        , GroupName = a.GroupName
        , CanRename = a.CanRename
      };
    }
    
    /// <summary>
    /// Group from schema. Items becomes a RaiseEventList, empty if the array is missing, and the
    /// name and rename flag are copied back.
    /// </summary>
    private PriorityGroup PriorityGroupFromSchema( MessagePackSerializeSchemaPriorityGroup a )
    {
      if (a == null) return null;

      return new PriorityGroup
      {
        Items = new RaiseEventList<PriorityItem>(a.Items?.Select( this.PriorityItemFromSchema ) ?? Enumerable.Empty<PriorityItem>())
        , GroupName = a.GroupName
        , CanRename = a.CanRename
      };
    }

    /// <summary>
    /// Leaf of the priority tree: only the icon key and the item name are stored, plus Version = 1.
    /// </summary>
    private MessagePackSerializeSchemaPriorityItem PriorityItemToSchema( PriorityItem a )
    {
      if (a == null) return null;

      return new MessagePackSerializeSchemaPriorityItem
      {
        Version = 1
        , ItemIconKey = a.ItemIconKey
        , ItemName = a.ItemName
      };
    }
    
    /// <summary>
    /// Leaf reader that copies the icon key and name and ignores the schema Version.
    /// </summary>
    private PriorityItem PriorityItemFromSchema( MessagePackSerializeSchemaPriorityItem a )
    {
      if (a == null) return null;

      return new PriorityItem
      {
        ItemIconKey = a.ItemIconKey
        , ItemName = a.ItemName
      };
    }

    /// <summary>
    /// Top-level conversion of all drawing modes. Each helper returns null for a null input, so any
    /// mode left unset is written as null rather than given a default. RectangleMode and CircleMode
    /// are area settings and go through AreaModeToSchema, which picks the schema type from the
    /// runtime type. The text, attribute-text and label slots share TextModeToSchema, and the
    /// in-memory PCBImageMode maps to the schema's PcbImageMode.
    /// </summary>
    private MessagePackSerializeSchemaSchematicEnvironmentMode EnvironmentModeToSchema(SchematicEnvironmentMode schematicEnvironmentMode)
    {
      if (schematicEnvironmentMode == null) return null;

      return new MessagePackSerializeSchemaSchematicEnvironmentMode
      {
        Version = 1
        , LineMode = this.ToSchemaLineMode(schematicEnvironmentMode.LineMode)
        , RectangleMode = this.AreaModeToSchema(schematicEnvironmentMode.RectangleMode)
        , CircleMode = this.AreaModeToSchema(schematicEnvironmentMode.CircleMode)
        , ArcMode = this.ArcModeToSchema(schematicEnvironmentMode.ArcMode)
        , PolygonMode = this.PolygonModeToSchema(schematicEnvironmentMode.PolygonMode)
        , TextMode = this.TextModeToSchema(schematicEnvironmentMode.TextMode)
        , AttributeTextMode = this.TextModeToSchema(schematicEnvironmentMode.AttributeTextMode)
        , LabelMode = this.TextModeToSchema(schematicEnvironmentMode.LabelMode)
        , SignalWireMode = this.SignalWireModeToSchema(schematicEnvironmentMode.SignalWireMode)
        , BusMode = this.BusModeToSchema(schematicEnvironmentMode.BusMode)
        , ArrowMode = this.ArrowModeToSchema(schematicEnvironmentMode.ArrowMode)
        , FreeLineMode = this.FreeLineModeToSchema(schematicEnvironmentMode.FreeLineMode)
        , NoteMode = this.NoteModeToSchema(schematicEnvironmentMode.NoteMode)
        , JunctionMode = this.JunctionModeToSchema(schematicEnvironmentMode.JunctionMode)
        , CheckBoxMode = this.CheckBoxModeToSchema(schematicEnvironmentMode.CheckBoxMode)
        , RadioButtonMode = this.RadioButtonModeToSchema(schematicEnvironmentMode.RadioButtonMode)
        , PcbImageMode = this.PcbImageModeToSchema( schematicEnvironmentMode.PCBImageMode)
      };
    }

    /// <summary>
    /// Mirror of EnvironmentModeToSchema with the same pairing of slots and helpers. A new mode
    /// slot has to be added to both methods, or it drops out of a save/load round trip without any
    /// error. Area slots come back through AreaModeFromSchema, so a rectangle stored as an arc
    /// schema object is rebuilt as an arc mode.
    /// </summary>
    private SchematicEnvironmentMode EnvironmentModeFromSchema(
      MessagePackSerializeSchemaSchematicEnvironmentMode schematicEnvironmentMode)
    {
      if (schematicEnvironmentMode == null) return null;

      return new SchematicEnvironmentMode()
      {
        LineMode = this.FromSchemaLineMode(schematicEnvironmentMode.LineMode),
        RectangleMode = this.AreaModeFromSchema(schematicEnvironmentMode.RectangleMode),
        CircleMode = this.AreaModeFromSchema(schematicEnvironmentMode.CircleMode),
        ArcMode = this.ArcModeFromSchema(schematicEnvironmentMode.ArcMode),
        PolygonMode = this.PolygonModeFromSchema(schematicEnvironmentMode.PolygonMode),
        TextMode = this.TextModeFromSchema(schematicEnvironmentMode.TextMode),
        AttributeTextMode = this.TextModeFromSchema(schematicEnvironmentMode.AttributeTextMode),
        LabelMode = this.TextModeFromSchema(schematicEnvironmentMode.LabelMode),
        SignalWireMode = this.SignalWireModeFromSchema(schematicEnvironmentMode.SignalWireMode),
        BusMode = this.BusModeFromSchema( schematicEnvironmentMode.BusMode ),
        ArrowMode = this.ArrowModeFromSchema( schematicEnvironmentMode.ArrowMode ),
        FreeLineMode = this.FreeLineModeFromSchema( schematicEnvironmentMode.FreeLineMode ),
        NoteMode = this.NoteModeFromSchema( schematicEnvironmentMode.NoteMode ),
        JunctionMode = this.JunctionModeFromSchema( schematicEnvironmentMode.JunctionMode ),
        CheckBoxMode = this.CheckBoxModeFromSchema( schematicEnvironmentMode.CheckBoxMode ),
        RadioButtonMode = this.RadioButtonModeFromSchema( schematicEnvironmentMode.RadioButtonMode ),
        PCBImageMode = this.PcbImageModeFromSchema( schematicEnvironmentMode.PcbImageMode )
      };
    }

    /// <summary>
    /// PCB image mode to schema. The view direction and the three dimensions are copied directly.
    /// Scale is a nested object converted by ScaleToSchema, so a null scale is stored as null while
    /// the other fields are still written.
    /// </summary>
    private MessagePackSerializeSchemaSchematicEnvironmentModePcbImageMode PcbImageModeToSchema(SchematicEnvironmentModePCBImageMode schematicEnvironmentModePCBImageMode)
    {
      if( schematicEnvironmentModePCBImageMode == null ) return null;

      return new MessagePackSerializeSchemaSchematicEnvironmentModePcbImageMode
      {
        Version = 1
        , PcbViewDirectionType = schematicEnvironmentModePCBImageMode.PcbViewDirectionType 
        , Scale = this.ScaleToSchema( schematicEnvironmentModePCBImageMode.Scale )
        , Width = schematicEnvironmentModePCBImageMode.Width
        , Depth = schematicEnvironmentModePCBImageMode.Depth
        , Height = schematicEnvironmentModePCBImageMode.Height
      };
    }

    /// <summary>
    /// Reverse of PcbImageModeToSchema. Scale is rebuilt through ScaleFromSchema, and the
    /// dimensions are copied without range checks.
    /// </summary>
    private SchematicEnvironmentModePCBImageMode PcbImageModeFromSchema(MessagePackSerializeSchemaSchematicEnvironmentModePcbImageMode schematicEnvironmentModePCBImageMode)
    {
      if( schematicEnvironmentModePCBImageMode == null ) return null;

      return new SchematicEnvironmentModePCBImageMode
      {
        PcbViewDirectionType = schematicEnvironmentModePCBImageMode.PcbViewDirectionType 
        , Scale = this.ScaleFromSchema( schematicEnvironmentModePCBImageMode.Scale )
        , Width = schematicEnvironmentModePCBImageMode.Width
        , Depth = schematicEnvironmentModePCBImageMode.Depth
        , Height = schematicEnvironmentModePCBImageMode.Height
      };
    }

    /// <summary>
    /// Stores a scale as its numerator and denominator exactly as given. A scale of 2/4 stays 2/4
    /// and is not reduced to 1/2, and a zero denominator is written unchanged because nothing here
    /// divides.
    /// </summary>
    private MessagePackSerializeSchemaScale ScaleToSchema( Scale scale )
    {
      if( scale == null ) return null;

      return new MessagePackSerializeSchemaScale
              {
                Version = 1
                , Numerator = scale.Numerator
                , Denominator = scale.Denominator
              };
    }

    /// <summary>
    /// Rebuilds the scale from its two stored parts without validation, so whatever ratio was saved
    /// comes back unchanged.
    /// </summary>
    private Scale ScaleFromSchema( MessagePackSerializeSchemaScale scale )
    {
      if( scale == null ) return null;

      return new Scale
      {
        Numerator = scale.Numerator
        , Denominator = scale.Denominator
      };
    }

    /// <summary>
    /// Radio-button mode to schema: style, checked state, both colors, both thicknesses, padding
    /// and the checkable-object size are copied field for field. The field set matches
    /// CheckBoxModeToSchema, but the two use separate schema types, so a field added to one mode
    /// needs its own pair of methods updated.
    /// </summary>
    private MessagePackSerializeSchemaSchematicEnvironmentModeRadioButtonMode RadioButtonModeToSchema(SchematicEnvironmentModeRadioButtonMode schematicEnvironmentModeRadioButtonMode)
    {
      if( schematicEnvironmentModeRadioButtonMode == null ) return null;

      return new MessagePackSerializeSchemaSchematicEnvironmentModeRadioButtonMode
      {
        Version = 1
        , RadioButtonStyle = schematicEnvironmentModeRadioButtonMode.RadioButtonStyle 
        , IsChecked = schematicEnvironmentModeRadioButtonMode.IsChecked
        , OutsideColor = schematicEnvironmentModeRadioButtonMode.OutsideColor
        , Padding = schematicEnvironmentModeRadioButtonMode.Padding
        , InsideThickness = schematicEnvironmentModeRadioButtonMode.InsideThickness
        , OutsideThickness = schematicEnvironmentModeRadioButtonMode.OutsideThickness
        , InsideColor = schematicEnvironmentModeRadioButtonMode.InsideColor
        , CheckableObjectSize = schematicEnvironmentModeRadioButtonMode.CheckableObjectSize
      };
    }

    /// <summary>
    /// Reverse of RadioButtonModeToSchema with the same eight fields. The schema Version is not
    /// consulted.
    /// </summary>
    private SchematicEnvironmentModeRadioButtonMode RadioButtonModeFromSchema(MessagePackSerializeSchemaSchematicEnvironmentModeRadioButtonMode schematicEnvironmentModeRadioButtonMode)
    {
      if( schematicEnvironmentModeRadioButtonMode == null ) return null;

      return new SchematicEnvironmentModeRadioButtonMode
      {
        RadioButtonStyle = schematicEnvironmentModeRadioButtonMode.RadioButtonStyle
        , IsChecked = schematicEnvironmentModeRadioButtonMode.IsChecked
        , OutsideColor = schematicEnvironmentModeRadioButtonMode.OutsideColor
        , Padding = schematicEnvironmentModeRadioButtonMode.Padding
        , InsideThickness = schematicEnvironmentModeRadioButtonMode.InsideThickness
        , OutsideThickness = schematicEnvironmentModeRadioButtonMode.OutsideThickness
        , InsideColor = schematicEnvironmentModeRadioButtonMode.InsideColor
        , CheckableObjectSize = schematicEnvironmentModeRadioButtonMode.CheckableObjectSize
      };
    }

    /// <summary>
    /// Check-box mode to schema, shaped like the radio-button converter except that it has
    /// CheckBoxStyle in place of RadioButtonStyle.
    /// </summary>
    private MessagePackSerializeSchemaSchematicEnvironmentModeCheckBoxMode CheckBoxModeToSchema(SchematicEnvironmentModeCheckBoxMode schematicEnvironmentModeCheckBoxMode)
    {
      if( schematicEnvironmentModeCheckBoxMode == null ) return null;

      return new MessagePackSerializeSchemaSchematicEnvironmentModeCheckBoxMode
      {
        Version = 1
        , CheckBoxStyle = schematicEnvironmentModeCheckBoxMode.CheckBoxStyle
        , IsChecked = schematicEnvironmentModeCheckBoxMode.IsChecked
        , OutsideColor = schematicEnvironmentModeCheckBoxMode.OutsideColor
        , Padding = schematicEnvironmentModeCheckBoxMode.Padding
        , InsideThickness = schematicEnvironmentModeCheckBoxMode.InsideThickness
        , OutsideThickness = schematicEnvironmentModeCheckBoxMode.OutsideThickness
        , InsideColor = schematicEnvironmentModeCheckBoxMode.InsideColor
        , CheckableObjectSize = schematicEnvironmentModeCheckBoxMode.CheckableObjectSize
      };
    }

    /// <summary>
    /// Reads the check-box mode back, copying each of the eight fields unchanged.
    /// </summary>
    private SchematicEnvironmentModeCheckBoxMode CheckBoxModeFromSchema(MessagePackSerializeSchemaSchematicEnvironmentModeCheckBoxMode schematicEnvironmentModeCheckBoxMode)
    {
      if( schematicEnvironmentModeCheckBoxMode == null ) return null;

      return new SchematicEnvironmentModeCheckBoxMode
      {
        CheckBoxStyle = schematicEnvironmentModeCheckBoxMode.CheckBoxStyle
        , IsChecked = schematicEnvironmentModeCheckBoxMode.IsChecked
        , OutsideColor = schematicEnvironmentModeCheckBoxMode.OutsideColor
        , Padding = schematicEnvironmentModeCheckBoxMode.Padding
        , InsideThickness = schematicEnvironmentModeCheckBoxMode.InsideThickness
        , OutsideThickness = schematicEnvironmentModeCheckBoxMode.OutsideThickness
        , InsideColor = schematicEnvironmentModeCheckBoxMode.InsideColor
        , CheckableObjectSize = schematicEnvironmentModeCheckBoxMode.CheckableObjectSize
      };
    }

    /// <summary>
    /// The junction mode holds only Size, which is stored together with Version = 1.
    /// </summary>
    private MessagePackSerializeSchemaSchematicEnvironmentModeJunctionMode JunctionModeToSchema(SchematicEnvironmentModeJunctionMode schematicEnvironmentModeJunctionMode)
    {
      if( schematicEnvironmentModeJunctionMode == null ) return null;

      return new MessagePackSerializeSchemaSchematicEnvironmentModeJunctionMode
      {
        Version = 1
        , Size = schematicEnvironmentModeJunctionMode.Size
      };
    }

    /// <summary>
    /// Restores the junction Size as stored.
    /// </summary>
    private SchematicEnvironmentModeJunctionMode JunctionModeFromSchema(MessagePackSerializeSchemaSchematicEnvironmentModeJunctionMode schematicEnvironmentModeJunctionMode)
    {
      if( schematicEnvironmentModeJunctionMode == null ) return null;

      return new SchematicEnvironmentModeJunctionMode
      {
        Size = schematicEnvironmentModeJunctionMode.Size
      };
    }

    /// <summary>
    /// Note mode to schema: font, font size and layer are copied. Unlike TextModeToSchema, there
    /// are no bold, italic, underline or alignment fields here.
    /// </summary>
    private MessagePackSerializeSchemaSchematicEnvironmentModeNoteMode NoteModeToSchema(SchematicEnvironmentModeNoteMode noteMode)
    {
      if (noteMode == null) return null;

      return new MessagePackSerializeSchemaSchematicEnvironmentModeNoteMode
      {
        Version = 1
        , Font = noteMode.Font
        , FontSize = noteMode.FontSize
        , Layer = noteMode.Layer
      };
    }
    
    /// <summary>
    /// Reverse of NoteModeToSchema, copying the same three fields.
    /// </summary>
    private SchematicEnvironmentModeNoteMode NoteModeFromSchema(MessagePackSerializeSchemaSchematicEnvironmentModeNoteMode noteMode)
    {
      if (noteMode == null) return null;

      return new SchematicEnvironmentModeNoteMode
      {
        Font = noteMode.Font
        , FontSize = noteMode.FontSize
        , Layer = noteMode.Layer
      };
    }

    /// <summary>
    /// Free-line mode to schema: layer, thickness and line type. ArrowModeToSchema stores the same
    /// three fields in its own schema type, so the two modes stay independent in the saved data.
    /// </summary>
    private MessagePackSerializeSchemaSchematicEnvironmentModeFreeLineMode FreeLineModeToSchema(SchematicEnvironmentModeFreeLineMode freeLineMode )
    {
      if (freeLineMode == null) return null;

      return new MessagePackSerializeSchemaSchematicEnvironmentModeFreeLineMode
      {
        Version = 1
        , Layer = freeLineMode.Layer
        , Thickness = freeLineMode.Thickness
        , LineType = freeLineMode.LineType
      };
    }
    
    /// <summary>
    /// Reverse of FreeLineModeToSchema.
    /// </summary>
    private SchematicEnvironmentModeFreeLineMode FreeLineModeFromSchema(MessagePackSerializeSchemaSchematicEnvironmentModeFreeLineMode freeLineMode )
    {
      if (freeLineMode == null) return null;

      return new SchematicEnvironmentModeFreeLineMode
      {
        Layer = freeLineMode.Layer
        , Thickness = freeLineMode.Thickness
        , LineType = freeLineMode.LineType
      };
    }

    /// <summary>
    /// Arrow mode to schema with layer, thickness and line type.
    /// </summary>
    private MessagePackSerializeSchemaSchematicEnvironmentModeArrowMode ArrowModeToSchema(SchematicEnvironmentModeArrowMode arrowMode)
    {
      if (arrowMode == null) return null;

      return new MessagePackSerializeSchemaSchematicEnvironmentModeArrowMode
      {
        Version = 1
        , Layer = arrowMode.Layer
        , Thickness = arrowMode.Thickness
        , LineType = arrowMode.LineType
      };
    }

    /// <summary>
    /// Reads the arrow mode back field by field.
    /// </summary>
    private SchematicEnvironmentModeArrowMode ArrowModeFromSchema(MessagePackSerializeSchemaSchematicEnvironmentModeArrowMode arrowMode)
    {
      if (arrowMode == null) return null;

      return new SchematicEnvironmentModeArrowMode
      {
        Layer = arrowMode.Layer
        , Thickness = arrowMode.Thickness
        , LineType = arrowMode.LineType
      };
    }
    
    /// <summary>
    /// Bus mode to schema: break style, BusLipperStep, thickness and line type. It has no
    /// BusLipperIsLow or ParallelPitch, which only the signal-wire mode carries.
    /// </summary>
    private MessagePackSerializeSchemaSchematicEnvironmentModeBusMode BusModeToSchema(SchematicEnvironmentModeBusMode busMode )
    {
      if (busMode == null) return null;

      return new MessagePackSerializeSchemaSchematicEnvironmentModeBusMode
      {
        Version = 1
        , LineBrokenType = busMode.LineBrokenType
        , BusLipperStep = busMode.BusLipperStep
        , Thickness = busMode.Thickness
        , LineType = busMode.LineType
      };
    }
    
    /// <summary>
    /// Reverse of BusModeToSchema, copying the same four fields.
    /// </summary>
    private SchematicEnvironmentModeBusMode BusModeFromSchema(MessagePackSerializeSchemaSchematicEnvironmentModeBusMode busMode )
    {
      if (busMode == null) return null;

      return new SchematicEnvironmentModeBusMode
      {
        LineBrokenType = busMode.LineBrokenType
        , BusLipperStep = busMode.BusLipperStep
        , Thickness = busMode.Thickness
        , LineType = busMode.LineType
      };
    }
    
    /// <summary>
    /// Signal-wire mode to schema: the bus-mode fields plus BusLipperIsLow and ParallelPitch, six
    /// values in all.
    /// </summary>
    private MessagePackSerializeSchemaSchematicEnvironmentModeSignalWireMode SignalWireModeToSchema(SchematicEnvironmentModeSignalWireMode signalWireMode)
    {
      if (signalWireMode == null) return null;

      return new MessagePackSerializeSchemaSchematicEnvironmentModeSignalWireMode
      {
        Version = 1
        , LineBrokenType = signalWireMode.LineBrokenType
        , BusLipperStep = signalWireMode.BusLipperStep
        , BusLipperIsLow = signalWireMode.BusLipperIsLow
        , ParallelPitch = signalWireMode.ParallelPitch
        , Thickness = signalWireMode.Thickness
        , LineType = signalWireMode.LineType
      };
    }

    /// <summary>
    /// Reverse of SignalWireModeToSchema with the same six fields.
    /// </summary>
    private SchematicEnvironmentModeSignalWireMode SignalWireModeFromSchema(MessagePackSerializeSchemaSchematicEnvironmentModeSignalWireMode signalWireMode)
    {
      if (signalWireMode == null) return null;

      return new SchematicEnvironmentModeSignalWireMode
      {
        LineBrokenType = signalWireMode.LineBrokenType
        , BusLipperStep = signalWireMode.BusLipperStep
        , BusLipperIsLow = signalWireMode.BusLipperIsLow
        , ParallelPitch = signalWireMode.ParallelPitch
        , Thickness = signalWireMode.Thickness
        , LineType = signalWireMode.LineType
      };
    }
    
    /// <summary>
    /// Shared text-style converter for the text, attribute-text and label slots: font, size, bold,
    /// italic, underline and alignment are copied. Each call builds a new schema object, so three
    /// slots produce three schema objects even if they share one in-memory instance.
    /// </summary>
    private MessagePackSerializeSchemaTextModeSetting TextModeToSchema(TextModeSetting textModeSetting )
    {
      if (textModeSetting == null) return null;

      return new MessagePackSerializeSchemaTextModeSetting
      {
        Version = 1
        , Font = textModeSetting.Font
        , FontSize = textModeSetting.FontSize
        , IsBold = textModeSetting.IsBold
        , IsItalic = textModeSetting.IsItalic
        , IsUnderline = textModeSetting.IsUnderline
        , Align = textModeSetting.Align
      };
    }
    
    /// <summary>
    /// Rebuilds a TextModeSetting. Each call creates a new object, so slots that shared one
    /// instance before saving hold distinct instances after loading.
    /// </summary>
    private TextModeSetting TextModeFromSchema(MessagePackSerializeSchemaTextModeSetting textModeSetting )
    {
      if (textModeSetting == null) return null;

      return new TextModeSetting
      {
        Font = textModeSetting.Font
        , FontSize = textModeSetting.FontSize
        , IsBold = textModeSetting.IsBold
        , IsItalic = textModeSetting.IsItalic
        , IsUnderline = textModeSetting.IsUnderline
        , Align = textModeSetting.Align
      };
    }

    /// <summary>
    /// Polygon mode to schema: break style, fill type, thickness and line type. It is called for
    /// the PolygonMode slot and also from AreaModeToSchema when a rectangle or circle slot holds a
    /// polygon mode, so LineBrokenType is kept either way.
    /// </summary>
    private MessagePackSerializeSchemaSchematicEnvironmentModePolygonMode PolygonModeToSchema(SchematicEnvironmentModePolygonMode polygonMode )
    {
      if (polygonMode == null) return null;

      return new MessagePackSerializeSchemaSchematicEnvironmentModePolygonMode()
      {
        Version = 1
        , LineBrokenType = polygonMode.LineBrokenType
        , FilledType = polygonMode.FilledType
        , Thickness = polygonMode.Thickness
        , LineType = polygonMode.LineType
      };
    }
    
    /// <summary>
    /// Reverse of PolygonModeToSchema. AreaModeFromSchema also reaches it for polygon-typed schema
    /// objects.
    /// </summary>
    private SchematicEnvironmentModePolygonMode PolygonModeFromSchema(MessagePackSerializeSchemaSchematicEnvironmentModePolygonMode polygonMode )
    {
      if (polygonMode == null) return null;

      return new SchematicEnvironmentModePolygonMode()
      {
        LineBrokenType = polygonMode.LineBrokenType
        , FilledType = polygonMode.FilledType
        , Thickness = polygonMode.Thickness
        , LineType = polygonMode.LineType
      };
    }
    
    /// <summary>
    /// Arc mode to schema: circle type, direction, fill, thickness and line type. Like
    /// PolygonModeToSchema, it is reached both directly from the ArcMode slot and through
    /// AreaModeToSchema.
    /// </summary>
    private MessagePackSerializeSchemaSchematicEnvironmentModeArcMode ArcModeToSchema(SchematicEnvironmentModeArcMode arcMode )
    {
      if (arcMode == null) return null;

      return new MessagePackSerializeSchemaSchematicEnvironmentModeArcMode
      {
        Version = 1
        , CircleType = arcMode.CircleType
        , IsClockwise = arcMode.IsClockwise
        , FilledType = arcMode.FilledType
        , Thickness = arcMode.Thickness
        , LineType = arcMode.LineType
      };
    }
    
    /// <summary>
    /// Reverse of ArcModeToSchema. When reached through an area slot, CircleType and IsClockwise
    /// come back only because the schema object kept its arc type.
    /// </summary>
    private SchematicEnvironmentModeArcMode ArcModeFromSchema(MessagePackSerializeSchemaSchematicEnvironmentModeArcMode arcMode )
    {
      if (arcMode == null) return null;

      return new SchematicEnvironmentModeArcMode
      {
        CircleType = arcMode.CircleType
        , IsClockwise = arcMode.IsClockwise
        , FilledType = arcMode.FilledType
        , Thickness = arcMode.Thickness
        , LineType = arcMode.LineType
      };
    }

    private MessagePackSerializeSchemaAreaModeSetting AreaModeToSchema(AreaModeSetting areaModeSetting)
    {
      // Dispatching on the runtime type keeps subtype data: an arc setting in the rectangle slot
      // is written as an arc schema object, with CircleType and IsClockwise included. Type
      // patterns never match null, so a null setting always lands in the default branch.
      switch( areaModeSetting )
      {
        case SchematicEnvironmentModeArcMode modeArcMode:
          return this.ArcModeToSchema( modeArcMode );
        
        case SchematicEnvironmentModePolygonMode modePolygonMode:
          return this.PolygonModeToSchema( modePolygonMode );
        
        // Any other AreaModeSetting, whether a plain one or a subtype not listed above, is
        // flattened to the concrete schema type with only fill type, thickness and line type.
        // Extra subtype fields are not written, and the object reads back as a plain
        // AreaModeSetting.
        default:
        {
          if( areaModeSetting != null )
            return new MessagePackSerializeSchemaConcreteAreaModeSetting { Version = 1, FilledType = areaModeSetting.FilledType, Thickness = areaModeSetting.Thickness, LineType = areaModeSetting.LineType };
          else
          {
            // A null area setting calls Setting.Break() before returning null. The two area
            // converters are the only ones here that do more than return null for a missing value,
            // but the result is still null.
            Setting.Break();
            return null;
          }
        }
      }
    }

    private AreaModeSetting AreaModeFromSchema(MessagePackSerializeSchemaAreaModeSetting areaModeSetting )
    {
      // Mirrors AreaModeToSchema: the schema object's runtime type decides whether an arc, a
      // polygon or a plain AreaModeSetting is built. A new area subtype needs a case both here and
      // in AreaModeToSchema, or it will be flattened to the base fields.
      switch( areaModeSetting )
      {
        case MessagePackSerializeSchemaSchematicEnvironmentModeArcMode modeArcMode:
          return this.ArcModeFromSchema( modeArcMode );
        
        case MessagePackSerializeSchemaSchematicEnvironmentModePolygonMode modePolygonMode:
          return this.PolygonModeFromSchema( modePolygonMode );
        
        // The concrete schema type, and any other area schema type, comes back as a base
        // AreaModeSetting holding the three shared fields.
        default:
        {
          if( areaModeSetting != null )
            return new AreaModeSetting { FilledType = areaModeSetting.FilledType, Thickness = areaModeSetting.Thickness, LineType = areaModeSetting.LineType };
          else
          {
            // As in AreaModeToSchema, a null input calls Setting.Break() and then yields null.
            Setting.Break();
            return null;
          }
        }
      }

    }

    #endregion
  }
}

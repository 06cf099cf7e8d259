/*
 * Converts the project's environment settings between the in-memory domain objects and their
 * MessagePack schema V1 counterparts, in both directions. Each Write method builds a schema object
 * stamped with Version = 1 and copies fields across, calling nested Write helpers for child
 * objects. Each matching Read method does the reverse: it drops Version and wraps arrays in
 * RaiseEventList so the domain side gets change-notifying lists. Every helper returns null for
 * null input, so an absent subtree stays absent both ways. Collections are not symmetric: a null
 * list is written as a null array, but a null array is read back as an empty list.
 */
using Debug = Renrano.Utility.Debug;
using System;
using System.Linq;
using System.Text;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Data.Interface;
using Renrano.Data.DesignPersistence.Schema.V1;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    // Declared inside the namespace so that it is found before the namespace Renrano.Data.DesignPersistence.Schema.
    using Schema = Renrano.Data.DesignPersistence.Schema.V1;
    public partial class SchemaDataClonableEntityConverter : ISchemaConverter<Schema.MessagePackSerializeSchemaDataClonableEntity, DataClonableEntityDto>
    {
        #region Conversion

        /// <summary>
        /// Builds a domain ConnectionInfo from its schema form, converting each pin through
        /// ReadPinInfo and the line style through ReadConnectionLineDrawing.
        /// </summary>
        private ConnectionInfo ReadConnectionInfo(Schema.MessagePackSerializeSchemaConnectionInfo value)
        {
            // The null guard comes first because the object initializer dereferences value; a null
            // connection stays null rather than becoming an empty object.
            if (value == null) return null;

            return new ConnectionInfo
            {
                ConnectedGroupName = value.ConnectedGroupName,
                PinInfos = new RaiseEventList<PinInfo>(value.PinInfos?.Select(ReadPinInfo) ?? Enumerable.Empty<PinInfo>()),
                DrawingSetting = ReadConnectionLineDrawing(value.DrawingSetting),
            };
        }

        /// <summary>
        /// Writes only Color and IsVisible; a new property on DrawingSettingForConnectionLine is
        /// not persisted until it is added here and in ReadConnectionLineDrawing.
        /// </summary>
        private MessagePackSerializeSchemaDrawingSettingForConnectionLine WriteConnectionLineDrawing(DrawingSettingForConnectionLine value)
        {
            if (value == null) return null;

            return new MessagePackSerializeSchemaDrawingSettingForConnectionLine
            {
                Version = 1,
                Color = value.Color,
                IsVisible = value.IsVisible,
            };
        }

        /// <summary>
        /// Mirror of WriteConnectionLineDrawing; the schema Version is not read, so every version
        /// decodes with the same two-field copy.
        /// </summary>
        private DrawingSettingForConnectionLine ReadConnectionLineDrawing(Schema.MessagePackSerializeSchemaDrawingSettingForConnectionLine value)
        {
            if (value == null) return null;

            return new DrawingSettingForConnectionLine
            {
                Color = value.Color,
                IsVisible = value.IsVisible,
            };
        }

        /// <summary>
        /// A pin is persisted as just its Reference and PinNo pair.
        /// </summary>
        private Schema.MessagePackSerializeSchemaPinInfo WritePinInfo(PinInfo value)
        {
            if (value == null) return null;

            return new Schema.MessagePackSerializeSchemaPinInfo
            {
                Version = 1,
                Reference = value.Reference,
                PinNo = value.PinNo,
            };
        }

        /// <summary>
        /// Reverse of WritePinInfo. When called from ReadConnectionInfo, a null array element comes
        /// back as a null entry in PinInfos instead of being skipped.
        /// </summary>
        private PinInfo ReadPinInfo(Schema.MessagePackSerializeSchemaPinInfo value)
        {
            if (value == null) return null;

            return new PinInfo
            {
                Reference = value.Reference,
                PinNo = value.PinNo,
            };
        }

        /// <summary>
        /// Copies the three identifying fields of a part (Reference, ComponentName, Value) into a
        /// Version 1 schema record.
        /// </summary>
        private Schema.MessagePackSerializeSchemaPartInfo WritePartInfo(PartInfo value)
        {
            if (value == null) return null;

            return new Schema.MessagePackSerializeSchemaPartInfo
            {
                Version = 1,
                Reference = value.Reference,
                ComponentName = value.ComponentName,
                Value = value.Value,
            };
        }

        /// <summary>
        /// Reverse of WritePartInfo, copying the same three fields with no checks on their content.
        /// </summary>
        private PartInfo ReadPartInfo(Schema.MessagePackSerializeSchemaPartInfo value)
        {
            if (value == null) return null;

            return new PartInfo
            {
                Reference = value.Reference,
                ComponentName = value.ComponentName,
                Value = value.Value,
            };
        }

        /// <summary>
        /// A null Attribute list yields a null array through the null-conditional. A list of two
        /// attributes yields a two-element array, converted in order by WriteSpiceSettingAttribute.
        /// </summary>
        private Schema.MessagePackSerializeSchemaSpiceEnvironment WriteSpiceEnvironment(SpiceEnvironment value)
        {
            if (value == null) return null;

            return new Schema.MessagePackSerializeSchemaSpiceEnvironment
            {
                Version = 1,
                Attribute = value.Attribute?.Select(WriteSpiceSettingAttribute).ToArray(),
            };
        }
        /// <summary>
        /// Always produces a non-null Attribute list. For example, a schema Attribute of null gives
        /// an empty RaiseEventList with Count 0, so a null list written by WriteSpiceEnvironment
        /// reads back as empty.
        /// </summary>
        private SpiceEnvironment ReadSpiceEnvironment(Schema.MessagePackSerializeSchemaSpiceEnvironment value)
        {
            if (value == null) return null;

            return new SpiceEnvironment
            {
                Attribute = new RaiseEventList<SpiceSettingAttribute>(value.Attribute?.Select(ReadSpiceSettingAttribute) ?? Enumerable.Empty<SpiceSettingAttribute>()),
            };
        }

        /// <summary>
        /// Starts a three-level chain: attribute (Key plus value) to SettingSpiceValue (ValueType
        /// plus body) to SpiceSettingValue (string and boolean). Each level becomes its own Version
        /// 1 schema object.
        /// </summary>
        private Schema.MessagePackSerializeSchemaSpiceSettingAttribute WriteSpiceSettingAttribute(SpiceSettingAttribute value)
        {
            if (value == null) return null;

            return new Schema.MessagePackSerializeSchemaSpiceSettingAttribute
            {
                Version = 1,
                Key = value.Key,
                Value = WriteSettingSpiceValue(value.Value),
            };
        }
        /// <summary>
        /// Reverse of WriteSpiceSettingAttribute; Key is copied as is, so duplicate keys in the
        /// array survive as duplicate list entries.
        /// </summary>
        private SpiceSettingAttribute ReadSpiceSettingAttribute(Schema.MessagePackSerializeSchemaSpiceSettingAttribute value)
        {
            if (value == null) return null;

            return new SpiceSettingAttribute
            {
                Key = value.Key,
                Value = ReadSettingSpiceValue(value.Value),
            };
        }
        /// <summary>
        /// ValueType is copied unchanged and is not checked against which body field is filled;
        /// both body fields travel together.
        /// </summary>
        private Schema.MessagePackSerializeSchemaSettingSpiceValue WriteSettingSpiceValue(SettingSpiceValue value)
        {
            if (value == null) return null;

            return new Schema.MessagePackSerializeSchemaSettingSpiceValue
            {
                Version = 1,
                ValueType = value.ValueType,
                Value = WriteSpiceSettingValue(value.Value),
            };
        }
        /// <summary>
        /// Rebuilds the middle level of the spice chain; a null inner Value stays null through
        /// ReadSpiceSettingValue.
        /// </summary>
        private SettingSpiceValue ReadSettingSpiceValue(Schema.MessagePackSerializeSchemaSettingSpiceValue value)
        {
            if (value == null) return null;

            return new SettingSpiceValue
            {
                ValueType = value.ValueType,
                Value = ReadSpiceSettingValue(value.Value),
            };
        }

        /// <summary>
        /// Innermost level of the spice chain: both StringValue and BooleanValue are written
        /// regardless of ValueType.
        /// </summary>
        private Schema.MessagePackSerializeSchemaSpiceSettingValue WriteSpiceSettingValue(SpiceSettingValue value)
        {
            if (value == null) return null;

            return new Schema.MessagePackSerializeSchemaSpiceSettingValue
            {
                Version = 1,
                StringValue = value.StringValue,
                BooleanValue = value.BooleanValue,
            };
        }

        /// <summary>
        /// Reverse of WriteSpiceSettingValue, again copying both fields whichever one ValueType
        /// selects.
        /// </summary>
        private SpiceSettingValue ReadSpiceSettingValue(Schema.MessagePackSerializeSchemaSpiceSettingValue value)
        {
            if (value == null) return null;

            return new SpiceSettingValue
            {
                StringValue = value.StringValue,
                BooleanValue = value.BooleanValue,
            };
        }

        /// <summary>
        /// Same shape as WriteSpiceEnvironment, plus the IsCountNoMountParts flag, which is copied
        /// directly.
        /// </summary>
        private Schema.MessagePackSerializeSchemaProjectAttributesEnvironment WriteProjectAttributesEnvironment(ProjectAttributesEnvironment value)
        {
            if (value == null) return null;

            return new Schema.MessagePackSerializeSchemaProjectAttributesEnvironment
            {
                Version = 1,
                Attribute = value.Attribute?.Select(WriteProjectAttribute).ToArray(),
                IsCountNoMountParts = value.IsCountNoMountParts,
            };
        }
        /// <summary>
        /// As with ReadSpiceEnvironment, a null Attribute array becomes an empty list, so this
        /// object never has a null Attribute after reading.
        /// </summary>
        private ProjectAttributesEnvironment ReadProjectAttributesEnvironment(Schema.MessagePackSerializeSchemaProjectAttributesEnvironment value)
        {
            if (value == null) return null;

            return new ProjectAttributesEnvironment
            {
                Attribute = new RaiseEventList<ProjectAttribute>(value.Attribute?.Select(ReadProjectAttribute) ?? Enumerable.Empty<ProjectAttribute>()),
                IsCountNoMountParts = value.IsCountNoMountParts,
            };
        }

        /// <summary>
        /// Starts the project-attribute chain: attribute to ProjectAttributeValue to
        /// ProjectAttributeValueBody. This parallels the spice chain but uses separate types, so
        /// changes to one chain do not carry over to the other.
        /// </summary>
        private Schema.MessagePackSerializeSchemaProjectAttribute WriteProjectAttribute(ProjectAttribute value)
        {
            if (value == null) return null;

            return new Schema.MessagePackSerializeSchemaProjectAttribute
            {
                Version = 1,
                Key = value.Key,
                Value = WriteProjectAttributeValue(value.Value),
            };
        }
        /// <summary>
        /// Reverse of WriteProjectAttribute.
        /// </summary>
        private ProjectAttribute ReadProjectAttribute(Schema.MessagePackSerializeSchemaProjectAttribute value)
        {
            if (value == null) return null;

            return new ProjectAttribute
            {
                Key = value.Key,
                Value = ReadProjectAttributeValue(value.Value),
            };
        }
        /// <summary>
        /// ValueType and the body are written side by side; nothing checks that they agree.
        /// </summary>
        private Schema.MessagePackSerializeSchemaProjectAttributeValue WriteProjectAttributeValue(ProjectAttributeValue value)
        {
            if (value == null) return null;

            return new Schema.MessagePackSerializeSchemaProjectAttributeValue
            {
                Version = 1,
                ValueType = value.ValueType,
                Value = WriteProjectAttributeValueBody(value.Value),
            };
        }
        /// <summary>
        /// Rebuilds the middle level, passing the body to ReadProjectAttributeValueBody, which also
        /// maps null to null.
        /// </summary>
        private ProjectAttributeValue ReadProjectAttributeValue(Schema.MessagePackSerializeSchemaProjectAttributeValue value)
        {
            if (value == null) return null;

            return new ProjectAttributeValue
            {
                ValueType = value.ValueType,
                Value = ReadProjectAttributeValueBody(value.Value),
            };
        }

        /// <summary>
        /// Innermost project-attribute level, holding both a string and a boolean slot.
        /// </summary>
        private Schema.MessagePackSerializeSchemaProjectAttributeValueBody WriteProjectAttributeValueBody(ProjectAttributeValueBody value)
        {
            if (value == null) return null;

            return new Schema.MessagePackSerializeSchemaProjectAttributeValueBody
            {
                Version = 1,
                StringValue = value.StringValue,
                BooleanValue = value.BooleanValue,
            };
        }

        /// <summary>
        /// Reverse of WriteProjectAttributeValueBody.
        /// </summary>
        private ProjectAttributeValueBody ReadProjectAttributeValueBody(Schema.MessagePackSerializeSchemaProjectAttributeValueBody value)
        {
            if (value == null) return null;

            return new ProjectAttributeValueBody
            {
                StringValue = value.StringValue,
                BooleanValue = value.BooleanValue,
            };
        }

        /// <summary>
        /// BoardID and Title are copied directly; Setting goes through WriteElefabSetting, so a
        /// null Setting stays null inside a non-null environment.
        /// </summary>
        private Schema.MessagePackSerializeSchemaElefabEnvironment WriteElefabEnvironment(ElefabEnvironment value)
        {
            if (value == null) return null;

            return new Schema.MessagePackSerializeSchemaElefabEnvironment
            {
                Version = 1,
                BoardID = value.BoardID,
                Title = value.Title,
                Setting = WriteElefabSetting(value.Setting),
            };
        }
        /// <summary>
        /// Reverse of WriteElefabEnvironment.
        /// </summary>
        private ElefabEnvironment ReadElefabEnvironment(Schema.MessagePackSerializeSchemaElefabEnvironment value)
        {
            if (value == null) return null;

            return new ElefabEnvironment
            {
                BoardID = value.BoardID,
                Title = value.Title,
                Setting = ReadElefabSetting(value.Setting),
            };
        }
        /// <summary>
        /// Plain field-by-field copy, with the same names on both sides. Any field added to
        /// ElefabSetting must be added here and in ReadElefabSetting, or it is silently dropped
        /// when saving or loading.
        /// </summary>
        private Schema.MessagePackSerializeSchemaElefabSetting WriteElefabSetting(ElefabSetting value)
        {
            if (value == null) return null;

            return new Schema.MessagePackSerializeSchemaElefabSetting
            {
                Version = 1,
                serviceArtwork = value.serviceArtwork,
                servicePcb = value.servicePcb,
                serviceAssy = value.serviceAssy,
                sizeX = value.sizeX,
                sizeY = value.sizeY,
                layer = value.layer,
                patternSurface = value.patternSurface,
                material = value.material,
                copperFoil = value.copperFoil,
                resistPrint = value.resistPrint,
                resistColor = value.resistColor,
                silkPrint = value.silkPrint,
                silkColor = value.silkColor,
                boardThickness = value.boardThickness,
                longHole = value.longHole,
                minPattern = value.minPattern,
                minViaLand = value.minViaLand,
                pins = value.pins,
                dipSurface = value.dipSurface,
                smdSurface = value.smdSurface,
                metalMaskData = value.metalMaskData,
                IsUploadBom = value.IsUploadBom,
                manufacturerAttr = value.manufacturerAttr,
                partNumberAttr = value.partNumberAttr,
                valueAttr = value.valueAttr,
            };
        }

        /// <summary>
        /// Copies back the same list of fields that WriteElefabSetting writes, in the same order,
        /// with no conversion or range checks.
        /// </summary>
        private ElefabSetting ReadElefabSetting(Schema.MessagePackSerializeSchemaElefabSetting value)
        {
            if (value == null) return null;

            return new ElefabSetting
            {
                serviceArtwork = value.serviceArtwork,
                servicePcb = value.servicePcb,
                serviceAssy = value.serviceAssy,
                sizeX = value.sizeX,
                sizeY = value.sizeY,
                layer = value.layer,
                patternSurface = value.patternSurface,
                material = value.material,
                copperFoil = value.copperFoil,
                resistPrint = value.resistPrint,
                resistColor = value.resistColor,
                silkPrint = value.silkPrint,
                silkColor = value.silkColor,
                boardThickness = value.boardThickness,
                longHole = value.longHole,
                minPattern = value.minPattern,
                minViaLand = value.minViaLand,
                pins = value.pins,
                dipSurface = value.dipSurface,
                smdSurface = value.smdSurface,
                metalMaskData = value.metalMaskData,
                IsUploadBom = value.IsUploadBom,
                manufacturerAttr = value.manufacturerAttr,
                partNumberAttr = value.partNumberAttr,
                valueAttr = value.valueAttr,
            };
        }

        /// <summary>
        /// Only BoardID is persisted for this environment.
        /// </summary>
        private Schema.MessagePackSerializeSchemaDrarizoEnvironment WriteDrarizoEnvironment(DrarizoEnvironment value)
        {
            if (value == null) return null;

            return new Schema.MessagePackSerializeSchemaDrarizoEnvironment
            {
                Version = 1,
                BoardID = value.BoardID,
            };
        }

        /// <summary>
        /// Reverse of WriteDrarizoEnvironment.
        /// </summary>
        private DrarizoEnvironment ReadDrarizoEnvironment(Schema.MessagePackSerializeSchemaDrarizoEnvironment value)
        {
            if (value == null) return null;

            return new DrarizoEnvironment
            {
                BoardID = value.BoardID,
            };
        }

        /// <summary>
        /// Assembles the whole project environment from many sub-converters: local helpers, and
        /// singleton converters whose Convert overload is chosen by argument type, so the same call
        /// also appears in ReadProjectEnvironment.
        /// </summary>
        private Schema.MessagePackSerializeSchemaProjectEnvironment WriteProjectEnvironment(ProjectEnvironment value)
        {
            if (value == null) return null;

            // Unlike the other collections in this file, PlacedComponentInstanceIDs has no
            // null-conditional, so value.PlacedComponentInstanceIDs must be non-null or ToArray
            // throws. Note the casing differences between the two sides, such as PCBDirection in
            // the domain and PcbDirection in the schema.
            return new Schema.MessagePackSerializeSchemaProjectEnvironment
            {
                Version = 1,
                RuleCheck = ProjectEnvironmentRuleCheckToSchema(value.RuleCheck),
                SOLDAFEN = ProjectEnvironmentSOLDAFENToSchema(value.SOLDAFEN),
                DRC = ProjectEnvironmentDRCToSchema(value.DRC),
                FRC = ProjectEnvironmentFRCToSchema(value.FRC),
                SchRuleCheckFilter = RuleCheckFilterToSchema(value.SchRuleCheckFilter),
                EditableBomSetting = EditableBomSettingConverter.Instance().Convert(value.EditableBomSetting),
                BomSetting = BomSettingConverter.Instance().Convert(value.BomSetting),
                CSiFormatBomSetting = CSiFormatBomSettingConverter.Instance().Convert(value.CSiFormatBomSetting),
                ExcelBomSetting = ExcelBomSettingToSchema(value.ExcelBomSetting),
                OnlineBomSetting = OnlineBomSettingConverter.Instance().Convert(value.OnlineBomSetting),
                VariationSetting = ToSchemaVariationSetting(value.VariationSetting),
                MemoLayerSetting = ToSchemaMemoLayerSetting(value.MemoLayerSetting),
                DefaultFramePath = value.DefaultFramePath,
                PlacedComponentInstanceIDs = value.PlacedComponentInstanceIDs.ToArray(),
                PcbDirection = PcbDirectionConverter.GetInstance().Convert(value.PCBDirection),
                SCHNetSetting  =ToSchemaSchNetSetting(value.SCHNetSetting),
                ProjectDesignSetting = ToSchemaProjectDesignSetting(value.ProjectDesignSetting),
                Ccm2Setting = ToSchemaCcm2Setting(value.Ccm2Setting),
                ConditionalAttributeUpdateSetting = WriteConditionalAttributeUpdateSetting(value.ConditionalAttributeUpdateSetting),
                DisplayAttributeSetting = DisplayAttributeSettingConverter.Instance().Convert(value.DisplayAttributeSetting),
            };
        }

        /// <summary>
        /// Reverse of WriteProjectEnvironment, property for property. Every property written there
        /// is read here, so adding a property means changing both initializers.
        /// </summary>
        private ProjectEnvironment ReadProjectEnvironment(Schema.MessagePackSerializeSchemaProjectEnvironment value)
        {
            if (value == null) return null;

            // PlacedComponentInstanceIDs is passed straight to the RaiseEventList constructor
            // without the empty fallback used for the other lists in this file.
            return new ProjectEnvironment
            {
                RuleCheck = SchemaToProjectEnvironmentRuleCheck(value.RuleCheck),
                SOLDAFEN = SchemaToProjectEnvironmentSOLDAFEN(value.SOLDAFEN),
                DRC = SchemaToProjectEnvironmentDRC(value.DRC),
                FRC = SchemaToProjectEnvironmentFRC(value.FRC),
                SchRuleCheckFilter = SchemaToRuleCheckFilter(value.SchRuleCheckFilter),
                EditableBomSetting = EditableBomSettingConverter.Instance().Convert(value.EditableBomSetting),
                BomSetting = BomSettingConverter.Instance().Convert(value.BomSetting),
                CSiFormatBomSetting = CSiFormatBomSettingConverter.Instance().Convert(value.CSiFormatBomSetting),
                ExcelBomSetting = SchemaToExcelBomSetting(value.ExcelBomSetting),
                OnlineBomSetting = OnlineBomSettingConverter.Instance().Convert(value.OnlineBomSetting),
                VariationSetting = ToVariationSetting(value.VariationSetting),
                MemoLayerSetting = ToMemoLayerSetting(value.MemoLayerSetting),
                DefaultFramePath = value.DefaultFramePath,
                PlacedComponentInstanceIDs = new RaiseEventList<string>(value.PlacedComponentInstanceIDs),
                PCBDirection = PcbDirectionConverter.GetInstance().Convert(value.PcbDirection),
                SCHNetSetting = ToSchNetSetting(value.SCHNetSetting),
                ProjectDesignSetting = ToProjectDesignSetting(value.ProjectDesignSetting),
                Ccm2Setting = ToCcm2Setting(value.Ccm2Setting),
                ConditionalAttributeUpdateSetting = ReadConditionalAttributeUpdateSetting(value.ConditionalAttributeUpdateSetting),
                DisplayAttributeSetting = DisplayAttributeSettingConverter.Instance().Convert(value.DisplayAttributeSetting),
            };
        }

        /// <summary>
        /// Rules is written as an array through WriteAttributeUpdateRule; a null Rules list gives a
        /// null array.
        /// </summary>
        private Schema.MessagePackSerializeSchemaConditionalAttributeUpdateSetting WriteConditionalAttributeUpdateSetting(ConditionalAttributeUpdateSetting value)
        {
            if (value == null) return null;

            return new Schema.MessagePackSerializeSchemaConditionalAttributeUpdateSetting
            {
                Version = 1,
                Rules = value.Rules?.Select(WriteAttributeUpdateRule).ToArray(),
            };
        }

        /// <summary>
        /// A null Rules array reads back as an empty list, so callers can enumerate Rules without a
        /// null check.
        /// </summary>
        private ConditionalAttributeUpdateSetting ReadConditionalAttributeUpdateSetting(Schema.MessagePackSerializeSchemaConditionalAttributeUpdateSetting value)
        {
            if (value == null) return null;

            return new ConditionalAttributeUpdateSetting
            {
                Rules = new RaiseEventList<AttributeUpdateRule>(value.Rules?.Select(ReadAttributeUpdateRule) ?? Enumerable.Empty<AttributeUpdateRule>()),
            };
        }

        /// <summary>
        /// Each rule names a TargetAttribute and carries an ordered list of UpdateRules; array
        /// order matches list order, which Select keeps.
        /// </summary>
        private Schema.MessagePackSerializeSchemaAttributeUpdateRule WriteAttributeUpdateRule(AttributeUpdateRule value)
        {
            if (value == null) return null;

            return new Schema.MessagePackSerializeSchemaAttributeUpdateRule
            {
                Version = 1,
                TargetAttribute = value.TargetAttribute,
                UpdateRules = value.UpdateRules?.Select(WriteUpdateRule).ToArray(),
            };
        }

        /// <summary>
        /// Reverse of WriteAttributeUpdateRule, with the same null-to-empty handling for
        /// UpdateRules.
        /// </summary>
        private AttributeUpdateRule ReadAttributeUpdateRule(Schema.MessagePackSerializeSchemaAttributeUpdateRule value)
        {
            if (value == null) return null;

            return new AttributeUpdateRule
            {
                TargetAttribute = value.TargetAttribute,
                UpdateRules = new RaiseEventList<UpdateRule>(value.UpdateRules?.Select(ReadUpdateRule) ?? Enumerable.Empty<UpdateRule>()),
            };
        }

        /// <summary>
        /// An update rule combines a UseCondition flag, a Conditions list and a polymorphic
        /// ValueRule. The ValueRule is written by type in WriteAbstractValueRule.
        /// </summary>
        private Schema.MessagePackSerializeSchemaUpdateRule WriteUpdateRule(UpdateRule value)
        {
            if (value == null) return null;

            return new Schema.MessagePackSerializeSchemaUpdateRule
            {
                Version = 1,
                Name = value.Name,
                UseCondition = value.UseCondition,
                Conditions = value.Conditions?.Select(WriteCondition).ToArray(),
                ValueRule = WriteAbstractValueRule(value.ValueRule),
            };
        }

        /// <summary>
        /// Reverse of WriteUpdateRule. ValueRule is decoded by ToAbstractValueRule, so the concrete
        /// subtype depends on that method reading the schema shape WriteAbstractValueRule produced.
        /// </summary>
        private UpdateRule ReadUpdateRule(Schema.MessagePackSerializeSchemaUpdateRule value)
        {
            if (value == null) return null;

            return new UpdateRule
            {
                Name = value.Name,
                UseCondition = value.UseCondition,
                Conditions = new RaiseEventList<Condition>(value.Conditions?.Select(ReadCondition) ?? Enumerable.Empty<Condition>()),
                ValueRule = ToAbstractValueRule(value.ValueRule),
            };
        }

        /// <summary>
        /// A condition is an Attribute and Value pair, both copied unchanged.
        /// </summary>
        private Schema.MessagePackSerializeSchemaCondition WriteCondition(Condition value)
        {
            if (value == null) return null;

            return new Schema.MessagePackSerializeSchemaCondition
            {
                Version = 1,
                Attribute = value.Attribute,
                Value = value.Value,
            };
        }

        /// <summary>
        /// Reverse of WriteCondition.
        /// </summary>
        private Condition ReadCondition(Schema.MessagePackSerializeSchemaCondition value)
        {
            if (value == null) return null;

            return new Condition
            {
                Attribute = value.Attribute,
                Value = value.Value,
            };
        }

        /// <summary>
        /// Serializes a polymorphic value rule by choosing a schema object from the runtime type of
        /// value.
        /// </summary>
        private Schema.MessagePackSerializeSchemaAbstractValueRule WriteAbstractValueRule(AbstractValueRule value)
        {
            // Type patterns are tested top to bottom, so an object matching more than one case
            // takes the first matching branch.
            switch (value)
            {
                case InputValueRule v: return ToSchemaInputValueRule(v);
                case LinkedValueRule v: return ToSchemaLinkedValueRule(v);
                // Reached both for null and for any other AbstractValueRule subtype.
                default:
                    // An unrecognised non-null subtype is written as a bare Version 1 record with
                    // no subtype fields, so only the fact that a rule existed survives the round
                    // trip.
                    if (value != null)
                    {
                        return new Schema.MessagePackSerializeSchemaConcreteAbstractValueRule
                        {
                            Version = 1,
                        };
                    }
                    // Only null reaches here; Debug.Setting.Break is called before returning null,
                    // so a missing ValueRule is written as null.
                    Debug.Setting.Break();
                    return null;
            }
        }
        #endregion
    }
}

/*
 * Converts PCB manufacturing rules between the model and the MessagePack schema form, in both
 * directions. The top-level Convert pair hands each rule group to that group's own singleton
 * converter. Only the check block and its options are handled here, by private overloads that the
 * compiler picks by parameter type. Every individual check setting goes through
 * AbstractCheckSettingConverter. Written schema objects carry Version 1, which the read path
 * ignores, and a null input at any level here returns null.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

internal sealed class PcbManufacturingRuleConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbManufacturingRule, PCBManufacturingRule>, ISchemaConverter
{
    /// <summary>
    /// The class has no fields besides this shared instance, so reusing it across calls carries no
    /// state.
    /// </summary>
    private static readonly PcbManufacturingRuleConverter instance = new PcbManufacturingRuleConverter();

    internal static PcbManufacturingRuleConverter GetInstance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaPcbManufacturingRule Convert(PCBManufacturingRule item)
    {
        if (item == null)
        {
            return null;
        }

        return new MessagePackSerializeSchemaPcbManufacturingRule()
        {
            Version = 1,
            Check = this.Convert(item.Check),
            ManufacturingClearance = ManufacturingClearanceRuleConverter.GetInstance().Convert(item.ManufacturingClearance),
            LibraryClearance = LibraryClearanceRuleConverter.GetInstance().Convert(item.LibraryClearance),
            Text = TextRuleConverter.GetInstance().Convert(item.Text),
            Reference = ReferenceRuleConverter.GetInstance().Convert(item.Reference),
            ResistMask = ResistMaskRuleConverter.GetInstance().Convert(item.ResistMask),
            PadOnVia = PadOnViaRuleConverter.GetInstance().Convert(item.PadOnVia),
        };
    }

    /// <summary>
    /// Reading mirrors writing field for field. A rule group added to one method must also be added
    /// to the other, or it is lost on a save and load cycle.
    /// </summary>
    public PCBManufacturingRule Convert(MessagePackSerializeSchemaPcbManufacturingRule item)
    {
        if (item == null)
        {
            return null;
        }

        return new PCBManufacturingRule()
        {
            Check = this.Convert(item.Check),
            ManufacturingClearance = ManufacturingClearanceRuleConverter.GetInstance().Convert(item.ManufacturingClearance),
            LibraryClearance = LibraryClearanceRuleConverter.GetInstance().Convert(item.LibraryClearance),
            Text = TextRuleConverter.GetInstance().Convert(item.Text),
            Reference = ReferenceRuleConverter.GetInstance().Convert(item.Reference),
            ResistMask = ResistMaskRuleConverter.GetInstance().Convert(item.ResistMask),
            PadOnVia = PadOnViaRuleConverter.GetInstance().Convert(item.PadOnVia),
        };
    }

    /// <summary>
    /// Builds the schema check block item by item. Each check setting is handed to
    /// AbstractCheckSettingConverter rather than converted here.
    /// </summary>
    private MessagePackSerializeSchemaPcbManufacturingRuleCheck Convert(PCBManufacturingRuleCheck a)
    {
        if (a == null)
        {
            return null;
        }

        return new MessagePackSerializeSchemaPcbManufacturingRuleCheck()
        {
            Version = 1,
            ManufacturingClearance = AbstractCheckSettingConverter.GetInstance().Convert(a.ManufacturingClearance),
            LibraryClearance = AbstractCheckSettingConverter.GetInstance().Convert(a.LibraryClearance),
            Reference = AbstractCheckSettingConverter.GetInstance().Convert(a.Reference),
            Text = AbstractCheckSettingConverter.GetInstance().Convert(a.Text),
            Annularring = AbstractCheckSettingConverter.GetInstance().Convert(a.Annularring),
            MinimumLineWidth = AbstractCheckSettingConverter.GetInstance().Convert(a.MinimumLineWidth),
            ResistMaskExistence = AbstractCheckSettingConverter.GetInstance().Convert((AbstractCheckStting)a.ResistMaskExistence) as MessagePackSerializeSchemaPcbManufacturingRuleCheckResistMaskExistence,
            PadOnVia = AbstractCheckSettingConverter.GetInstance().Convert(a.PadOnVia),
            Options = this.Convert(a.Options),
        };
    }

    private PCBManufacturingRuleCheck Convert(MessagePackSerializeSchemaPcbManufacturingRuleCheck a)
    {
        if (a == null)
        {
            return null;
        }

        return new PCBManufacturingRuleCheck()
        {
            ManufacturingClearance = AbstractCheckSettingConverter.GetInstance().Convert(a.ManufacturingClearance),
            LibraryClearance = AbstractCheckSettingConverter.GetInstance().Convert(a.LibraryClearance),
            Reference = AbstractCheckSettingConverter.GetInstance().Convert(a.Reference),
            Text = AbstractCheckSettingConverter.GetInstance().Convert(a.Text),
            Annularring = AbstractCheckSettingConverter.GetInstance().Convert(a.Annularring),
            MinimumLineWidth = AbstractCheckSettingConverter.GetInstance().Convert(a.MinimumLineWidth),
            ResistMaskExistence = AbstractCheckSettingConverter.GetInstance().Convert((MessagePackSerializeSchemaAbstractCheckStting)a.ResistMaskExistence) as PCBManufacturingRuleCheckResistMaskExistence,
            PadOnVia = AbstractCheckSettingConverter.GetInstance().Convert(a.PadOnVia),
            Options = this.Convert(a.Options),
        };
    }

    /// <summary>
    /// ErrorLimit and CheckWithinWindow are copied as they are, with no range check on ErrorLimit.
    /// </summary>
    private MessagePackSerializeSchemaPcbManufacturingRuleCheckOptions Convert(PCBManufacturingRuleCheckOptions a)
    {
        if (a == null)
        {
            return null;
        }

        return new MessagePackSerializeSchemaPcbManufacturingRuleCheckOptions()
        {
            Version = 1,
            ErrorLimit = a.ErrorLimit,
            CheckWithinWindow = a.CheckWithinWindow,
        };
    }

    /// <summary>
    /// Reading the options is the inverse copy, and the schema's Version is dropped.
    /// </summary>
    private PCBManufacturingRuleCheckOptions Convert(MessagePackSerializeSchemaPcbManufacturingRuleCheckOptions a)
    {
        if (a == null)
        {
            return null;
        }

        return new PCBManufacturingRuleCheckOptions()
        {
            ErrorLimit = a.ErrorLimit,
            CheckWithinWindow = a.CheckWithinWindow,
        };
    }
}

/*
 * Converts a pad-on-via rule to and from its MessagePack schema form, copying the two via check
 * flags, the excluded reference list and the selected head field by field. Null input on either
 * side yields null.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using System.Linq;

/// <summary>
/// <see cref="MessagePackSerializeSchemaPadOnViaRule"/> - <see cref="PadOnViaRule"/> 네임스페이스 간 변환 로직을 제공하는 클래스 입니다.<br/>
///
/// </summary>
internal sealed class PadOnViaRuleConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPadOnViaRule, PadOnViaRule>
{
    private static readonly PadOnViaRuleConverter _instance = new PadOnViaRuleConverter();

    /// <summary>
    /// PadOnViaRuleConverter의 인스턴스를 반환합니다.
    /// </summary>
    /// <returns> PadOnViaRuleConverter의 인스턴스 </returns>
    internal static PadOnViaRuleConverter GetInstance()
    {
        return _instance;
    }

    public MessagePackSerializeSchemaPadOnViaRule Convert(PadOnViaRule item)
    {
        if (item != null)
        {
            // Writes Version 1; ToArray takes a fresh array of ExcludeRefs, so changing the rule's
            // list afterwards leaves this schema object unchanged.
            return new MessagePackSerializeSchemaPadOnViaRule()
            {
                Version = 1,
                IsCheckThroughVia = item.IsCheckThroughVia,
                IsCheckNonThroughVia = item.IsCheckNonThroughVia,
                ExcludeRefs = item.ExcludeRefs.ToArray(),
                SelectedExcludeRefHead = item.SelectedExcludeRefHead
            };
        }

        return null;
    }

    public PadOnViaRule Convert(MessagePackSerializeSchemaPadOnViaRule item)
    {
        if (item != null)
        {
            // Version is ignored on the way back, and the stored array is handed to a new
            // RaiseEventList<string> to rebuild the editable list.
            return new PadOnViaRule
            {
                IsCheckThroughVia = item.IsCheckThroughVia,
                IsCheckNonThroughVia = item.IsCheckNonThroughVia,
                ExcludeRefs = new RaiseEventList<string>(item.ExcludeRefs),
                SelectedExcludeRefHead = item.SelectedExcludeRefHead
            };
        }

        return null;
    }

}

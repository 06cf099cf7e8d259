/*
 * Converts a resist and metal mask rule to and from its MessagePack schema form. The rule has a
 * resist part with via and pad check flags and a metal mask part, each with its own excluded
 * reference list and selected head, plus two lists of layer definitions mapped through
 * LayerDefConverter. Null input on either side yields null.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using System.Linq;

/// <summary>
/// <see cref="MessagePackSerializeSchemaResistMaskRule"/> - <see cref="ResistMaskRule"/> 네임스페이스 간 변환 로직을 제공하는 클래스 입니다.<br/>
///
/// </summary>
internal sealed class ResistMaskRuleConverter : ISchemaInnerConverter<MessagePackSerializeSchemaResistMaskRule, ResistMaskRule>
{
    private static readonly ResistMaskRuleConverter _instance = new ResistMaskRuleConverter();

    /// <summary>
    /// ResistMaskRuleConverter의 인스턴스를 반환합니다.
    /// </summary>
    /// <returns> ResistMaskRuleConverter의 인스턴스 </returns>
    internal static ResistMaskRuleConverter GetInstance()
    {
        return _instance;
    }

    public MessagePackSerializeSchemaResistMaskRule Convert(ResistMaskRule item)
    {
        if (item != null)
        {
            // Writes Version 1. Both exclude lists are copied into new arrays with ToArray, while
            // the two layer lists use ?. so a null list is written as null.
            return new MessagePackSerializeSchemaResistMaskRule()
            {
                Version = 1,

                IsCheckVia = item.IsCheckVia,
                IsCheckPad = item.IsCheckPad,
                ExcludeRefsResist = item.ExcludeRefsResist.ToArray(),
                SelectedExcludeRefHeadResist = item.SelectedExcludeRefHeadResist,
                IsCheckMetalMask = item.IsCheckMetalMask,
                ExcludeRefsMask = item.ExcludeRefsMask.ToArray(),
                SelectedExcludeRefHeadMask = item.SelectedExcludeRefHeadMask,
                MetalMaskLayerSets = item.MetalMaskLayerSets?.Select(LayerDefConverter.GetInstance().Convert).ToArray(),
                RegistLayerSets = item.RegistLayerSets?.Select(LayerDefConverter.GetInstance().Convert).ToArray()
            };
        }

        return null;
    }

    public ResistMaskRule Convert(MessagePackSerializeSchemaResistMaskRule item)
    {
        if (item != null)
        {
            // Going back, the exclude arrays are wrapped in new RaiseEventList<string> instances,
            // and a null layer array becomes an empty list, so null and empty layer lists read
            // back the same; Version is not read.
            return new ResistMaskRule
            {
                IsCheckVia = item.IsCheckVia,
                IsCheckPad = item.IsCheckPad,
                ExcludeRefsResist = new RaiseEventList<string>(item.ExcludeRefsResist),
                SelectedExcludeRefHeadResist = item.SelectedExcludeRefHeadResist,

                IsCheckMetalMask = item.IsCheckMetalMask,
                ExcludeRefsMask = new RaiseEventList<string>(item.ExcludeRefsMask),
                SelectedExcludeRefHeadMask = item.SelectedExcludeRefHeadMask,
                MetalMaskLayerSets = new RaiseEventList<LayerDef>(item.MetalMaskLayerSets?.Select(LayerDefConverter.GetInstance().Convert) ??
                                                                  Enumerable.Empty<LayerDef>()),

                RegistLayerSets = new RaiseEventList<LayerDef>(item.RegistLayerSets?.Select(LayerDefConverter.GetInstance().Convert) ??
                                                               Enumerable.Empty<LayerDef>())
            };
        }

        // Reached only when the schema object itself is null.
        return null;
    }
}

/*
 * Copies the five opacity and shadow values of a PCBOpacitySetting to and from its MessagePack
 * schema object. No value is transformed along the way. One shared instance comes from
 * GetInstance, and null input gives null in both directions.
 */
using System;

using Renrano.Data.Interface;
using Renrano.Data.DesignPersistence.Schema.V1;

using Renrano.Data.PCB;

sealed class PcbOpacitySettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbOpacitySetting, PCBOpacitySetting> 
{
    static readonly PcbOpacitySettingConverter _converter = new PcbOpacitySettingConverter();
    internal static PcbOpacitySettingConverter GetInstance() => _converter;
    public MessagePackSerializeSchemaPcbOpacitySetting Convert(PCBOpacitySetting item)
    {
        if(item is not null)
        {
            // Only Version, fixed at 1, is set in the initializer. The assignments that follow
            // fill in the five values, which gives the same object as setting them all in the
            // initializer.
            var result = new MessagePackSerializeSchemaPcbOpacitySetting
            {
                Version = 1,
            };
            result.ShadowIsEnable = item.ShadowIsEnable;
            result.ShadowRate = item.ShadowRate;
            result.TransparencyIsEnable = item.TransparencyIsEnable;
            result.PolygonOpacity = item.PolygonOpacity;
            result.NonPolygonOpacity = item.NonPolygonOpacity;
            return result;
        }
        return null;
    }

    public PCBOpacitySetting Convert(MessagePackSerializeSchemaPcbOpacitySetting item)
    {
        if(item is not null)
        {
            // The read direction copies the same five values back and does not read Version.
            // ShadowRate, PolygonOpacity and NonPolygonOpacity pass through unchanged, so no range
            // is enforced here.
            var result = new PCBOpacitySetting
            {
                ShadowIsEnable = item.ShadowIsEnable,
                ShadowRate = item.ShadowRate,
                TransparencyIsEnable = item.TransparencyIsEnable,
                PolygonOpacity = item.PolygonOpacity,
                NonPolygonOpacity = item.NonPolygonOpacity,
            };
            return result;
        }
        // A null schema object gives a null setting.
        return null;
    }
}

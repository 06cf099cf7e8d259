/*
 * Converts a signal wire between the model and its V1 MessagePack record. It copies the net name,
 * line type, thickness, colour, the start and end coordinates and InstanceID by name in both
 * directions. Null input gives null output. Version = 1 is written only on the outgoing record.
 */
using System;

using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;


/// <summary>
/// 信号線のスキーマ変換処理です。
/// </summary>
internal sealed class SignalWireConverter : ISchemaInnerConverter<MessagePackSerializeSchemaSignalWire, SignalWire>, ISchemaConverter
{
    /// <summary>
    /// スキーマ変換処理です。
    /// </summary>
    private static readonly SignalWireConverter self = new SignalWireConverter();

    /// <summary>
    /// Returns the single static instance, so every caller shares one converter with no instance
    /// state.
    /// </summary>
    internal static SignalWireConverter GetInstance() { return SignalWireConverter.self; }
    public MessagePackSerializeSchemaSignalWire Convert(SignalWire item)
    {
        if (item != null)
        {
            // The wire is stored as two endpoints, StartX/StartY and EndX/EndY, and each
            // coordinate is copied as is.
            return new MessagePackSerializeSchemaSignalWire()
            {
                Version = 1,
                NetName = item.NetName,
                Type = item.Type,
                Thickness = item.Thickness,
                Color = item.Color,
                StartX = item.StartX,
                StartY = item.StartY,
                EndX = item.EndX,
                EndY = item.EndY,
                InstanceID = item.InstanceID
            };

        }
        return null;
    }

    public SignalWire Convert(MessagePackSerializeSchemaSignalWire item)
    {

        if (item != null)
        {
            // Mirrors the outgoing mapping minus Version, so both overloads must change together
            // when a field is added.
            return new SignalWire()
            {
                NetName = item.NetName,
                Type = item.Type,
                Thickness = item.Thickness,
                Color = item.Color,
                StartX = item.StartX,
                StartY = item.StartY,
                EndX = item.EndX,
                EndY = item.EndY,
                InstanceID = item.InstanceID
            };

        }
        return null;
    }
}

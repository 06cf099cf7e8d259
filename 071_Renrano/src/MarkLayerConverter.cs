/*
 * Translates between MarkLayer and the V1 MessagePack schema record in both directions, carrying
 * over the same five visibility, lock, enable, color and fill fields. The converter is stateless
 * apart from the shared static instance GetInstance returns, and each overload returns null for a
 * null argument.
 */
using System;
using Renrano.Data.DesignPersistence.Schema;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

internal sealed class MarkLayerConverter : Renrano.Data.Interface.ISchemaInnerConverter<Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaMarkLayer, Renrano.Data.PCB.MarkLayer>, Renrano.Data.Interface.ISchemaConverter
{
    internal static MarkLayerConverter GetInstance()
    {
        return instance;
    }

    public Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaMarkLayer Convert(Renrano.Data.PCB.MarkLayer item)
    {
        switch (item != null)
        {
            case true:
            {
                // Adding a field to MarkLayer needs a matching assignment here and in the reverse
                // Convert, or the value is lost on a save and load round trip.
                return new Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaMarkLayer()
                {
                    Version = 1,
                    IsVisible = item.@IsVisible,
                    IsLocked = item.@IsLocked,
                    IsEnable = item.@IsEnable,
                    Color = item.@Color,
                    FilledType = item.@FilledType,
                };
            }
        }
        return null;
    }

    public Renrano.Data.PCB.MarkLayer Convert(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaMarkLayer item)
    {
        switch (item != null)
        {
            case true:
            {
                return new Renrano.Data.PCB.MarkLayer()
                {
                    IsVisible = item.@IsVisible,
                    IsLocked = item.@IsLocked,
                    IsEnable = item.@IsEnable,
                    Color = item.@Color,
                    FilledType = item.@FilledType,
                };
            }
        }
        // A null record gives null here, so callers must handle a missing layer.
        return default;
    }

    public MarkLayerConverter()
    {
    }

    private static readonly MarkLayerConverter instance = new MarkLayerConverter();
}

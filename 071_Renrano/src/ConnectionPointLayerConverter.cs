/*
 * Converts a ConnectionPointLayer to and from its V1 MessagePack schema form by copying IsVisible,
 * IsLocked, IsEnable, Color and FilledType field by field. A null input on either side yields
 * null, and the write side also fixes the schema Version at 1. GetInstance returns a single static
 * instance that callers can share, and the class holds no other state.
 */
using System;
using Renrano.Data.DesignPersistence.Schema;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

internal sealed class ConnectionPointLayerConverter : Renrano.Data.Interface.ISchemaInnerConverter<Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaConnectionPointLayer, Renrano.Data.PCB.ConnectionPointLayer>, Renrano.Data.Interface.ISchemaConverter
{
    internal static ConnectionPointLayerConverter GetInstance()
    {
        return instance;
    }

    public Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaConnectionPointLayer Convert(Renrano.Data.PCB.ConnectionPointLayer item)
    {
        switch (item != null)
        {
            case true:
            {
                // Version 1 tags the record format. It has no counterpart on ConnectionPointLayer
                // and is dropped when reading.
                return new Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaConnectionPointLayer()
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

    public Renrano.Data.PCB.ConnectionPointLayer Convert(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaConnectionPointLayer item)
    {
        switch (item != null)
        {
            case true:
            {
                return new Renrano.Data.PCB.ConnectionPointLayer()
                {
                    IsVisible = item.@IsVisible,
                    IsLocked = item.@IsLocked,
                    IsEnable = item.@IsEnable,
                    Color = item.@Color,
                    FilledType = item.@FilledType,
                };
            }
        }
        // Reached only for a null schema record, and default of this reference type is null.
        return default;
    }

    public ConnectionPointLayerConverter()
    {
    }

    private static readonly ConnectionPointLayerConverter instance = new ConnectionPointLayerConverter();
}

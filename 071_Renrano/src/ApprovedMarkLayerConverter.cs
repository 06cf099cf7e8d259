/*
 * Maps an ApprovedMarkLayer to its V1 MessagePack schema record and back. In each direction it
 * copies IsVisible, IsLocked, IsEnable, Color and FilledType one to one. Both Convert overloads
 * pass null through as null. GetInstance hands out one shared instance held in a static readonly
 * field, though the public constructor still lets callers make their own.
 */
using System;
using Renrano.Data.DesignPersistence.Schema;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

internal sealed class ApprovedMarkLayerConverter : Renrano.Data.Interface.ISchemaInnerConverter<Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaApprovedMarkLayer, Renrano.Data.PCB.ApprovedMarkLayer>, Renrano.Data.Interface.ISchemaConverter
{
    internal static ApprovedMarkLayerConverter GetInstance()
    {
        return instance;
    }

    public Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaApprovedMarkLayer Convert(Renrano.Data.PCB.ApprovedMarkLayer item)
    {
        switch (item != null)
        {
            case true:
            {
                // Version is stamped as 1 on every record written here, and the reverse Convert
                // never reads it back.
                return new Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaApprovedMarkLayer()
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

    public Renrano.Data.PCB.ApprovedMarkLayer Convert(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaApprovedMarkLayer item)
    {
        switch (item != null)
        {
            case true:
            {
                // Only the five copied fields are set, so anything else on the new layer keeps its
                // default.
                return new Renrano.Data.PCB.ApprovedMarkLayer()
                {
                    IsVisible = item.@IsVisible,
                    IsLocked = item.@IsLocked,
                    IsEnable = item.@IsEnable,
                    Color = item.@Color,
                    FilledType = item.@FilledType,
                };
            }
        }
        return default;
    }

    public ApprovedMarkLayerConverter()
    {
    }

    private static readonly ApprovedMarkLayerConverter instance = new ApprovedMarkLayerConverter();
}

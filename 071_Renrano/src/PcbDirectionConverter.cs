/*
 * Converts a PCB direction object and its three lists of component, net and other entries between
 * the model and its MessagePack schema form, in both directions. The public Convert pair handles
 * the PCBDirection container. It maps each list element by element through private overloads that
 * the compiler picks by parameter type. Each schema object written gets Version 1, which the read
 * path never looks at. Content, MustBeChecked and Checked are copied unchanged for every entry
 * kind.
 */
using System;
using System.Linq;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Utility.Collection;

internal sealed class PcbDirectionConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbDirection, PCBDirection>, ISchemaConverter
{
    /// <summary>
    /// The class holds no per-call state, so this one shared instance serves all callers through
    /// GetInstance.
    /// </summary>
    private static readonly PcbDirectionConverter instance = new PcbDirectionConverter();

    internal static PcbDirectionConverter GetInstance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaPcbDirection Convert(PCBDirection item)
    {
        if (item == null)
        {
            return null;
        }

        return new MessagePackSerializeSchemaPcbDirection()
        {
            Version = 1,
            Component = item.Component?.Select(this.Convert).ToArray(),
            Net = item.Net?.Select(this.Convert).ToArray(),
            Other = item.Other?.Select(this.Convert).ToArray(),
        };
    }

    public PCBDirection Convert(MessagePackSerializeSchemaPcbDirection item)
    {
        if (item == null)
        {
            return null;
        }

        return new PCBDirection()
        {
            Component = new RaiseEventList<PCBDirectionComponent>(item.Component?.Select(this.Convert) ?? Enumerable.Empty<PCBDirectionComponent>()),
            Net = new RaiseEventList<PCBDirectionNet>(item.Net?.Select(this.Convert) ?? Enumerable.Empty<PCBDirectionNet>()),
            Other = new RaiseEventList<PCBDirectionOther>(item.Other?.Select(this.Convert) ?? Enumerable.Empty<PCBDirectionOther>()),
        };
    }

    private MessagePackSerializeSchemaPcbDirectionOther Convert(PCBDirectionOther a)
    {
        if (a == null)
        {
            return null;
        }

        return new MessagePackSerializeSchemaPcbDirectionOther()
        {
            Version = 1,
            Content = a.Content,
            MustBeChecked = a.MustBeChecked,
            Checked = a.Checked,
        };
    }

    /// <summary>
    /// Reading an "other" entry copies the same three fields back, with nothing validated or
    /// defaulted.
    /// </summary>
    private PCBDirectionOther Convert(MessagePackSerializeSchemaPcbDirectionOther a)
    {
        if (a == null)
        {
            return null;
        }

        return new PCBDirectionOther()
        {
            Content = a.Content,
            MustBeChecked = a.MustBeChecked,
            Checked = a.Checked,
        };
    }

    /// <summary>
    /// Net entries carry NetName and Color in addition to the shared Content and check flags.
    /// </summary>
    private MessagePackSerializeSchemaPcbDirectionNet Convert(PCBDirectionNet a)
    {
        if (a == null)
        {
            return null;
        }

        return new MessagePackSerializeSchemaPcbDirectionNet()
        {
            Version = 1,
            NetName = a.NetName,
            Color = a.Color,
            Content = a.Content,
            MustBeChecked = a.MustBeChecked,
            Checked = a.Checked,
        };
    }

    private PCBDirectionNet Convert(MessagePackSerializeSchemaPcbDirectionNet a)
    {
        if (a == null)
        {
            return null;
        }

        return new PCBDirectionNet()
        {
            NetName = a.NetName,
            Color = a.Color,
            Content = a.Content,
            MustBeChecked = a.MustBeChecked,
            Checked = a.Checked,
        };
    }

    /// <summary>
    /// Component entries add Reference to the shared Content and check flags.
    /// </summary>
    private MessagePackSerializeSchemaPcbDirectionComponent Convert(PCBDirectionComponent a)
    {
        if (a == null)
        {
            return null;
        }

        return new MessagePackSerializeSchemaPcbDirectionComponent()
        {
            Version = 1,
            Reference = a.Reference,
            Content = a.Content,
            MustBeChecked = a.MustBeChecked,
            Checked = a.Checked,
        };
    }

    private PCBDirectionComponent Convert(MessagePackSerializeSchemaPcbDirectionComponent a)
    {
        if (a == null)
        {
            return null;
        }

        return new PCBDirectionComponent()
        {
            Reference = a.Reference,
            Content = a.Content,
            MustBeChecked = a.MustBeChecked,
            Checked = a.Checked,
        };
    }
}

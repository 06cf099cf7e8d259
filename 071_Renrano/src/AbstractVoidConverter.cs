/*
 * Serializes and deserializes void regions by picking a specialized converter from the runtime
 * type. Assembly areas, design rule areas, cutouts, cutoutable voids and copper each have their
 * own converter, and copper continues through AbstractCopperConverter's own dispatch. The writing
 * side falls back to a base schema record holding only the version, path vertexes and ID. The
 * reading side has no fallback and returns null for any unmatched type, including null input.
 */
using System;
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

internal sealed class AbstractVoidConverter : ISchemaInnerConverter<MessagePackSerializeSchemaAbstractVoid, AbstractVoid>
{
    private static readonly AbstractVoidConverter instance = new AbstractVoidConverter();

    internal static AbstractVoidConverter Instance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaAbstractVoid Convert(AbstractVoid item)
    {
        // C# takes the first case whose type matches, so a more derived type has to stay above any
        // base type it shares with a later case; otherwise objects would reach the less specific
        // converter, or the switch would not compile.
        switch (item)
        {
            case AssemblyArea assemblyArea:
                {
                    var converter = AssemblyAreaConverter.Instance();
                    return converter.Convert(assemblyArea);
                }
            case DesignRuleArea designRuleArea:
                {
                    var converter = DesignRuleAreaConverter.GetInstance();
                    return converter.Convert(designRuleArea);
                }
            case Cutout cutout:
                {
                    var converter = CutoutConverter.GetInstance();
                    return converter.Convert(cutout);
                }
            case CutoutableVoid cutoutableVoid:
                {
                    var converter = CutoutableVoidConverter.GetCutoutableVoidConverter();
                    return converter.Convert(cutoutableVoid);
                }
            case AbstractCopper abstractCopper:
                {
                    // The copper result is a MessagePackSerializeSchemaAbstractCopper returned as
                    // the void schema type, so the reading side must match it by that concrete
                    // schema type to route it back.
                    var converter = AbstractCopperConverter.Instance();
                    return converter.Convert(abstractCopper);
                }
            default:
                if (item is not null)
                {
                    // Only the path vertexes and ID are kept here, so any other data on a void
                    // subclass without its own case is not written.
                    return new MessagePackSerializeSchemaAbstractVoid()
                    {
                        Version = 1,
                        PathVertexes = item.PathVertexes?.Select(AbstractPathVertexSchemaConverter.GetInstance().Convert).ToArray(),
                        ID = item.ID
                    };
                }
                break;
        }

        Renrano.Utility.Debug.Setting.Break();
        return null;
    }

    public AbstractVoid Convert(MessagePackSerializeSchemaAbstractVoid item)
    {
        // Null input and a base MessagePackSerializeSchemaAbstractVoid both miss every case and
        // reach the default.
        switch (item)
        {
            case MessagePackSerializeSchemaAssemblyArea assemblyArea:
                {
                    var converter = AssemblyAreaConverter.Instance();
                    return converter.Convert(assemblyArea);
                }
            case MessagePackSerializeSchemaDesignRuleArea designRuleArea:
                {
                    var converter = DesignRuleAreaConverter.GetInstance();
                    return converter.Convert(designRuleArea);
                }
            case MessagePackSerializeSchemaCutout cutout:
                {
                    var converter = CutoutConverter.GetInstance();
                    return converter.Convert(cutout);
                }
            case MessagePackSerializeSchemaCutoutableVoid cutoutableVoid:
                {
                    var converter = CutoutableVoidConverter.GetCutoutableVoidConverter();
                    return converter.Convert(cutoutableVoid);
                }
            case MessagePackSerializeSchemaAbstractCopper abstractCopper:
                {
                    var converter = AbstractCopperConverter.Instance();
                    return converter.Convert(abstractCopper);
                }
            default:
                Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }
}

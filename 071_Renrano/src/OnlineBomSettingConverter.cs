/*
 * Converts the online BOM setting, a piece count plus purchase and site assignment lists, between
 * the model and the MessagePack schema. The public overloads copy PieceCount and map both lists
 * element by element. Four private overloads do this, one per element type and direction, and
 * Select(Convert) picks each by the element's type. Every overload returns null for null input.
 */
using System.Linq;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Utility.Collection;

internal sealed class OnlineBomSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaOnlineBomSetting, OnlineBomSetting>, ISchemaConverter
{
    /// <summary>
    /// One shared instance, reused because the class keeps no instance fields.
    /// </summary>
    private static readonly OnlineBomSettingConverter instance = new OnlineBomSettingConverter();

    internal static OnlineBomSettingConverter Instance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaOnlineBomSetting Convert(OnlineBomSetting item)
    {
        if (item != null)
        {
            return new MessagePackSerializeSchemaOnlineBomSetting
            {
                Version = 1,
                PieceCount = item.PieceCount,
                Purchases = item.Purchases?.Select(Convert).ToArray(),
                Sites = item.Sites?.Select(Convert).ToArray()
            };
        }

        return null;
    }

    public OnlineBomSetting Convert(MessagePackSerializeSchemaOnlineBomSetting item)
    {
        if (item != null)
        {
            return new OnlineBomSetting
            {
                PieceCount = item.PieceCount,
                Purchases = new RaiseEventList<PurchaseAssign>(item.Purchases?.Select(Convert) ?? Enumerable.Empty<PurchaseAssign>()),
                Sites = new RaiseEventList<OnlineSiteAssign>(item.Sites?.Select(Convert) ?? Enumerable.Empty<OnlineSiteAssign>())
            };
        }

        return null;
    }

    private MessagePackSerializeSchemaOnlineSiteAssign Convert(OnlineSiteAssign a)
    {
        if (a != null)
        {
            return new MessagePackSerializeSchemaOnlineSiteAssign
            {
                Version = 1,
                References = a.References,
                SiteName = a.SiteName
            };
        }

        return null;
    }

    private OnlineSiteAssign Convert(MessagePackSerializeSchemaOnlineSiteAssign a)
    {
        if (a != null)
        {
            return new OnlineSiteAssign
            {
                References = a.References,
                SiteName = a.SiteName
            };
        }

        return null;
    }

    private MessagePackSerializeSchemaPurchaseAssign Convert(PurchaseAssign a)
    {
        if (a != null)
        {
            // Each purchase record is written with Version 1, like the site records.
            return new MessagePackSerializeSchemaPurchaseAssign
            {
                Version = 1,
                References = a.References,
                Purchase = a.Purchase
            };
        }

        return null;
    }

    private PurchaseAssign Convert(MessagePackSerializeSchemaPurchaseAssign a)
    {
        if (a != null)
        {
            return new PurchaseAssign
            {
                References = a.References,
                Purchase = a.Purchase
            };
        }

        return null;
    }
}

/*
 * Copies the design rule check options, ErrorLimit and CheckWithinWindow, between the editor
 * object and its MessagePack schema record, and returns null for null input.
 * PcbDesignRuleCheckConverter reaches this converter through its shared instance to handle the
 * Options member.
 */
using MessagePack;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Utility.Extension;
using System;

/// <summary>
/// シリアライズ専用のスキーマ変換クラスです。
/// <para>シリアライズスキーマクラス <see cref="MessagePackSerializeSchemaPcbDesignRuleCheckOptions"/> とエディターオブジェクトクラス <see cref="PCBDesignRuleCheckOptions"/> を相互に変換します。</para>
/// </summary>
sealed class PcbDesignRuleCheckOptionsConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbDesignRuleCheckOptions, PCBDesignRuleCheckOptions>
{
    /// <summary>
    /// The only instance; the converter has no state, so the rule check converter reuses it on
    /// every call.
    /// </summary>
    private static readonly PcbDesignRuleCheckOptionsConverter _Instance = new PcbDesignRuleCheckOptionsConverter();

    internal static PcbDesignRuleCheckOptionsConverter GetInstance() => _Instance;

    /// <summary>
    /// <see cref="PCBDesignRuleCheckOptions"/> を <see cref="MessagePackSerializeSchemaPcbDesignRuleCheckOptions"/> シリアライズスキーマクラスに変換します。
    /// </summary>
    /// <param name="item"> 変換するオブジェクト </param>
    /// <returns>変換したオブジェクトを返します。</returns>
    public MessagePackSerializeSchemaPcbDesignRuleCheckOptions Convert(PCBDesignRuleCheckOptions item)
    {
        if (item != null)
        {
            // Both values are copied unchanged, and no range check is applied to ErrorLimit. The
            // record is stamped with Version 1.
            var ret = new MessagePackSerializeSchemaPcbDesignRuleCheckOptions
            {
                Version = 1,
                ErrorLimit = item.ErrorLimit,
                CheckWithinWindow = item.CheckWithinWindow,
            };

            return ret;
        }
        return null;
    }

    /// <summary>
    /// シリアライズスキーマクラスを<see cref="PCBDesignRuleCheckOptions"/>に変換します。
    /// </summary>
    /// <param name="item"> 変換するオブジェクト </param>
    /// <returns>変換したオブジェクトを返します。</returns>
    public PCBDesignRuleCheckOptions Convert(MessagePackSerializeSchemaPcbDesignRuleCheckOptions item)
    {
        if (item != null)
        {
            // The schema Version is ignored when loading, because the editor options have no such
            // field.
            var ret = new PCBDesignRuleCheckOptions
            {
                ErrorLimit = item.ErrorLimit,
                CheckWithinWindow = item.CheckWithinWindow,
            };

            return ret;
        }
        return null;
    }
}

/*
 * Converts the PCB design rule check configuration between the editor object and its MessagePack
 * schema record. The top-level record is a set of named check settings plus an options object.
 * This converter copies no values itself: it passes each check to the shared
 * AbstractCheckSettingConverter and the options to PcbDesignRuleCheckOptionsConverter, and
 * assembles the results. Both Convert methods list the same check properties, so a check added to
 * one direction has to be added to the other as well, or it will be lost on save or on load. A
 * null input returns null.
 */
using System;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Utility.Extension;
using MessagePack;

/// <summary>
/// シリアライズ専用のスキーマ変換クラスです。
/// <para>シリアライズスキーマクラス <see cref="MessagePackSerializeSchemaPcbDesignRuleCheck"/> とエディターオブジェクトクラス <see cref="PCBDesignRuleCheck"/> を相互に変換します。</para>
/// </summary>
sealed class PcbDesignRuleCheckConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbDesignRuleCheck, PCBDesignRuleCheck>
{
    /// <summary>
    /// The only instance, reached through GetInstance; the class keeps no instance state.
    /// </summary>
    private static readonly PcbDesignRuleCheckConverter _Instance = new PcbDesignRuleCheckConverter();

    internal static PcbDesignRuleCheckConverter GetInstance() => _Instance;

    /// <summary>
    /// <see cref="PCBDesignRuleCheck"/> を <see cref="MessagePackSerializeSchemaPcbDesignRuleCheck"/> シリアライズスキーマクラスに変換します。
    /// </summary>
    /// <param name="item"> 変換するオブジェクト </param>
    /// <returns>変換したオブジェクトを返します。</returns>
    public MessagePackSerializeSchemaPcbDesignRuleCheck Convert(PCBDesignRuleCheck item)
    {
        // A null rule check set is written as null, and the nested converters are not called.
        if (item != null)
        {
            // Only the top-level record gets Version 1 here; any version on the nested records
            // comes from the nested converters. For most checks, the Convert overload is chosen
            // from the property's static type. ThermalSpoke is first cast to AbstractCheckStting,
            // so the base overload is called. Its result is then narrowed with as, which gives
            // null instead of throwing when the returned object is not a
            // MessagePackSerializeSchemaPcbDesignRuleCheckThermalSpoke.
            var ret = new MessagePackSerializeSchemaPcbDesignRuleCheck
            {
                Version = 1,
                UnConnectedNet = AbstractCheckSettingConverter.GetInstance().Convert(item.UnConnectedNet),
                Clearance = AbstractCheckSettingConverter.GetInstance().Convert(item.Clearance),
                SameNetClearance = AbstractCheckSettingConverter.GetInstance().Convert(item.SameNetClearance),
                Via = AbstractCheckSettingConverter.GetInstance().Convert(item.Via),
                FloatingStubVia = AbstractCheckSettingConverter.GetInstance().Convert(item.FloatingStubVia),
                RouteThickness = AbstractCheckSettingConverter.GetInstance().Convert(item.RouteThickness),
                RouteLength = AbstractCheckSettingConverter.GetInstance().Convert(item.RouteLength),
                DifferentialPair = AbstractCheckSettingConverter.GetInstance().Convert(item.DifferentialPair),
                ArcRoute = AbstractCheckSettingConverter.GetInstance().Convert(item.ArcRoute),
                DanglingRoute = AbstractCheckSettingConverter.GetInstance().Convert(item.DanglingRoute),
                RouteAngle = AbstractCheckSettingConverter.GetInstance().Convert(item.RouteAngle),
                TearDropPad = AbstractCheckSettingConverter.GetInstance().Convert(item.TearDropPad),
                TearDropSmd = AbstractCheckSettingConverter.GetInstance().Convert(item.TearDropSmd),
                TearDropVia = AbstractCheckSettingConverter.GetInstance().Convert(item.TearDropVia),
                CopperDividing = AbstractCheckSettingConverter.GetInstance().Convert(item.CopperDividing),
                CopperTwist = AbstractCheckSettingConverter.GetInstance().Convert(item.CopperTwist),
                FloatingCopper = AbstractCheckSettingConverter.GetInstance().Convert(item.FloatingCopper),
                RestrictedArea = AbstractCheckSettingConverter.GetInstance().Convert(item.RestrictedArea),
                LibraryClearance = AbstractCheckSettingConverter.GetInstance().Convert(item.LibraryClearance),
                PadOnVia = AbstractCheckSettingConverter.GetInstance().Convert(item.PadOnVia),
                StackVia = AbstractCheckSettingConverter.GetInstance().Convert(item.StackVia),
                ThermalSpoke = AbstractCheckSettingConverter.GetInstance().Convert((AbstractCheckStting)item.ThermalSpoke) as MessagePackSerializeSchemaPcbDesignRuleCheckThermalSpoke,
                PlacedTestLand = AbstractCheckSettingConverter.GetInstance().Convert(item.PlacedTestLand),
                UnCheckedDirection = AbstractCheckSettingConverter.GetInstance().Convert(item.UnCheckedDirection),
                EditLibrary = AbstractCheckSettingConverter.GetInstance().Convert(item.EditLibrary),
                Eco = AbstractCheckSettingConverter.GetInstance().Convert(item.Eco),
                FloatingPattern = AbstractCheckSettingConverter.GetInstance().Convert(item.FloatingPattern),
                Options = PcbDesignRuleCheckOptionsConverter.GetInstance().Convert(item.Options),
            };

            return ret;
        }
        return null;
    }

    /// <summary>
    /// シリアライズスキーマクラスを<see cref="PCBDesignRuleCheck"/>に変換します。
    /// </summary>
    /// <param name="item"> 変換するオブジェクト </param>
    /// <returns>変換したオブジェクトを返します。</returns>
    public PCBDesignRuleCheck Convert(MessagePackSerializeSchemaPcbDesignRuleCheck item)
    {
        // A null schema record loads as a null editor object.
        if (item != null)
        {
            // Reverses the save path property by property. ThermalSpoke goes through the same
            // base-type cast, and it becomes null if the converted object is not a
            // PCBDesignRuleCheckThermalSpoke.
            var ret = new PCBDesignRuleCheck
            {
                UnConnectedNet = AbstractCheckSettingConverter.GetInstance().Convert(item.UnConnectedNet),
                Clearance = AbstractCheckSettingConverter.GetInstance().Convert(item.Clearance),
                SameNetClearance = AbstractCheckSettingConverter.GetInstance().Convert(item.SameNetClearance),
                Via = AbstractCheckSettingConverter.GetInstance().Convert(item.Via),
                FloatingStubVia = AbstractCheckSettingConverter.GetInstance().Convert(item.FloatingStubVia),
                RouteThickness = AbstractCheckSettingConverter.GetInstance().Convert(item.RouteThickness),
                RouteLength = AbstractCheckSettingConverter.GetInstance().Convert(item.RouteLength),
                DifferentialPair = AbstractCheckSettingConverter.GetInstance().Convert(item.DifferentialPair),
                ArcRoute = AbstractCheckSettingConverter.GetInstance().Convert(item.ArcRoute),
                DanglingRoute = AbstractCheckSettingConverter.GetInstance().Convert(item.DanglingRoute),
                RouteAngle = AbstractCheckSettingConverter.GetInstance().Convert(item.RouteAngle),
                TearDropPad = AbstractCheckSettingConverter.GetInstance().Convert(item.TearDropPad),
                TearDropSmd = AbstractCheckSettingConverter.GetInstance().Convert(item.TearDropSmd),
                TearDropVia = AbstractCheckSettingConverter.GetInstance().Convert(item.TearDropVia),
                CopperDividing = AbstractCheckSettingConverter.GetInstance().Convert(item.CopperDividing),
                CopperTwist = AbstractCheckSettingConverter.GetInstance().Convert(item.CopperTwist),
                FloatingCopper = AbstractCheckSettingConverter.GetInstance().Convert(item.FloatingCopper),
                RestrictedArea = AbstractCheckSettingConverter.GetInstance().Convert(item.RestrictedArea),
                LibraryClearance = AbstractCheckSettingConverter.GetInstance().Convert(item.LibraryClearance),
                PadOnVia = AbstractCheckSettingConverter.GetInstance().Convert(item.PadOnVia),
                StackVia = AbstractCheckSettingConverter.GetInstance().Convert(item.StackVia),
                ThermalSpoke = AbstractCheckSettingConverter.GetInstance().Convert((MessagePackSerializeSchemaAbstractCheckStting)item.ThermalSpoke) as PCBDesignRuleCheckThermalSpoke,
                PlacedTestLand = AbstractCheckSettingConverter.GetInstance().Convert(item.PlacedTestLand),
                UnCheckedDirection = AbstractCheckSettingConverter.GetInstance().Convert(item.UnCheckedDirection),
                EditLibrary = AbstractCheckSettingConverter.GetInstance().Convert(item.EditLibrary),
                Eco = AbstractCheckSettingConverter.GetInstance().Convert(item.Eco),
                FloatingPattern = AbstractCheckSettingConverter.GetInstance().Convert(item.FloatingPattern),
                Options = PcbDesignRuleCheckOptionsConverter.GetInstance().Convert(item.Options),
            };

            return ret;
        }
        return null;
    }
}

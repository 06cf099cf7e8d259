/*
 * Reads the selected analysis kind from the common selected-run setting and converts its text to
 * an enum, with Undefined as the fallback for anything unrecognised.
 */
using System;

namespace Renrano.Data.Spice
{
    /// <summary>
    /// シミュレーション種別
    /// </summary>
    public class SpiceSimulationType : SpiceEnvValueObject
    {
        /// <summary>
        /// 種別
        /// </summary>
        public enum SpiceSimulationTypeIdentify
        {
            SpiceSimulationTypeTransient,       // 過渡解析
            SpiceSimulationTypeAcAnalysis,      // AC解析
            SpiceSimulationTypeDcSweep,         // DC解析
            SpiceSimulationTypeNoise,           // ノイズ解析
            SpiceSimulationTypeDcTransfer,      // 伝達関数解析
            SpiceSimulationTypeDcOpPnt,         // DC動作点解析
            SpiceSimulationTypeUndefined        // Undefined
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SpiceSimulationType(SpiceEnvironment item) : base(item)
        {
            // Every instance is bound to the selected-run key, whatever the item.
            _key = SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeCommonSelectedRunSpice;
        }

        /// <summary>
        /// 列挙型へ変換
        /// </summary>
        public SpiceSimulationTypeIdentify ToEnum()
        {
            return ToEnum(GetStringValue());
        }

        /// <summary>
        /// 文字列から列挙型へ変換
        /// </summary>
        public static SpiceSimulationTypeIdentify ToEnum(string value)
        {
            // The text must spell a member name exactly, since this overload parses
            // case-sensitively; null, empty or unknown text gives Undefined.
            if (!Enum.TryParse<SpiceSimulationTypeIdentify>(value, out SpiceSimulationTypeIdentify result))
            {
                return SpiceSimulationTypeIdentify.SpiceSimulationTypeUndefined;
            }

            // Enum.TryParse also accepts numeric text, so "42" parses to an undeclared value; this
            // check turns that into Undefined, while "2" still becomes DcSweep.
            if (!Enum.IsDefined(typeof(SpiceSimulationTypeIdentify), result))
            {
                return SpiceSimulationTypeIdentify.SpiceSimulationTypeUndefined;
            }
            return result;
        }
    }
}

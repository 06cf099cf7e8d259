/*
 * Turns the simulation settings of a SpiceEnvironment into one SPICE analysis control line.
 * ToSpiceNetList reads the selected analysis kind and hands off to one builder per kind. Each
 * builder reads its own settings through SpiceEnvValueObject or SpiceSimulationSweepType and
 * checks that the required values are present. It then appends the directive keyword and its
 * arguments to a SpiceNetString, or returns a new empty SpiceNetString when something required is
 * missing or the kind is unknown. An incomplete or unknown setting therefore yields an empty
 * result rather than part of a line.
 */
using static Renrano.Data.Netlist;
using Renrano.Utility.Extension;
using System.Collections.Generic;

namespace Renrano.Data.Spice
{
    /// <summary>
    /// 解析設定オブジェクト
    /// </summary>
    public class SpiceSimulation
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SpiceSimulation()
        {
        }

        /// <summary>
        /// Accepts every component: neither argument is read and no error is added.
        /// </summary>
        public bool Validate(Component component, List<string> errors)
        {
            return true;
        }

        /// <summary>
        /// SPICEネットリスト文字列に変換
        /// </summary>
        public SpiceNetString ToSpiceNetList(SpiceEnvironment item)
        {
            // The kind comes from the selected-run setting. Text that does not name a defined kind
            // maps to Undefined and produces an empty line.
            switch (new SpiceSimulationType(item).ToEnum())
            {
                case SpiceSimulationType.SpiceSimulationTypeIdentify.SpiceSimulationTypeTransient:
                    return SpiceSim_Transient(item);

                case SpiceSimulationType.SpiceSimulationTypeIdentify.SpiceSimulationTypeAcAnalysis:
                    return SpiceSim_AC(item);

                case SpiceSimulationType.SpiceSimulationTypeIdentify.SpiceSimulationTypeDcSweep:
                    return SpiceSim_Sweep(item);

                case SpiceSimulationType.SpiceSimulationTypeIdentify.SpiceSimulationTypeNoise:
                    return SpiceSim_Noise(item);

                case SpiceSimulationType.SpiceSimulationTypeIdentify.SpiceSimulationTypeDcTransfer:
                    return SpiceSim_DCTransfer(item);

                case SpiceSimulationType.SpiceSimulationTypeIdentify.SpiceSimulationTypeDcOpPnt:
                    return SpiceSim_OpPnt(item);

                case SpiceSimulationType.SpiceSimulationTypeIdentify.SpiceSimulationTypeUndefined:
                default:
                    return new SpiceNetString();
            }
        }

        /// <summary>
        /// 設定のSPICEネットリスト文字列を作る
        /// </summary>
        SpiceNetString SpiceSim_Transient(SpiceEnvironment item)
        {
            // The TStop setting is read into t_start and the TStart setting into s_time, so
            // t_start is the stop time written after .tran.
            string t_start = new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeTransientTStop).GetStringValue();
            string s_time = new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeTransientTStart).GetStringValue();
            string step = new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeTransientTStep).GetStringValue();
            bool startup = new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeTransientStartUp).GetBoolValue();
            bool steadyS = new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeTransientSteady).GetBoolValue();
            bool noDis = new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeTransientNoDiscard).GetBoolValue();
            bool stepS = new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeTransientStep).GetBoolValue();
            bool uic = new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeTransientUIC).GetBoolValue();
            //---------------------------------------
            var sst = new SpiceNetString();
            sst.Add(".tran");
            // A missing stop time becomes 0.
            if (t_start.IsEmpty())
            {
                t_start = "0";
            }

            // With neither TStart nor TStep set, the short form is written, e.g. .tran 10m.
            // Otherwise a fixed 0 leads, followed by the stop time, the start time (0 when empty)
            // and TStep if set. For example, TStop 10m, TStart empty and TStep 1u give .tran 0 10m
            // 0 1u.
            if (s_time.IsEmpty() && step.IsEmpty())
            {
                sst.Add(t_start);
            }
            else
            {
                sst.Add("0");
                sst.Add(t_start);

                if (s_time.IsEmpty())
                {
                    s_time = "0";
                }

                sst.Add(s_time);
                if (!step.IsEmpty())
                {
                    sst.Add(step);
                }
            }
            // Options follow in a fixed order. step is dropped when steady is set, nodiscard is
            // written only when the step or startup setting is on, and uic always comes last.
            if (steadyS) { sst.Add("steady"); }
            if (startup) { sst.Add("startup"); }
            if (stepS && !steadyS) { sst.Add("step"); }
            if (noDis && (stepS || startup))
            {
                sst.Add("nodiscard");
            }
            if (uic) { sst.Add("uic"); }
            return sst;
        }

        /// <summary>
        /// AC解析設定のSPICEネットリスト文字列を作る
        /// </summary>
        SpiceNetString SpiceSim_AC(SpiceEnvironment item)
        {
            // The sweep kind picks the keyword after .ac; the point count and the start and stop
            // frequencies are then appended in that order.
            var st_type = new SpiceSimulationSweepType(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeAcAnalysisType);
            string n_point = new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeAcAnalysisNPoints).GetStringValue();
            string start_freq = new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeAcAnalysisStartFreq).GetStringValue();
            string stop_freq = new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeAcAnalysisStopFreq).GetStringValue();
            //------------------------------------------
            var sst = new SpiceNetString();
            sst.Add(".ac");
            // Decade, Linear and Octave need all three values, and any one empty gives an empty
            // result. List needs only one of them to be set.
            switch (st_type.ToEnum())
            {
                case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Decade:
                    if (n_point.IsEmpty()) { return new SpiceNetString(); }
                    if (start_freq.IsEmpty()) { return new SpiceNetString(); }
                    if (stop_freq.IsEmpty()) { return new SpiceNetString(); }
                    sst.Add("dec");
                    break;

                case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Linear:
                    if (n_point.IsEmpty()) { return new SpiceNetString(); }
                    if (start_freq.IsEmpty()) { return new SpiceNetString(); }
                    if (stop_freq.IsEmpty()) { return new SpiceNetString(); }
                    sst.Add("lin");
                    break;

                case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.List:
                    if (n_point.IsEmpty() && start_freq.IsEmpty() && stop_freq.IsEmpty())
                    {
                        return new SpiceNetString();
                    }
                    sst.Add("list");
                    break;

                case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Octave:
                    if (n_point.IsEmpty()) { return new SpiceNetString(); }
                    if (start_freq.IsEmpty()) { return new SpiceNetString(); }
                    if (stop_freq.IsEmpty()) { return new SpiceNetString(); }
                    sst.Add("oct");
                    break;

                // An undefined sweep kind produces no .ac line at all.
                case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Undefined:
                default:
                    return new SpiceNetString();
            }
            sst.Add(n_point);
            sst.Add(start_freq);
            sst.Add(stop_freq);
            return sst;
        }

        /// <summary>
        /// 解析設定のSPICEネットリスト文字列を作る
        /// </summary>
        SpiceNetString SpiceSim_Sweep(SpiceEnvironment item)
        {
            // Up to three sweep sources, each with its own kind, start, stop and increment, are
            // read into parallel arrays indexed 0 to 2.
            var sourceNames = new[] {
                new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepFirstSource).GetStringValue(),
                new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepSecondSource).GetStringValue(),
                new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepThirdSource).GetStringValue()
            };
            var sourceTypList = new[] {
                new SpiceSimulationSweepType(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepFirstType),
                new SpiceSimulationSweepType(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepSecondType),
                new SpiceSimulationSweepType(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepThirdType)
            };
            var startList = new[] {
                new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepFirstStart).GetStringValue(),
                new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepSecondStart).GetStringValue(),
                new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepThirdStart).GetStringValue()
            };
            var stopList = new[] {
                new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepFirstStop).GetStringValue(),
                new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepSecondStop).GetStringValue(),
                new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepThirdStop).GetStringValue()
            };
            var stepList = new[] {
                new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepFirstIncr).GetStringValue(),
                new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepSecondIncr).GetStringValue(),
                new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepThirdIncr).GetStringValue()
            };
            //-------------------------
            var st = new SpiceNetString();
            // If no source is named at all, there is no .dc line.
            if (sourceNames.At(0).IsEmpty() && sourceNames.At(1).IsEmpty() && sourceNames.At(2).IsEmpty())
            {
                return new SpiceNetString();
            }
            st.Add(".dc");
            for (int i = 0; i < sourceNames.Length; i++)
            {
                // An unnamed source is skipped, so a gap in the first or second slot still lets
                // later sources through.
                if (sourceNames[i].IsEmpty())
                {
                    continue;
                }
                // Keyword placement differs by kind: dec and oct come before the source name, list
                // comes after it, and a linear sweep writes the name alone. A failed check or an
                // undefined kind discards everything built so far, including earlier sources.
                switch (sourceTypList[i].ToEnum())
                {
                    case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Decade:
                        if (startList[i].IsEmpty())
                        {
                            return new SpiceNetString();
                        }
                        if (stopList[i].IsEmpty())
                        {
                            return new SpiceNetString();
                        }
                        st.Add("dec");
                        st.Add(sourceNames[i]);
                        break;

                    case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.List:
                        if (startList[i].IsEmpty() && stopList[i].IsEmpty() && stepList[i].IsEmpty())
                        {
                            return new SpiceNetString();
                        }
                        st.Add(sourceNames[i]);
                        st.Add("list");
                        break;

                    case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Octave:
                        if (startList[i].IsEmpty())
                        {
                            return new SpiceNetString();
                        }
                        if (stopList[i].IsEmpty())
                        {
                            return new SpiceNetString();
                        }
                        st.Add("oct");
                        st.Add(sourceNames[i]);
                        break;

                    case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Linear:
                        if (startList[i].IsEmpty())
                        {
                            return new SpiceNetString();
                        }
                        if (stopList[i].IsEmpty())
                        {
                            return new SpiceNetString();
                        }
                        st.Add(sourceNames[i]);
                        break;

                    case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Undefined:
                    default:
                        return new SpiceNetString();
                }
                // Start and stop are always appended, and the increment only when set. Example: V1
                // linear 0 5 0.1 plus V2 decade 1 100 with no increment gives .dc V1 0 5 0.1 dec
                // V2 1 100.
                st.Add(startList[i]);
                st.Add(stopList[i]);
                if (!stepList[i].IsEmpty())
                {
                    st.Add(stepList[i]);
                }
            }
            return st;
        }

        /// <summary>
        /// 設定のSPICEネットリスト文字列を作る
        /// </summary>
        SpiceNetString SpiceSim_Noise(SpiceEnvironment item)
        {
            string output = new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeNoiseOutput).GetStringValue();
            string source = new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeNoiseInput).GetStringValue();
            var s_type = new SpiceSimulationSweepType(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeNoiseType);
            string p_data = new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeNoisePoints).GetStringValue();
            string start = new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeNoiseStartFreq).GetStringValue();
            string stop = new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeNoiseEndFreq).GetStringValue();
            //ミラーSPICE使用せずのため、エラーチェック要
            if (output.IsEmpty()) { return new SpiceNetString(); }
            if (source.IsEmpty()) { return new SpiceNetString(); }
            // Non-list sweeps need the point count and both frequencies; a list needs at least one
            // of them.
            if (s_type.ToEnum() != SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.List)
            {
                if (p_data.IsEmpty()) { return new SpiceNetString(); }
                if (start.IsEmpty()) { return new SpiceNetString(); }
                if (stop.IsEmpty()) { return new SpiceNetString(); }
            }
            else
            {
                if (p_data.IsEmpty() && start.IsEmpty() && stop.IsEmpty()) { return new SpiceNetString(); }
            }
            //出力
            var s = new SpiceNetString();
            s.Add(".noise");
            s.Add(output);
            s.Add(source);
            // Octave and Undefined both write oct, and the checks above let an undefined kind
            // through when all three values are set.
            switch (s_type.ToEnum())
            {
                case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Decade: s.Add("dec"); break;
                case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Linear: s.Add("lin"); break;
                case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.List: s.Add("list"); break;
                case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Octave:
                case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Undefined: s.Add("oct"); break;
            }
            // Only non-empty values are appended, in point, start, stop order.
            if (!p_data.IsEmpty()) { s.Add(p_data); }
            if (!start.IsEmpty()) { s.Add(start); }
            if (!stop.IsEmpty()) { s.Add(stop); }
            return s;
        }

        /// <summary>
        /// 設定のSPICEネットリスト文字列を作る
        /// </summary>
        SpiceNetString SpiceSim_DCTransfer(SpiceEnvironment item)
        {
            string output = new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcTransferOut).GetStringValue();
            string source = new SpiceEnvValueObject(item, SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcTransferSource).GetStringValue();
            // Both the output and the source must be set; otherwise no .tf line is produced.
            if (output.IsEmpty()) { return new SpiceNetString(); }
            if (source.IsEmpty()) { return new SpiceNetString(); }
            var p = new SpiceNetString();
            p.Add(".tf");
            p.Add(output);
            p.Add(source);
            return p;
        }

        /// <summary>
        /// 設定のSPICEネットリスト文字列を作る
        /// </summary>
        SpiceNetString SpiceSim_OpPnt(SpiceEnvironment item)
        {
            // The operating-point directive takes no arguments, so no settings are read.
            return new SpiceNetString(".op");
        }
    }
}

using System;

namespace Renrano.Interface.UI.Dialog.Type
{
    /// <summary>
    /// 表示するレイヤーのフィルタ列挙型
    /// </summary>
    [Flags]
    public enum SelectLayerType_FilterLayer
    {
        /// <summary>
        /// Each member is a single bit, so filters combine with | and are tested with &amp;.
        /// HasFlag(None) is always true, so test for None with == instead.
        /// </summary>
        None = 0,
        Include_Top = 1,
        Include_Bottom = 2,
        Include_Inner = 4,
        Include_Other = 8,
        Include_System = 16,

        /// <summary>
        /// Include_All is 1 + 2 + 4 + 8 + 16 = 31.
        /// </summary>
        Include_All = Include_Top | Include_Bottom | Include_Inner | Include_Other | Include_System,
        // The mask layer another generation's layer selection leaves out (089 ImportFileViewModel); no layer of this stack
        // carries it, so Include_All needs none of it.
        Mask = 32
    }

    /// <summary>
    /// 表示するレイヤーの種類のフィルタ列挙型
    /// </summary>
    [Flags]
    public enum SelectLayerType_FilterLayerType
    {
        None = 0,
        Include_Silk = 1,
        Include_Electric = 2,
        Include_Regist = 4,
        Include_Paste = 8,
        Include_Board = 16,
        Include_Keepout = 32,
        Incluee_HeightLimit = 64,
        Include_DesignRule = 128,
        Include_UserDefine = 256,
        Include_Electric_Innner = 512,
        Include_Drill = 1024,
        Include_Dimmension = 2048,
        Include_Assemlby = 4096,


        /// <summary>
        /// Include_All is every bit from 1 through 4096, which sums to 8191; any new member must be
        /// added here as well.
        /// </summary>
        Include_All = Include_Silk | Include_Electric | Include_Regist | Include_Paste | Include_Board | Include_Keepout | Incluee_HeightLimit | Include_DesignRule | Include_UserDefine | Include_Electric_Innner | Include_Drill | Include_Dimmension | Include_Assemlby,

        // Layer kinds of another generation's build-up stack that 089's layer-type selection names; no layer of this
        // stack carries them, so Include_All needs none of them.
        DielectricLayer = 8192,
        MixedPlaneLayer = 16384,
        GroundLayer = 32768,
        PowerSupplyLayer = 65536,
        ComponentLayer = 131072,
        ComponentStartLayer = 262144,
        ComponentEndLayer = 524288,
        // Pad, via and other kinds 089 ImportFileViewModel leaves out of its layer selection (another generation); no layer
        // of this stack carries them either.
        Pad = 1048576,
        Outer_Pad = 2097152,
        Via = 4194304,
        Outer_Via = 8388608,
        Other = 16777216
    }
}

/*
 * Holds process-wide switches and a list of excluded net names as public static fields with
 * built-in defaults: two flags on, two off and an empty list.
 */
using System.Windows.Media.Media3D;
using Renrano.Win32;
using System.Xml.Serialization;
using Renrano.Runtime.Serialization;
using Renrano.Soap;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// The fields are static and writable, so a change is seen by every reader in the process;
    /// ExcludeNetNames starts as an empty array rather than null.
    /// </summary>
    public static class NetMap_Settings
    {
        /// <summary>
        /// CopperMapの経路探索にブレッドクラムリストを使用するかどうか
        /// </summary>
        public static bool UseBreadcrubList_withRatPoints = true;
        /// <summary>
        /// VectorSetを用いたCopperMapの経路探索に2分木構造を用いるかどうか
        /// </summary>
        public static bool UseTwoTreeHost_withVectorSet = true;
        /// <summary>
        /// 除外するNetの名前一覧
        /// </summary>
        public static string[] ExcludeNetNames = new string[0];
        /// <summary>
        /// 除外NetのROセグメントの再構築を行わないかどうか
        /// </summary>
        public static bool ExcludeNetNames_OffReCalcRat = false;
        /// <summary>
        /// 除外Netのグルーピング処理を行わないかどうか
        /// </summary>
        public static bool ExcludeNetNames_OffGroupingHitCoppers = false;
    }
}

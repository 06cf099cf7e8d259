/*
 * Extension helpers for several enums and for pumping WPF events. The PCB detail command helpers
 * classify a mode by checking it against fixed value lists, and some build on others:
 * IsSpecialSnapMode includes IsNoFixedNetMode, CanBeNetChoosingMode includes IsCopperMode, and
 * CreatingItemTypes defers to CreatingItemType for single-item modes. Smaller helpers cycle the
 * online DRC setting, clear the lowest draw-state bit and map GDI+ pixel formats to bits per
 * pixel. DoEvents runs a nested dispatcher frame while a thread message hook drops user input. Its
 * static flag and ESC counter are shared by DoEvents, ExitFrame, the hook and the public
 * ThreadFilterMessage, so they must be set before the frame is pushed and cleared when it ends.
 */
namespace Renrano.Utility.Extension
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Concurrent;
    using global::System.Collections.Generic;
    using global::System.Drawing;
    using global::System.Drawing.Imaging;
    using global::System.Linq;
    using global::System.Net;
    using global::System.Net.NetworkInformation;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::System.Security.Cryptography;
    using global::System.Text;
    using global::System.Text.RegularExpressions;
    using global::System.Windows;
    using global::System.Windows.Interop;
    using global::System.Windows.Threading;
    using global::System.Xml.Linq;
    using Renrano;
    using Renrano.Resources;
    using Renrano.Type;
    using Renrano.Utility;
    using Renrano.Utility.Debug;
    using Renrano.Win32;

    /// <summary>
    /// PCB詳細コマンド選択タイプの拡張ヘルパークラス。
    /// </summary>
    /// <remarks>
    /// 処理モードの判定や、各モード下での操作対象の判定などを処理します。
    /// </remarks>
    public static class PCBDetailCmdExecuteType_
    {
        /// <summary>
        /// 対象の詳細コマンド選択タイプがスナップモードに特別処理が加えられているかどうかを取得します。
        /// </summary>
        /// <param name="type">判定を行う詳細コマンド選択タイプ。</param>
        /// <returns>特別処理のスナップモードの場合は、true。違う場合は、false。</returns>
        public static bool IsSpecialSnapMode(this PCBDetailCmdExecuteType type)
        {
            // The mode qualifies if EqualsAny finds it among the route, copper, via stack and net
            // choice values, or if IsNoFixedNetMode holds, so repeated move, repeated copy and
            // paste also count. For example PASTE misses the first list but returns true through
            // the second check. Changing the list in IsNoFixedNetMode therefore also changes this
            // result. A new array is built on every call.
            return type.EqualsAny(new[] { PCBDetailCmdExecuteType.CREATE_ROUTE, PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE, PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE,
                PCBDetailCmdExecuteType.CREATE_COPPER, PCBDetailCmdExecuteType.CREATE_RECTANGLE_COPPER, PCBDetailCmdExecuteType.CREATE_CIRCLE_COPPER,
                PCBDetailCmdExecuteType.CREATE_VIASTACK, PCBDetailCmdExecuteType.CHOOSE_NET}) || type.IsNoFixedNetMode();
        }

        /// <summary>
        /// 対象の詳細コマンド選択タイプがネット選択が無いモードかどうかを取得します。
        /// </summary>
        /// <param name="type">判定を行う詳細コマンド選択タイプ。</param>
        /// <returns>ネット選択が無いモードの場合は、true。違う場合は、false。</returns>
        public static bool IsNoFixedNetMode(this PCBDetailCmdExecuteType type)
        {
            // Only the repeated move, repeated copy and paste values are checked here.
            // IsSpecialSnapMode calls this method, so any value added to this list also becomes a
            // special snap mode.
            return type.EqualsAny(new[] { PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY, PCBDetailCmdExecuteType.COPY_OBJECT_REPEATEDLY, PCBDetailCmdExecuteType.PASTE });
        }

        /// <summary>
        /// 対象の詳細コマンド選択タイプが銅箔モードかどうかを取得します。
        /// </summary>
        /// <param name="type">判定を行う詳細コマンド選択タイプ。</param>
        /// <returns>銅箔モードの場合は、true。違う場合は、false。</returns>
        public static bool IsCopperMode(this PCBDetailCmdExecuteType type)
        {
            // Only the free, rectangle and circle copper creation values count.
            // CanBeNetChoosingMode is built on this check, but IsSpecialSnapMode and
            // IsElectricMode repeat the same three values in their own lists, so a new copper
            // variant has to be added there separately.
            return type.EqualsAny(new[] { PCBDetailCmdExecuteType.CREATE_COPPER, PCBDetailCmdExecuteType.CREATE_RECTANGLE_COPPER, PCBDetailCmdExecuteType.CREATE_CIRCLE_COPPER });
        }

        /// <summary>
        /// 対象の詳細コマンド選択タイプが電気的特性指定モードかどうかを取得します。
        /// </summary>
        /// <param name="type">判定を行う詳細コマンド選択タイプ。</param>
        /// <returns>電気的特性指定モードの場合は、true。違う場合は、false。</returns>
        public static bool IsElectricMode(this PCBDetailCmdExecuteType type)
        {
            // The list covers route, library, footprint, pad stack, via stack, copper, cutout,
            // assembly area and design rule area modes. It matches the list in
            // IsLayerTypeDisableMode except that the three height limit area modes are absent
            // here. Restricted area, dimension and plain shape modes are in neither list.
            return type.EqualsAny(new[] { PCBDetailCmdExecuteType.CREATE_ROUTE, PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE, PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE,
                PCBDetailCmdExecuteType.CREATE_LIBRARY, PCBDetailCmdExecuteType.CREATE_FOOTPRINT, PCBDetailCmdExecuteType.CREATE_IPCFOOTPRINT, PCBDetailCmdExecuteType.CREATE_PADSTACK, PCBDetailCmdExecuteType.CREATE_VIASTACK,
                PCBDetailCmdExecuteType.CREATE_COPPER, PCBDetailCmdExecuteType.CREATE_RECTANGLE_COPPER, PCBDetailCmdExecuteType.CREATE_CIRCLE_COPPER,
                PCBDetailCmdExecuteType.CREATE_CUTOUT, PCBDetailCmdExecuteType.CREATE_RECTANGLE_CUTOUT, PCBDetailCmdExecuteType.CREATE_CIRCLE_CUTOUT,
                PCBDetailCmdExecuteType.CREATE_ASSEMBLYAREA, PCBDetailCmdExecuteType.CREATE_RECTANGLE_ASSEMBLYAREA, PCBDetailCmdExecuteType.CREATE_CIRCLE_ASSEMBLYAREA,
                PCBDetailCmdExecuteType.CREATE_DESIGNRULEAREA, PCBDetailCmdExecuteType.CREATE_RECTANGLE_DESIGNRULEAREA, PCBDetailCmdExecuteType.CREATE_CIRCLE_DESIGNRULEAREA});
        }

        /// <summary>
        /// 対象の詳細コマンド選択タイプが特定のレイヤータイプを無効化するモードかどうかを取得します。
        /// </summary>
        /// <param name="type">判定を行う詳細コマンド選択タイプ。</param>
        /// <returns>特定のレイヤータイプを無効化するモードの場合は、true。違う場合は、false。</returns>
        public static bool IsLayerTypeDisableMode(this PCBDetailCmdExecuteType type)
        {
            // These are the same values as IsElectricMode plus the free, rectangle and circle
            // height limit area modes. For example CREATE_HEIGHTLIMITAREA gives true here but
            // false from IsElectricMode, so the two lists have to be edited one by one when a mode
            // is added.
            return type.EqualsAny(new[] { PCBDetailCmdExecuteType.CREATE_ROUTE, PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE, PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE,
                PCBDetailCmdExecuteType.CREATE_LIBRARY, PCBDetailCmdExecuteType.CREATE_FOOTPRINT, PCBDetailCmdExecuteType.CREATE_IPCFOOTPRINT, PCBDetailCmdExecuteType.CREATE_PADSTACK, PCBDetailCmdExecuteType.CREATE_VIASTACK,
                PCBDetailCmdExecuteType.CREATE_COPPER, PCBDetailCmdExecuteType.CREATE_RECTANGLE_COPPER, PCBDetailCmdExecuteType.CREATE_CIRCLE_COPPER,
                PCBDetailCmdExecuteType.CREATE_CUTOUT, PCBDetailCmdExecuteType.CREATE_RECTANGLE_CUTOUT, PCBDetailCmdExecuteType.CREATE_CIRCLE_CUTOUT,
                PCBDetailCmdExecuteType.CREATE_ASSEMBLYAREA, PCBDetailCmdExecuteType.CREATE_RECTANGLE_ASSEMBLYAREA, PCBDetailCmdExecuteType.CREATE_CIRCLE_ASSEMBLYAREA,
                PCBDetailCmdExecuteType.CREATE_HEIGHTLIMITAREA, PCBDetailCmdExecuteType.CREATE_RECTANGLE_HEIGHTLIMITAREA, PCBDetailCmdExecuteType.CREATE_CIRCLE_HEIGHTLIMITAREA,
                PCBDetailCmdExecuteType.CREATE_DESIGNRULEAREA, PCBDetailCmdExecuteType.CREATE_RECTANGLE_DESIGNRULEAREA, PCBDetailCmdExecuteType.CREATE_CIRCLE_DESIGNRULEAREA});
        }

        /// <summary>
        /// 対象の詳細コマンド選択タイプがネット設定が可能かどうかを取得します。
        /// </summary>
        /// <param name="type">判定を行う詳細コマンド選択タイプ。</param>
        /// <returns>ネット設定に対応したモードの場合は、true。違う場合は、false。</returns>
        public static bool CanBeNetChoosingMode(this PCBDetailCmdExecuteType type)
        {
            // True for the three copper modes and CHOOSE_NET. Route and via stack modes count as
            // special snap modes but not here, so CREATE_ROUTE returns false.
            return type.IsCopperMode() || type.EqualsAny(new[] { PCBDetailCmdExecuteType.CHOOSE_NET });
        }

        /// <summary>
        /// 対象の詳細コマンド選択タイプの製造中の図形を取得します。
        /// </summary>
        /// <param name="type">処理を行う詳細コマンド選択タイプ。</param>
        /// <returns>製造中の図形。無い場合は、空の配列。</returns>
        public static PCBItemType[] CreatingItemTypes(this PCBDetailCmdExecuteType type)
        {
            // The switch is on the bit type from ToBitType, not on the command value itself. Every
            // bit type in the first group also has its own case in CreatingItemType, so the
            // one-element array never holds null. A bit type added here without a matching case
            // there would yield an array containing null.
            switch (type.ToBitType())
            {
                case PCBDetailCmdExecuteType.BitType.CREATE_LINE:
                case PCBDetailCmdExecuteType.BitType.CREATE_CIRCLE:
                case PCBDetailCmdExecuteType.BitType.CREATE_CIRCLE3:
                case PCBDetailCmdExecuteType.BitType.CREATE_ARC:
                case PCBDetailCmdExecuteType.BitType.CREATE_ARC3:
                case PCBDetailCmdExecuteType.BitType.CREATE_RECTANGLE:
                case PCBDetailCmdExecuteType.BitType.CREATE_POLYGON:
                case PCBDetailCmdExecuteType.BitType.CREATE_TEXT:
                case PCBDetailCmdExecuteType.BitType.CREATE_ATTRIBUTETEXT:
                case PCBDetailCmdExecuteType.BitType.CREATE_PADSTACK:
                case PCBDetailCmdExecuteType.BitType.CREATE_LIBRARY:
                case PCBDetailCmdExecuteType.BitType.CREATE_FOOTPRINT:
                case PCBDetailCmdExecuteType.BitType.CREATE_IPCFOOTPRINT:
                case PCBDetailCmdExecuteType.BitType.CREATE_CUTOUT:
                case PCBDetailCmdExecuteType.BitType.CREATE_RECTANGLE_CUTOUT:
                case PCBDetailCmdExecuteType.BitType.CREATE_CIRCLE_CUTOUT:
                case PCBDetailCmdExecuteType.BitType.CREATE_ASSEMBLYAREA:
                case PCBDetailCmdExecuteType.BitType.CREATE_RECTANGLE_ASSEMBLYAREA:
                case PCBDetailCmdExecuteType.BitType.CREATE_CIRCLE_ASSEMBLYAREA:
                case PCBDetailCmdExecuteType.BitType.CREATE_HEIGHTLIMITAREA:
                case PCBDetailCmdExecuteType.BitType.CREATE_RECTANGLE_HEIGHTLIMITAREA:
                case PCBDetailCmdExecuteType.BitType.CREATE_CIRCLE_HEIGHTLIMITAREA:
                case PCBDetailCmdExecuteType.BitType.CREATE_DESIGNRULEAREA:
                case PCBDetailCmdExecuteType.BitType.CREATE_RECTANGLE_DESIGNRULEAREA:
                case PCBDetailCmdExecuteType.BitType.CREATE_CIRCLE_DESIGNRULEAREA:
                case PCBDetailCmdExecuteType.BitType.CREATE_COPPER:
                case PCBDetailCmdExecuteType.BitType.CREATE_RECTANGLE_COPPER:
                case PCBDetailCmdExecuteType.BitType.CREATE_CIRCLE_COPPER:
                case PCBDetailCmdExecuteType.BitType.CREATE_ROUTE:
                case PCBDetailCmdExecuteType.BitType.CREATE_ROUTEMULTIPLE:
                case PCBDetailCmdExecuteType.BitType.CREATE_DIFFERENTIALPAIRROUTE:
                case PCBDetailCmdExecuteType.BitType.CREATE_VIASTACK:
                case PCBDetailCmdExecuteType.BitType.CREATE_LENGTHDIMENSION:
                case PCBDetailCmdExecuteType.BitType.CREATE_PADDIMENSION:
                case PCBDetailCmdExecuteType.BitType.CREATE_CIRCLEDIMENSION:
                case PCBDetailCmdExecuteType.BitType.CREATE_DISTANCEDIMENSION:
                case PCBDetailCmdExecuteType.BitType.CREATE_ANGLEDIMENSION:
                case PCBDetailCmdExecuteType.BitType.CREATE_FREEDIMENSION:
                case PCBDetailCmdExecuteType.BitType.CREATE_RECTANGLEDIMENSION:
                case PCBDetailCmdExecuteType.BitType.CREATE_ARROWTEXT:
                case PCBDetailCmdExecuteType.BitType.CREATE_CORNERDIMENSION:
                    // For example CREATE_CIRCLE3 yields an array holding only Circle, and
                    // CREATE_RECTANGLE_COPPER yields only DynamicCopper.
                    return new PCBItemType[] { type.CreatingItemType() };
                // Region cutout modes produce three restricted-area kinds at once.
                // CreatingItemType gives them the plain restricted area, whose setting the three share.
                case PCBDetailCmdExecuteType.BitType.CREATE_RESTRICTEDAREA:
                case PCBDetailCmdExecuteType.BitType.CREATE_RECTANGLE_RESTRICTEDAREA:
                case PCBDetailCmdExecuteType.BitType.CREATE_CIRCLE_RESTRICTEDAREA:
                    // Each call returns a new array, so callers can change it without affecting
                    // later results.
                    return new[] { PCBItemType.RouteRestrictedArea, PCBItemType.DrillRestrictedArea, PCBItemType.ComponentRestrictedArea };

                default:
                    // Unmatched modes give an empty array and never null, so callers can loop over
                    // the result without a null check, unlike the result of CreatingItemType.
                    return new PCBItemType[0];
            }
        }

        /// <summary>
        /// 対象の詳細コマンド選択タイプの製造中の図形を取得します。
        /// </summary>
        /// <param name="type">処理を行う詳細コマンド選択タイプ。</param>
        /// <returns>製造中の図形。無い場合は、null。</returns>
        public static PCBItemType CreatingItemType(this PCBDetailCmdExecuteType type)
        {
            // PCBItemType can be null here. Modes without a case, including paste mask, return
            // null, so callers must check.
            switch (type.ToBitType())
            {
                // Several modes collapse into one item type. The circle and three-point circle
                // modes give Circle, and the free, rectangle and circle variants of each area,
                // cutout and copper mode give the same item type, so the shape of the tool cannot
                // be recovered from the result.
                case PCBDetailCmdExecuteType.BitType.CREATE_LINE:
                    return PCBItemType.Line;
                case PCBDetailCmdExecuteType.BitType.CREATE_CIRCLE:
                case PCBDetailCmdExecuteType.BitType.CREATE_CIRCLE3:
                    return PCBItemType.Circle;
                case PCBDetailCmdExecuteType.BitType.CREATE_ARC:
                case PCBDetailCmdExecuteType.BitType.CREATE_ARC3:
                    return PCBItemType.Arc;
                case PCBDetailCmdExecuteType.BitType.CREATE_RECTANGLE:
                    return PCBItemType.Rectangle;
                case PCBDetailCmdExecuteType.BitType.CREATE_POLYGON:
                    return PCBItemType.Polygon;
                case PCBDetailCmdExecuteType.BitType.CREATE_TEXT:
                    return PCBItemType.Text;
                case PCBDetailCmdExecuteType.BitType.CREATE_ATTRIBUTETEXT:
                    return PCBItemType.AttributeText;
                case PCBDetailCmdExecuteType.BitType.CREATE_PADSTACK:
                    return PCBItemType.PadStack;
                // CREATE_LIBRARY, CREATE_FOOTPRINT and CREATE_IPCFOOTPRINT all give FootPrint.
                case PCBDetailCmdExecuteType.BitType.CREATE_LIBRARY:
                    return PCBItemType.FootPrint;
                case PCBDetailCmdExecuteType.BitType.CREATE_FOOTPRINT:
                    return PCBItemType.FootPrint;
                case PCBDetailCmdExecuteType.BitType.CREATE_IPCFOOTPRINT:
                    return PCBItemType.FootPrint;
                case PCBDetailCmdExecuteType.BitType.CREATE_CUTOUT:
                    return PCBItemType.Cutout;
                case PCBDetailCmdExecuteType.BitType.CREATE_RECTANGLE_CUTOUT:
                    return PCBItemType.Cutout;
                case PCBDetailCmdExecuteType.BitType.CREATE_CIRCLE_CUTOUT:
                    return PCBItemType.Cutout;
                case PCBDetailCmdExecuteType.BitType.CREATE_ASSEMBLYAREA:
                    return PCBItemType.AssemblyArea;
                case PCBDetailCmdExecuteType.BitType.CREATE_RECTANGLE_ASSEMBLYAREA:
                    return PCBItemType.AssemblyArea;
                case PCBDetailCmdExecuteType.BitType.CREATE_CIRCLE_ASSEMBLYAREA:
                    return PCBItemType.AssemblyArea;
                case PCBDetailCmdExecuteType.BitType.CREATE_HEIGHTLIMITAREA:
                    return PCBItemType.HeightLimitArea;
                case PCBDetailCmdExecuteType.BitType.CREATE_RECTANGLE_HEIGHTLIMITAREA:
                    return PCBItemType.HeightLimitArea;
                case PCBDetailCmdExecuteType.BitType.CREATE_CIRCLE_HEIGHTLIMITAREA:
                    return PCBItemType.HeightLimitArea;
                case PCBDetailCmdExecuteType.BitType.CREATE_DESIGNRULEAREA:
                    return PCBItemType.DesignRuleArea;
                case PCBDetailCmdExecuteType.BitType.CREATE_RECTANGLE_DESIGNRULEAREA:
                    return PCBItemType.DesignRuleArea;
                case PCBDetailCmdExecuteType.BitType.CREATE_CIRCLE_DESIGNRULEAREA:
                    return PCBItemType.DesignRuleArea;
                case PCBDetailCmdExecuteType.BitType.CREATE_COPPER:
                    return PCBItemType.DynamicCopper;
                case PCBDetailCmdExecuteType.BitType.CREATE_RECTANGLE_COPPER:
                    return PCBItemType.DynamicCopper;
                case PCBDetailCmdExecuteType.BitType.CREATE_CIRCLE_COPPER:
                    return PCBItemType.DynamicCopper;
                // CREATE_ROUTE, CREATE_ROUTEMULTIPLE and CREATE_DIFFERENTIALPAIRROUTE all give
                // Route.
                case PCBDetailCmdExecuteType.BitType.CREATE_ROUTE:
                    return PCBItemType.Route;
                case PCBDetailCmdExecuteType.BitType.CREATE_ROUTEMULTIPLE:
                    return PCBItemType.Route;
                case PCBDetailCmdExecuteType.BitType.CREATE_DIFFERENTIALPAIRROUTE:
                    return PCBItemType.Route;
                case PCBDetailCmdExecuteType.BitType.CREATE_VIASTACK:
                    return PCBItemType.ViaStack;
                case PCBDetailCmdExecuteType.BitType.CREATE_LENGTHDIMENSION:
                    return PCBItemType.LengthDimension;
                case PCBDetailCmdExecuteType.BitType.CREATE_CIRCLEDIMENSION:
                    return PCBItemType.CircleDimension;
                case PCBDetailCmdExecuteType.BitType.CREATE_PADDIMENSION:
                    return PCBItemType.PadDimension;
                case PCBDetailCmdExecuteType.BitType.CREATE_DISTANCEDIMENSION:
                    return PCBItemType.DistanceDimension;
                case PCBDetailCmdExecuteType.BitType.CREATE_ANGLEDIMENSION:
                    return PCBItemType.AngleDimension;
                case PCBDetailCmdExecuteType.BitType.CREATE_FREEDIMENSION:
                    return PCBItemType.FreeDimension;
                case PCBDetailCmdExecuteType.BitType.CREATE_RECTANGLEDIMENSION:
                    return PCBItemType.RectangleDimension;
                case PCBDetailCmdExecuteType.BitType.CREATE_ARROWTEXT:
                    return PCBItemType.ArrowText;
                case PCBDetailCmdExecuteType.BitType.CREATE_CORNERDIMENSION:
                    return PCBItemType.CornerRDimension;
                case PCBDetailCmdExecuteType.BitType.CREATE_RESTRICTEDAREA:
                case PCBDetailCmdExecuteType.BitType.CREATE_RECTANGLE_RESTRICTEDAREA:
                case PCBDetailCmdExecuteType.BitType.CREATE_CIRCLE_RESTRICTEDAREA:
                    return PCBItemType.RestrictedArea;
                default:
                    return null;
            }
        }

        /// <summary>
        /// 詳細処理コマンドの情報種類列挙体。
        /// </summary>
        /// <remarks>
        /// 処理状態の種類を定義します。
        /// </remarks>
        public enum Category
        {
            /// <summary>
            /// 選択状態にすることを示す情報。
            /// </summary>
            Select = 0,
            /// <summary>
            /// 作成状態にすることを示す情報。
            /// </summary>
            Creating = 1,
            /// <summary>
            /// ネット指定状態にすることを示す情報。
            /// </summary>
            NetEditing = 2,
            /// <summary>
            /// 配線中状態することを示す情報。
            /// </summary>
            Routing = 3,
            /// <summary>
            /// 配線移動中にすることを示す情報。
            /// </summary>
            MoveRoute = 4,
            /// <summary>
            /// ターン配線長指定状態にすることを示す情報。
            /// </summary>
            TurningRouteLength = 5,
            /// <summary>
            /// 切断編集中にすることを示す情報。
            /// </summary>
            Cutout = 6,
            /// <summary>
            /// 寸法線作成中にすることを示す情報。
            /// </summary>
            Dimention = 7,
            /// <summary>
            /// オブジェクト移動中にすることを示す情報。
            /// </summary>
            Move = 8,
        }
    }

    /// <summary>
    /// オンラインDRCタイプの拡張ヘルパークラス。
    /// </summary>
    /// <remarks>
    /// オンラインDRCタイプのヘルパーメソッドを定義しています。
    /// </remarks>
    public static class OnlineDRCType_
    {
        /// <summary>
        /// オンラインDRCの次の値を取得します。
        /// </summary>
        /// <param name="type">オンラインDRCタイプ。</param>
        /// <returns>オンラインDRCの次の値。</returns>
        public static OnlineDRCType GetNext(this OnlineDRCType type)
        {
            // The setting cycles from ON to OFF to Disable and back to ON. The final branch also
            // catches any value other than ON and OFF, so an unexpected value restarts the cycle
            // at ON.
            if (type == OnlineDRCType.ON)
            {
                return OnlineDRCType.OFF;
            }
            else if (type == OnlineDRCType.OFF)
            {
                return OnlineDRCType.Disable;
            }
            else
            {
                return OnlineDRCType.ON;
            }
        }
    }

    /// <summary>
    /// 描画種類の拡張メソッドを提供するクラス。
    /// </summary>
    public static class DrawType_
    {
        /// <summary>
        /// クリーニング状態を取得します。
        /// </summary>
        /// <param name="state">状態。</param>
        /// <returns>クリア状態。</returns>
        public static DrawState CleaningState(this DrawState state)
        {
            // Clears only the bit with value 1 and keeps every other bit. For example a state of 5
            // becomes 4, and a state of 4 stays 4, so calling this twice gives the same result as
            // calling it once.
            return state & ~(DrawState)1;
        }
    }

    /// <summary>
    /// ピクセルフォーマットの拡張メソッドを提供するクラス。
    /// </summary>
    public static class PixelFormat_
    {
        /// <summary>
        /// ビットカウントを取得します。
        /// </summary>
        /// <param name="pf">ピクセルフォーマット。</param>
        /// <returns>ビットカウント。</returns>
        public static ushort GetBitCount(this PixelFormat pf)
        {
            // Returns bits per pixel for concrete GDI+ formats. The flag and marker values listed
            // first return 0 through the default branch, as does any value without a case.
            switch (pf)
            {
                case PixelFormat.Undefined:
                case PixelFormat.Max:
                case PixelFormat.Indexed:
                case PixelFormat.Gdi:
                case PixelFormat.Alpha:
                case PixelFormat.PAlpha:
                case PixelFormat.Extended:
                case PixelFormat.Canonical:
                default:
                    // A result of 0 means no bit count is known. A caller deriving bytes per
                    // pixel, for example 24 / 8 = 3 for Format24bppRgb, must check for 0 first.
                    // The 1 and 4 bit formats also give fractions of a byte.
                    return 0;
                case PixelFormat.Format1bppIndexed:
                    return 1;
                case PixelFormat.Format4bppIndexed:
                    return 4;
                case PixelFormat.Format8bppIndexed:
                    return 8;
                case PixelFormat.Format16bppRgb555:
                case PixelFormat.Format16bppRgb565:
                case PixelFormat.Format16bppArgb1555:
                case PixelFormat.Format16bppGrayScale:
                    // All four 16 bit layouts report 16, however the bits are split among
                    // channels.
                    return 16;
                case PixelFormat.Format24bppRgb:
                    return 24;
                case PixelFormat.Format32bppRgb:
                case PixelFormat.Format32bppPArgb:
                case PixelFormat.Format32bppArgb:
                    // Format32bppRgb reports 32 like the alpha formats, since the value is the
                    // storage size per pixel.
                    return 32;
                case PixelFormat.Format48bppRgb:
                    return 48;
                case PixelFormat.Format64bppPArgb:
                case PixelFormat.Format64bppArgb:
                    return 64;
            }
        }
    }

    /// <summary>
    /// Applicationの拡張メソッドを提供するクラス。
    /// </summary>
    public static class Application_
    {
        /// <summary>
        /// DoEvents実行中フラグ。
        /// </summary>
        private static bool doEventsFlag;

        /// <summary>
        /// キャンセルキー入力回数。
        /// </summary>
        private static int escCount;

        /// <summary>
        /// DoEventsを実行します。
        /// </summary>
        /// <param name="app">WPFアプリケーション。</param>
        [global::System.Security.Permissions.SecurityPermission(global::System.Security.Permissions.SecurityAction.Demand, Flags = global::System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        public static void DoEvents(this Application app)
        {
            // Runs a nested dispatcher frame on the calling thread, so queued work above
            // Background priority is processed while the message hook drops user input until the
            // frame ends.
            try
            {
                if (Dispatcher.CurrentDispatcher == null)
                {
                    return;
                }

                DispatcherFrame dispatcherFrame = new DispatcherFrame();

                // ExitFrame is queued at Background priority, which is lower than input, render
                // and loaded work, so the dispatcher runs those pending operations first and only
                // then ends the frame. The frame object is passed as the argument so that
                // ExitFrame can stop it.
                Dispatcher.CurrentDispatcher.BeginInvoke(
                    DispatcherPriority.Background,
                    new DispatcherOperationCallback(ExitFrame), dispatcherFrame);

                // The counter is reset and the flag set before the hook is attached. The first
                // message the hook sees therefore already counts as inside DoEvents, and ESC
                // presses from an earlier call are not carried over.
                escCount = 0;
                doEventsFlag = true;

                // Removing before adding keeps at most one subscription of this handler, even if
                // an earlier call left it attached. With two subscriptions, each message would be
                // filtered twice and ESC presses counted twice.
                ComponentDispatcher.ThreadFilterMessage -= ComponentDispatcher_ThreadFilterMessage;
                ComponentDispatcher.ThreadFilterMessage += ComponentDispatcher_ThreadFilterMessage;
                // Blocks here running a nested message loop until ExitFrame sets Continue to
                // false. The hook and flag must already be in place because messages arrive during
                // this call.
                Dispatcher.PushFrame(dispatcherFrame);
            }
            catch (Exception e)
            {
                // On failure the hook is detached and the flag cleared so that input is not left
                // suppressed. The exception is only logged and not rethrown, so the caller cannot
                // tell that DoEvents failed.
                ComponentDispatcher.ThreadFilterMessage -= ComponentDispatcher_ThreadFilterMessage;
                doEventsFlag = false;
                Logger.Default.Out($"DoEvents Exception: {e.ToString()}");
            }
        }

        /// <summary>
        /// フレームを終了します。
        /// </summary>
        /// <param name="arg">引数。</param>
        /// <returns>null。</returns>
        private static object ExitFrame(object arg)
        {
            // Runs on the dispatcher once higher priority work is done. The hook is removed and
            // the flag cleared in the same callback that ends the frame, so input flows again as
            // soon as PushFrame returns.
            ComponentDispatcher.ThreadFilterMessage -= ComponentDispatcher_ThreadFilterMessage;
            ((DispatcherFrame)arg).Continue = false;
            doEventsFlag = false;

            // DispatcherOperationCallback requires an object result, and there is none to give.
            return null;
        }

        /// <summary>
        /// メッセージ受信処理。
        /// </summary>
        /// <param name="msg">受信メッセージ。</param>
        /// <param name="handled">処理済みかを設定します。</param>
        private static void ComponentDispatcher_ThreadFilterMessage(ref MSG msg, ref bool handled)
        {
            // Messages pass untouched when DoEvents is not running or when ThreadFilterMessage
            // does not block the message.
            if (!ThreadFilterMessage(msg.message))
            {
                return;
            }

            // Mouse moves are in ThreadFilterMessage's list, but this hook lets them through
            // without setting handled, so they still reach the window. Other callers of
            // ThreadFilterMessage still get true for them.
            if (msg.message == (int)WindowMessage.WM_MOUSEMOVE)
            {
                return;
            }

            // Setting handled stops the dispatcher from translating and dispatching the message.
            // Key presses, clicks, wheel turns and file drops made during DoEvents are discarded
            // rather than deferred.
            handled = true;

            if (msg.message == (int)WindowMessage.WM_KEYDOWN)
            {
                // Only the key-down of ESC is counted. Auto-repeat while the key is held sends
                // further key-down messages, and each of them counts.
                if (msg.wParam.ToInt32() == (int)VirtualKey.ESCAPE)
                {
                    // The counter is incremented before the test, so the hook detaches on the
                    // eleventh ESC key-down. After ten presses the count is 10 and 10 < 10 is
                    // false; the next press makes it 11. That eleventh press has already been
                    // marked handled. Clearing the flag also makes ThreadFilterMessage return
                    // false for every message, so input flows again while the frame keeps pumping
                    // until ExitFrame runs.
                    if (10 < ++escCount)
                    {
                        ComponentDispatcher.ThreadFilterMessage -= ComponentDispatcher_ThreadFilterMessage;
                        doEventsFlag = false;
                    }
                }
            }
        }

        /// <summary>
        /// ThreadFilterメッセージ対策。
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <returns>DoEvents中に抑止するメッセージならtrue。それ以外false。</returns>
        public static bool ThreadFilterMessage(int message)
        {
            // This is public so other message filters can ask whether a message should be blocked.
            // Outside DoEvents every message returns false.
            if (!doEventsFlag)
            {
                return false;
            }

            // Blocked while DoEvents runs: key down and up, mouse move, left, right and middle
            // button down and double-click, both wheel messages, and file drops.
            if (message == (int)WindowMessage.WM_KEYDOWN)
            {
                return true;
            }
            else if (message == (int)WindowMessage.WM_KEYUP)
            {
                return true;
            }
            else if (message == (int)WindowMessage.WM_MOUSEMOVE)
            {
                return true;
            }
            else if (message == (int)WindowMessage.WM_LBUTTONDOWN)
            {
                return true;
            }
            else if (message == (int)WindowMessage.WM_LBUTTONDBLCLK)
            {
                return true;
            }
            else if (message == (int)WindowMessage.WM_RBUTTONDOWN)
            {
                return true;
            }
            else if (message == (int)WindowMessage.WM_RBUTTONDBLCLK)
            {
                return true;
            }
            else if (message == (int)WindowMessage.WM_MBUTTONDOWN)
            {
                return true;
            }
            else if (message == (int)WindowMessage.WM_MBUTTONDBLCLK)
            {
                return true;
            }
            else if (message == (int)WindowMessage.WM_MOUSEWHEEL)
            {
                return true;
            }
            else if (message == (int)WindowMessage.WM_MOUSEHWHEEL)
            {
                return true;
            }
            else if (message == (int)WindowMessage.WM_DROPFILES)
            {
                return true;
            }
            else
            {
                // Anything else passes, including the button-up messages. A button pressed during
                // DoEvents is therefore dropped while its release still arrives.
                return false;
            }
        }
    }
}

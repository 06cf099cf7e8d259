/*
 * Gives each drawing image a pack URI in the Renrano.Resources assembly, loads that PNG once into
 * a Color grid indexed [x, y], and caches the grid per image in a thread-safe dictionary.
 * GetDrawingAlphas reads through the same cache and builds a fresh alpha grid on each call. Any
 * failed load gives an empty 0×0 grid: a NULL image, a null resource stream or an exception while
 * reading. That empty grid is cached like a real one, so a failed image is not loaded again. The
 * Text class and the string properties hand their lookups on to other resource sources.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;

namespace Renrano.Utility.Const
{
    /// <summary>
    /// The images of Renrano.Resources that the drawing engines put on the canvas and the rule-check lists show,
    /// by name: GetUri gives the pack URI of an image, GetDrawingPixels its pixels (x, y) for the engines' pixel blitters.
    /// An image the resources don't hold gives no pixels.
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// GetUri puts the member name straight into the file name, so Alarm loads
        /// i/drawing/Alarm.png. Renaming a member changes the file it loads, and a member without a
        /// matching PNG gives an empty grid. NULL maps to no URI at all.
        /// </summary>
        public enum DrawingImages
        {
            NULL,
            Alarm,
            AlarmError,
            AttributeLock,
            Baloon,
            BlockCopyMovePin,
            Check,
            DIFF_DRILL_NET_OPPO_CHECK,
            DIFF_DRILL_NET_OPPO_DRAW,
            DIFF_DRILL_NET_SAME_CHECK,
            DIFF_DRILL_NET_SAME_DRAW,
            DIFF_VIA_NET_OPPO_CHECK,
            DIFF_VIA_NET_OPPO_DRAW,
            DIFF_VIA_NET_SAME_CHECK,
            DIFF_VIA_NET_SAME_DRAW,
            DIFF_VIA_SHAPE_NET_OPPO_CHECK,
            DIFF_VIA_SHAPE_NET_OPPO_DRAW,
            DIFF_VIA_SHAPE_NET_SAME_CHECK,
            DIFF_VIA_SHAPE_NET_SAME_DRAW,
            DIFF_VIA_WIRE_NET_OPPO_CHECK,
            DIFF_VIA_WIRE_NET_OPPO_DRAW,
            DIFF_VIA_WIRE_NET_SAME_CHECK,
            DIFF_VIA_WIRE_NET_SAME_DRAW,
            DIFF_WIRE_NET_OPPO_CHECK,
            DIFF_WIRE_NET_OPPO_DRAW,
            DIFF_WIRE_NET_SAME_CHECK,
            DIFF_WIRE_NET_SAME_DRAW,
            DIFF_WIRE_VIA_NET_OPPO_CHECK,
            DIFF_WIRE_VIA_NET_OPPO_DRAW,
            DIFF_WIRE_VIA_NET_SAME_CHECK,
            DIFF_WIRE_VIA_NET_SAME_DRAW,
            DIFF_WIRE_WIRE_NET_OPPO_CHECK,
            DIFF_WIRE_WIRE_NET_OPPO_DRAW,
            DIFF_WIRE_WIRE_NET_SAME_CHECK,
            DIFF_WIRE_WIRE_NET_SAME_DRAW,
            FootPrintLockMark,
            Invalid,
            NormalBalloonImage,
            PRHA,
            PRHC,
            PRHE,
            PickingMark,
            ReadOnlyBalloonImage,
            Red,
            Ref,
            RefAll,
            SelectedBaloon,
            SoldafenError,
            SoldafenNone,
            SoldafenWarning,
            Suggest,
            Uncheck,
            Warning,
            Yellow,
            frc_error_check,
            frc_error_check_multi,
            frc_error_check_sl,
            frc_error_check_twoboard,
            frc_error_draw,
            frc_error_draw_multi,
            frc_error_draw_sl,
            frc_error_draw_twoboard,
            icon_Check_highdensity_copperpourholecoincide,
            icon_RuleCheck_PCB_check_16x16_06_Highdensity_blindvia,
            icon_RuleCheck_PCB_check_16x16_07_Highdensity_viaonvia,
            icon_RuleCheck_PCB_check_16x16_08_Short,
            icon_RuleCheck_PCB_check_16x16_09_Cpnoccupied,
            icon_RuleCheck_PCB_check_16x16_10_Portunconnected,
            icon_RuleCheck_PCB_check_16x16_11_Unconnected,
            icon_RuleCheck_PCB_check_16x16_12_Ineffectlayer,
            icon_RuleCheck_PCB_check_16x16_13_Ineffectflood,
            icon_RuleCheck_PCB_check_16x16_14_Ineffectnet,
            icon_RuleCheck_PCB_check_16x16_15_Ineffectroute,
            icon_RuleCheck_PCB_check_16x16_16_Ineffectvia,
            icon_RuleCheck_PCB_check_16x16_17_Minarc,
            icon_RuleCheck_PCB_check_16x16_18_Minwidth,
            icon_RuleCheck_PCB_check_16x16_19_Patternworkflow,
            icon_RuleCheck_PCB_check_16x16_20_Boardoutline,
            icon_RuleCheck_PCB_check_16x16_21_Padlow,
            icon_RuleCheck_PCB_check_16x16_22_Padequallow,
            icon_RuleCheck_PCB_check_16x16_23_Smacuteangle,
            icon_RuleCheck_PCB_check_16x16_24_Smconstant,
            icon_RuleCheck_PCB_check_16x16_25_Smcross,
            icon_RuleCheck_PCB_check_16x16_26_Smexcess,
            icon_RuleCheck_PCB_check_16x16_27_Smoverlap,
            icon_RuleCheck_PCB_check_16x16_28_Ariincorrectly,
            icon_RuleCheck_PCB_check_16x16_29_ViaAndPadHoleOverlap,
            icon_RuleCheck_Pcb_Check_16x16_30_ViaIsInCopperPourHole,
            icon_ariincorrectly,
            icon_boardoutline,
            icon_cpnoccupied,
            icon_highdensity_blindvia,
            icon_highdensity_padholecoincide,
            icon_highdensity_viaonvia,
            icon_ineffectflood,
            icon_ineffectlayer,
            icon_ineffectnet,
            icon_ineffectroute,
            icon_ineffectvia,
            icon_minarc,
            icon_minwidth,
            icon_padequallow,
            icon_padlow,
            icon_patternworkflow,
            icon_portunconnected,
            icon_short,
            icon_smacuteangle,
            icon_smconstant,
            icon_smcross,
            icon_smexcess,
            icon_smoverlap,
            icon_unconnected,
        }

        /// <summary>
        /// The path texts of Renrano.Resources that ApplicationLock names through this class.
        /// </summary>
        public static class Text
        {
            /// <summary>
            /// Passes the path on unchanged to the Renrano.Resources text of the same name;
            /// UserFiles__path_ below does the same.
            /// </summary>
            public static string UsedFiles__path_(string path) => Renrano.Resources.Text.UsedFiles__path_(path);

            public static string UserFiles__path_(string path) => Renrano.Resources.Text.UserFiles__path_(path);
        }

        /// <summary>
        /// Holds every image ever requested for the life of the process, failed ones included as
        /// 0×0 grids. Callers get the cached array itself rather than a copy, so writing into a
        /// returned grid changes it for every later caller.
        /// </summary>
        private static readonly ConcurrentDictionary<DrawingImages, Color[,]> _pixels = new ConcurrentDictionary<DrawingImages, Color[,]>();

        public static Uri GetUri(DrawingImages image)
        {
            // LoadPixels relies on this null to return an empty grid without touching the resource
            // system.
            if (image == DrawingImages.NULL) return null;
            return new Uri($"pack://application:,,,/Renrano.Resources;component/i/drawing/{image}.png", UriKind.Absolute);
        }

        public static Color[,] GetDrawingPixels(DrawingImages image)
        {
            // Under concurrent first requests, GetOrAdd may run LoadPixels more than once for the
            // same image, but only one result is stored and all callers get that one.
            return _pixels.GetOrAdd(image, LoadPixels);
        }

        /// <summary>The alpha channel of an image (x, y), for the blitters that tint a mask with one colour.</summary>
        public static byte[,] GetDrawingAlphas(DrawingImages image)
        {
            // This goes through the pixel cache, so an image that failed to load gives a 0×0 alpha
            // grid and both loops are skipped.
            var pixels = GetDrawingPixels(image);
            // GetLength(0) is the width and GetLength(1) the height, because the pixel grid is
            // indexed [x, y]. A 16×16 icon gives a 16×16 byte grid.
            var alphas = new byte[pixels.GetLength(0), pixels.GetLength(1)];
            for (int x = 0; x < pixels.GetLength(0); x++)
                for (int y = 0; y < pixels.GetLength(1); y++)
                    alphas[x, y] = pixels[x, y].A;
            // The alpha grid is not cached, so each call allocates and walks width × height cells
            // again.
            return alphas;
        }

        /// <summary>
        /// The image of a CCM alert by its icon id. The alert icons are not among the drawing images this version
        /// holds, so every alert shows the alarm image.
        /// </summary>
        public static DrawingImages CCMAlert2DrawingImage(int iconId)
        {
            return DrawingImages.Alarm;
        }

        /// <summary>
        /// Called only through the cache in GetDrawingPixels, so it runs at most once per stored
        /// image.
        /// </summary>
        private static Color[,] LoadPixels(DrawingImages image)
        {
            var uri = GetUri(image);
            if (uri == null) return new Color[0, 0];
            try
            {
                // A resource that cannot be found ends in an empty grid, whether it shows up as a
                // null result here or as an exception caught below.
                var info = System.Windows.Application.GetResourceStream(uri);
                if (info == null) return new Color[0, 0];
                // The using blocks release both the resource stream and the bitmap before the grid
                // is returned, so the cached grid keeps no handle on the file.
                using (var stream = info.Stream)
                using (var bitmap = new Bitmap(stream))
                {
                    // The first dimension is the width, to match the [x, y] order that the
                    // engines' blitters read.
                    var pixels = new Color[bitmap.Width, bitmap.Height];
                    for (int x = 0; x < bitmap.Width; x++)
                        for (int y = 0; y < bitmap.Height; y++)
                            pixels[x, y] = bitmap.GetPixel(x, y);
                    return pixels;
                }
            }
            catch (Exception)
            {
                // Every exception becomes an empty grid, and GetOrAdd stores it, so an image that
                // fails stays empty for the rest of the run.
                return new Color[0, 0];
            }
        }

        // Unit and command-name strings that the schematic commands (064) read from this table; their keys are opaque and
        // each answers its own key through LM (no text here).
        public static string MesureUnit_Character => System.LM.GetResource("MesureUnit_Character");
        public static string MesureUnit_Deg => System.LM.GetResource("MesureUnit_Deg");
        public static string Command_Name_Add_Snap => System.LM.GetResource("Command_Name_Add_Snap");
        public static string Command_Name_Add_Text => System.LM.GetResource("Command_Name_Add_Text");
        public static string Command_Name_Align_Objects_Bottom => System.LM.GetResource("Command_Name_Align_Objects_Bottom");
        public static string Command_Name_Align_Objects_Center => System.LM.GetResource("Command_Name_Align_Objects_Center");
        public static string Command_Name_Delete_Objects => System.LM.GetResource("Command_Name_Delete_Objects");
        public static string Command_Name_Stop_Move => System.LM.GetResource("Command_Name_Stop_Move");

        // The tool-tip format of the library rows of 089's assign dialog ({0} name, {1} id); opaque key, answered through LM.
        public static string ObjectForAssigningObject_ToolTipFormat => System.LM.GetResource("ObjectForAssigningObject_ToolTipFormat");
    }
}

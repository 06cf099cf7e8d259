/*
 * Declares integer enumerations for visualization tools: dragger states and results, standard 3D
 * view directions, ground-shadow and reflection-plane availability checks and axis planes, and
 * view-cube arrows and sides. Every enumeration carries the Flags attribute. Only the checking
 * results, dragger results and view-change types use separate bit values that combine. The rest
 * are consecutive indices.
 */
namespace QUALENIX.Visualize.TV_VisualizeTools {
    [System.FlagsAttribute()]
    public enum OdTvDragger_eDraggerState : int {
        
        kWaiting = 0,
        
        kWorking = 1,
        
        kFinishing = 2,
    }

    [System.FlagsAttribute()]
    public enum OdTvExtendedView_e3DViewType : int {
        
        /// <summary>
        /// kCustom sits at -1, below the ten standard views numbered 0 to 9.
        /// </summary>
        kCustom = -1,
        
        kTop = 0,
        
        kBottom = 1,
        
        kLeft = 2,
        
        kRight = 3,
        
        kFront = 4,
        
        kBack = 5,
        
        kSW = 6,
        
        kSE = 7,
        
        kNE = 8,
        
        kNW = 9,
    }

    /// <summary>
    /// Values 1 to 64 are distinct bits, so one int can report several failed checks at once. For
    /// example, 2|32 = 34 reports both a wrong render mode and a wrong display-shadows option.
    /// </summary>
    [System.FlagsAttribute()]
    public enum OdTvGroundShadow_AvailabilityCheckingResult : int {
        
        kWrongDevice = 1,
        
        kWrongRenderMode = 2,
        
        kWrongVSFaceLightingModel = 4,
        
        kWrongVSFaceLightingQuality = 8,
        
        kWrongVSDrawOrderOption = 16,
        
        kWrongVSDisplayShadowsOption = 32,
        
        kWrongVSOptionsAtEntities = 64,
    }

    /// <summary>
    /// kZMin through kYMax run 0 to 5 in the same order as OdTvReflectionPlane_AxisPlane, so the
    /// two enumerations map value for value.
    /// </summary>
    [System.FlagsAttribute()]
    public enum OdTvGroundShadow_AxisPlane : int {
        
        kZMin = 0,
        
        kZMax = 1,
        
        kXMin = 2,
        
        kXMax = 3,
        
        kYMin = 4,
        
        kYMax = 5,
    }

    /// <summary>
    /// This uses the same bit scheme with four checks. For example, 1|8 = 9 flags the device and
    /// the materials option, and all four together give 15.
    /// </summary>
    [System.FlagsAttribute()]
    public enum OdTvReflectionPlane_AvailabilityCheckingResult : int {
        
        kWrongDevice = 1,
        
        kWrongRenderMode = 2,
        
        kWrongVSDrawOrderOption = 4,
        
        kWrongVSDisplayStyleMaterialsOption = 8,
    }

    [System.FlagsAttribute()]
    public enum OdTvReflectionPlane_AxisPlane : int {
        
        kZMin = 0,
        
        kZMax = 1,
        
        kXMin = 2,
        
        kXMax = 3,
        
        kYMin = 4,
        
        kYMax = 5,
    }

    [System.FlagsAttribute()]
    public enum OdTvViewCube_NavigationArrowType : int {
        
        kArrowUp = 0,
        
        kArrowDown = 1,
        
        kArrowLeft = 2,
        
        kArrowRight = 3,
        
        kArrowRotateCCW = 4,
        
        kArrowRotateCW = 5,
        
        /// <summary>
        /// kArrowCount is 6, the number of arrows above it, which makes it a bound over
        /// kArrowUp..kArrowRotateCW rather than an arrow.
        /// </summary>
        kArrowCount = 6,
    }

    [System.FlagsAttribute()]
    public enum OdTvViewCube_ViewCubeSide : int {
        
        kVCTop = 0,
        
        kVCBottom = 1,
        
        kVCLeft = 2,
        
        kVCRight = 3,
        
        kVCFront = 4,
        
        kVCBack = 5,
        
        kVCSWtop = 6,
        
        kVCSEtop = 7,
        
        kVCNEtop = 8,
        
        kVCNWtop = 9,
        
        kVCSWbottom = 10,
        
        kVCSEbottom = 11,
        
        kVCNEbottom = 12,
        
        kVCNWbottom = 13,
        
        kVCTopLeft = 14,
        
        kVCTopRight = 15,
        
        kVCTopFront = 16,
        
        kVCTopBack = 17,
        
        kVCBottomLeft = 18,
        
        kVCBottomRight = 19,
        
        kVCBottomFront = 20,
        
        kVCBottomBack = 21,
        
        kVCLeftBack = 22,
        
        kVCLeftFront = 23,
        
        kVCRightBack = 24,
        
        kVCRightFront = 25,
        
        /// <summary>
        /// kVCSidesCount, 26, counts sides 0 to 25. kVCNone at -1 lies outside that range.
        /// </summary>
        kVCSidesCount = 26,
        
        kVCNone = -1,
    }
    
    /// <summary>
    /// For example, kNeedUpdateCursor|kNeedUpdateView gives 3, and each bit is tested on its own.
    /// </summary>
    [System.FlagsAttribute()]
    public enum eDraggerResults : int {
        
        kNothingToDo = 0,
        
        kNeedUpdateCursor = 1,
        
        kNeedUpdateView = 2,
        
        kNeedFinishDragger = 4,
    }
    
    [System.FlagsAttribute()]
    public enum eDraggerViewChangeTypes : int {
        
        /// <summary>
        /// Pan is 0, so a bitwise test against it always succeeds. Pan is recognized only by
        /// equality.
        /// </summary>
        kViewChangePan = 0,
        
        kViewChangeZoom = 1,
        
        kViewChangeRotate = 2,
        
        kViewChangeFull = 4,
        
        kViewChangeSize = 8,
    }
}

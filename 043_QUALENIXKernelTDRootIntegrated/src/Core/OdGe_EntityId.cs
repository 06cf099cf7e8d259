/*
 * Names four integer codes, numbered 0 to 3 in declaration order.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    public enum OdGe_EntityId {
        kCircArc2d = 0,
        kEllipArc2d,
        kLineSeg2d,
        kNurbCurve2d
    }
}

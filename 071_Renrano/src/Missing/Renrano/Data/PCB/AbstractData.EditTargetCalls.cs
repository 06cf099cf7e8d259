// The forms of RotateObject and MirrorObject that the items call with one edit target, or without the mirror axis
// (RotateObject without an angle takes its targets as params in AbstractData.RotateAndMirror).
namespace Renrano.Data.PCB
{
    public abstract partial class AbstractData
    {
        protected static void RotateObject(AbstractData rotateObj, PointL origin, EditTargets editTarget, long angle)
            => RotateObject(rotateObj, origin, new[] { editTarget }, angle);

        protected static void MirrorObject(AbstractData mirrorObj, PointL origin, EditTargets editTarget, bool isVertical)
            => MirrorObject(mirrorObj, origin, new[] { editTarget }, isVertical);

        /// <summary>
        /// Mirrors across the vertical axis through origin (the Mirror command); MirrorVertical passes isVertical.
        /// </summary>
        protected static void MirrorObject(AbstractData mirrorObj, PointL origin, EditTargets[] editTargets)
            => MirrorObject(mirrorObj, origin, editTargets, false);

        protected static void MirrorObject(AbstractData mirrorObj, PointL origin, EditTargets editTarget)
            => MirrorObject(mirrorObj, origin, new[] { editTarget }, false);
    }
}

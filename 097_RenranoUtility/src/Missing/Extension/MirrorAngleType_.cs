using Renrano.Type;

namespace Renrano.Utility.Extension
{
    /// <summary>
    /// Turns of an orientation. An orientation is a rotation by a quarter turn count applied
    /// after an optional mirror of the object (mirror first, then rotate).
    /// </summary>
    public static class MirrorAngleType_
    {
        /// <summary>
        /// The next step that brings one orientation toward another.
        /// </summary>
        public enum MirrorAngleAction
        {
            /// <summary>
            /// Nothing left to do: the orientations are equal.
            /// </summary>
            None,
            End = None,
            /// <summary>
            /// Mirror across the vertical axis (ToMirror).
            /// </summary>
            Mirror,
            /// <summary>
            /// Rotate a quarter turn counter-clockwise (ToRotate).
            /// </summary>
            Rotate,
            RotateLeft90Degree = Rotate,
        }

        static readonly MirrorAngleType[] plain = { MirrorAngleType.Angle0, MirrorAngleType.Angle90, MirrorAngleType.Angle180, MirrorAngleType.Angle270 };
        static readonly MirrorAngleType[] mirrored = { MirrorAngleType.MirroredAngle0, MirrorAngleType.MirroredAngle90, MirrorAngleType.MirroredAngle180, MirrorAngleType.MirroredAngle270 };

        public static bool IsMirrored(this MirrorAngleType type) => type.ToBitType() >= MirrorAngleType.BitType.MirroredAngle0;

        /// <summary>
        /// Quarter turns, 0 to 3.
        /// </summary>
        public static int QuarterTurns(this MirrorAngleType type) => (int)type.ToBitType() % 4;

        static MirrorAngleType Of(bool isMirrored, int quarterTurns)
        {
            var index = ((quarterTurns % 4) + 4) % 4;
            return isMirrored ? mirrored[index] : plain[index];
        }

        /// <summary>
        /// The orientation after a further quarter turn counter-clockwise.
        /// </summary>
        public static MirrorAngleType ToRotate(this MirrorAngleType type) => Of(type.IsMirrored(), type.QuarterTurns() + 1);

        /// <summary>
        /// The orientation after a further mirror across the vertical axis (x to -x): the mirror
        /// flag flips and the angle changes sign.
        /// </summary>
        public static MirrorAngleType ToMirror(this MirrorAngleType type) => Of(!type.IsMirrored(), -type.QuarterTurns());

        /// <summary>
        /// The orientation after a further mirror across the horizontal axis (y to -y), which is
        /// a mirror across the vertical axis followed by a half turn.
        /// </summary>
        public static MirrorAngleType ToMirrorVertical(this MirrorAngleType type) => Of(!type.IsMirrored(), 2 - type.QuarterTurns());

        /// <summary>
        /// The step from type toward target: Mirror while the mirror flags differ, then Rotate
        /// until the angles agree, then None.
        /// </summary>
        public static MirrorAngleAction GetNextDo(this MirrorAngleType type, MirrorAngleType target)
        {
            if (type == null || target == null || ReferenceEquals(type, target)) return MirrorAngleAction.None;
            if (type.IsMirrored() != target.IsMirrored()) return MirrorAngleAction.Mirror;
            return type.QuarterTurns() == target.QuarterTurns() ? MirrorAngleAction.None : MirrorAngleAction.Rotate;
        }

        /// <summary>
        /// The step from type toward Angle0.
        /// </summary>
        public static MirrorAngleAction GetNextDo(this MirrorAngleType type) => type.GetNextDo(MirrorAngleType.Angle0);
    }

    /// <summary>
    /// Mirrors of a text alignment.
    /// </summary>
    public static class Align_
    {
        /// <summary>
        /// Left and right swapped (mirror across the vertical axis).
        /// </summary>
        public static Align ToMirror(this Align align)
        {
            switch (align.ToBitType())
            {
                case Align.BitType.LeftBottom: return Align.RightBottom;
                case Align.BitType.LeftCenter: return Align.RightCenter;
                case Align.BitType.LeftTop: return Align.RightTop;
                case Align.BitType.RightBottom: return Align.LeftBottom;
                case Align.BitType.RightCenter: return Align.LeftCenter;
                case Align.BitType.RightTop: return Align.LeftTop;
                default: return align;
            }
        }

        /// <summary>
        /// Top and bottom swapped (mirror across the horizontal axis).
        /// </summary>
        public static Align ToMirrorVertical(this Align align)
        {
            switch (align.ToBitType())
            {
                case Align.BitType.LeftBottom: return Align.LeftTop;
                case Align.BitType.MiddleBottom: return Align.MiddleTop;
                case Align.BitType.RightBottom: return Align.RightTop;
                case Align.BitType.LeftTop: return Align.LeftBottom;
                case Align.BitType.MiddleTop: return Align.MiddleBottom;
                case Align.BitType.RightTop: return Align.RightBottom;
                default: return align;
            }
        }
    }
}

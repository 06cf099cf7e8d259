/*
 * Enumerations for drawing settings: antialiasing format, depth texture mode, camera behaviour,
 * axis selection, animation kind and an accuracy level. Most members are given explicit integer
 * values, while FpstAccuracy relies on implicit values 0 to 3 in declared order. Axis alone is a
 * bit set.
 */
using System;

    #region Mouse
    namespace Renrano.Data.Solid.DrawData
    {
        public enum AntiAliasFormat : uint
        {
            None = 1,
            _5 = 0x00000004,
            _17 = 0x00000005,
            _65 = 0x00000006
        }
        public enum DepthTexureMode : int
        {
            Alpha = 0x1906,
            Luminance = 0x1909,
            Intensity = 32841,
        }
        public enum CameraMode : int
        {
            Pinned = 0,
            Free = 1,
            Walk = 2,
            Eye = 3
        }
        /// <summary>
        /// Each axis is its own power of two, so axes combine with bitwise OR; for example X | Z is
        /// 5, and Undifined (0) means no axis is set.
        /// </summary>
        [Flags]
        public enum Axis : int
        {
            Undifined = 0,
            X = 1,
            Y = 2,
            Z = 4
        }
        public enum AnimationMode : int
        {
            ANIMATION_ROTATION = 0,
            ANIMATION_ZOOM = 1,
        }
        public enum FpstAccuracy : int
        {
            Low,
            Middle,
            High,
            Heavy
        }
    }
    #endregion

/*
 * Flag enums for the native Windows joystick API: the button bits reported in a JOYINFOEX, the
 * request bits that choose which JOYINFOEX fields get filled, and the capability bits of JOYCAPS.
 * All three are uint-based, so they line up with the native DWORD fields. Values combine with |
 * and are tested with &.
 */
using System;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>Buttons of a joystick (the button bits of JOYINFOEX).</summary>
    [Flags]
    public enum JoysticButton : uint
    {
        None = 0,
        Button1 = 0x0001, Button2 = 0x0002, Button3 = 0x0004, Button4 = 0x0008,
        Button5 = 0x0010, Button6 = 0x0020, Button7 = 0x0040, Button8 = 0x0080,
        Button9 = 0x0100, Button10 = 0x0200, Button11 = 0x0400, Button12 = 0x0800,
        Button13 = 0x1000, Button14 = 0x2000, Button15 = 0x4000, Button16 = 0x8000,
        Button17 = 0x10000, Button18 = 0x20000, Button19 = 0x40000, Button20 = 0x80000,
        Button21 = 0x100000, Button22 = 0x200000, Button23 = 0x400000, Button24 = 0x800000,
        Button25 = 0x1000000, Button26 = 0x2000000, Button27 = 0x4000000, Button28 = 0x8000000,
        /// <summary>
        /// Button32 uses the top bit, which fits only because the enum is uint-based.
        /// </summary>
        Button29 = 0x10000000, Button30 = 0x20000000, Button31 = 0x40000000, Button32 = 0x80000000,
    }

    /// <summary>Flags of JOYINFOEX: which values joyGetPosEx returns.</summary>
    [Flags]
    public enum JoyInfoFlag : uint
    {
        ReturnX = 0x0001,
        ReturnY = 0x0002,
        ReturnZ = 0x0004,
        ReturnR = 0x0008,
        ReturnU = 0x0010,
        ReturnV = 0x0020,
        ReturnPov = 0x0040,
        ReturnButtons = 0x0080,
        ReturnRawData = 0x0100,
        ReturnPovCts = 0x0200,
        ReturnCentered = 0x0400,
        UseDeadZone = 0x0800,
        /// <summary>
        /// ReturnAll asks for the six axes, the POV hat and the buttons. It leaves out raw data,
        /// continuous POV, centring and the dead zone, which must be added on their own.
        /// </summary>
        ReturnAll = ReturnX | ReturnY | ReturnZ | ReturnR | ReturnU | ReturnV | ReturnPov | ReturnButtons,
    }

    /// <summary>Capabilities of JOYCAPS (wCaps).</summary>
    [Flags]
    public enum JoyCapsFlag : uint
    {
        /// <summary>
        /// None means that no optional axis or POV capability is reported.
        /// </summary>
        None = 0,
        HasZ = 0x0001,
        HasR = 0x0002,
        HasU = 0x0004,
        HasV = 0x0008,
        HasPov = 0x0010,
        Pov4Dir = 0x0020,
        PovCts = 0x0040,
    }
}

/*
 * Collects command names as public string constants, each value being exactly its own identifier
 * text, covering mouse and key input, view and display settings, and a few model operations.
 * Because these are const fields, their literals are copied into each assembly that uses them at
 * compile time, so a changed value only reaches callers after they are rebuilt.
 */
namespace Renrano.Type.Command
{
    public class SolidOperationCommandType
    {
        /// <summary>
        /// Values are upper-case with no separators, so a string tested against them with == must
        /// match that exact spelling and case.
        /// </summary>
        public const string ADDPCB3DBODY = "ADDPCB3DBODY";
        public const string EXPORTSTEPFILE = "EXPORTSTEPFILE";
        public const string KEYDOWN = "KEYDOWN";
        public const string LAYERDEFAULTVISUALIZEINFOSETTING = "LAYERDEFAULTVISUALIZEINFOSETTING";
        /// <summary>
        /// Mouse events come in per-button sets (left, middle, right) alongside the button-neutral
        /// MOUSEDOWN, MOUSEMOVE and MOUSEDOUBLECLICK, which are distinct strings from the
        /// button-specific ones.
        /// </summary>
        public const string LEFTMOUSEDOUBLECLICK = "LEFTMOUSEDOUBLECLICK";
        public const string LEFTMOUSEDOWN = "LEFTMOUSEDOWN";
        public const string LEFTMOUSEMOVE = "LEFTMOUSEMOVE";
        public const string MAKEAXIS = "MAKEAXIS";
        public const string MIDDLEMOUSEDOWN = "MIDDLEMOUSEDOWN";
        public const string MIDDLEMOUSEMOVE = "MIDDLEMOUSEMOVE";
        public const string MIDDLEMOUSEUP = "MIDDLEMOUSEUP";
        public const string MOUSEDOUBLECLICK = "MOUSEDOUBLECLICK";
        public const string MOUSEDOWN = "MOUSEDOWN";
        public const string MOUSEMOVE = "MOUSEMOVE";
        public const string MOUSEWHEEL = "MOUSEWHEEL";
        public const string MULTIMOUSEMOVE = "MULTIMOUSEMOVE";
        /// <summary>
        /// This is the four-letter text "NULL", a non-null string, so it is not equal to a null
        /// reference.
        /// </summary>
        public const string NULL = "NULL";
        public const string PANTOHIGHLIGHTED = "PANTOHIGHLIGHTED";
        public const string REFRESH = "REFRESH";
        public const string RIGHTMOUSEDOUBLECLICK = "RIGHTMOUSEDOUBLECLICK";
        public const string RIGHTMOUSEDOWN = "RIGHTMOUSEDOWN";
        public const string RIGHTMOUSEMOVE = "RIGHTMOUSEMOVE";
        public const string SETDETAILCOMMANDMODE = "SETDETAILCOMMANDMODE";
        public const string SHOWMESSAGE = "SHOWMESSAGE";
        public const string VIEWANTIALIASED = "VIEWANTIALIASED";
        public const string VIEWAXIS = "VIEWAXIS";
        public const string VIEWBOTTOM = "VIEWBOTTOM";
        /// <summary>
        /// Each axis has its own cutting-plane string; the Y and Z versions differ from this one by
        /// a single letter.
        /// </summary>
        public const string VIEWENABLEXCUTTINGPLANE = "VIEWENABLEXCUTTINGPLANE";
        public const string VIEWENABLEYCUTTINGPLANE = "VIEWENABLEYCUTTINGPLANE";
        public const string VIEWENABLEZCUTTINGPLANE = "VIEWENABLEZCUTTINGPLANE";
        public const string VIEWFIT = "VIEWFIT";
        public const string VIEWFRONT = "VIEWFRONT";
        public const string VIEWISSHOWCUTTINGPLANES = "VIEWISSHOWCUTTINGPLANES";
        public const string VIEWLEFT = "VIEWLEFT";
        public const string VIEWNETHIGHLIGHT = "VIEWNETHIGHLIGHT";
        public const string VIEWPARTS = "VIEWPARTS";
        public const string VIEWPERSPECTIVE = "VIEWPERSPECTIVE";
        public const string VIEWQUARTER = "VIEWQUARTER";
        public const string VIEWREAR = "VIEWREAR";
        public const string VIEWREGEN = "VIEWREGEN";
        public const string VIEWRIGHT = "VIEWRIGHT";
        public const string VIEWSHADED = "VIEWSHADED";
        public const string VIEWSHADEDWITHEDGES = "VIEWSHADEDWITHEDGES";
        public const string VIEWSSAO = "VIEWSSAO";
        public const string VIEWTOP = "VIEWTOP";
        public const string VIEWUPDATEVIEWER = "VIEWUPDATEVIEWER";
        public const string VIEWWIREFRAME = "VIEWWIREFRAME";
        /// <summary>
        /// The underscore is part of the value, unlike every other constant here.
        /// </summary>
        public const string VIEWX_RAY = "VIEWX_RAY";
        public const string VIEWZOOMIN = "VIEWZOOMIN";
        public const string VIEWZOOMOUT = "VIEWZOOMOUT";
        /// <summary>
        /// The constants above run in alphabetical order; this one sits outside that order but is
        /// formed the same way.
        /// </summary>
        public const string DELETEOBJECTS = "DELETEOBJECTS";
    }
}

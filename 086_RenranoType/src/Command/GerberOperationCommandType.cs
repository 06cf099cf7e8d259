/*
 * Names, as string constants, the operations a Gerber view can be sent: adding a file, export,
 * zoom, pan, scale and offset changes, and mouse, key and resize events. Each value spells its own
 * member name.
 */
namespace Renrano.Type.Command {
  /// <summary>
  /// Being const, these values are copied into any assembly that uses them at compile time, so a
  /// changed value needs those callers rebuilt.
  /// </summary>
  public class GerberOperationCommandType {
    public const string ADDGERBERFILE = "ADDGERBERFILE";
    public const string DOUBLECLICK = "DOUBLECLICK";
    public const string EXPORTDXF = "EXPORTDXF";
    public const string FIT = "FIT";
    public const string GERBERZOOMIN = "GERBERZOOMIN";
    public const string GERBERZOOMOUT = "GERBERZOOMOUT";
    public const string GERBEZOOMOUT = "GERBEZOOMOUT";
    public const string KEYDOWN = "KEYDOWN";
    public const string LEFTMOUSEDOWN = "LEFTMOUSEDOWN";
    public const string LEFTMOUSEUP = "LEFTMOUSEUP";
    public const string MIDDLEMOUSEDOWN = "MIDDLEMOUSEDOWN";
    public const string MIDDLEMOUSEUP = "MIDDLEMOUSEUP";
    public const string MODE = "MODE";
    public const string MOUSEMOVE = "MOUSEMOVE";
    public const string MOUSEWHEEL = "MOUSEWHEEL";
    public const string MOVE = "MOVE";
    public const string PAN = "PAN";
    public const string PRINT = "PRINT";
    public const string REFRESH = "REFRESH";
    public const string RESIZE = "RESIZE";
    public const string RIGHTMOUSEDOWN = "RIGHTMOUSEDOWN";
    public const string RIGHTMOUSEUP = "RIGHTMOUSEUP";
    public const string SETSCALE = "SETSCALE";
    public const string SETSCREENOFFSET = "SETSCREENOFFSET";
  }
}

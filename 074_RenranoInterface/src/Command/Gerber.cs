/*
 * Declares the command set for the Gerber view. IGerberCommands exposes one get-only property per
 * command object. Each command interface pairs every Exucecute overload with a GetCommandString
 * overload that takes the same parameters, so one set of arguments can either run the command or
 * produce its string form. Every Exucecute here returns CommandResponse. Pointer commands take int
 * x and y, while Pan and SetScreenOffset take long coordinates. No shared state or call order is
 * declared at this level.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// Also inherits every member of IGerberCommandsExpansion, so an implementing class must
    /// satisfy both interfaces. Adding a property here obliges every implementing class to supply
    /// it too. Properties follow case-insensitive alphabetical order.
    /// </summary>
    public interface IGerberCommands : IGerberCommandsExpansion
    {
        IGerberAddGerberFileCommand AddGerberFile { get; }
        IGerberDoubleClickCommand DoubleClick { get; }
        IGerberExportDXFCommand ExportDXF { get; }
        IGerberFitCommand Fit { get; }
        IGerberGerberZoomInCommand GerberZoomIn { get; }
        IGerberGerberZoomOutCommand GerberZoomOut { get; }
        /// <summary>
        /// GerbeZoomOut and GerberZoomOut return distinct interface types with identical
        /// signatures, so one object can back both properties only if its class implements both
        /// interfaces.
        /// </summary>
        IGerberGerbeZoomOutCommand GerbeZoomOut { get; }
        IGerberKeyDownCommand KeyDown { get; }
        IGerberLeftMouseDownCommand LeftMouseDown { get; }
        IGerberLeftMouseUpCommand LeftMouseUp { get; }
        IGerberMiddleMouseDownCommand MiddleMouseDown { get; }
        IGerberMiddleMouseUpCommand MiddleMouseUp { get; }
        IGerberModeCommand Mode { get; }
        IGerberMouseMoveCommand MouseMove { get; }
        IGerberMouseWheelCommand MouseWheel { get; }
        IGerberMoveCommand Move { get; }
        IGerberPanCommand Pan { get; }
        IGerberPrintCommand Print { get; }
        IGerberRefreshCommand Refresh { get; }
        IGerberResizeCommand Resize { get; }
        IGerberRightMouseDownCommand RightMouseDown { get; }
        IGerberRightMouseUpCommand RightMouseUp { get; }
        IGerberSetScaleCommand SetScale { get; }
        IGerberSetScreenOffsetCommand SetScreenOffset { get; }

    }
    public interface IGerberDoubleClickCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
    public interface IGerberExportDXFCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();

    }
    /// <summary>
    /// The three overload pairs widen step by step. Only the last one takes docPath, and its order
    /// is path first, then includeOrigin.
    /// </summary>
    public interface IGerberFitCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
        CommandResponse Exucecute(bool includeOrigin);
        string GetCommandString(bool includeOrigin);
        CommandResponse Exucecute(string docPath, bool includeOrigin);
        string GetCommandString(string docPath, bool includeOrigin);
    }
    public interface IGerberGerberZoomInCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
        CommandResponse Exucecute(bool focusingCursor);
        string GetCommandString(bool focusingCursor);
    }
    public interface IGerberGerberZoomOutCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
        CommandResponse Exucecute(bool focusingCursor);
        string GetCommandString(bool focusingCursor);
    }
    public interface IGerberGerbeZoomOutCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
        CommandResponse Exucecute(bool focusingCursor);
        string GetCommandString(bool focusingCursor);
    }

    /// <summary>
    /// The key arrives as a string, not a key code, so which strings are accepted is set by the
    /// implementation rather than by this contract.
    /// </summary>
    public interface IGerberKeyDownCommand
    {
        CommandResponse Exucecute(string key);
        string GetCommandString(string key);
    }

    /// <summary>
    /// Down and up are separate interfaces on separate properties, so a press followed by a release
    /// is two calls on two different command objects.
    /// </summary>
    public interface IGerberLeftMouseDownCommand
    {
        CommandResponse Exucecute(int x, int y);
        string GetCommandString(int x, int y);
    }

    public interface IGerberLeftMouseUpCommand
    {
        CommandResponse Exucecute(int x, int y);
        string GetCommandString(int x, int y);

    }
    public interface IGerberMiddleMouseDownCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }

    public interface IGerberMiddleMouseUpCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
    public interface IGerberModeCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
    public interface IGerberMouseMoveCommand
    {
        CommandResponse Exucecute(int x, int y);
        string GetCommandString(int x, int y);
        CommandResponse Exucecute(int x, int y, bool arrowNoneCursorMove);
        string GetCommandString(int x, int y, bool arrowNoneCursorMove);

    }
    public interface IGerberMouseWheelCommand
    {
        CommandResponse Exucecute(int x, int y, int delta);
        string GetCommandString(int x, int y, int delta);
    }
    public interface IGerberMoveCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();

    }
    /// <summary>
    /// Start and end points are long, wider than the int mouse coordinates. An int point converts
    /// implicitly, but a long value needs a cast before it can go to a mouse command.
    /// </summary>
    public interface IGerberPanCommand
    {
        CommandResponse Exucecute(long startX, long startY, long endX, long endY);
        string GetCommandString(long startX, long startY, long endX, long endY);

    }
    public interface IGerberPrintCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();

    }
    public interface IGerberRefreshCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
        CommandResponse Exucecute(bool force);
        string GetCommandString(bool force);
    }
    public interface IGerberResizeCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();

    }
    public interface IGerberRightMouseDownCommand
    {
        CommandResponse Exucecute(int x, int y);
        string GetCommandString(int x, int y);
    }
    public interface IGerberRightMouseUpCommand
    {
        CommandResponse Exucecute(int x, int y);
        string GetCommandString(int x, int y);
    }
    /// <summary>
    /// Both overloads end with scale and checkLimit; the longer form puts x and y first, so four
    /// positional arguments must keep that order.
    /// </summary>
    public interface IGerberSetScaleCommand
    {
        CommandResponse Exucecute(double scale, bool checkLimit);
        string GetCommandString(double scale, bool checkLimit);
        CommandResponse Exucecute(int x, int y, double scale, bool checkLimit);
        string GetCommandString(int x, int y, double scale, bool checkLimit);
    }
    /// <summary>
    /// Combines long screen coordinates with a double scale in one call, whereas SetScale takes int
    /// x and y.
    /// </summary>
    public interface IGerberSetScreenOffsetCommand
    {
        CommandResponse Exucecute(long screenX, long screenY, double scale);
        string GetCommandString(long screenX, long screenY, double scale);
    }
}

using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Utility;

// Small members the schematic commands call in a form that the shared parts do not hold.
internal static class CallerExtensions
{
    /// <summary>The first items of a sequence of pairs (GetSymbolsFromAllSheets(...).Type1s&lt;IDataCoreInfo, Symbol&gt;()).</summary>
    public static IEnumerable<T1> Type1s<T1, T2>(this IEnumerable<Pair<T1, T2>> pairs) => pairs.Select(p => p.Type1);

    /// <summary>The help text of a command parameter, looked up by its resource key ("CmdParam_SetBold_Help".GetMessageString()).</summary>
    public static string GetMessageString(this string key) => System.LM.GetResource(key);

    /// <summary>Enumerates the selection as id and object pairs, in the order of selection (foreach over TempDataManager.SelectedObjects).</summary>
    public static IEnumerator<KeyValuePair<int, AbstractData>> GetEnumerator(this SelectedObjectDictionary selection)
        => selection.Keys.ToList().Select(id => new KeyValuePair<int, AbstractData>(id, selection[id])).GetEnumerator();

    /// <summary>Enters a command of the schematic into the history (Catetaker.EntryCommand(command) without a kind).</summary>
    public static void EntryCommand(this ICatetaker<string> catetaker, string command) => catetaker.EntryCommand(command, CommandEntryType.Undo);

    /// <summary>The third items of a sequence of triples.</summary>
    public static IEnumerable<T3> Type3s<T1, T2, T3>(this IEnumerable<Pair<T1, T2, T3>> triples) => triples.Select(p => p.Type3);

    /// <summary>A length in the given unit in internal units (Unit.SomeUnit2Du(value)).</summary>
    public static long SomeUnit2Du(this string unit, double value) => Renrano.Utility.Converter.UnitConverterD.SomeUnit2Du(unit, value);

    /// <summary>
    /// A copy of a design entity (projectHasLibrary.Clone(true), symbol.Clone(true)): the deep copy of Entity.Clone&lt;T&gt;(),
    /// whatever the flag says; it is the only copy the entity offers.
    /// </summary>
    public static T Clone<T>(this T entity, bool refresh) where T : Entity => entity.Clone<T>();

    /// <summary>The next gate of the symbol in the temporary objects, without an option and not as a library replacement.</summary>
    public static bool SetNextGateFromTemporaryDataManager(this Renrano.Interface.Manager.IDataCore core, Symbol symbol, System.Drawing.PointL point, string option = null)
        => core.SetNextGateFromTemporaryDataManager(symbol, point, option, false);

    /// <summary>The wire at the point (DataManager.GetPointWire(point)), without the inner-net connection check.</summary>
    public static AbstractData GetPointWire(this Renrano.Data.Manager.DataManager manager, System.Drawing.PointL point) => manager.GetPointWire(point, false);

    /// <summary>Sets the library and gate of a symbol without pointing the gate back at it (symbol.SetParentLibrary(gate)).</summary>
    public static void SetParentLibrary(this Symbol symbol, LibraryHasGate gate) => symbol.SetParentLibrary(gate, false);

    /// <summary>The sequence run through the given number of times (groups.Cycle(2): A, B, C, A, B, C).</summary>
    public static IEnumerable<T> Cycle<T>(this IEnumerable<T> source, int times)
    {
        for (int i = 0; i < times; i++)
        {
            foreach (var item in source)
                yield return item;
        }
    }

    /// <summary>True when the object is a wire or line that is neither horizontal nor vertical (data.IsSkewLine()).</summary>
    public static bool IsSkewLine(this AbstractData data) => Renrano.Data.Helper.ObjectChecker.IsSkewLine(data);
    /// <summary>The colour as 0xAARRGGBB, the form the design data keeps (the reverse of uint.ToColor()).</summary>
    public static uint ToUint(this System.Windows.Media.Color color) => (uint)color.A << 24 | (uint)color.R << 16 | (uint)color.G << 8 | color.B;
    /// <summary>The line type after this one in the order of the kinds (Solid, Dash, Dot, DashDot, DashDotDot), the last going back to the first.</summary>
    public static Renrano.Type.LineType GetNext(this Renrano.Type.LineType type)
    {
        var kinds = Renrano.Type.LineType.Dictionary.Values.OrderBy(k => k.ToBitType()).ToList();
        int index = kinds.IndexOf(type);
        return kinds[(index + 1) % kinds.Count];
    }
    /// <summary>The value, or the fallback where the value is null (pinVisibleType.Coalesce(PinVisibleType.VisibleAll)).</summary>
    public static T Coalesce<T>(this T value, T fallback) where T : class => value ?? fallback;
    /// <summary>True when the font name is one the design data can take (StringChecker.IsConvertFont).</summary>
    public static bool IsConvertFont(this string font) => Renrano.Utility.Checker.StringChecker.IsConvertFont(font);
    /// <summary>Sets a defined attribute of the library to the value, with no QID (library.SetLibraryHasAttribute(attr, value)).</summary>
    public static LibraryHasAttribute SetLibraryHasAttribute(this Library library, Renrano.Type.DefinitionedAttribute attr, string value)
        => library.SetLibraryHasAttribute(attr, value, (string)null);
    /// <summary>The attributes of the library that carry no QID (library.GetAttributesFromQID()).</summary>
    public static IEnumerable<LibraryHasAttribute> GetAttributesFromQID(this Library library) => library.GetAttributesFromQID(null);
    /// <summary>A message with no caption kind (UIDialog.MessageDialog_Show(text)).</summary>
    public static System.Windows.MessageBoxResult MessageDialog_Show(this Renrano.Interface.UI.Dialog.IFactory factory, string message)
        => factory.MessageDialog_Show(message, Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.None);
    /// <summary>Copies the pin's own settings (the fields LibraryHasPin.Clone copies) from another pin (target.ShallowCopyFrom(source)).</summary>
    public static void ShallowCopyFrom(this LibraryHasPin target, LibraryHasPin source)
    {
        target.PinName = source.PinName;
        target.PinNumber = source.PinNumber;
        target.Swap = source.Swap;
        target.Visible = source.Visible;
        target.ElectricType = source.ElectricType;
        target.Connect = source.Connect;
        target.Remarks = source.Remarks;
        target.SpiceOrder = source.SpiceOrder;
        target.AllowableVoltage = source.AllowableVoltage;
    }
}

// Helpers that the wire commands call as AbstractData_.IsSkewLine(data) and Line_.CheckOnLine(line, point).
internal static class AbstractData_
{
    public static bool IsSkewLine(Renrano.Data.AbstractData data) => Renrano.Data.Helper.ObjectChecker.IsSkewLine(data);
}

internal static class Line_
{
    /// <summary>True when the point of the object (a label's anchor) lies on the line or wire.</summary>
    public static bool CheckOnLine(Renrano.Data.AbstractData line, Renrano.Data.AbstractData obj)
        => Renrano.Utility.Calc.CrossTest.Instance.CheckOnLine(line.SharedStartPointX, line.SharedStartPointY, line.SharedEndPointX, line.SharedEndPointY, obj.SharedPointX, obj.SharedPointY);
}

internal static class VectorChecker
{
    /// <summary>True when the two segments run in the same or the opposite direction (a zero-length segment counts as parallel).</summary>
    public static bool IsParallel(long x1, long y1, long x2, long y2, long x3, long y3, long x4, long y4)
        => (double)(x2 - x1) * (y4 - y3) - (double)(y2 - y1) * (x4 - x3) == 0;
}

internal static class Constants
{
    /// <summary>The line break the message texts are joined with.</summary>
    public static string NL => System.Environment.NewLine;
}

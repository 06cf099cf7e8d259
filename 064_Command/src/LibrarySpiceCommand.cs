/*
 * Parses a command naming a library, a key count N, N keys, a value count and the values, and then
 * replaces the library's SpiceItem attributes with the key/value pairs. Execute and
 * ExecuteAtUnitConsideration read the same layout, and both hand the lists to AddLibrarySpice.
 * AddLibrarySpice finds the library in the parent project, calls BeginMemorizing, clears and
 * refills the attributes, and then updates every symbol of that library on all sheets.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Renrano.Command.Schematic.CommandMode;
using Renrano.Core;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.Operation;

/// <summary>
/// ライブラリに属性の定義を追加する
/// </summary>
internal sealed class LibrarySpiceCommand : OperationCommand
{
    /// <summary>
    /// The value object is created empty and then filled through SetValue rather than set in the
    /// initializer.
    /// </summary>
    private LibraryHasSpiceAttribute CreateAtb(string key, string value)
    {
        LibraryHasSpiceAttribute atb = new LibraryHasSpiceAttribute()
        {
            Key = key,
            Value = new LibraryHasSpiceValue()
        };
        atb.Value.SetValue(value);

        return atb;
    }
    /// <summary>
    /// The layout is name, N, N keys, value count, values. For "lib 2 a b 2 x y", index 0 is the
    /// name, 1 gives N=2, 2–3 are keys, 4 is the value count and 5–6 are values.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //スペース区切りの２N個の文字列
        string libName = string.Empty;
        List<string> attributeKeys = new List<string>();
        List<string> attributeValues = new List<string>();

        int i = 0;
        // Four or more parameters are needed here, so even a zero-key command such as "lib 0 0" is
        // rejected.
        int length = anal.Parameters.Count;

        //最低限の数以上ないと終了
        if (length <= 3)
        {
            return OperationResult.Illegal;
        }

        string curLibName = anal.Parameters[i++];
        // A count that is not numeric gives Illegal, and a negative count skips the key loop.
        if (!int.TryParse(anal.Parameters[i++], out int count))
        {
            return OperationResult.Illegal;
        }

        //キーの読み込み
        for (int j = 0; j < count; j++)
        {
            // Each read is bounds-checked, so a count larger than the remaining parameters gives
            // Illegal instead of an index exception.
            if (i >= anal.Parameters.Count)
            {
                return OperationResult.Illegal;
            }
            attributeKeys.Add(anal.Parameters[i++]);
        }

        //値の読み込み
        if (i >= anal.Parameters.Count)
        {
            return OperationResult.Illegal;
        }
        if (!int.TryParse(anal.Parameters[i++], out int valueCount))
        {
            return OperationResult.Illegal;
        }

        // One value is read for each key read above, so this loop is bounded by N.
        for (int j = 0; j < count; j++)
        {
            if (i >= anal.Parameters.Count)
            {
                return OperationResult.Illegal;
            }
            attributeValues.Add(anal.Parameters[i++]);
        }

        libName = curLibName;
        return AddLibrarySpice(window, libName, attributeKeys, attributeValues);
    }

    /// <summary>
    /// The parse is the same as in Execute, but three parameters pass the first check. Once parsing
    /// succeeds, true is returned whatever AddLibrarySpice reports.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //スペース区切りの２N個の文字列
        string libName = string.Empty;
        List<string> attributeKeys = new List<string>();
        List<string> attributeValues = new List<string>();

        int k = 0;
        int length = anal.Parameters.Count;

        //最低限の数以上ないと終了
        if (length <= 2)
        {
            return false;
        }

        string curLibName = anal.Parameters[k++];
        if (!int.TryParse(anal.Parameters[k++], out int count))
        {
            return false;
        }

        //キーの読み込み
        for (int j = 0; j < count; j++)
        {
            if (k >= anal.Parameters.Count)
            {
                return false;
            }
            attributeKeys.Add(anal.Parameters[k++]);
        }

        //値の読み込み
        if (k >= anal.Parameters.Count)
        {
            return false;
        }
        if (!int.TryParse(anal.Parameters[k++], out int valueCount))
        {
            return false;
        }

        for (int j = 0; j < count; j++)
        {
            if (k >= anal.Parameters.Count)
            {
                return false;
            }
            attributeValues.Add(anal.Parameters[k++]);
        }
        libName = curLibName;

        AddLibrarySpice(window, libName, attributeKeys, attributeValues);
        return true;
    }


    /// <summary>
    /// Returns Illegal when libName has no project entry or the entry holds no Library, and
    /// Successful otherwise.
    /// </summary>
    public OperationResult AddLibrarySpice(IDataCore window, string libName, IEnumerable<string> attributeKeys, IEnumerable<string> attributeValues)
    {
        var phlb = window.ParentProject.GetProjectHasLibrary(libName);
        Library lib = null;
        if (phlb == null)
        {
            //こんな名前のライブラリないんだけど
            return OperationResult.Illegal;
        }
        else
        {
            lib = phlb.Library;
        }

        if (lib == null)
        {
            return OperationResult.Illegal;
        }

        // BeginMemorizing runs before ClearSpiceAttribute, so it sees the library as it was before
        // this edit.
        lib.BeginMemorizing(window, window.History);
        lib.SpiceItem.ClearSpiceAttribute();

        int i = 0;
        foreach (string key in attributeKeys)
        {
            // Keys and values are paired by position: the i-th key takes the i-th value.
            string value = attributeValues.ElementAt(i++);

            // A null value stops with Illegal, and pairs added before it stay in the list.
            if (value == null)
            {
                return OperationResult.Illegal;
            }

            lib.SpiceItem.Attributes.Add(CreateAtb(key, value));
        }

        //行ければいいんだけどちゃんと再描画が必要
        foreach (Pair<IDataCoreInfo, Symbol> symbolAt in window.ParentProject.GetSymbolsFromAllSheets(lib.InstanceID))
        {
            symbolAt.Type2.SetParentSpiceLibraryToInnerAttributes(window.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem));

            // Symbols in the current window skip this step; the Touch command runs only for other
            // sheets' data cores.
            if (symbolAt.Type1 != window)
            {
                ((IDataCore)symbolAt.Type1).CommandManager.Commands.Touch.Exucecute();
            }
        }
        return OperationResult.Successful;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Two or fewer parameters give Remember, and more give Illegal.
        if (anal.Parameters.Count <= 2)
        {
            return CommandEntryType.Remember;
        }
        return CommandEntryType.Illegal;
    }
    public override string ToString()
    {
        return "ct";
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only while the current mode's DetailCmdExecuteType.EqualsAny() is false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}

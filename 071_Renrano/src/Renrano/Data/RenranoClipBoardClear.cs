/*
 * Keeps a process-wide snapshot of clipboard contents keyed by format name. CopyFrom fills it,
 * GetDataObject rebuilds it into a new data object, and Clear empties it. Constructing
 * RenranoClipBoardClear triggers that Clear.
 */
#nullable enable

using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Renrano.Data
{
    public class RenranoClipBoardClear
    {
        public RenranoClipBoardClear()
        {
            ClipBoardManager.Instance.Clear();
        }
    }
}

internal sealed class ClipBoardManager
{
    internal static ClipBoardManager Instance = new ClipBoardManager();

    private Dictionary<string, ClipBoardEntry> _clip_boards;

    private ClipBoardManager()
    {
        _clip_boards = new Dictionary<string, ClipBoardEntry>();
    }

    internal void Clear()
    {
        _clip_boards.Clear();
    }

    internal void CopyFrom(IDataObject obj)
    {
        try
        {
            // Unicode text is also copied to the system clipboard. Any failure here is swallowed,
            // so the format snapshot below still runs.
            var text = obj.GetData(DataFormats.UnicodeText) as string;
            if (!text.IsEmpty())
            {
                Clipboard.SetText(text);
            }
        }
        catch { }
        try
        {
            var formats = obj.GetFormats().Select(format => new ClipBoardEntry(format, obj.GetData(format))).ToArray();
            if (formats.Any())
            {
                // Formats with the same name keep their last entry. An empty format list leaves
                // the previous snapshot in place rather than clearing it.
                _clip_boards = formats.GroupBy(x => x.GetFormat()).ToDictionary(x => x.Key, x => x.Last());
            }
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }

    internal bool CanPaste()
    {
        return true;
    }

    internal IDataObject GetDataObject()
    {
        // Each call builds a new DataObject and adds every stored format to it, in dictionary
        // order.
        var obj = new DataObject();
        foreach (var item in _clip_boards.Values)
        {
            obj.SetData(item.GetFormat(), item.GetData());
        }
        return obj;
    }

    internal string? GetUnicodeText()
    {
        var obj = _clip_boards.At(DataFormats.UnicodeText);
        return obj?.GetData() as string;
    }

    internal string ReadSystemText()
    {
        return Clipboard.GetText();
    }
}

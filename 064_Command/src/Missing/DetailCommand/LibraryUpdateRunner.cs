using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Interface.Manager;

/// <summary>
/// Applies the edits of a schematic edit dialog (EditSchematicObjectCommand) and of a library reload
/// (ReloadOrReplaceLibraryCommand) to the sheet as one step of its history. Each pair names an object of the sheet and
/// its edited copy, or a library and the library that takes its place; Do() puts each edited object in the place of its
/// original (removed and added through the history, so the step can be undone) and moves the sheet's symbols of a
/// replaced library onto the new one the same way.
/// </summary>
internal sealed class LibraryUpdateRunner
{
    private readonly IDataCore _core;
    private readonly List<Tuple<object, object>> _pairs = new List<Tuple<object, object>>();

    public LibraryUpdateRunner(IDataCore core)
    {
        _core = core;
    }

    /// <summary>Records an object (a sheet object or a library) and the edited copy that takes its place.</summary>
    public void PushHistory(object before, object after)
    {
        if (before != null && after != null && !ReferenceEquals(before, after))
            _pairs.Add(Tuple.Create(before, after));
    }

    /// <summary>The step that applies every recorded pair.</summary>
    public Step CreateEditCommand() => new Step(this, _pairs.ToList());

    /// <summary>The step that puts the edited copy of one sheet object in its place.</summary>
    public Step CreateEditCommand(AbstractData data, AbstractData edited) => new Step(this, new List<Tuple<object, object>> { Tuple.Create<object, object>(data, edited) });

    /// <summary>The step that replaces a placed symbol by another one (a symbol of the same library path).</summary>
    public Step CreateReplaceCommand(Symbol current, Symbol replacement) => new Step(this, new List<Tuple<object, object>> { Tuple.Create<object, object>(current, replacement) });

    /// <summary>The step that moves the sheet's symbols of one library onto the reloaded library.</summary>
    public Step ReloadLibrary(Library before, Library after) => new Step(this, new List<Tuple<object, object>> { Tuple.Create<object, object>(before, after) });

    private void Apply(IEnumerable<Tuple<object, object>> pairs)
    {
        var objects = _core.DataManager.Objects;
        foreach (var pair in pairs)
        {
            if (pair.Item1 is AbstractData before && pair.Item2 is AbstractData after)
            {
                Replace(objects, before, after);
            }
            else if (pair.Item1 is Library oldLibrary && pair.Item2 is Library newLibrary)
            {
                foreach (var symbol in objects.SymbolIDs.Select(id => objects[id]).OfType<Symbol>().Where(s => ReferenceEquals(s.ParentLibrary, oldLibrary)).ToList())
                {
                    var moved = symbol.Clone(false) as Symbol;
                    if (moved == null)
                        continue;
                    moved.ParentLibrary = newLibrary;
                    Replace(objects, symbol, moved);
                }
            }
        }
    }

    private void Replace(DataDictionary objects, AbstractData before, AbstractData after)
    {
        if (!objects.Keys.Contains(before.ID))
            return;
        objects.Remove(before.ID, _core.History);
        if (!objects.Keys.Contains(after.ID))
            objects.Add(after, _core.History);
    }

    /// <summary>One edit step; Do() applies it.</summary>
    internal sealed class Step
    {
        private readonly LibraryUpdateRunner _runner;
        private readonly List<Tuple<object, object>> _pairs;

        public Step(LibraryUpdateRunner runner, List<Tuple<object, object>> pairs)
        {
            _runner = runner;
            _pairs = pairs;
        }

        public void Do() => _runner.Apply(_pairs);
    }
}

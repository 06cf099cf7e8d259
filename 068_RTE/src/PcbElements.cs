#region

using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;

#endregion

#region Element

internal abstract class NodeBase
{
    public string Kind;

    public NodeBase(ConfigNode element)
    {
        Kind = element.GetName();
    }
}

internal sealed class CleanupSection : NodeBase
{
    public string Caption;
    public StripPattern Pattern;

    public CleanupSection(ConfigNode element) : base(element)
    {
        if (element.GetChildren() == null || !element.GetChildren().Any())
        {
            return;
        }

        foreach (ConfigNode option in element.GetChildren())
        {
            string optionName = option.GetName();

            // Skips the head child, which carries the element's own name. An argument child whose
            // name equals the element name is also skipped.
            if (optionName == element.GetName())
            {
                continue;
            }

            if (optionName == ResourceStringLoader.GetString(12276))
            {
                Pattern = option.CreateNode(element.GetName()) as StripPattern;
                // This changes the shared pattern as a side effect of parsing. Every name cleaned
                // after this point, in any node, uses the new pattern.
                TextCleaner.SetStrip(Pattern.Pattern);
            }
            else
            {
                Setting.Break();
            }
        }
    }
}

internal sealed class TitleNode : NodeBase
{
    public string Heading;

    public TitleNode(ConfigNode element) : base(element)
    {
        if (element.GetChildren() == null || !element.GetChildren().Any())
        {
            return;
        }

        // Index 0 is the head, so the first argument is at index 1. The ?. covers a null result
        // from At.
        Heading = element.GetChildren().At(1)?.GetText();
    }
}

internal sealed class RangeNode : NodeBase
{
    public string Begin;
    public string Finish;

    public RangeNode(ConfigNode element) : base(element)
    {
        if (element.GetChildren() == null || !element.GetChildren().Any())
        {
            return;
        }

        Begin = element.GetChildren().At(1)?.GetText();
        Finish = element.GetChildren().At(2)?.GetText();
    }
}

internal sealed class ObjectNode : NodeBase
{
    public string ObjectName;
    public List<ItemNode> Entries = new List<ItemNode>();
    public List<FigureNode> Modules = new List<FigureNode>();

    public ObjectNode(ConfigNode element) : base(element)
    {
        if (element.GetChildren() == null || !element.GetChildren().Any())
        {
            return;
        }

        // The name is cleaned when this node is constructed, using whatever strip pattern is
        // active at that moment. Names are therefore cleaned only if the cleanup section appears
        // earlier in the file.
        ObjectName = TextCleaner.Clean(element.GetChildren().At(1)?.GetText());

        // Skip(2) passes over the head and the name argument. Only the remaining children are
        // options.
        foreach (ConfigNode option in element.GetChildren().Skip(2))
        {
            string optionName = option.GetName();

            if (optionName == ResourceStringLoader.GetString(12281))
            {
                // List options keep the file order and keep duplicates. An unrecognised or
                // mismatched child is added as null.
                Entries.Add(option.CreateNode(element.GetName()) as ItemNode);
            }
            else if (optionName == ResourceStringLoader.GetString(12262))
            {
                Modules.Add(option.CreateNode(element.GetName()) as FigureNode);
            }
            else
            {
                Setting.Break();
            }
        }
    }
}

internal sealed class StripPattern : NodeBase
{
    public string Pattern;

    public StripPattern(ConfigNode element) : base(element)
    {
        if (element.GetChildren() == null || !element.GetChildren().Any())
        {
            return;
        }

        Pattern = element.GetChildren().At(1)?.GetText();
    }
}

internal sealed class FigureNode : NodeBase
{
    public string FigureName;
    public int Width;
    public int Height;
    public TitleNode Title;
    public NoteNode Content;
    public ObjectNode Object;

    public FigureNode(ConfigNode element) : base(element)
    {
        if (element.GetChildren() == null || !element.GetChildren().Any())
        {
            return;
        }

        // The name is cleaned with the strip pattern active when this node is constructed.
        FigureName = TextCleaner.Clean(element.GetChildren().At(1)?.GetText());

        // A missing or non-numeric size becomes 0. The same rule applies to every int field parsed
        // here and in the value classes.
        Width = int.TryParse(element.GetChildren().At(2)?.GetText(), out int width) ? width : 0x00;
        Height = int.TryParse(element.GetChildren().At(3)?.GetText(), out int height) ? height : 0x00;

        // Skip(4) passes over the head, the name, the width and the height.
        foreach (ConfigNode option in element.GetChildren().Skip(4))
        {
            string optionName = option.GetName();

            if (optionName == ResourceStringLoader.GetString(12258))
            {
                // For a single-valued option, the last occurrence in the file wins and earlier
                // ones are discarded.
                Title = option.CreateNode(element.GetName()) as TitleNode;
            }
            else if (optionName == ResourceStringLoader.GetString(12271))
            {
                Content = option.CreateNode(element.GetName()) as NoteNode;
            }
            else if (optionName == ResourceStringLoader.GetString(12244))
            {
                Object = option.CreateNode(element.GetName()) as ObjectNode;
            }
            else
            {
                Setting.Break();
            }
        }
    }
}

internal sealed class RangeListNode : NodeBase
{
    public List<RangeNode> Ranges = new List<RangeNode>();

    public RangeListNode(ConfigNode element) : base(element)
    {
        if (element.GetChildren() == null || !element.GetChildren().Any())
        {
            return;
        }

        foreach (ConfigNode option in element.GetChildren())
        {
            string optionName = option.GetName();

            if (optionName == element.GetName())
            {
                continue;
            }

            if (optionName == ResourceStringLoader.GetString(12240))
            {
                Ranges.Add(option.CreateNode(element.GetName()) as RangeNode);
            }
            else
            {
                Setting.Break();
            }
        }
    }
}

internal sealed class ItemNode : NodeBase
{
    public ValueBase Key;
    public RangeListNode RangeList;
    public TitleNode Heading;
    public NoteNode Note;

    public ItemNode(ConfigNode element) : base(element)
    {
        if (element.GetChildren() == null || !element.GetChildren().Any())
        {
            return;
        }

        foreach (ConfigNode option in element.GetChildren())
        {
            string optionName = option.GetName();

            if (optionName == element.GetName())
            {
                continue;
            }

            // Either of two option names supplies the key. The resulting value's type depends on
            // that option's own name, not on which of the two names matched.
            if (optionName == ResourceStringLoader.GetString(12249) || optionName == ResourceStringLoader.GetString(12230))
            {
                // A repeated key option replaces the earlier one.
                Key = option.CreateValue(element.GetName());
            }
            else if (optionName == ResourceStringLoader.GetString(12238))
            {
                RangeList = option.CreateNode(element.GetName()) as RangeListNode;
            }
            else if (optionName == ResourceStringLoader.GetString(12086))
            {
                Heading = option.CreateNode(element.GetName()) as TitleNode;
            }
            else if (optionName == ResourceStringLoader.GetString(12083))
            {
                Note = option.CreateNode(element.GetName()) as NoteNode;
            }
            else
            {
                Setting.Break();
            }
        }
    }
}

internal sealed class ObjectListNode : NodeBase
{
    public List<ObjectNode> Objects = new List<ObjectNode>();

    public ObjectListNode(ConfigNode element) : base(element)
    {
        if (element.GetChildren() == null || !element.GetChildren().Any())
        {
            return;
        }

        foreach (ConfigNode option in element.GetChildren())
        {
            string optionName = option.GetName();

            if (optionName == element.GetName())
            {
                continue;
            }

            if (optionName == ResourceStringLoader.GetString(12088))
            {
                Objects.Add(option.CreateNode(element.GetName()) as ObjectNode);
            }
            else
            {
                Setting.Break();
            }
        }
    }
}

/// <summary>
/// Base for value entries. ElementName is the entry's lowercased name, and Value is its first
/// argument.
/// </summary>
internal abstract class ValueBase
{
    public string ElementName;
    public string Value;

    public ValueBase(ConfigNode element)
    {
        ElementName = element.GetName();
    }
}

internal sealed class ListValue : ValueBase
{
    public int Seed;
    public List<int> Numbers = new List<int>();

    public ListValue(ConfigNode element) : base(element)
    {
        if (element.GetChildren() == null || !element.GetChildren().Any())
        {
            return;
        }

        Value = element.GetChildren().At(1)?.GetText();
        Seed = int.TryParse(element.GetChildren().At(2)?.GetText(), out int seed) ? seed : 0x00;

        // Arguments from index 3 onward are numbers. Non-numeric ones are dropped without a
        // placeholder, so Numbers can be shorter than the argument list. For example, arguments "a
        // 5 1 x 2" give Seed 5 and Numbers [1, 2].
        for (int i = 3; i < element.GetChildren().Count; i++)
        {
            if (int.TryParse(element.GetChildren().At(i)?.GetText(), out int number))
            {
                Numbers.Add(number);
            }
        }
    }
}

internal sealed class TextValue : ValueBase
{
    public TextValue(ConfigNode element) : base(element)
    {
        if (element.GetChildren() == null || !element.GetChildren().Any())
        {
            return;
        }

        Value = element.GetChildren().At(1)?.GetText();
    }
}

internal sealed class ShortListValue : ValueBase
{
    public int Seed;
    public List<int> Numbers = new List<int>();

    public ShortListValue(ConfigNode element) : base(element)
    {
        if (element.GetChildren() == null || !element.GetChildren().Any())
        {
            return;
        }

        Value = element.GetChildren().At(1)?.GetText();
        Seed = int.TryParse(element.GetChildren().At(2)?.GetText(), out int seed) ? seed : 0x00;

        // Arguments from index 3 onward are numbers. Non-numeric ones are dropped, so positions in
        // Numbers do not match argument positions.
        for (int i = 3; i < element.GetChildren().Count; i++)
        {
            if (int.TryParse(element.GetChildren().At(i)?.GetText(), out int number))
            {
                Numbers.Add(number);
            }
        }
    }
}

internal sealed class RangeValue : ValueBase
{
    public int Start;
    public int Step;
    public int End;

    public RangeValue(ConfigNode element) : base(element)
    {
        if (element.GetChildren() == null || !element.GetChildren().Any())
        {
            return;
        }

        Value = element.GetChildren().At(1)?.GetText();

        // Reads the arguments at indexes 2, 3 and 4, each defaulting to 0. For example, "(r v 1 2
        // 9)" gives Start 1, Step 2 and End 9.
        Start = int.TryParse(element.GetChildren().At(2)?.GetText(), out int start) ? start : 0x00;
        Step = int.TryParse(element.GetChildren().At(3)?.GetText(), out int step) ? step : 0x00;
        End = int.TryParse(element.GetChildren().At(4)?.GetText(), out int end) ? end : 0x00;
    }
}

internal sealed class EntryNode : NodeBase
{
    public ValueBase Value;

    public EntryNode(ConfigNode element) : base(element)
    {
        if (element.GetChildren() == null || !element.GetChildren().Any())
        {
            return;
        }

        foreach (ConfigNode option in element.GetChildren())
        {
            string optionName = option.GetName();

            if (optionName == element.GetName())
            {
                continue;
            }

            if (optionName == ResourceStringLoader.GetString(12068) || optionName == ResourceStringLoader.GetString(12065))
            {
                // Only the last value option is kept.
                Value = option.CreateValue(element.GetName());
            }
            else
            {
                Setting.Break();
            }
        }
    }
}

internal sealed class ChapterNode : NodeBase
{
    public string Title;
    public List<EntryNode> Entries = new List<EntryNode>();

    public ChapterNode(ConfigNode element) : base(element)
    {
        if (element.GetChildren() == null || !element.GetChildren().Any())
        {
            return;
        }

        // The title is cleaned using the pattern active now, so a cleanup section that appears
        // later in the file does not affect it.
        Title = TextCleaner.Clean(element.GetChildren().At(1)?.GetText());

        // Skip(2) passes over the head and the title. Any child other than an entry triggers a
        // break.
        foreach (ConfigNode option in element.GetChildren().Skip(2))
        {
            if (option.GetName() == ResourceStringLoader.GetString(12072))
            {
                Entries.Add(option.CreateNode(element.GetName()) as EntryNode);
            }
            else
            {
                Setting.Break();
            }
        }
    }
}

internal sealed class ChapterListNode : NodeBase
{
    public List<ChapterNode> Chapters = new List<ChapterNode>();

    public ChapterListNode(ConfigNode element) : base(element)
    {
        if (element.GetChildren() == null || !element.GetChildren().Any())
        {
            return;
        }

        foreach (ConfigNode option in element.GetChildren())
        {
            string optionName = option.GetName();

            if (optionName == element.GetName())
            {
                continue;
            }

            if (optionName == ResourceStringLoader.GetString(12054))
            {
                Chapters.Add(option.CreateNode(element.GetName()) as ChapterNode);
            }
            else
            {
                Setting.Break();
            }
        }
    }
}

internal sealed class NoteNode : NodeBase
{
    public string Text;

    public NoteNode(ConfigNode element) : base(element)
    {
        if (element.GetChildren() == null || !element.GetChildren().Any())
        {
            return;
        }

        Text = element.GetChildren().At(1)?.GetText();
    }
}

internal sealed class SectionNode : NodeBase
{
    public string Title;
    public NoteNode Note;

    public SectionNode(ConfigNode element) : base(element)
    {
        if (element.GetChildren() == null || !element.GetChildren().Any())
        {
            return;
        }

        // The title is cleaned at construction time, the same as names in other nodes.
        Title = TextCleaner.Clean(element.GetChildren().At(1)?.GetText());

        foreach (ConfigNode option in element.GetChildren().Skip(2))
        {
            if (option.GetName() == ResourceStringLoader.GetString(12063))
            {
                // A repeated note replaces the earlier one.
                Note = option.CreateNode(element.GetName()) as NoteNode;
            }
            else
            {
                Setting.Break();
            }
        }
    }
}

internal sealed class SectionListNode : NodeBase
{
    public List<SectionNode> Sections = new List<SectionNode>();

    public SectionListNode(ConfigNode element) : base(element)
    {
        if (element.GetChildren() == null || !element.GetChildren().Any())
        {
            return;
        }

        foreach (ConfigNode option in element.GetChildren())
        {
            string optionName = option.GetName();

            if (optionName == element.GetName())
            {
                continue;
            }

            if (optionName == ResourceStringLoader.GetString(12036))
            {
                Sections.Add(option.CreateNode(element.GetName()) as SectionNode);
            }
            else
            {
                Setting.Break();
            }
        }
    }
}

internal sealed class CodeNode : NodeBase
{
    public string Code;
    public int Level;

    public CodeNode(ConfigNode element) : base(element)
    {
        if (element.GetChildren() == null || !element.GetChildren().Any())
        {
            return;
        }

        Code = element.GetChildren().At(1)?.GetText();
        // A missing or non-numeric level becomes 0.
        Level = int.TryParse(element.GetChildren().At(2)?.GetText(), out int level) ? level : 0x00;
    }
}

/// <summary>
/// Root of the tree. Each section is optional and stays null when absent. Children are handled in
/// file order, so the cleanup child affects only the names read after it.
/// </summary>
internal sealed class DocumentNode : NodeBase
{
    public CodeNode Code;
    public CleanupSection Cleanup;
    public SectionListNode Sections;
    public ChapterListNode Chapters;
    public ObjectListNode Objects;

    public DocumentNode(ConfigNode element) : base(element)
    {
        if (element.GetChildren() == null || !element.GetChildren().Any())
        {
            return;
        }

        // A repeated top-level option replaces the earlier one. Unknown names trigger a debug
        // break and are then ignored.
        foreach (ConfigNode option in element.GetChildren())
        {
            string optionName = option.GetName();

            if (optionName == element.GetName())
            {
                continue;
            }

            if (optionName == ResourceStringLoader.GetString(12034))
            {
                Code = option.CreateNode(element.GetName()) as CodeNode;
            }
            else if (optionName == ResourceStringLoader.GetString(12149))
            {
                Cleanup = option.CreateNode(element.GetName()) as CleanupSection;
            }
            else if (optionName == ResourceStringLoader.GetString(12156))
            {
                Sections = option.CreateNode(element.GetName()) as SectionListNode;
            }
            else if (optionName == ResourceStringLoader.GetString(12130))
            {
                Chapters = option.CreateNode(element.GetName()) as ChapterListNode;
            }
            else if (optionName == ResourceStringLoader.GetString(12118))
            {
                Objects = option.CreateNode(element.GetName()) as ObjectListNode;
            }
            else
            {
                Setting.Break();
            }
        }
    }
}

#endregion

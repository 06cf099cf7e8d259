#region

using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Debug;
using Renrano.Utility.IO;

#endregion

/// <summary>
/// Tree node built from one bracketed entity. A bracket becomes a node with empty text whose first
/// child holds the bracket name and whose later children are its arguments. Any other entity
/// becomes a leaf that carries only text.
/// </summary>
internal sealed class ConfigNode
{
    /// <summary>
    ///     이 요소의 이름.
    /// </summary>
    private string name;

    /// <summary>
    ///     이 요소가 갖고 있는 내부 옵션
    /// </summary>
    private List<ConfigNode> options;

    private string cachedName;

    public ConfigNode()
    {
        SetText(string.Empty);
        SetChildren(new List<ConfigNode>());
    }

    public ConfigNode(string name)
    {
        SetText(name.Trim());
        SetChildren(new List<ConfigNode>());
    }

    public ConfigNode(ConfigNode xelement)
    {
        SetText(string.Empty);
        SetChildren(new List<ConfigNode>
        {
            xelement
        });
    }

    public string GetText()
    {
        return name;
    }

    public void SetText(string value)
    {
        name = value;
    }

    public List<ConfigNode> GetChildren()
    {
        return options;
    }

    public void SetChildren(List<ConfigNode> value)
    {
        options = value;
    }

    /// <summary>
    /// A bracket node reports the name of its first child, so names resolve down through nested
    /// heads. A leaf reports its lowercased text. Kind, ElementName and all the dispatch
    /// comparisons depend on this value.
    /// </summary>
    public string GetName()
    {
        // Only a non-empty result is cached. A node whose name is empty recomputes it on every
        // call.
        if (string.IsNullOrEmpty(cachedName))
        {
            if (GetChildren() != null && GetChildren().Any())
            {
                cachedName = GetChildren().First().GetName();
            }
            else
            {
                // ~() 일 경우 한 번 걸러질 수 있으니 소문자 처리합니다.
                cachedName = GetText().ToLower();
            }
        }

        return cachedName;
    }

    /// <summary>
    /// Maps this node's name to a typed element. The type's constructor reads the children. An
    /// unknown name triggers a debug break and returns null, so callers that cast with "as" can end
    /// up holding null.
    /// </summary>
    public NodeBase CreateNode(string startOption)
    {
        string cacheStr = GetName();

        if (cacheStr == ResourceStringLoader.GetString(12122))
        {
            return new DocumentNode(this);
        }

        if (cacheStr == ResourceStringLoader.GetString(12104))
        {
            return new CodeNode(this);
        }

        if (cacheStr == ResourceStringLoader.GetString(12097))
        {
            return new CleanupSection(this);
        }

        if (cacheStr == ResourceStringLoader.GetString(11955))
        {
            return new StripPattern(this);
        }

        if (cacheStr == ResourceStringLoader.GetString(11936))
        {
            return new SectionListNode(this);
        }

        if (cacheStr == ResourceStringLoader.GetString(11926))
        {
            return new SectionNode(this);
        }

        if (cacheStr == ResourceStringLoader.GetString(11930))
        {
            return new NoteNode(this);
        }

        if (cacheStr == ResourceStringLoader.GetString(11913))
        {
            return new ChapterListNode(this);
        }

        if (cacheStr == ResourceStringLoader.GetString(12001))
        {
            return new ChapterNode(this);
        }

        if (cacheStr == ResourceStringLoader.GetString(11932))
        {
            return new EntryNode(this);
        }

        if (cacheStr == ResourceStringLoader.GetString(11987))
        {
            return new FigureNode(this);
        }

        if (cacheStr == ResourceStringLoader.GetString(12029))
        {
            return new ObjectListNode(this);
        }

        if (cacheStr == ResourceStringLoader.GetString(11999))
        {
            return new ObjectNode(this);
        }

        if (cacheStr == ResourceStringLoader.GetString(11911))
        {
            return new ItemNode(this);
        }

        if (cacheStr == ResourceStringLoader.GetString(11995))
        {
            return new RangeListNode(this);
        }

        if (cacheStr == ResourceStringLoader.GetString(12010))
        {
            return new RangeNode(this);
        }

        if (cacheStr == ResourceStringLoader.GetString(11916))
        {
            return new TitleNode(this);
        }

        Setting.Break();
        return null;
    }

    /// <summary>
    /// Same dispatch for value entries. Two names map to the range value and two to the text value.
    /// </summary>
    public ValueBase CreateValue(string startOption)
    {
        string cacheStr = GetName();

        if (cacheStr == ResourceStringLoader.GetString(11971) || cacheStr == ResourceStringLoader.GetString(11976))
        {
            return new RangeValue(this);
        }

        if (cacheStr == ResourceStringLoader.GetString(11831) || cacheStr == ResourceStringLoader.GetString(11836))
        {
            return new TextValue(this);
        }

        if (cacheStr == ResourceStringLoader.GetString(11814))
        {
            return new ListValue(this);
        }

        if (cacheStr == ResourceStringLoader.GetString(11822))
        {
            return new ShortListValue(this);
        }

        Setting.Break();
        return null;
    }

    /// <summary>
    /// Child order is preserved. Index 0 is always the head naming the bracket, so argument i sits
    /// at index i. The node classes rely on this when they read At(1), At(2) and so on.
    /// </summary>
    public static ConfigNode FromEntity(BigTextHelper.entity entity)
    {
        if (entity is BigTextHelper.static_bracket bracket)
        {
            ConfigNode element = new ConfigNode();
            element.GetChildren().Add(new ConfigNode(bracket.BracketName));

            // A bracket with no Cdr still gets its head child, so it yields a node with exactly
            // one child.
            if (bracket.Cdr != null)
            {
                foreach (BigTextHelper.entity cdrElement in bracket.Cdr)
                {
                    element.GetChildren().Add(FromEntity(cdrElement));
                }
            }

            return element;
        }

        return new ConfigNode(entity.Content);
    }
}

/// <summary>
/// Holds one strip pattern for the whole process. Every later call to Clean uses it until the
/// pattern is replaced or reset.
/// </summary>
internal static class TextCleaner
{
    private static string strip;

    /// <summary>
    /// Restores the pattern from resources. Call this before each new document, because a pattern
    /// set while reading an earlier document is otherwise still active.
    /// </summary>
    internal static void ResetStrip()
    {
        strip = ResourceStringLoader.GetString(11819);
    }

    /// <summary>
    /// A null or empty value is ignored and the current pattern stays. An empty pattern could not
    /// be passed to Replace anyway.
    /// </summary>
    internal static void SetStrip(string value)
    {
        if (!string.IsNullOrEmpty(value))
        {
            strip = value;
        }
    }

    /// <summary>
    /// Removes every occurrence of the pattern. Null text, or a null pattern, returns the input
    /// unchanged.
    /// </summary>
    internal static string Clean(string text)
    {
        if (strip == null || text == null)
        {
            return text;
        }

        return text.Replace(strip, "");
    }
}

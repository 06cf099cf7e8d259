// The command name table some PCB commands take their ToString() from (Strings.Get(name), Strings.CommandDic[name]);
// it is in no file of the first commit. As in CommandNameTables.cs, each name is its own text: the key under which
// CommandFactory registers the command.
using System.Collections.Generic;

internal static class Strings
{
    /// <summary>The name of a command, by its key.</summary>
    internal static string Get(string name) => name;

    /// <summary>The names of the commands, by their key (a key answers itself).</summary>
    internal static readonly IReadOnlyDictionary<string, string> CommandDic = new NameTable();

    private sealed class NameTable : IReadOnlyDictionary<string, string>
    {
        public string this[string key] => key;
        public IEnumerable<string> Keys { get { yield break; } }
        public IEnumerable<string> Values { get { yield break; } }
        public int Count => 0;
        public bool ContainsKey(string key) => key != null;
        public bool TryGetValue(string key, out string value) { value = key; return key != null; }
        public IEnumerator<KeyValuePair<string, string>> GetEnumerator() { yield break; }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

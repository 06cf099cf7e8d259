/*
 * Three singleton memo kinds, each with a name, a description key and a one-bit flag of 1, 2 or 4.
 * A set of kinds therefore ORs into one ulong, such as 5 for Comment and Knowledge. The instances
 * must stay declared above Dictionary, which maps each name to its kind and throws on a repeated
 * name during type initialization.
 */
using Renrano.Resources;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Type
{
    /// <summary>
    /// メモの種類
    /// </summary>
    public abstract class MemoType : IBitFormattable
    {
        private string _name;
        private string _description;

        protected ulong _bit;

        /// <summary>
        /// _bit starts at 0, and each subclass sets its own flag in its constructor body.
        /// </summary>
        protected MemoType(string name, string description)
        {
            _name = name;
            _description = description;

            _bit = 0;
        }


        public static MemoType Comment = new CommentMemo();
        public static MemoType Todo = new TodoMemo();
        public static MemoType Knowledge = new KnowledgeMemo();

        public static Dictionary<string, MemoType> Dictionary
        {
            get;
            private set;
        } = new[] { Comment, Todo, Knowledge }.ToDictionary(a => a.ToString());

        public override string ToString()
        {
            return _name;
        }

        public string ToDescription()
        {
            return System.LM.GetTypeResource(_description);
        }

        public ulong ToBit()
        {
            return _bit;
        }

        /// <summary>
        /// A name not in Dictionary throws KeyNotFoundException.
        /// </summary>
        public static MemoType GetType(string type)
        {
            return Dictionary[type];
        }

        private class CommentMemo : MemoType
        {
            public CommentMemo() : base(EmbeddedStringTable.Lookup(8049), EmbeddedStringTable.Lookup(8041))
            {
                _bit = 1;
            }
        }

        private class TodoMemo : MemoType
        {
            public TodoMemo() : base(EmbeddedStringTable.Lookup(7962), EmbeddedStringTable.Lookup(7959))
            {
                _bit = 2;
            }
        }

        private class KnowledgeMemo : MemoType
        {
            public KnowledgeMemo() : base(EmbeddedStringTable.Lookup(7941), EmbeddedStringTable.Lookup(7999))
            {
                _bit = 4;
            }
        }
    }
}

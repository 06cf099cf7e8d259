/*
 * Four singleton match operators, one per BitType member, each turning a search word into a
 * pattern by placing it in a per-operator format template. ToLike escapes the subject for a
 * LIKE-style pattern, ToRegex escapes it for a regular expression, and ToSearch inserts it as
 * given. ToLike and EscapableLikeWord each call EscapableLikeChar on the subject, so for the same
 * subject they agree on the escape character. Each operator carries a flag of 1, 2, 4 or 8.
 */
using Renrano.Resources;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;

namespace Renrano.Type
{
    public abstract class MatchOperatorType : IBitFormattable
    {
        public enum BitType
        {
            Equals,
            Contains,
            StartWith,
            EndWith
        }

        private string _name;
        private string _description;

        protected ulong _bit;

        protected BitType _bitType;

        /// <summary>
        /// Sets _bit to 0 only as a start. _bitType stays at its default, Equals (0), until the
        /// variant's constructor body assigns both.
        /// </summary>
        protected MatchOperatorType(string name, string description)
        {
            _name = name;
            _description = description;

            _bit = 0;
        }

        /// <summary>
        /// Static initializers run in text order, so these four must stay above Dictionary, whose
        /// array would otherwise hold null.
        /// </summary>
        public static MatchOperatorType Equals = new EqualsOperator();
        public static MatchOperatorType Contains = new ContainsOperator();
        public static MatchOperatorType StartWith = new StartWithOperator();
        public static MatchOperatorType EndWith = new EndWithOperator();

        public static System.Collections.Generic.Dictionary<string, MatchOperatorType> Dictionary
        {
            get;
            private set;
        } = new[] { Equals, Contains, StartWith, EndWith }.ToDictionary(a => a.ToString());

        public override string ToString()
        {
            return _name;
        }

        public string ToDescription()
        {
            return System.LM.GetTypeResource(_description);
        }

        public static string EscapableLikeWord(string subject)
        {
            // Returns an empty string when the subject holds neither '%' nor '_'; otherwise it
            // formats the chosen character into a table template.
            var ch = EscapableLikeChar(subject);
            if (ch == null)
            {
                return string.Empty;
            }
            return string.Format(EmbeddedStringTable.Lookup(7198), ch);
        }

        public static char? EscapableLikeChar(string subject)
        {
            // An escape character is chosen only when the subject holds '%' or '_', the LIKE
            // wildcards. A null subject throws NullReferenceException here.
            if ((0 <= subject.IndexOf('%')) || (0 <= subject.IndexOf('_')))
            {
                string str = EmbeddedStringTable.Lookup(7187);
                // Returns the first candidate from the table string that does not occur in the
                // subject, so the escape character cannot be confused with text already there.
                for (int i = 0; i < str.Length; i++)
                {
                    char c = str[i];
                    if (subject.IndexOf(c) == -1)
                    {
                        return new char?(c);
                    }
                }
                // Reached only when every candidate occurs in the subject.
                return new char?('`');
            }
            return null;
        }

        public string ToLike(string subject)
        {
            var ch = EscapableLikeChar(subject);
            if (ch != null)
            {
                // When an escape character was chosen, it is put in front of each occurrence of
                // the two table strings. This runs before the replacements below, so the text
                // those replacements write in is not prefixed.
                subject = subject.Replace(EmbeddedStringTable.Lookup(7173), ch.Value.ToString() + EmbeddedStringTable.Lookup(7173));
                subject = subject.Replace(EmbeddedStringTable.Lookup(7175), ch.Value.ToString() + EmbeddedStringTable.Lookup(7175));
            }
            // These replacements run whether or not an escape character was chosen.
            subject = subject.Replace(EmbeddedStringTable.Lookup(7169), EmbeddedStringTable.Lookup(7173));
            subject = subject.Replace(EmbeddedStringTable.Lookup(7171), EmbeddedStringTable.Lookup(7175));
            // Equals, and any BitType value without its own case, share the default template.
            switch (ToBitType())
            {
                case BitType.Contains:
                    return string.Format(EmbeddedStringTable.Lookup(7229), subject);
                case BitType.EndWith:
                    return string.Format(EmbeddedStringTable.Lookup(7227), subject);
                case BitType.StartWith:
                    return string.Format(EmbeddedStringTable.Lookup(7216), subject);
                case BitType.Equals:
                default:
                    return string.Format(EmbeddedStringTable.Lookup(7213), subject);
            }
        }

        public string ToRegex(string subject)
        {
            // Escapes regex metacharacters before the subject goes into the template, so it
            // matches literally; for example, "a.b" becomes "a\.b" and "1+1" becomes "1\+1".
            subject = Regex.Escape(subject);
            switch (ToBitType())
            {
                case BitType.Contains:
                    return string.Format(EmbeddedStringTable.Lookup(7209), subject);
                case BitType.EndWith:
                    return string.Format(EmbeddedStringTable.Lookup(7201), subject);
                case BitType.StartWith:
                    return string.Format(EmbeddedStringTable.Lookup(7391), subject);
                case BitType.Equals:
                default:
                    return string.Format(EmbeddedStringTable.Lookup(7381), subject);
            }
        }

        public string ToSearch(string subject)
        {
            // Unlike ToLike and ToRegex, this inserts the subject as given, with no escaping.
            switch (ToBitType())
            {
                case BitType.Contains:
                    return string.Format(EmbeddedStringTable.Lookup(7377), subject);
                case BitType.EndWith:
                    return string.Format(EmbeddedStringTable.Lookup(7373), subject);
                case BitType.StartWith:
                    return string.Format(EmbeddedStringTable.Lookup(7370), subject);
                case BitType.Equals:
                default:
                    return string.Format(EmbeddedStringTable.Lookup(7367), subject);
            }
        }

        public ulong ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        /// <summary>
        /// Exact, case-sensitive name lookup; an unknown name throws KeyNotFoundException.
        /// </summary>
        public static MatchOperatorType GetType(string type)
        {
            return Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        private class EqualsOperator : MatchOperatorType
        {
            public EqualsOperator() : base(EmbeddedStringTable.Lookup(7421), EmbeddedStringTable.Lookup(7412))
            {
                // The flags 1, 2, 4 and 8 are distinct bits, so a set of operators fits in one
                // ulong; for example, Contains | EndWith is 10.
                _bit = 1;
                _bitType = BitType.Equals;
            }
        }

        private class ContainsOperator : MatchOperatorType
        {
            public ContainsOperator() : base(EmbeddedStringTable.Lookup(7325), EmbeddedStringTable.Lookup(7318))
            {
                _bit = 2;
                _bitType = BitType.Contains;
            }
        }

        private class StartWithOperator : MatchOperatorType
        {
            public StartWithOperator() : base(EmbeddedStringTable.Lookup(7353), EmbeddedStringTable.Lookup(7347))
            {
                _bit = 4;
                _bitType = BitType.StartWith;
            }
        }

        private class EndWithOperator : MatchOperatorType
        {
            public EndWithOperator() : base(EmbeddedStringTable.Lookup(8023), EmbeddedStringTable.Lookup(8015))
            {
                _bit = 8;
                _bitType = BitType.EndWith;
            }
        }
    }
}

/*
 * Offers Japanese and English as shared objects with names, description keys and bits, and maps
 * them to and from culture names. A lazily built map pairs each language with one culture string.
 * DefaultLanguageType matches that map against the current thread culture, FromCulture matches a
 * given string and falls back to the default, and ToCulture reads the culture for an instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class LanguageType : IBitFormattable
    {
        public static
        LanguageType Japanese = new JapaneseLanguageType();
        public static
        LanguageType English = new EnglishLanguageType();

        private string _name;
        private string _description;

        protected ulong _bit;

        static LanguageType()
        {
            Dictionary = new LanguageType[]
                            {
                                Japanese, English
                            }.ToDictionary(a => a.ToString(), a => a);
        }

        protected
        LanguageType(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = 0;
        }

        private static Dictionary<LanguageType, string>
        LangToCultureDictionary()
        {
            // Built on first use; by then the Japanese and English fields are set, because static
            // field initializers run before any static method can be called.
            if (_langToCultureDictionary == null)
            {
                _langToCultureDictionary = new Dictionary<LanguageType, string>();
                _langToCultureDictionary[Japanese] = "ja-JP";
                _langToCultureDictionary[English] = "en-US";
            }
            return _langToCultureDictionary;
        }

        private class JapaneseLanguageType : LanguageType
        {
            public
            JapaneseLanguageType()
                : base("Japanese", "LanguageType_Name_Japanese")
            {
                _bit = 1 << 0;
            }
        }

        private class EnglishLanguageType : LanguageType
        {
            public
            EnglishLanguageType()
                : base("English", "LanguageType_Name_English")
            {
                _bit = 1 << 1;
            }
        }

        public override string
        ToString()
        {
            return _name;
        }
        public string
        ToDescription()
        {
            return LM.GetTypeResource(_description);
        }
        public ulong
        ToBit()
        {
            return _bit;
        }

        public static LanguageType
        GetType(string type)
        {
            return Dictionary[type];
        }
        public static ObservableCollection<string>
        GetDescriptions()
        {
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        public static
        Dictionary<string, LanguageType>
        Dictionary
        {
            get;
            private set;
        }

        private static
        Dictionary<LanguageType, string>
        _langToCultureDictionary;

        public static
        LanguageType
        DefaultLanguageType()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture.CompareInfo.Name;

            // Find returns the first key whose culture equals the name under case-sensitive
            // comparison, or null. For example, "ja-JP" gives Japanese, while "en-GB" gives null
            // and so English.
            var result = LangToCultureDictionary().Keys.ToList().Find(a => LangToCultureDictionary()[a].Equals(culture));
            if (result == null) return English;
            return result;
        }

        public static
        LanguageType
        FromCulture(string culture)
        {
            var result = LangToCultureDictionary().Keys.ToList().Find(a => LangToCultureDictionary()[a].Equals(culture));
            // An unmatched string such as "fr-FR" falls back to the thread culture, and then to
            // English if that also has no match.
            if (result == null) return DefaultLanguageType();
            return result;
        }

        public string
        ToCulture()
        {
            // Indexes the map with this instance: Japanese gives "ja-JP" and English gives
            // "en-US".
            return LangToCultureDictionary()[this];
        }
    }
}

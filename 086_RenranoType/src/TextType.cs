/*
 * Defines three text rendering kinds, outline, filled and reverse filled, as singletons made in
 * the static constructor. Each has a localized name, a description key and a flag bit. There is no
 * BitType enum, so ToBit or reference comparison is how callers tell the kinds apart. GetType
 * turns a name into its instance through Dictionary.
 */
using Renrano.Resources.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Type
{
    public abstract class TextType : IBitFormattable
    {
        private string _name;
        private string _description;
        protected ulong _bit;

        public static TextType Outline;
        public static TextType Filled;
        public static TextType ReverseFilled;

        private class OutlineText : TextType
        {
            public OutlineText() : base(Resources.Properties.Resources.TextType_Outline, Resources.Properties.Resources.TextType_Outline_Description)
            {
                // Bits 1, 2 and 4 are distinct single bits. For example, Filled with ReverseFilled
                // in one mask would be 6.
                _bit = 1;
            }
        }

        private class FilledText : TextType
        {
            public FilledText() : base(Resources.Properties.Resources.TextType_Filled, Resources.Properties.Resources.TextType_Filled_Description)
            {
                _bit = 2;
            }
        }

        private class ReverseFilledText : TextType
        {
            public ReverseFilledText() : base(Resources.Properties.Resources.TextType_ReverseFilled, Resources.Properties.Resources.TextType_ReverseFilled_Description)
            {
                _bit = 4;
            }
        }

        static TextType()
        {
            Outline = new OutlineText();
            Filled = new FilledText();
            ReverseFilled = new ReverseFilledText();
            // Filled from the three fields after they are set. Duplicate resource names would
            // throw here and fail type initialization.
            Dictionary = new[] { Outline, Filled, ReverseFilled }.ToDictionary(a => a.ToString());
        }

        protected TextType(string name, string description)
        {
            _name = name;
            _description = description;
            // Each subclass constructor body replaces this zero after the base constructor
            // returns.
            _bit = 0;
        }

        public override string ToString()
        {
            return _name;
        }

        public string ToDescription()
        {
            return LM.GetTypeResource(_description);
        }

        public ulong ToBit()
        {
            return _bit;
        }
        
        public static TextType GetType(string type)
        {
            // Unregistered or differently cased names throw KeyNotFoundException.
            return Dictionary[type];
        }
        
        public static Dictionary<string, TextType> Dictionary { get; private set; }
    }
}

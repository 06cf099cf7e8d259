/*
 * Provides five message-caption kinds, Error, Warning, Information, Question and None, as
 * singleton objects holding a name key, a description key, a one-bit BigInteger and a BitType.
 * Each nested subclass runs the base constructor, which zeroes the bit, and then sets the bit to 1
 * shifted by its own BitType ordinal, giving 1, 2, 4, 8 and 16. The static constructor gathers the
 * five instances, already built by the field initializers, into a dictionary keyed by name, which
 * GetType and GetDescriptions read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Collections.ObjectModel;

using Renrano.Resources.Language;

namespace Renrano.Type
{
    public abstract class MessageCaptionType
    {
        private string _name;
        private string _description;
        /// <summary>
        /// None is not zero here: its bit is 1 &lt;&lt; 4 = 16, so a value of 0 matches no caption,
        /// and Error together with Question OR-ed gives 1 | 8 = 9.
        /// </summary>
        protected BigInteger _bit;
        protected BitType _bitType;
        public enum BitType
        {
            Error,
            Warning,
            Information,
            Question,
            None,
            /// <summary>
            /// Has underlying value 5, the number of members before it.
            /// </summary>
            __END_OF_ENUM
        }

        public static MessageCaptionType Error = new ErrorCaptionType();
        public static MessageCaptionType Warning = new WarningCaptionType();
        public static MessageCaptionType Information = new InformationCaptionType();
        public static MessageCaptionType Question = new QuestionCaptionType();
        public static MessageCaptionType None = new NoneCaptionType();

        public static Dictionary<string, MessageCaptionType> Dictionary { get; private set; }

        static MessageCaptionType() => Dictionary = new[]
        {
            Error,
            Warning,
            Information,
            Question,
            None
        }.ToDictionary(a => a.ToString());

        protected MessageCaptionType(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = new BigInteger(0);
        }

        public override string ToString() => _name;

        public string ToDescription() => LM.GetTypeResource(_description);

        public BigInteger ToBit() => _bit;

        public BitType ToBitType() => _bitType;

        /// <summary>
        /// Throws KeyNotFoundException for a name outside the five keys; lookup is by the name key,
        /// not by the text GetDescriptions returns.
        /// </summary>
        public static MessageCaptionType GetType(string type) => Dictionary[type];

        /// <summary>
        /// Builds a fresh collection on each call, passing each stored description key through
        /// LM.GetTypeResource at that moment, with one string per dictionary entry.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions() => new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());

        private class ErrorCaptionType : MessageCaptionType
        {
            public ErrorCaptionType() : base("TypeMessageCaptionErrorName",
                                      "TypeMessageCaptionErrorDescription")
            {
                _bit = new BigInteger(1) << 0;
                _bitType = BitType.Error;
            }
        }

        private class WarningCaptionType : MessageCaptionType
        {
            public WarningCaptionType() : base("TypeMessageCaptionWarningName",
                                        "TypeMessageCaptionWarningDescription")
            {
                _bit = new BigInteger(1) << 1;
                _bitType = BitType.Warning;
            }
        }

        private class InformationCaptionType : MessageCaptionType
        {
            public InformationCaptionType() : base("TypeMessageCaptionInformationName",
                                           "TypeMessageCaptionInformationDescription")
            {
                _bit = new BigInteger(1) << 2;
                _bitType = BitType.Information;
            }
        }

        private class QuestionCaptionType : MessageCaptionType
        {
            public QuestionCaptionType() : base("TypeMessageCaptionQuestionName",
                                         "TypeMessageCaptionQuestionDescription")
            {
                _bit = new BigInteger(1) << 3;
                _bitType = BitType.Question;
            }
        }

        private class NoneCaptionType : MessageCaptionType
        {
            public NoneCaptionType() : base("TypeMessageCaptionNoneName",
                                     "TypeMessageCaptionNoneDescription")
            {
                _bit = new BigInteger(1) << 4;
                _bitType = BitType.None;
            }
        }
    }
}

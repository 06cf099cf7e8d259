/*
 * Builds Font objects three ways: from typed values, from strings that must all parse, or as a
 * property-by-property copy of another Font. The string overload checks and converts each text
 * value, then passes the results to the typed overload through the shared Instance, so every path
 * ends in the same property assignments.
 */
using Renrano.Utility.Checker;

namespace Renrano.Data.Factory
{
    public class ObjectFactroy
    {
        /// <summary>
        /// Created on the first read of Instance and reused after that.
        /// </summary>
        static ObjectFactroy instance;

        public static ObjectFactroy Instance
        {
            get
            {
                if(instance == null)
                {
                    instance = new ObjectFactroy();
                }

                return instance;
            }
        }

        /// <summary>
        /// Private, so the Instance property is the only way to get a factory.
        /// </summary>
        private ObjectFactroy() { }

        public Font CreateFont(string fontName, long emsize, bool strikeout, bool itatic, bool bold, bool underline)
        {
            Font font = new Font
            {
                Name = fontName,
                emSize = emsize,
                Strikeout = strikeout,
                Itatic = itatic,
                Bold = bold,
                Underline = underline,
            };

            return font;
        }

        /// <summary>
        /// Returns null as soon as any input fails, and no Font is built. For example, emsize
        /// "12.5" fails long parsing and gives null even when every flag is valid. The flags pass
        /// bool parsing as "True" or "false" in any letter case.
        /// </summary>
        public Font CreateFont(string fontName, string emsize, string strikeout, string itatic, string bold, string underline)
        {
            if(!StringChecker.IsConvertFont(fontName))
            {
                return null;
            }

            string createFont = fontName;

            long createEmsize;
            if(!long.TryParse(emsize, out createEmsize))
            {
                return null;
            }

            bool createBold;
            if (!bool.TryParse(bold, out createBold))
            {
                return null;
            }

            bool createItalic;
            if (!bool.TryParse(itatic, out createItalic))
            {
                return null;
            }

            bool createUnderline;
            if (!bool.TryParse(underline, out createUnderline))
            {
                return null;
            }

            bool createStrikeout;
            if (!bool.TryParse(strikeout, out createStrikeout))
            {
                return null;
            }

            // The typed overload takes strikeout before italic, bold and underline, so the
            // arguments are reordered here to match it.
            Font font = Instance.CreateFont(createFont, createEmsize, createStrikeout, createItalic, createBold, createUnderline);
            return font;
        }

        /// <summary>
        /// Returns a new Font with the same six property values, separate from the object passed
        /// in.
        /// </summary>
        public Font CreateFont(Font font)
        {
            return new Font()
            {
                Name = font.Name,
                emSize = font.emSize,
                Strikeout = font.Strikeout,
                Itatic = font.Itatic,
                Bold = font.Bold,
                Underline = font.Underline
            };
        }
    }
}

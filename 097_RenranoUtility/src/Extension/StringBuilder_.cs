/*
 * Adds key-value line formatting and ordinal search and comparison helpers that read a
 * StringBuilder through its indexer instead of building a string; only Substring copies a range
 * out. On null or mismatched input, searches return -1 and comparisons return false, except that a
 * null builder equals a null string.
 */
using System.Text;

namespace Renrano.Utility.Extension;

public static class StringBuilder_
{
    public static StringBuilder AppendKeyAndValueLine(this StringBuilder builder, object key, object value)
    {
        // key must not be null because ToString is called on it directly; a null value is
        // formatted as an empty string.
        return builder.AppendLine(string.Format(Dictionary.TemplateKeyAndValue, key.ToString(), value == null ? string.Empty : value.ToString()));
    }

    public static int IndexOf(this StringBuilder theStringBuilder, string value)
    {
        if (theStringBuilder == null)
        {
            return -1;
        }

        if (string.IsNullOrEmpty(value))
        {
            return -1;
        }

        int length = theStringBuilder.Length;

        int valueLength = value.Length;

        if (length < valueLength)
        {
            return -1;
        }

        // Count of positions where value can still fit: length 5 and value length 2 give 4
        // candidate starts, indexes 0 through 3.
        int searchStartPosition = length - valueLength + 1;

        for (int searchIndex = 0; searchIndex < searchStartPosition; searchIndex++) // Do search from start
        {
            bool match = true;

            for (int valueIndex = 0; valueIndex < valueLength; valueIndex++)
            {
                char valueChar = value[valueIndex];

                // Stops comparing at the first differing character, so the first full match found
                // is the lowest index.
                if (theStringBuilder[searchIndex + valueIndex] != valueChar)
                {
                    match = false;

                    break;
                }
            }

            if (match)
            {
                return searchIndex;
            }
        }

        return -1;
    }

    public static int IndexOf(this StringBuilder theStringBuilder, string value, int startPosition)
    {
        if (theStringBuilder == null)
        {
            return -1;
        }

        if (string.IsNullOrEmpty(value))
        {
            return -1;
        }

        int length = theStringBuilder.Length;

        int valueLength = value.Length;

        if (length < valueLength)
        {
            return -1;
        }

        int searchStartPosition = length - valueLength + 1;

        // A start at or past the last candidate can never fit, so the method returns -1 before
        // looping: with length 5 and value length 2, any start of 4 or more.
        if (startPosition >= searchStartPosition)
        {
            return -1;
        }

        for (int searchIndex = startPosition; searchIndex < searchStartPosition; searchIndex++) // Do search from start
        {
            bool match = true;

            for (int valueIndex = 0; valueIndex < valueLength; valueIndex++)
            {
                char valueChar = value[valueIndex];

                if (theStringBuilder[searchIndex + valueIndex] != valueChar)
                {
                    match = false;

                    break;
                }
            }

            if (match)
            {
                return searchIndex;
            }
        }

        return -1;
    }

    public static string Substring(this StringBuilder theStringBuilder, int startIndex, int length)
    {
        if (theStringBuilder != null)
        {
            // ToString(startIndex, length) throws when the range falls outside the builder; only a
            // null builder is handled here, by returning null.
            return theStringBuilder.ToString(startIndex, length);
        }
        else
        {
            return null;
        }
    }

    public static bool AreEqual(this StringBuilder theStringBuilder, string compareString)
    {
        if (theStringBuilder == null)
        {
            return compareString == null;
        }

        if (compareString == null)
        {
            return false;
        }

        int stringLength = theStringBuilder.Length;

        // Different lengths can never be equal, and checking them first keeps the loop's indexing
        // inside both strings.
        if (stringLength != compareString.Length)
        {
            return false;
        }

        for (int charIndex = 0; charIndex < stringLength; charIndex++)
        {
            if (theStringBuilder[charIndex] != compareString[charIndex])
            {
                return false;
            }
        }

        return true;
    }

    public static bool IsStringAt(this StringBuilder haystack, string needle, int position)
    {
        if (haystack == null)
        {
            return needle == null;
        }

        if (needle == null)
        {
            return false;
        }

        int haystackLength = haystack.Length;

        int needleLength = needle.Length;

        // With haystack length 6 and needle length 3, positions 0 through 3 fit, while position 4
        // gives 7 > 6 and returns false. An empty needle matches at any position up to the length.
        if (haystackLength < needleLength + position)
        {
            return false;
        }

        for (int needleIndex = 0; needleIndex < needleLength; needleIndex++)
        {
            if (haystack[needleIndex + position] != needle[needleIndex])
            {
                return false;
            }
        }

        return true;
    }
}

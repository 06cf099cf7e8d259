/*
 * Decodes an input string in stages for the converter. EncodeString drops a leading '&', passes
 * the text to ConvertCodeToHex, which rewrites decimal codes framed by a marker string as hex
 * groups, and then to UrlDecode, which turns '%'-framed hex pairs into bytes and decodes them with
 * the named encoding. If either step throws, the original text is kept. Every '|' then becomes '/'
 * and is reported to FailedMessageList, and each pair of '%' becomes '|'.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Renrano.Converter.Sch.Utility;

namespace Renrano.Converter.Sch.CR5000.Utility;

public partial class StringHelper
{
    private static string ConvertCodeToHex(string inputTextThere, Encoding encoding)
    {
        string stringThere = string.Empty;
        // If no marker exists, num is -1 and the second search starts at 0, so it also finds
        // nothing and the input comes back unchanged.
        int num = inputTextThere.IndexOf(ao.ase(10257));
        int num2 = inputTextThere.IndexOf(ao.ase(10257), num + 1);
        if (num2 < 0)
        {
            return stringThere + inputTextThere;
        }

        string text = inputTextThere.Substring(num + 1, num2 - num - 1);
        // Text between the markers that is not an integer stops all processing: the rest of the
        // input, including later codes, is returned as is.
        if (!int.TryParse(text, out var result))
        {
            return stringThere + inputTextThere;
        }

        // Accepts only characters allowed by the XML 1.0 Char rule: tab, LF, CR, 0x20–0xD7FF,
        // 0xE000–0xFFFD and 0x10000–0x10FFFF.
        if (result != 9 && result != 10 && result != 13 && (32 > result || result > 55295) && (57344 > result || result > 65533) && (65536 > result || result > 1114111))
        {
            throw new XmlInvalidStringException();
        }

        // For example, 65 gives "41" and 300 gives "12c".
        text = Convert.ToString(result, 16);
        // A single hex digit gets a different opening marker, so every code ends up as two digits.
        // For example, 9 becomes "9" padded to two characters. A code of three or more hex digits
        // is written as the bytes of its character in the decoding encoding, two digits each.
        if (text.Length > 2)
        {
            text = string.Concat(encoding.GetBytes(char.ConvertFromUtf32(result)).Select(b => ao.ase(10257) + b.ToString("x2") + ao.ase(10257)));
        }
        else
        {
            text = ((text.Length < 2) ? (ao.ase(10259) + text + ao.ase(10257)) : (ao.ase(10257) + text + ao.ase(10257)));
        }
        stringThere = inputTextThere.Substring(0, num) + text;
        // Recursion handles the text after the closing marker, so each framed code is converted in
        // order from left to right.
        inputTextThere = ConvertCodeToHex(inputTextThere.Substring(num2 + 1), encoding);
        return stringThere + inputTextThere;
    }

    /// <summary>
    /// Works backwards from the end of the list. Each '%' is dropped, and the two characters before
    /// it are wrapped in the marker string. For example, "a%bc" becomes marker + "a" + marker +
    /// "bc". If another '%' appears before the count runs out, the count restarts at 2 without
    /// closing the first wrap.
    /// </summary>
    private static string RebuildString(List<char> listCharactorThere, int matchThere)
    {
        if (listCharactorThere.Count == 0)
        {
            if (matchThere > 0)
            {
                return ao.ase(10270);
            }

            return string.Empty;
        }

        char c = listCharactorThere.Last();
        listCharactorThere.RemoveAt(listCharactorThere.Count - 1);
        if (c.Equals('%'))
        {
            if (matchThere > 0)
            {
                return RebuildString(listCharactorThere, 2);
            }

            return RebuildString(listCharactorThere, 2) + ao.ase(10270);
        }

        if (matchThere > 0)
        {
            matchThere--;
            if (matchThere > 0)
            {
                return RebuildString(listCharactorThere, matchThere) + c;
            }

            return RebuildString(listCharactorThere, matchThere) + c + ao.ase(10270);
        }

        return RebuildString(listCharactorThere, matchThere) + c;
    }

    private static string ReplacePercentPairs(List<char> listCharactorThere)
    {
        int count = listCharactorThere.Count;
        if (count == 0)
        {
            return string.Empty;
        }

        while (true)
        {
            // When no '%' is left, num is -1, so the second search starts at 0 and also fails,
            // which ends the loop. A single unpaired '%' stays as it is.
            int num = listCharactorThere.IndexOf('%');
            int num2 = listCharactorThere.IndexOf('%', num + 1);
            if (num2 == -1)
            {
                break;
            }

            listCharactorThere[num] = '|';
            listCharactorThere[num2] = '|';
        }

        string text = string.Empty;
        foreach (char item in listCharactorThere)
        {
            text += item;
        }

        return text;
    }

    public static string EncodeString(string stringData)
    {
        if (stringData.IndexOf('&') == 0)
        {
            // Only a '&' at index 0 is removed. A '&' later in the string stays.
            stringData = stringData.Substring(1);
        }

        string stringThere = string.Empty;
        Encoding encoding = Encoding.GetEncoding(ao.ase(10264));
        try
        {
            stringThere = ConvertCodeToHex(stringData, encoding);
            stringThere = UrlDecode(stringThere, encoding);
        }
        catch (XmlInvalidStringException)
        {
            stringThere = stringData;
            FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.XmlInvalid, stringData);
        }
        catch (FormatException)
        {
            // The original text is kept here without adding a failure record.
            stringThere = stringData;
        }

        List<char> listCharactorThere = new List<char>();
        char[] array = stringThere.ToCharArray();
        for (int i = 0; i < array.Length; i++)
        {
            char c = array[i];
            if (c.Equals('|'))
            {
                // Bars from the input are turned into slashes before ReplacePercentPairs runs, so
                // every '|' in the result comes from a '%' pair.
                listCharactorThere.Add('/');
                FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.BarToSlash);
            }
            else
            {
                listCharactorThere.Add(c);
            }
        }

        return ReplacePercentPairs(listCharactorThere);
    }

    public static string UrlDecode(string s, Encoding enc)
    {
        List<byte> list = new List<byte>();
        for (int i = 0; i < s.Length; i++)
        {
            char c = s[i];
            // Needs four characters: '%', two hex digits and a closing '%'. For example, "%41%"
            // gives byte 0x41, and i += 3 together with the loop's increment moves past all four.
            if ('%'.Equals(c) && i + 3 < s.Length && '%'.Equals(s[i + 3]) && int.TryParse(s[i + 1] + s[i + 2].ToString(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var result))
            {
                list.Add((byte)result);
                i += 3;
            }
            else
            {
                // Casting to byte keeps only the low 8 bits, so a character above 255 is cut down
                // before decoding.
                list.Add((byte)c);
            }
        }

        return enc.GetString(list.ToArray(), 0, list.Count);
    }
}

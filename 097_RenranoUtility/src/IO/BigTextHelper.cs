/*
 * Reads large text files made of parenthesised, Lisp-style lists: it guesses their character
 * encoding, finds byte patterns and named blocks by byte offset, and parses brackets into a tree.
 * Static helpers work straight on files or byte arrays. The encoding detectors choose an Encoding
 * from a code-page marker line or from byte statistics. search_tokens and find_bytes_pos scan the
 * file for byte sequences, and search_lisp_blocks walks the decoded text while turning each char
 * back into its byte count, so the positions it yields are byte offsets. Instance members share
 * only the CADType set at construction, which decides how quotes and backslashes are read; parsing
 * calls skip first, then parse_content, and static_bracket.ReadBracket repeats that pair
 * recursively.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Linq;
using Renrano.Utility.CSharp;
namespace Renrano.Utility.IO
{
    public class BigTextHelper
    {
        /// <summary>
        /// Selects the quoting rules of the parsing members: RTE treats a double quote as an
        /// ordinary char, CR5000BD allows a backslash before only a quote or a backslash inside
        /// quotes, and the other two read quoted text with no escapes.
        /// </summary>
        public enum CADType
        {
            CR5000BD,
            CR5000SD,
            OrCAD,
            RTE
        }

        /// <summary>
        /// Set once in the constructor and read by cursor_char and parse_content, so one instance
        /// always parses with one set of quoting rules.
        /// </summary>
        private CADType format;
        public BigTextHelper(CADType type)
        {
            format = type;
        }
        /// <summary>
        /// Reads bytes up to the next line feed and drops every carriage return anywhere in the
        /// line. The feed is consumed but not returned, so the stream is left just after it. At end
        /// of stream it returns whatever was collected, which is an empty array when nothing
        /// remained, so an empty result looks the same as a blank line.
        /// </summary>
        public static byte[] read_line_bytes(Stream stream,Encoding encoding)
        {
            using (var output = new MemoryStream())
            {
                // Only the first byte of each encoded control char is compared, which fits
                // single-byte encodings such as the ASCII passed by get_encoding; for ASCII these
                // bytes are 13 and 10.
                var spc=encoding.GetBytes("\r").FirstOrDefault();
                var @break = encoding.GetBytes("\n").FirstOrDefault();
                while(true)
                {
                    // ReadByte gives 0 to 255, or -1 at the end, so comparing the int with the
                    // byte values is exact.
                    int index= stream.ReadByte();
                    if (index == -1) break;
                    if (index == @break) break;
                    if (index == spc) continue;
                    output.WriteByte((byte)index);
                }
                return output.ToArray();
            }
        }
        
        /// <summary>
        /// Looks for a code-page marker among the first 50 lines of the file. Each line is decoded
        /// as ASCII, so non-ASCII bytes become '?' and only ASCII names can match. The first line
        /// that contains "$MYCODEPAGE" (ignoring case) and also names a known code page decides the
        /// result. A marker line that names none is passed over and scanning goes on. If no line
        /// decides, code page 932 is returned.
        /// </summary>
        public static Encoding get_encoding(string path)
        {
            using (var file = File.OpenRead(path))
            using (var MS = new MemoryStream())
            {
                for (int _int_i = 0; _int_i < 50; _int_i++)
                {
                    var bytes = read_line_bytes(file, Encoding.ASCII);
                    if (bytes == null) break;
                    MS.Write(bytes, 0, bytes.Length);

                    var text = Encoding.ASCII.GetString(bytes);

                    if (text != null && text.IndexOf("$MYCODEPAGE",StringComparison.CurrentCultureIgnoreCase)!=-1)
                    {
                        // The names are tested in order by substring, so the first name found in
                        // the line wins. Every Shift_JIS alias maps to 932 and "EUC" maps to
                        // 51932. For example, "$MYCODEPAGE UTF-8" fails the "UTF8" test, because
                        // "UTF-8" does not contain it, and is then caught by the "UTF-8" test.
                        if (text.IndexOf("CP932",StringComparison.CurrentCultureIgnoreCase)!=-1)
                        {
                            return Encoding.GetEncoding(932);
                        }
                        else if (text.IndexOf("MS932", StringComparison.CurrentCultureIgnoreCase)!=-1)
                        {
                            //MS932
                            return Encoding.GetEncoding(932);
                        }
                        else if (text.IndexOf("SJIS", StringComparison.CurrentCultureIgnoreCase)!=-1)
                        {
                            //SHIFT_JIS
                            return Encoding.GetEncoding(932);
                        }
                        else if (text.IndexOf("SHIFT_JIS", StringComparison.CurrentCultureIgnoreCase)!=-1)
                        {
                            //Shift-JIS
                            return Encoding.GetEncoding(932);
                        }
                        else if (text.IndexOf("Shift-JIS", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {

                            return Encoding.GetEncoding(932);
                        }
                        else if (text.IndexOf("UTF8", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            return Encoding.UTF8;
                        }
                        else if (text.IndexOf("UTF-8", StringComparison.CurrentCultureIgnoreCase)!=-1)
                        {
                            return Encoding.UTF8;
                        }
                        else if (text.IndexOf("EUC", StringComparison.CurrentCultureIgnoreCase)!=-1)
                        {
                            //EUC形式
                            return Encoding.GetEncoding(51932);
                        }
                    }
                }
            }

            //見つからなかった
            return Encoding.GetEncoding(932);
        }

        /// <summary>
        /// Guesses the encoding of a byte buffer in stages and returns as soon as one stage
        /// decides. The stages are: control bytes, pure ASCII, ISO-2022-JP escapes, then a score
        /// contest between Shift_JIS, EUC-JP and UTF-8 byte patterns. It can return null, which
        /// callers must handle. An empty array has no control or high bytes, so it yields ASCII.
        /// </summary>
        public static Encoding get_encoding(byte[] bytes)
        {
            //エンコードを調べるバイト配列
            int len = bytes.Length;
            byte error_byte, byte_1, byte_2, byte_3;
            //文字コードを調べる
            bool error_flag = false;
            for (int _int_i = 0; _int_i < len; _int_i++)
            {
                error_byte = bytes[_int_i];
                // Bytes 0x00-0x06, 0x7F and 0xFF count as binary. A 0x00 followed by a byte up to
                // 0x7F returns Encoding.Unicode (UTF-16 little-endian) at once. For example, "AB"
                // stored as 41 00 42 00 hits this at index 1. Since the scan stops there, such a
                // pair anywhere wins over every later test.
                if ((error_byte <= 0x06 || error_byte == 0x7F || error_byte == 0xFF))
                {
                    error_flag = true;
                    if (error_byte == 0x00 && _int_i < len - 1 && bytes[_int_i + 1] <= 0x7F)
                    {
                        return Encoding.Unicode;
                    }
                }
            }
            // A binary byte without the UTF-16 pattern makes the data undecidable, so null is
            // returned.
            if (error_flag)
            {
                return null;
            }
            bool _bool_not_found_jp = true;
            // Only ESC (0x1B) or a byte of 0x80 or more can point to a non-ASCII encoding; when
            // neither occurs, the data is plain 7-bit text.
            for (int _int_i = 0; _int_i < len; _int_i++)
            {
                error_byte = bytes[_int_i];
                if (error_byte == 0x1B || 0x80 <= error_byte)
                {
                    _bool_not_found_jp = false;
                    break;
                }
            }

            if (_bool_not_found_jp)
                return Encoding.ASCII;

            // Looks for ISO-2022-JP escape sequences, and any one it recognises returns code page
            // 50220. The loop stops before len - 2 because it always reads three bytes.
            for (int _int_i = 0; _int_i < len - 2; _int_i++)
            {
                byte_1 = bytes[_int_i];
                byte_2 = bytes[_int_i + 1];
                byte_3 = bytes[_int_i + 2];
                // JISに含まれない文字のチェック
                // ESC
                if (byte_1 == 0x1B)
                {
                    //ESC $@ ｼﾌﾄ JIS X 0208-1978
                    if (byte_2 == 0x24 && byte_3 == 0x40)
                    {
                        return Encoding.GetEncoding(50220);
                    }
                    //ESC $B シフト JIS X 0208-1983
                    else if (byte_2 == 0x24 && byte_3 == 0x42)
                    {
                        return Encoding.GetEncoding(50220);
                    }
                    //ESC (B シフト JIS X 0201-1976 Roman (ASCII)
                    else if (byte_2 == 0x28 && byte_3 == 0x42)
                    {
                        return Encoding.GetEncoding(50220);
                    }
                    else if (byte_2 == 0x28 && byte_3 == 0x4A)
                    {
                        return Encoding.GetEncoding(50220);
                    }
                    else if (byte_2 == 0x28 && byte_3 == 0x49)
                    {
                        //ESC (I ｼﾌﾄ JIS X 0201-1976 片仮名
                        return Encoding.GetEncoding(50220);
                    }

                    // The four- and six-byte sequences need these extra bounds tests so that
                    // bytes[_int_i + 3] to bytes[_int_i + 5] stay inside the array.
                    if (_int_i < len - 3)
                    {
                        byte byte_4 = bytes[_int_i + 3];
                        //ESC $(D ｼﾌﾄ JIS X 0212-1990
                        if (byte_2 == 0x24 && byte_3 == 0x28 && byte_4 == 0x44)
                        {
                            return Encoding.GetEncoding(50220);
                        }
                        else if (_int_i < len - 5 && byte_2 == 0x26 && byte_3 == 0x40 && byte_4 == 0x1B && bytes[_int_i + 4] == 0x24 && bytes[_int_i + 5] == 0x42)
                        {
                            //ESC $B
                            return Encoding.GetEncoding(50220);
                        }

                    }
                }
            }



            //エンコードをチェック
            //Shift_JISとUTF8とEUCJPの見た目を比較する。
            //EUCJPStart 0xa1・・・0xfe
            //ShiftJisStart 0x81・・・0x9f 0xe0・・・0xfc

            int int_eucjp_count = 0, int_euc_count = 0, int_utf8_count = 0;
            // Scores Shift_JIS. A lead byte 0x81-0x9F or 0xE0-0xFC followed by a trail byte
            // 0x40-0x7E or 0x80-0xFC adds 2, and the trail byte is skipped. int_eucjp_count holds
            // this score, and it selects 932 below.
            for (int _int_i = 0; _int_i < len - 1; _int_i++)
            {
                byte_1 = bytes[_int_i];
                byte_2 = bytes[_int_i + 1];
                if (((0x81 <= byte_1 && byte_1 <= 0x9F) || (0xE0 <= byte_1 && byte_1 <= 0xFC)) &&
                    ((0x40 <= byte_2 && byte_2 <= 0x7E) || (0x80 <= byte_2 && byte_2 <= 0xFC)))
                {
                    //MS932文字出現 
                    int_eucjp_count += 2;
                    _int_i++;
                }
            }


            // Scores EUC-JP. Two bytes both in 0xA1-0xFE, or 0x8E followed by 0xA1-0xDF, add 2.
            // Otherwise, 0x8F followed by two bytes in 0xA1-0xFE adds 3. Matched bytes are
            // skipped, so no byte counts twice in this pass.
            for (int _int_i = 0; _int_i < len - 1; _int_i++)
            {
                byte_1 = bytes[_int_i];
                byte_2 = bytes[_int_i + 1];
                if ((0xa1 <= byte_1 && byte_1 <= 0xfe && 0xa1 <= byte_2 && byte_2 <= 0xfe) ||
                    (byte_1 == 0x8e && 0xa1 <= byte_2 && byte_2 <= 0xdf))
                {
                    //EUC文字出現 
                    int_euc_count += 2;
                    _int_i++;
                }
                else if (_int_i < len - 2)
                {
                    byte_3 = bytes[_int_i + 2];
                    if (byte_1 == 0x8f && 0xa1 <= byte_2 && byte_2 <= 0xfe && 0xa1 <= byte_3 && byte_3 <= 0xfe)
                    {
                        //3バイト文字
                        int_euc_count += 3;
                        _int_i += 2;
                    }
                }
            }


            // Scores UTF-8. A lead byte 0xC0-0xDF with one continuation byte 0x80-0xBF adds 2, and
            // a lead byte 0xE0-0xEF with two continuation bytes adds 3. Four-byte sequences get no
            // score.
            for (int _int_i = 0; _int_i < len - 1; _int_i++)
            {
                byte_1 = bytes[_int_i];
                byte_2 = bytes[_int_i + 1];

                if (0xc0 <= byte_1 && byte_1 <= 0xdf && 0x80 <= byte_2 && byte_2 <= 0xbf)
                {
                    int_utf8_count += 2;
                    _int_i++;
                }
                else if (_int_i < len - 2)
                {
                    byte_3 = bytes[_int_i + 2];
                    if (0xE0 <= byte_1 && byte_1 <= 0xEF && 0x80 <= byte_2 && byte_2 <= 0xBF && 0x080 <= byte_3 && byte_3 <= 0x0BF)
                    {
                        //３バイト文字
                        int_utf8_count += 3;
                        _int_i += 2;
                    }
                }
            }

            // The winner must beat both other scores strictly, and any tie, including all zeros,
            // falls to 932. Example: E3 81 82 scores Shift_JIS 2 (E3 lead, 81 trail), EUC 0 (81 is
            // below 0xA1) and UTF-8 3, so UTF8 is returned.
            if (int_euc_count > int_eucjp_count && int_euc_count > int_utf8_count)
            {
                return Encoding.GetEncoding(51932);
            }
            else if (int_eucjp_count > int_euc_count && int_eucjp_count > int_utf8_count)
            {
                return Encoding.GetEncoding(932);
            }
            else if (int_utf8_count > int_euc_count && int_utf8_count > int_eucjp_count)
            {
                return Encoding.UTF8;
            }
            else
            {
                //不明なので、Shift-JISとする
                return Encoding.GetEncoding(932);
            }
        }

        /// <summary>
        /// Returns the first offset of bytes within the first limit bytes of the file. It returns
        /// -1 when they are absent or when bytes is null or empty. The whole prefix is copied into
        /// memory first, so limit bounds memory use as well as the search range. A missing file
        /// makes File.OpenRead throw.
        /// </summary>
        public static int find_bytes_pos(string path, byte[] bytes, int limit = int.MaxValue)
        {
            if (bytes == null || bytes.Length == 0) return -1;
            //例外で落ちる
            using (var MS = new MemoryStream())
            {
                int length = 0;
                using (FileStream fs = File.OpenRead(path))
                {
                    byte[] dat = new byte[1024];
                    int num_bytes = 0;
                    while (0 < (num_bytes = fs.Read(dat, 0, dat.Length)))
                    {
                        length += num_bytes;
                        // When the running total passes limit, only the part of this chunk up to
                        // limit is kept. Example: limit 100 and a first read of 1024 bytes give
                        // length 1024, so 1024 - (1024 - 100) = 100 bytes are written and length
                        // is set to 100.
                        if (limit < length)
                        {
                            MS.Write(dat, 0, num_bytes - (length - limit));
                            length = limit;
                            break;
                        }
                        else
                        {
                            MS.Write(dat, 0, num_bytes);
                        }
                    }
                }

                MS.Flush();
                MS.Seek(0, SeekOrigin.Begin);

                // GetBuffer returns the stream's whole backing array, which can be longer than the
                // data written. The check against length rejects matches that end past the real
                // data, and a -1 from index_of still comes out as -1.
                var pos = index_of(MS.GetBuffer(), bytes);
                if (pos + bytes.Length <= length)
                    return (int)pos;
                return -1;
            }
        }
        /// <summary>
        /// Reads one char and advances pos by the number of bytes that char takes in the reader's
        /// encoding, so pos tracks the byte offset in the file. Chars below 128 are counted as one
        /// byte without asking the encoding. Returns false at end of stream, with output at -1 and
        /// pos unchanged.
        /// </summary>
        static bool read_byte(StreamReader stream,out int output,ref long pos)
        {
            output = stream.Read();
            if (output == -1) return false;
            if(output< 128)
            pos += 1;
            else
            {
                int byteCount = stream.CurrentEncoding.GetByteCount(new char[] { (char)output });
                pos += byteCount;
            }
            return true;
        }

        /// <summary>
        /// Returns the encoding's preamble length if the file really starts with that preamble,
        /// else 0, so byte offsets derived from decoded chars begin after a byte order mark. An
        /// encoding with no preamble returns 0 without opening the file.
        /// </summary>
        private static long bom_length(string path, Encoding encoding)
        {
            var preamble = encoding.GetPreamble();
            if (preamble.Length == 0) return 0;
            var head = new byte[preamble.Length];
            int read;
            using (var file = File.OpenRead(path))
            {
                read = file.Read(head, 0, head.Length);
            }
            return (read == preamble.Length && head.SequenceEqual(preamble)) ? preamble.Length : 0;
        }

        /// <summary>
        /// Encodes token with the given encoding and hands it to the byte overload, so the results
        /// are byte offsets, not char indices. This method is not an iterator, so a null encode
        /// throws at the call itself.
        /// </summary>
        public static IEnumerable<long>search_tokens(string path, string token, Encoding encode,bool use_navigator =false)
        {
            if (encode == null)
            {
                throw new ArgumentNullException("encode");
            }
            var token_bytes = encode.GetBytes(token);
            return search_tokens(path, token_bytes,use_navigator);
        }

        /// <summary>
        /// Reads the file one byte at a time and lazily yields the start offset of each match of
        /// token. Because this is an iterator, the argument checks and the opening of the file run
        /// only when enumeration starts. The file stays open until enumeration ends or the
        /// enumerator is disposed.
        /// </summary>
        public static IEnumerable<long> search_tokens(string path, byte[] token,bool use_navigator=false)
        {
            if (token == null)
            {
                throw new ArgumentNullException("token");
            }


            if (token.Length < 2)
            {
                throw new ArgumentException("start_end are too short.");
            }
            // middle_end records whether the first token byte appears again later in the token.
            // Only then is a rewind done after a failed partial match, because otherwise no match
            // can start inside the bytes already compared.
            var start_end = token.FirstOrDefault();
            bool middle_end = false;
            for (int _int_i = 1; _int_i < token.Length; _int_i++)
                if (token[_int_i] == start_end)
                    middle_end = true;


            using (var fs = File.OpenRead(path))
            using (var nav = Utility.CSharp.ProgressNavigator.CreateNavigator(!use_navigator))
            using (var progress = nav.CreateSubNavigator(1, (1 + fs.Length / (2 * 1024 * 1024))))
            {
                int _int_start_index = 0;
                long last_step = 0;
                int _int_i;

                while (-1 != (_int_i = fs.ReadByte()))
                {
                    // A step is counted each time the read position enters a new 2 MiB block.
                    var step = fs.Position / (2 * 1024 * 1024);
                    if (step != last_step)
                    {
                        last_step = step;
                        progress.IncStep();
                    }

                    // _int_start_index counts how many leading token bytes have matched so far,
                    // and 0 means no match is in progress.
                    if (0 != _int_start_index)
                    {
                        if (token[_int_start_index] == _int_i)
                        {
                            _int_start_index++;
                            if (token.Length == _int_start_index)
                            {
                                //見つかった
                                _int_start_index = default(int);
                                // After the last token byte, the position is one past the match,
                                // so subtracting token.Length gives its start. Matching restarts
                                // from the next byte, so a match overlapping one already reported
                                // is not yielded.
                                yield return fs.Position - token.Length;
                            }
                            continue;
                        }

                        //違ったarrayに戻る必要があるかどうか
                        if (middle_end)
                        {
                            //arrayに戻る
                            fs.Seek(-_int_start_index + 1, SeekOrigin.Current);
                        }
                        // The partial match is dropped, and the current byte then falls through to
                        // the test below so it can start a new match itself.
                        _int_start_index = default(int);
                    }

                    // A byte equal to the first token byte starts a new partial match of length 1.
                    if (start_end == _int_i)
                    {
                        _int_start_index++;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the index of the first occurrence of needle in haystack, or -1 if there is none
        /// or either array is null. It tries needle at every start index, which costs up to
        /// haystack length times needle length comparisons. The pos_on_hay &lt; pnt test keeps a
        /// needle that runs past the end from reading outside haystack, so a match must lie wholly
        /// inside it. An empty needle matches at 0 in a non-empty haystack.
        /// </summary>
        public static unsafe long index_of(byte[] haystack, byte[] needle)
        {
            if (haystack == null || needle == null)
                return -1;

            fixed (byte* phh = haystack)
            fixed (byte* pnn = needle)
            {
                long result = 0;
                //一致した位置を返す
                for (byte* phay = phh, pnt = phh + haystack.Length
                    ; phay < pnt; phay++)
                {
                    bool found = true;
                    byte* pos_on_needle = pnn;
                    byte* n_end = pnn + needle.Length;
                    byte* pos_on_hay = phay;
                    while (found && pos_on_needle < n_end)
                    {
                        found = pos_on_hay < pnt && *pos_on_needle == *pos_on_hay;
                        pos_on_needle++;
                        pos_on_hay++;
                    }

                    if (found)
                        return result;

                    result++;
                }
                return -1;
            }
        }

        /// <summary>
        /// Uses the same comparison as index_of but records every start index, so overlapping
        /// matches are all listed; for example, "aa" in "aaa" gives 0 and 1. Null input gives an
        /// empty list.
        /// </summary>
        public static unsafe  List<long>indexes_of(byte[] haystack, byte[] needle)
        {
            var result = new List<long>();
            if (haystack == null || needle == null)
            {
                return result;
            }

            fixed (byte* phh = haystack)
            fixed (byte* pnn = needle)
            {
                long current_pos = 0;
                //一致した位置を返す
                for (byte* phay = phh, pnt = phh + haystack.Length
                    ; phay < pnt; phay++)
                {
                    bool found = true;
                    byte* pos_on_needle = pnn;
                    byte* n_end = pnn + needle.Length;
                    byte* pos_on_hay = phay;
                    while (found && pos_on_needle < n_end)
                    {
                        found = pos_on_hay < pnt && *pos_on_needle == *pos_on_hay;
                        pos_on_needle++;
                        pos_on_hay++;
                    }

                    if (found)
                        result.Add(current_pos);

                    current_pos++;
                }
                return result;
            }
        }
        /// <summary>
        /// Returns a new array in which each non-overlapping occurrence of oldValue, taken left to
        /// right, is replaced by newValue. A null newValue deletes the matches. If haystack or
        /// oldValue is null or empty, the same haystack array comes back rather than a copy. Uses
        /// no instance state.
        /// </summary>
        public byte[] replace(byte[] haystack, byte[] oldValue, byte[] newValue)
        {
            oldValue = oldValue ?? new byte[0];
            newValue= newValue ?? new byte[0];
            if (haystack == null || haystack.Length == 0 ||
                oldValue.Length == 0)
                return haystack;
            var positions = new List<long>();
            {
                //replaceする必要がある箇所を発見
                long prev_finish_position = 0;
                // indexes_of reports overlapping hits, so any hit that starts before the end of
                // the last kept one is dropped. Example: oldValue "aa" in "aaaa" gives hits 0, 1
                // and 2, of which 0 and 2 are kept.
                foreach (var pos in indexes_of(haystack, oldValue))
                {
                    if(pos < prev_finish_position)
                    {
                        //以前の置換中に
                        continue;
                    }
                    positions.Add(pos);
                    prev_finish_position = pos+ oldValue.Length;

                }

            }
            //改めてAlloc
            var result= new byte[haystack.Length - positions.Count* (oldValue.Length- newValue.Length)];

            {
                // The result is sized as haystack length minus the size change per kept hit.
                // Continuing the example with newValue "b", that is 4 - 2 * (2 - 1) = 2 bytes,
                // "bb". Each pass copies the unchanged bytes before a hit and then newValue, and
                // tmp_index moves past the replaced bytes.
                int result_index = 0;
                int tmp_index = 0;
                foreach (long position in positions)
                {
                    var copy_length = (int)position - tmp_index;
                    //コピーする
                    Buffer.BlockCopy(haystack, tmp_index, result, result_index, copy_length);
                    result_index += copy_length;
                    tmp_index = (int)position + oldValue.Length;
                    //置換をコピー
                    Buffer.BlockCopy(newValue, 0, result, result_index, newValue.Length);
                    result_index += newValue.Length;

                }
                // Copies the tail after the last replaced hit, or the whole haystack when nothing
                // matched.
                Buffer.BlockCopy(haystack, tmp_index, result, result_index, haystack.Length - tmp_index);

            }
            return result;
        }

        /// <summary>
        /// Lazily yields, for each block in which a word equals block_name, the byte offset of the
        /// block's '(' and its byte length up to and including its matching ')'. The recorded block
        /// is the innermost '(' still open when the word is read. Offsets come from re-encoding
        /// each decoded char via read_byte, starting after any byte order mark. While a matched
        /// block is still open, no words are compared, so a same-named block nested inside it is
        /// not reported separately.
        /// </summary>
        public static IEnumerable<Pair<long,int>> search_lisp_blocks(string path, string block_name, Encoding encode,bool use_navigator=false)
        {
            if (encode == null)
            {
                throw new ArgumentNullException("encode");
            }
            using (var stream = new StreamReader(path, encode))
            using (var nav = Utility.CSharp.ProgressNavigator.CreateNavigator(!use_navigator))
            using (var progress = nav.CreateSubNavigator(1, (1 + stream.BaseStream.Length / (10 * 1024 * 1024))))
            {
                // Peek makes the reader detect any byte order mark and settle CurrentEncoding
                // before bom_length reads it, so the starting offset matches the encoding actually
                // in use.
                stream.Peek();
                var pos = bom_length(path, stream.CurrentEncoding);
                // brace_start_position holds the offset of the '(' of the pending matched block,
                // or -1 when none is pending; blocks_starts holds the offsets of every '(' still
                // open.
                var brace_start_position = (long)-1;
                var blocks_starts = new Stack<long>();
                var prev_prog = (long)0;
                var _int_current_char = -1;
                // When read_next is false, the char already in _int_current_char, which is the
                // delimiter that ended a word, is handled again without reading a new one.
                var read_next = true;
                while (!read_next || read_byte(stream, out _int_current_char, ref pos))
                {
                    if (read_next)
                    {
                        // Progress advances once for each new 10 MiB of byte offset, matching the
                        // sub-navigator's size of one step per 10 MiB plus one.
                        var comp_value =(pos / (10 * 1 * 1024 * 1024));
                        if (comp_value != prev_prog)
                        {
                            prev_prog = comp_value;
                            progress.IncStep();
                        }
                    }
                    read_next = true;

                    switch (_int_current_char)
                    {
                        
                        //改行、区切り文字
                        case '\r':
                        case '\n':
                        case '\t':
                        case ' ':
                            continue;
                        case '(':
                            // pos has already moved past the '(', so pos - 1 is its offset.
                            blocks_starts.Push(pos-1);
                            continue;
                        case ')':
                            // Pop throws InvalidOperationException for a ')' with no open '('.
                            // Only the close of the pending block is yielded, and pos is then just
                            // past the ')', so the length covers both brackets. Example: "(abc x)"
                            // with no BOM and block_name "abc" pushes 0, matches abc, and at ')'
                            // pos is 7, yielding (0, 7).
                            var start_on_top = blocks_starts.Pop();
                            if (start_on_top != brace_start_position)
                                continue;
                            else
                                brace_start_position = -1;
                            yield return Pair.New<long, int>(start_on_top,(int)(pos-start_on_top));
                            continue;
                        // Skips a double-quoted string so that brackets and words inside it are
                        // ignored. A backslash consumes the next char whatever it is, and end of
                        // file right after a backslash ends the enumeration.
                        case '\"':
                            {
                                var quated_length = (int)0;
                                while (read_byte(stream, out _int_current_char, ref pos))
                                {
                                    if (_int_current_char == '\"')
                                    {
                                        break;
                                    }
                                    else if (_int_current_char == '\\' && !read_byte(stream, out _int_current_char, ref pos))
                                    {
                                        yield break;
                                    }
                                    quated_length++;
                                }
                                        continue;

                            }
                        // Reads a word up to a delimiter and compares it char by char with
                        // block_name. block_checked starts true while a block is pending, so no
                        // comparison is made then. Otherwise it turns true at the first differing
                        // char or when the word grows longer than block_name.
                        default:
                            var compare_length = (int)0;
                            var block_checked = brace_start_position != -1;
                            do
                            {
                                //改行、区切り文字
                                if (_int_current_char == '\r' || _int_current_char == '\n' ||
                                    _int_current_char == '\t' || _int_current_char == ' ' ||
                                    _int_current_char == '(' || _int_current_char == ')')
                                    break;

                                if (!block_checked)
                                {
                                    if (compare_length < block_name.Length)
                                    {
                                        //同じ文字列かどうか
                                        if (block_name[compare_length] != _int_current_char)
                                        {
                                            block_checked = true;
                                        }
                                    }
                                    else
                                    {
                                        //文字列が同じだけど、異常に長い単語の可能性がある
                                        block_checked = true;
                                    }
                                }
                                compare_length++;
                            }while(read_byte(stream, out _int_current_char, ref pos));
                            //文字列が合致している場合
                            if (!block_checked && 0 < compare_length)
                            {
                                brace_start_position = blocks_starts.Peek();
                            }
                            //区切り文字はもう一度判定する
                            if (-1 != _int_current_char)
                                read_next = false;
                            continue;
                    }
                }
            }
        }
        /// <summary>
        /// Consumes whitespace, and each ';' comment through the end of its line, until the next
        /// char is something else or the stream ends. The char that stops it is left unread.
        /// </summary>
        private void skip(StreamReader io)
        {
            // Skip Comment
            while (true)
            {
                switch(io.Peek())
                {
                    case '\n':
                    case '\r':
                    case '\t':
                    case ' ':
                        io.Read();
                        continue;
                    case ';':
                        while(true)
                        {
                            if (io.Peek() == -1) break;
                            if(io.Read() == '\n') break;
                        }
                        continue;
                }
                break;
            }
        }

        /// <summary>
        /// Moves past one token without keeping it. Outside RTE, a double-quoted string is consumed
        /// through its closing quote; otherwise, chars are read up to the next whitespace, bracket
        /// or end, which is left unread. In CR5000BD, a backslash inside quotes must be followed by
        /// a quote or a backslash, or an Exception is thrown.
        /// </summary>
        private void cursor_char(StreamReader io)
        {
            if (io.Peek() == '"' && (format != CADType.RTE))
            {
                var tchar = io.Read();
                while (true)
                {
                    tchar = io.Read();
                    if (tchar == -1) break;
                    if (tchar == '"')
                    {
                        break;
                    }
                    else if (tchar == '\\' && format == CADType.CR5000BD)
                    {
                        tchar = io.Read();
                        if (tchar != '"' && tchar != '\\')
                        {
                            throw new Exception(string.Format("{0} is not conected.", tchar));
                        }
                    }
                }
            }
            else
            {

                while (true)
                {
                    switch (io.Peek())
                    {
                        case -1:
                        case '\n':
                        case '\r':
                        case '\t':
                        case ' ':
                        case '(':
                        case ')':
                            return;

                    }
                    io.Read();
                }

            }
        }

        /// <summary>
        /// Skips a whole bracket, including nested ones, from its '(' to just after the ')' that
        /// brings the depth back to zero, or to the end of the stream. After any other char, it
        /// drops whitespace, comments and the rest of a token via skip and cursor_char. As a
        /// result, a quoted string that follows whitespace is passed over as a unit and its
        /// brackets are not counted.
        /// </summary>
        private void skip_bracket(StreamReader io)
        {
            //Bracket内にあるテキストを取得
            if (io.Peek() != '(')
                throw new Exception("SkipBrace is not bracket.");
            var num_of_brace = (int)0;
            while (true)
            {
                var tchar = io.Read();
                switch (tchar)
                {
                    case -1:
                        {
                            num_of_brace--;
                            return;
                        }
                    case '(':
                        num_of_brace++;
                        continue;
                    case ')':
                        num_of_brace--;
                        if (0 < num_of_brace)
                            continue;
                        else
                            break;

                    default:
                        {
                            skip(io);
                            cursor_char(io);
                            continue;
                        }
                }
                return;
            }
        }
        /// <summary>
        /// Reads one item at the current position, which skip must already have cleared. A '('
        /// skips the whole bracket and returns null. A quoted string, outside RTE, returns its text
        /// without the quotes. Anything else returns the chars up to the next whitespace, bracket
        /// or end, and an empty string at end of stream. Starting on whitespace or ')' throws, so
        /// an empty () bracket fails here.
        /// </summary>
        private string parse_content(StreamReader io)
        {
            var str_word = new StringBuilder();
            switch (io.Peek())
            {
                case '\t':
                case '\n':
                case '\r':
                case ' ':
                case ')':
                    throw new Exception("Skip is not removed.");
                case '(':
                    skip_bracket(io);
                    return null;
                case '"':
                    var tchar = io.Read();
                    // In RTE, the quote is kept as the first char of an ordinary word, which the
                    // loop at the end completes.
                    if ((format == CADType.RTE))
                    {
                        str_word.Append((char)tchar);
                    }
                    else
                    {
                        while (true)
                        {
                            tchar = io.Read();
                            if (tchar == -1)
                            {
                                return str_word.ToString();
                            }
                            else if (tchar == '"')
                            {
                                return str_word.ToString();
                            }
                            else if (tchar == '\\' && format == CADType.CR5000BD)
                            {
                                // In CR5000BD, the backslash is dropped and the following quote or
                                // backslash is kept; for example, the file text a\"b reads as a"b.
                                tchar = io.Read();
                                switch (tchar)
                                {
                                    case '"':
                                    case '\\':
                                        break;
                                    default:
                                        throw new Exception(string.Format("{0} is not conected.", tchar));
                                }
                            }
                            str_word.Append((char)tchar);
                        }
                    }
                    break;
            }
            // Reads an unquoted word, or the rest of an RTE word, until a delimiter, which is left
            // unread.
            while (true)
            {
                switch (io.Peek())
                {
                    case -1:
                    case '\n':
                    case '\r':
                    case '\t':
                    case ' ':
                    case '(':
                    case ')':
                        return str_word.ToString();
                }
                str_word.Append((char)io.Read());
            }
        }

        public static string SpuitWord(string line, int index_of)
        {
            var buffer = new StringBuilder();
            for (int _int_i = index_of; _int_i < line.Length; _int_i++)
            {
                switch (line[_int_i])
                {
                    case '\t':
                        break;
                    case '\n':
                        break;
                    case '\v':
                        break;
                    case '\f':
                        break;
                    case '\r':
                        break;

                }
            }

            for (int _int_i = index_of; _int_i < line.Length; _int_i++)
            {

            }

            return null;

        }

        /// <summary>
        /// パフォーマンスは保障しない
        /// </summary>
        /// <param name="io"></param>
        /// <returns></returns>
        public string ReadString(StreamReader io)
        {
            // skip must run first because parse_content throws when it starts on whitespace; a
            // leading bracket gives null rather than its text.
            skip(io);
            return parse_content(io);
        }
        /// <summary>
        /// 区切りが　"(" ")" " "（スペース）　であることを前提としている
        /// </summary>
        public class entity
        {
            /// <summary>
            /// Holds a word or quoted text from parse_content; for a static_bracket it holds the
            /// bracket name, and it is null where parse_content skipped a bracket.
            /// </summary>
            public string Content { get; set; }

        }

        /// <summary>
        /// A parsed bracket: its first item becomes the name, and the remaining items form Cdr in
        /// order, with words as plain entity and nested brackets as static_bracket.
        /// </summary>
        public class static_bracket:entity
        {
            /// <summary>
            /// Lazily reads top-level brackets one after another, and each is fully parsed before
            /// it is yielded. Anything other than '(' after skipping whitespace and comments throws
            /// FormatException. The loop ends when the stream is at its end right after a bracket.
            /// </summary>
            public static IEnumerable<static_bracket> ReadBrackets(BigTextHelper helper, StreamReader io)
            {
                while (true)
                {
                    helper.skip(io);
                    if (io.Peek() != '(')
                    {
                        throw new FormatException("Not Bracket.");
                    }
                    yield return static_bracket.ReadBracket(helper, io);
                    if (io.Peek() == -1) break;
                }
            }

            /// <summary>
            /// Consumes one bracket from its '(' to its matching ')' and recurses for nested
            /// brackets. Example: (a b (c d)) gives BracketName "a" and a Cdr holding entity "b"
            /// and a static_bracket named "c" whose Cdr holds "d". Cdr stays null for a bracket
            /// with only a name. End of stream before ')' throws FormatException. If the first item
            /// is itself a bracket, it is skipped and the name is null.
            /// </summary>
            public static static_bracket ReadBracket(BigTextHelper helper, StreamReader io)
            {

                if ('(' != io.Peek())
                {
                    throw new Exception("Bracket Read: Not started from ( ");
                }
                var brac = new static_bracket();
                io.Read();
                helper.skip(io);
                var content = helper.parse_content(io);
                brac.BracketName = content;
                while (true)
                {
                    helper.skip(io);
                    switch (io.Peek())
                    {
                        default:
                            brac.Cdr = brac.Cdr ?? new List<entity>();
                            brac.Cdr.Add(new entity { Content = helper.parse_content(io) });
                            break;
                        case ')':
                            io.Read();
                            return brac;
                        case -1:
                            throw new FormatException("EOF is unexpect");
                        case '(':
                            brac.Cdr = brac.Cdr ?? new List<entity>();
                            brac.Cdr.Add(ReadBracket(helper,io));
                            continue;
                    }
                }
            }
     

            /// <summary>
            /// Alias for Content, so a bracket's name and a word's text share one property.
            /// </summary>
            public string BracketName
            {
                get { return Content; }
                set
                {
                    Content = value;
                }
            }
            /// <summary>
            /// リストを保持する場所
            /// </summary>
            public IList<entity> Cdr { get; set; }
        }

    }

}

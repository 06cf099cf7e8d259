/*
 * Reads and writes tab-separated tables in which a double-quoted field may hold tabs, line breaks
 * and doubled quotes. Parse chooses a decoding, splits the text into records with SplitRecords so
 * quoted line breaks survive, then splits each record into fields with ParseTsvLine, taking the
 * first record as the header. Save writes such data back with every field quoted, in a form
 * ParseTsvLine reads back.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Renrano.OBLConnector.Parser
{
    /// <summary>
    /// TSV 파일 파싱 클래스
    /// </summary>
    public class TsvParser
    {
        public (List<string> Headers, List<List<string>> Rows) Parse(string filePath)
        {
            var headers = new List<string>();
            var rows = new List<List<string>>();

            // A missing file gives empty headers and rows instead of an exception, so callers
            // cannot tell it apart from an empty file.
            if (!File.Exists(filePath))
            {
                return (headers, rows);
            }

            // 인코딩 감지
            var encoding = DetectEncoding(filePath);

            var lines = SplitRecords(File.ReadAllText(filePath, encoding));

            if (lines.Length == 0)
            {
                return (headers, rows);
            }

            // 헤더 파싱
            headers = ParseTsvLine(lines[0]);

            // 데이터 행 파싱
            for (int i = 1; i < lines.Length; i++)
            {
                var line = lines[i];
                // Blank or whitespace-only records after the header are skipped; rows are not
                // padded or cut to the header's field count.
                if (string.IsNullOrWhiteSpace(line))
                {
                    continue;
                }

                var row = ParseTsvLine(line);
                rows.Add(row);
            }

            return (headers, rows);
        }

        public VariableInterfaceData ParseToInterfaceData(string filePath, string variableName)
        {
            var (headers, rows) = Parse(filePath);

            return new VariableInterfaceData
            {
                VariableName = variableName,
                SourceFileName = Path.GetFileName(filePath),
                Headers = headers,
                Rows = rows
            };
        }

        public void Save(VariableInterfaceData data, string filePath)
        {
            // The second argument false truncates an existing file rather than appending to it.
            using (var writer = new StreamWriter(filePath, false, Utf8NoBomEncoding))
            {
                // 헤더 작성
                writer.WriteLine(string.Join("\t", EscapeTsvFields(data.Headers)));

                // 데이터 행 작성
                foreach (var row in data.Rows)
                {
                    writer.WriteLine(string.Join("\t", EscapeTsvFields(row)));
                }
            }
        }

        private List<string> EscapeTsvFields(List<string> fields)
        {
            var result = new List<string>();
            foreach (var field in fields)
            {
                result.Add(EscapeTsvField(field));
            }
            return result;
        }

        private string EscapeTsvField(string field)
        {
            if (string.IsNullOrEmpty(field))
            {
                // Null and empty fields are both written as a pair of quotes, so they read back as
                // an empty string.
                return "\"\"";
            }

            // 큰따옴표는 두 개로 변환하고 큰따옴표로 감싸기
            var escaped = field.Replace("\"", "\"\"");
            // For example, the text a"b becomes "a""b", which ParseTsvLine turns back into a"b.
            return $"\"{escaped}\"";
        }

        /// <summary>
        /// Static, so it is set before any instance method uses it; Save writes with it and
        /// DetectEncoding falls back to it.
        /// </summary>
        private static readonly Encoding Utf8NoBomEncoding = Encoding.GetEncoding("utf-8");

        /// <summary>
        /// Splits text into records on line breaks that are outside double quotes, so a quoted
        /// field keeps its own line breaks. A final line break does not add an empty record.
        /// </summary>
        private static string[] SplitRecords(string text)
        {
            var records = new List<string>();
            var current = new StringBuilder();
            bool inQuotes = false;

            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                // Each quote flips the state, so a doubled quote flips twice and leaves it
                // unchanged; the quotes stay in the record for ParseTsvLine to handle.
                if (c == '"')
                {
                    inQuotes = !inQuotes;
                }

                if (!inQuotes && (c == '\r' || c == '\n'))
                {
                    // CR followed by LF counts as one break; a lone CR or LF also ends a record,
                    // so a blank line gives an empty record that Parse skips.
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n')
                    {
                        i++;
                    }
                    records.Add(current.ToString());
                    current.Clear();
                    continue;
                }

                current.Append(c);
            }

            // An empty tail is not added, which is why a trailing line break adds no record; empty
            // text gives no records at all.
            if (current.Length > 0)
            {
                records.Add(current.ToString());
            }

            return records.ToArray();
        }

        /// <summary>
        /// Same check as ColumnsFileParser, but a file that is not valid UTF-8 still falls back to
        /// UTF-8 rather than EUC-KR.
        /// </summary>
        private Encoding DetectEncoding(string filePath)
        {
            var bytes = File.ReadAllBytes(filePath);

            // BOM 체크
            if (bytes.Length >= 3)
            {
                // UTF-8 BOM: EF BB BF
                if (bytes[0] == 0xEF && bytes[1] == 0xBB && bytes[2] == 0xBF)
                {
                    return Encoding.UTF8;
                }
            }

            // BOM이 없으면 유효한 UTF-8인지 확인
            if (IsValidUtf8(bytes))
            {
                return new UTF8Encoding(false); // BOM 없는 UTF-8 반환
            }

            // 기본적으로 UTF-8로 시도 (한글이 포함될 수 있으므로)
            return Utf8NoBomEncoding;
        }

        private bool IsValidUtf8(byte[] bytes)
        {
            try
            {
                var utf8 = new UTF8Encoding(false, true);
                var text = utf8.GetString(bytes);
                // 변환 오류가 발생하지 않으면 UTF-8
                return true;
            }
            catch (DecoderFallbackException)
            {
                return false;
            }
        }

        private List<string> ParseTsvLine(string line)
        {
            var fields = new List<string>();
            var currentField = new System.Text.StringBuilder();
            bool inQuotes = false;

            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];

                // Inside quotes, tabs are kept as text and a doubled quote yields one quote; a
                // single quote ends the quoted span.
                if (inQuotes)
                {
                    if (c == '"')
                    {
                        // 다음 문자가 또 큰따옴표인지 확인 (이스케이프된 큰따옴표)
                        if (i + 1 < line.Length && line[i + 1] == '"')
                        {
                            currentField.Append('"');
                            i++; // 다음 큰따옴표 건너뛰기
                        }
                        else
                        {
                            // 큰따옴표 종료
                            inQuotes = false;
                        }
                    }
                    else
                    {
                        // 큰따옴표 안의 내용은 Tab도 포함
                        currentField.Append(c);
                    }
                }
                else
                {
                    // A quote opens quoting even mid-field, and text after a closing quote joins
                    // the same field, so ab"c<tab>d"e gives one field.
                    if (c == '"')
                    {
                        // 큰따옴표 시작
                        inQuotes = true;
                    }
                    else if (c == '\t')
                    {
                        // TSV 필드 구분자
                        fields.Add(currentField.ToString());
                        currentField.Clear();
                    }
                    else
                    {
                        currentField.Append(c);
                    }
                }
            }

            // 마지막 필드 추가
            fields.Add(currentField.ToString());

            return fields;
        }
    }
}

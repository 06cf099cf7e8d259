/*
 * Reads a column definition file into column names, or names with types, one line at a time. Each
 * public method checks the path, chooses a decoding from the raw bytes (UTF-8 with a BOM, then
 * strict UTF-8, else EUC-KR), reads every line, skips blank ones and hands each line to a private
 * line parser. A line is read as a <Columns> element, then as a name before a colon, else as a
 * bare quoted name. Type words map to ColumnType, with String for anything unknown or missing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Renrano.OBLConnector.UI;

namespace Renrano.OBLConnector.Parser
{
    /// <summary>
    /// Columns 설정 파일 파서
    /// </summary>
    public class ColumnsFileParser
    {
        /// <summary>
        /// Columns 설정 파일을 파싱합니다.
        /// </summary>
        /// <param name="filePath">파일 경로</param>
        /// <returns>컬럼 정의 목록 (타입 포함)</returns>
        public List<ColumnDefinition> ParseWithTypes(string filePath)
        {
            // Unlike TsvParser.Parse, a null, empty or missing path throws here instead of giving
            // an empty list.
            if (string.IsNullOrEmpty(filePath))
                throw new ArgumentNullException(nameof(filePath));

            if (!File.Exists(filePath))
                throw new FileNotFoundException($"Columns 파일을 찾을 수 없습니다: {filePath}");

            var columns = new List<ColumnDefinition>();
            // The file is read twice: once as bytes to choose the encoding, then as lines with it.
            var encoding = DetectEncoding(filePath);

            var lines = File.ReadAllLines(filePath, encoding);

            foreach (var line in lines)
            {
                if (string.IsNullOrWhiteSpace(line))
                    continue;

                var column = ParseColumnDefinitionLine(line);
                // Lines that reduce to an empty name, such as a lone pair of quotes, are dropped;
                // duplicate names are kept in file order.
                if (column != null && !string.IsNullOrEmpty(column.Name))
                {
                    columns.Add(column);
                }
            }

            return columns;
        }

        /// <summary>
        /// Columns 설정 파일을 파싱합니다 (이름만, 레거시 호환).
        /// </summary>
        /// <param name="filePath">파일 경로</param>
        /// <returns>컬럼명 목록</returns>
        public List<string> Parse(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
                throw new ArgumentNullException(nameof(filePath));

            if (!File.Exists(filePath))
                throw new FileNotFoundException($"Columns 파일을 찾을 수 없습니다: {filePath}");

            var columns = new List<string>();
            var encoding = DetectEncoding(filePath);

            var lines = File.ReadAllLines(filePath, encoding);

            foreach (var line in lines)
            {
                if (string.IsNullOrWhiteSpace(line))
                    continue;

                var columnName = ParseColumnLine(line);

                if (!string.IsNullOrEmpty(columnName))
                {
                    columns.Add(columnName);
                }
            }

            return columns;
        }

        /// <summary>
        /// 파일의 인코딩을 감지합니다.
        /// </summary>
        private Encoding DetectEncoding(string filePath)
        {
            var bytes = File.ReadAllBytes(filePath);

            // BOM 체크
            if (bytes.Length >= 3)
            {
                if (bytes[0] == 0xEF && bytes[1] == 0xBB && bytes[2] == 0xBF)
                {
                    return Encoding.UTF8;
                }
            }

            // BOM 없는 UTF-8 체크
            if (IsValidUtf8(bytes))
            {
                // Files of pure ASCII also land here, since they are valid UTF-8; only a file with
                // an invalid UTF-8 sequence falls through to EUC-KR.
                return new UTF8Encoding(false);
            }

            // 기본적으로 EUC-KR 시도
            return Encoding.GetEncoding("euc-kr");
        }

        private bool IsValidUtf8(byte[] bytes)
        {
            try
            {
                // The second argument makes the decoder throw on an invalid sequence instead of
                // substituting a replacement character, which turns decoding into a yes or no
                // test.
                var utf8 = new UTF8Encoding(false, true);
                var text = utf8.GetString(bytes);
                return true;
            }
            catch (DecoderFallbackException)
            {
                return false;
            }
        }

        /// <summary>
        /// Columns 파일의 한 줄을 파싱합니다.
        /// </summary>
        private string ParseColumnLine(string line)
        {
            line = line.Trim();

            // XML 태그 파싱 (<Columns>...</Columns>)
            var columnMatch = Regex.Match(line, @"<Columns[^>]*>(.*?)</Columns>");

            // Only the first <Columns> element on a line is taken, and the lazy group stops at the
            // first closing tag.
            if (columnMatch.Success)
            {
                // 컬럼 이름 추출
                var innerContent = columnMatch.Groups[1].Value;
                return innerContent;
            }

            // 간단한 텍스트 형식 (컬럼 이름: 타입)
            var colonIndex = line.IndexOf(':');
            // The index must be above zero, so a line starting with a colon is not split and is
            // treated as a bare name.
            if (colonIndex > 0)
            {
                // Text after the first colon is ignored here; spaces and outer quotes around the
                // name are stripped.
                return line.Substring(0, colonIndex).Trim().Trim('"');
            }

            // 따옴표로 둘러싸인 이름만 있는 경우
            return line.Trim('"');
        }

        /// <summary>
        /// Columns 파일의 한 줄을 파싱하여 ColumnDefinition을 반환합니다.
        /// 형식: "COLUMN_NAME": TYPE
        /// </summary>
        private ColumnDefinition ParseColumnDefinitionLine(string line)
        {
            line = line.Trim();
            var column = new ColumnDefinition();

            // XML 태그 파싱 (<Columns>...</Columns>)
            var columnMatch = Regex.Match(line, @"<Columns[^>]*>(.*?)</Columns>");

            if (columnMatch.Success)
            {
                column.Name = columnMatch.Groups[1].Value;
                if (columnMatch.Groups[2].Success)
                {
                    column.Type = ParseTypeInfo(columnMatch.Groups[2].Value);
                }
                return column;
            }

            // 콜론으로 분리된 형식 (컬럼 이름: 타입)
            var colonIndex = line.IndexOf(':');
            if (colonIndex > 0)
            {
                column.Name = line.Substring(0, colonIndex).Trim().Trim('"');
                // Everything after the first colon becomes the type text, so "QTY": Integer gives
                // the name QTY and, through ParseTypeInfo, ColumnType.Int.
                var typePart = line.Substring(colonIndex + 1).Trim();

                column.Type = ParseTypeInfo(typePart);
                return column;
            }

            // 따옴표로 둘러싸인 이름만 있는 경우
            column.Name = line.Trim('"');
            // A line with neither form keeps its whole trimmed text, minus outer quotes, as the
            // name, with Type left at whatever ColumnDefinition starts with.
            return column;
        }

        /// <summary>
        /// 타입 문자열을 파싱하여 ColumnType으로 변환합니다.
        /// </summary>
        private ColumnType ParseTypeInfo(string typeString)
        {
            if (string.IsNullOrEmpty(typeString))
                return ColumnType.String;

            // 타입 매핑 (대소문자 무시)
            var lowerTypeString = typeString.ToLowerInvariant();

            switch (lowerTypeString)
            {
                case "string":
                case "str":
                case "reference":
                case "ref":
                    return ColumnType.String;
                case "int":
                case "integer":
                case "num":
                case "number":
                    return ColumnType.Int;
                case "float":
                case "decimal":
                    return ColumnType.Float;
                case "double":
                case "dbl":
                    return ColumnType.Double;
                case "long":
                case "longint":
                    return ColumnType.Long;
                case "bool":
                case "boolean":
                    return ColumnType.Boolean;
                case "time":
                case "datetime":
                case "date":
                    return ColumnType.Time;
                default:
                    // Unrecognised words, including ones with extra text such as int(10), fall
                    // back to String rather than failing.
                    return ColumnType.String;  // 기본값은 String
            }
        }
    }
}

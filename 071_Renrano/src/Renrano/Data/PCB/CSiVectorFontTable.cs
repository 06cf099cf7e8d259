/*
 * Builds a table, once, that maps each printable ASCII character to the line strokes that draw it,
 * and lays out strings as scaled line segments from that table. InitializeTable writes every glyph
 * on a raw integer grid. Capitals and digits mostly span x 0 to 560 and y 0 to 945. Each stroke is
 * started with SetNewPoint and extended with AddNewSharedPoint. The method then converts every
 * endpoint through UnitConverterD.Mm2Du with a division by 100 and sets the four size fields. The
 * string overload of GetTextVectorDatas reads the shared table through the char overload, scales
 * and offsets copies of each glyph's lines along a pen position, then shifts the copies and trims
 * the reported width and height. ContainsStringAll lets a caller learn beforehand whether every
 * character has its own glyph, because unmapped characters are otherwise drawn with borrowed
 * strokes.
 */
using Renrano.Utility.Converter;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.PCB
{
    // CSi VectorFontTable
    //
    //  文字のベクトルラインを出力単位に変換し，
    //  1/100にして保持する。
    //
    //  key: 文字そのもの
    //  value: 文字の描画ベクトルラインリスト
    public class CSiVectorFontTable
    {
        /// <summary>
        /// Maps each character to its stroke list. The static constructor replaces this instance
        /// with a newly filled one, and after that every lookup, the dump and the layout method
        /// read this one shared dictionary. GetTextVectorDatas(char) hands out the stored list
        /// itself, and VectorLine is a class (its properties are assigned through foreach variables
        /// below). So a caller that changes a returned list or one of its lines changes what every
        /// later layout draws.
        /// </summary>
        static Dictionary<char, List<VectorLine>> _table = new Dictionary<char, List<VectorLine>>();
        /// <summary>
        /// Gets its final value, Mm2Du(5.6), at the end of InitializeTable; 5.6 equals the widest
        /// raw glyph x, 560, divided by 100. The layout method uses it only as the starting value
        /// of minX. The comparisons there can only lower minX from this ceiling.
        /// </summary>
        static long _maxWidth;
        /// <summary>
        /// Gets its final value, Mm2Du(14.4); 14.4 equals 1440 / 100, and 1440 is the span from the
        /// lowest raw y in the table, -315, to the highest, 1125. It seeds minY in the layout
        /// method. A string whose glyphs contain no strokes, such as spaces only, keeps minY at
        /// this value.
        /// </summary>
        static long _maxHeight;
        /// <summary>
        /// Cell advance, Mm2Du(7.5), used for every character found in the table, a space included.
        /// The layout method multiplies it by widthFactor and adds the pitch offset to move the
        /// pen. It also subtracts the last glyph's rightmost x from it to get the trailing blank.
        /// </summary>
        static long _asciiWidth;
        /// <summary>
        /// Wider cell advance, Mm2Du(11.5), used in place of _asciiWidth for a character that has
        /// no key in the table. The strokes drawn in that cell are borrowed from another glyph.
        /// </summary>
        static long _2byteWidth;

        /// <summary>
        /// フォントテーブルのダンプ。
        /// </summary>
        public static void _DumpFontTable()
        {
            // Prints nothing when the table is empty. After the static constructor it holds 95
            // keys, one for each character code from 32 through 126.
            if (_table.Count == 0)
            {
                return;
            }

            // Keys appear in the dictionary's enumeration order, each followed by its lines. The
            // space entry prints a header with no lines under it, because its list is empty.
            foreach (var chars in _table)
            {
                System.Console.WriteLine("-----------------------------------");
                System.Console.WriteLine(string.Format("[ {0} ]", chars.Key));

                foreach (var line in chars.Value)
                {
                    // Prints StartPoint and EndPoint as they are after the static constructor's
                    // conversion. The numbers are therefore Mm2Du results divided by 100, not the
                    // raw grid values written in InitializeTable.
                    System.Console.WriteLine(string.Format("{0} {1} {2} {3}", line.StartPointX, line.StartPointY, line.EndPointX, line.EndPointY));

                }
            }
        }

        /// <summary>
        /// Begins a new stroke at (startX, startY) by appending a zero-length line whose start and
        /// end are the same point. The next AddNewSharedPoint call examines this entry as the
        /// list's last item. So each glyph stroke that does not continue from the previous pen
        /// position must begin with this call.
        /// </summary>
        static void SetNewPoint(List<VectorLine> dist, long startX, long startY)
        {
            // Start and end are both the given point, so this entry carries position only until
            // AddNewSharedPoint extends it or chains from it.
            dist.Add(new VectorLine(startX, startY, startX, startY));
        }

        /// <summary>
        /// Extends the current stroke to (endX, endY), deciding how from the list's last entry. On
        /// an empty list it acts like SetNewPoint. Otherwise the last entry's IsValid picks one of
        /// two branches. The first appends a new line from that entry's shared end point to the new
        /// point. The second rewrites that entry's shared end to the new point and appends nothing.
        /// </summary>
        static void AddNewSharedPoint(List<VectorLine> dist, long endX, long endY)
        {
            // An empty list has no previous point to join, so that case is handled separately in
            // the else branch.
            if (dist.Any())
            {
                // prev refers to the stored line object itself, not a copy, so assignments in the
                // else branch change the entry that is already in the list.
                var prev = dist[dist.Count - 1];
                // For A's first stroke, the list holds only the marker from SetNewPoint(280, 945)
                // when this test runs. Which branch handles it depends on how IsValid judges that
                // zero-length marker.
                if (prev.IsValid)
                {
                    // The new line starts at the previous entry's shared end. Consecutive calls,
                    // such as the 18 points of C's outline, therefore join end to start into one
                    // connected polyline.
                    var startX = prev.SharedEndPointX;
                    var startY = prev.SharedEndPointY;
                    // Each appended line becomes the last entry, so the next AddNewSharedPoint
                    // call chains from this line's end.
                    dist.Add(new VectorLine(startX, startY, endX, endY));
                }
                else
                {
                    // Here the previous entry is stretched to the new point instead. Count is
                    // unchanged, so the next call sees this same entry as last again.
                    prev.SharedEndPointX = endX;
                    prev.SharedEndPointY = endY;
                }
            }
            else
            {
                // Gives the same entry SetNewPoint would, a zero-length line at the given point.
                dist.Add(new VectorLine(endX, endY, endX, endY));
            }
        }

        /// <summary>
        /// フォントテーブルの作成。
        /// </summary>
        static CSiVectorFontTable()
        {
            // Runs once, before the first access to any static member of the class.
            // ContainsStringAll, both GetTextVectorDatas overloads and _DumpFontTable therefore
            // always find the converted table. An exception thrown here surfaces as
            // TypeInitializationException on that first access. One example is a repeated key
            // passed to Dictionary.Add.
            InitializeTable();
        }
        /// <summary>
        /// Builds every glyph in raw grid units, then converts every stored endpoint and sets the
        /// four size fields. The nested braces only scope each glyph's local chars variable. The
        /// conversion loop must run after all glyphs are complete, because each list is filled only
        /// after it has been added to the dictionary.
        /// </summary>
        static void InitializeTable()
        {
            // Replaces the dictionary created by the field initializer. Dictionary.Add throws on a
            // repeated key, so each character may be defined only once below.
            _table = new Dictionary<char, List<VectorLine>>();
            {
                {
                    // Reset here; its real value is assigned only after the conversion loop at the
                    // end of this method.
                    _maxWidth = (long)0;
                }

                {
                    {
                        // Reset like _maxWidth; the final Mm2Du value is assigned after all glyph
                        // endpoints have been converted.
                        _maxHeight = (long)0;
                    }

                    {
                        {
                            {
                                //空白
                                //32
                                var chars = new List<VectorLine>();
                                // The space has an empty stroke list rather than no entry.
                                // ContainsStringAll therefore accepts spaces, and the char lookup
                                // returns an empty list instead of null. In a layout a space
                                // advances by _asciiWidth, draws nothing, and leaves its whole
                                // cell as trailing blank.
                                _table.Add(' ', chars);
                            }

                            {
                                //大文字
                                //65-90
                                var chars = new List<VectorLine>();
                                // The list is placed in the dictionary before its points are
                                // added. The dictionary holds the reference, so the strokes added
                                // next are what lookups return. A uses three strokes, each begun
                                // by SetNewPoint: the left leg (280,945) to (0,0), the right leg
                                // from the same apex to (560,0), and the bar (104,255) to
                                // (456,255). Each literal passes through double and back to long
                                // unchanged, so 280 stays exactly 280.
                                _table.Add('A', chars);
                                SetNewPoint(chars, (long)((double)280), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)0));
                                SetNewPoint(chars, (long)((double)280), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)0));
                                SetNewPoint(chars, (long)((double)104), (long)((double)255));
                                AddNewSharedPoint(chars, (long)((double)456), (long)((double)255));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // B has three strokes. The stem runs (0,945) to (0,0). The upper
                                // bowl starts again at (0,945), goes through (360,945) out to x
                                // 560 and back in to (360,495), 9 points. The lower bowl starts at
                                // (0,495), reaches x 560 again and ends at (0,0), 10 points. Its
                                // leftmost raw x is 0.
                                _table.Add('B', chars);
                                SetNewPoint(chars, (long)((double)0), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)0));
                                SetNewPoint(chars, (long)((double)0), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)855));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)765));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)675));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)540));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)495));
                                SetNewPoint(chars, (long)((double)0), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)450));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)405));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)315));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)180));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)90));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)0));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // C is one open stroke of 18 points. It runs from (560,720) over
                                // the top at y 945, down the left side at x 36, and around the
                                // bottom at y 0 to (560,225). Its leftmost x is 36, so a string
                                // that starts with C takes minX from raw 36, not 0.
                                _table.Add('C', chars);
                                SetNewPoint(chars, (long)((double)560), (long)((double)720));
                                AddNewSharedPoint(chars, (long)((double)524), (long)((double)810));
                                AddNewSharedPoint(chars, (long)((double)456), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)384), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)244), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)176), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)104), (long)((double)810));
                                AddNewSharedPoint(chars, (long)((double)72), (long)((double)720));
                                AddNewSharedPoint(chars, (long)((double)36), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)36), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)72), (long)((double)225));
                                AddNewSharedPoint(chars, (long)((double)104), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)176), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)244), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)384), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)456), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)524), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)225));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // D has two strokes: the stem (0,945) to (0,0), and a 12-point
                                // outline. The outline starts at (0,945), bulges right to x 560
                                // between y 585 and 360, and returns to (0,0).
                                _table.Add('D', chars);
                                SetNewPoint(chars, (long)((double)0), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)0));
                                SetNewPoint(chars, (long)((double)0), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)400), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)810));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)720));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)225));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)400), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)0));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // E has four strokes that all start at x 40: the stem from y 945
                                // to 0, the top bar to x 560, the middle bar at y 495 to x 360,
                                // and the bottom bar to x 560. Its leftmost x is 40 rather than 0.
                                _table.Add('E', chars);
                                SetNewPoint(chars, (long)((double)40), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)0));
                                SetNewPoint(chars, (long)((double)40), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)945));
                                SetNewPoint(chars, (long)((double)40), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)495));
                                SetNewPoint(chars, (long)((double)40), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)0));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // F has E's first three strokes, the stem, top bar and middle bar
                                // at y 495, without the bottom bar.
                                _table.Add('F', chars);
                                SetNewPoint(chars, (long)((double)40), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)0));
                                SetNewPoint(chars, (long)((double)40), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)945));
                                SetNewPoint(chars, (long)((double)40), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)495));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // G repeats C's 18 outline points and adds (560,360), giving a
                                // 19-point first stroke that climbs back up the right side. A
                                // second stroke, the bar (384,360) to (560,360), ends at that same
                                // corner.
                                _table.Add('G', chars);
                                SetNewPoint(chars, (long)((double)560), (long)((double)720));
                                AddNewSharedPoint(chars, (long)((double)524), (long)((double)810));
                                AddNewSharedPoint(chars, (long)((double)456), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)384), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)244), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)176), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)104), (long)((double)810));
                                AddNewSharedPoint(chars, (long)((double)72), (long)((double)720));
                                AddNewSharedPoint(chars, (long)((double)36), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)36), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)72), (long)((double)225));
                                AddNewSharedPoint(chars, (long)((double)104), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)176), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)244), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)384), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)456), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)524), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)225));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)360));
                                SetNewPoint(chars, (long)((double)384), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)360));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // H has three strokes: verticals at x 0 and x 560, each from y 945
                                // to 0, and the bar at y 495 between them.
                                _table.Add('H', chars);
                                SetNewPoint(chars, (long)((double)0), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)0));
                                SetNewPoint(chars, (long)((double)560), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)0));
                                SetNewPoint(chars, (long)((double)0), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)495));
                            }

                            {
                                var chars = new List<VectorLine>();
                                _table.Add('I', chars);
                                SetNewPoint(chars, (long)((double)280), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)0));
                                SetNewPoint(chars, (long)((double)140), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)420), (long)((double)945));
                                SetNewPoint(chars, (long)((double)140), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)420), (long)((double)0));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // J is one 10-point stroke. It goes from (480,945) down to
                                // (480,225), curves through (320,0) and (240,0) at the baseline,
                                // and ends rising at (80,315).
                                _table.Add('J', chars);
                                SetNewPoint(chars, (long)((double)480), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)225));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)90));
                                AddNewSharedPoint(chars, (long)((double)400), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)320), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)120), (long)((double)90));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)225));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)315));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // K has three strokes. The stem runs (0,945) to (0,0). The arm
                                // runs (560,945) to (0,315), reaching back to the stem. The leg
                                // starts on the arm at (200,540) and runs to (560,0).
                                _table.Add('K', chars);
                                SetNewPoint(chars, (long)((double)0), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)0));
                                SetNewPoint(chars, (long)((double)560), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)315));
                                SetNewPoint(chars, (long)((double)200), (long)((double)540));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)0));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // L has two strokes starting at x 40: the stem down to (40,0), and
                                // the foot from (40,0) to (520,0). The foot begins with its own
                                // SetNewPoint at the point where the stem ended.
                                _table.Add('L', chars);
                                SetNewPoint(chars, (long)((double)40), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)0));
                                SetNewPoint(chars, (long)((double)40), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)0));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // M has four strokes: verticals at x 0 and 560 from y 945 to 0,
                                // and two diagonals from the tops of those verticals that meet at
                                // (280,0).
                                _table.Add('M', chars);
                                SetNewPoint(chars, (long)((double)0), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)0));
                                SetNewPoint(chars, (long)((double)0), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)0));
                                SetNewPoint(chars, (long)((double)560), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)0));
                                SetNewPoint(chars, (long)((double)560), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)0));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // N has three strokes: the left vertical, the diagonal (0,945) to
                                // (560,0), and the right vertical at x 560.
                                _table.Add('N', chars);
                                SetNewPoint(chars, (long)((double)0), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)0));
                                SetNewPoint(chars, (long)((double)0), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)0));
                                SetNewPoint(chars, (long)((double)560), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)0));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // O is one closed stroke of 21 points that starts and ends at
                                // (212,945). It touches x 0 and x 560 between y 360 and 585, and
                                // the baseline between x 212 and 352.
                                _table.Add('O', chars);
                                SetNewPoint(chars, (long)((double)212), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)140), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)72), (long)((double)810));
                                AddNewSharedPoint(chars, (long)((double)36), (long)((double)720));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)36), (long)((double)225));
                                AddNewSharedPoint(chars, (long)((double)72), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)140), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)212), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)352), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)420), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)492), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)524), (long)((double)225));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)524), (long)((double)720));
                                AddNewSharedPoint(chars, (long)((double)492), (long)((double)810));
                                AddNewSharedPoint(chars, (long)((double)420), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)352), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)212), (long)((double)945));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // P has two strokes: the stem (0,945) to (0,0), and a 10-point
                                // bowl. The bowl leaves the top of the stem, reaches x 560 between
                                // y 765 and 630, and ends back at (0,450).
                                _table.Add('P', chars);
                                SetNewPoint(chars, (long)((double)0), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)0));
                                SetNewPoint(chars, (long)((double)0), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)855));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)765));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)540));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)450));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)450));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // Q repeats O's 21-point loop and adds the tail (316,180) to
                                // (524,-90). That tail dips below the baseline, so a string
                                // containing Q gets a lower minY than one with only other
                                // capitals.
                                _table.Add('Q', chars);
                                SetNewPoint(chars, (long)((double)212), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)140), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)72), (long)((double)810));
                                AddNewSharedPoint(chars, (long)((double)36), (long)((double)720));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)36), (long)((double)225));
                                AddNewSharedPoint(chars, (long)((double)72), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)140), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)212), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)352), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)420), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)492), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)524), (long)((double)225));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)524), (long)((double)720));
                                AddNewSharedPoint(chars, (long)((double)492), (long)((double)810));
                                AddNewSharedPoint(chars, (long)((double)420), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)352), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)212), (long)((double)945));
                                SetNewPoint(chars, (long)((double)316), (long)((double)180));
                                AddNewSharedPoint(chars, (long)((double)524), (long)((double)-90));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // R has three strokes: the stem, a 10-point bowl ending at (0,495)
                                // that differs from P's in its lower points, and the leg from
                                // (280,495) to (560,0).
                                _table.Add('R', chars);
                                SetNewPoint(chars, (long)((double)0), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)0));
                                SetNewPoint(chars, (long)((double)0), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)855));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)765));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)675));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)540));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)495));
                                SetNewPoint(chars, (long)((double)280), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)0));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // S is one 20-point stroke from (560,810) to (0,135). It crosses
                                // the middle from (160,540) to (400,450). The '$' glyph reuses
                                // exactly these 20 points.
                                _table.Add('S', chars);
                                SetNewPoint(chars, (long)((double)560), (long)((double)810));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)200), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)810));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)720));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)540));
                                AddNewSharedPoint(chars, (long)((double)400), (long)((double)450));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)405));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)270));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)200), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)135));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // T has two strokes: the stem at x 280 from y 945 to 0, and the
                                // top bar from x 0 to 560.
                                _table.Add('T', chars);
                                SetNewPoint(chars, (long)((double)280), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)0));
                                SetNewPoint(chars, (long)((double)0), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)945));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // U is one 10-point stroke. It goes down from (0,945) to (0,270),
                                // around the bottom through (240,0) and (320,0), and up to
                                // (560,945).
                                _table.Add('U', chars);
                                SetNewPoint(chars, (long)((double)0), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)270));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)120), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)320), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)270));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)945));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // V has two strokes from the top corners (0,945) and (560,945)
                                // that meet at (280,0).
                                _table.Add('V', chars);
                                SetNewPoint(chars, (long)((double)0), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)0));
                                SetNewPoint(chars, (long)((double)560), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)0));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // W has four strokes. They descend from (0,945) and (280,945) to
                                // (140,0), and from (280,945) and (560,945) to (420,0).
                                _table.Add('W', chars);
                                SetNewPoint(chars, (long)((double)0), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)140), (long)((double)0));
                                SetNewPoint(chars, (long)((double)280), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)140), (long)((double)0));
                                SetNewPoint(chars, (long)((double)280), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)420), (long)((double)0));
                                SetNewPoint(chars, (long)((double)560), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)420), (long)((double)0));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // X has two crossing diagonals: (0,945) to (560,0), and (560,945)
                                // to (0,0).
                                _table.Add('X', chars);
                                SetNewPoint(chars, (long)((double)0), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)0));
                                SetNewPoint(chars, (long)((double)560), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)0));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // Y has two strokes. The first runs from (0,945) to the fork at
                                // (280,495) and on down to (280,0), 3 points. The second is the
                                // right arm from (560,945) to the fork.
                                _table.Add('Y', chars);
                                SetNewPoint(chars, (long)((double)0), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)0));
                                SetNewPoint(chars, (long)((double)560), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)495));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // Z has three strokes: the diagonal (560,945) to (0,0), the top
                                // bar, and the bottom bar, each bar from x 0 to 560.
                                _table.Add('Z', chars);
                                SetNewPoint(chars, (long)((double)560), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)0));
                                SetNewPoint(chars, (long)((double)0), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)945));
                                SetNewPoint(chars, (long)((double)0), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)0));
                            }
                        }
                    }

                    {
                        {
                            {
                                //小文字
                                //97-122
                                var chars = new List<VectorLine>();
                                // Lowercase glyphs reach y 630 for their body. a has two strokes:
                                // the stem (520,630) to (520,0), and a 14-point bowl. The bowl
                                // starts on the stem at (520,495), passes x 40 on the left between
                                // y 360 and 270, and ends at (520,135).
                                _table.Add('a', chars);
                                SetNewPoint(chars, (long)((double)520), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)0));
                                SetNewPoint(chars, (long)((double)520), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)270));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)135));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // b has two strokes: the stem at x 40 from y 945 to 0, and a
                                // 14-point bowl. The bowl mirrors a's, running from (40,495) out
                                // to x 520 and back to (40,135).
                                _table.Add('b', chars);
                                SetNewPoint(chars, (long)((double)40), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)0));
                                SetNewPoint(chars, (long)((double)40), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)120), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)200), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)320), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)400), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)270));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)400), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)320), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)200), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)120), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)135));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // c is a's 14-point bowl alone, from (520,495) around the left to
                                // (520,135), with no stem. Its leftmost x is 40.
                                _table.Add('c', chars);
                                SetNewPoint(chars, (long)((double)520), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)270));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)135));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // d is a's bowl with a taller stem: the stem runs from (520,945)
                                // rather than y 630, followed by the same 14 bowl points.
                                _table.Add('d', chars);
                                SetNewPoint(chars, (long)((double)520), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)0));
                                SetNewPoint(chars, (long)((double)520), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)270));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)135));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // e is one 17-point stroke. It begins with the bar (40,360) to
                                // (520,360), climbs to (520,450), goes around the top and left,
                                // passes (40,360) again, and ends at (520,135).
                                _table.Add('e', chars);
                                SetNewPoint(chars, (long)((double)40), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)450));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)540));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)270));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)135));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // f has two strokes. A 5-point hook runs from (440,945) over
                                // (280,900) into the stem at x 240 and down to (240,0). The
                                // crossbar runs from (120,630) to (400,630).
                                _table.Add('f', chars);
                                SetNewPoint(chars, (long)((double)440), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)765));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)0));
                                SetNewPoint(chars, (long)((double)120), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)400), (long)((double)630));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // g has two strokes. A 7-point stroke runs down the stem from
                                // (520,630) to (520,-90) and hooks left through (360,-315) to
                                // (160,-270). The second is the 14-point bowl shared with a. Raw y
                                // -315 makes g one of the glyphs that pull minY furthest down.
                                _table.Add('g', chars);
                                SetNewPoint(chars, (long)((double)520), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)-90));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)-225));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)-270));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)-315));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)-315));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)-270));
                                SetNewPoint(chars, (long)((double)520), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)270));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)135));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // h has two strokes: the stem at x 80 from y 945 to 0, and a
                                // 7-point arch. The arch leaves the stem at (80,450), peaks at y
                                // 630 and comes down at (520,0).
                                _table.Add('h', chars);
                                SetNewPoint(chars, (long)((double)80), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)0));
                                SetNewPoint(chars, (long)((double)80), (long)((double)450));
                                AddNewSharedPoint(chars, (long)((double)200), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)400), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)450));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)0));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // i has two strokes. The dot is a closed 5-point diamond around x
                                // 280 that spans y 900 to 990, above the capitals' 945. The stem
                                // runs (280,630) to (280,0). Its leftmost x is 240, from the dot.
                                _table.Add('i', chars);
                                SetNewPoint(chars, (long)((double)240), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)320), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)990));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)945));
                                SetNewPoint(chars, (long)((double)280), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)0));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // j has two strokes. The dot is the same diamond as i's, shifted
                                // to x 360. A 5-point stem runs from (360,630) down to (360,-135)
                                // and curls left to (160,-315).
                                _table.Add('j', chars);
                                SetNewPoint(chars, (long)((double)320), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)400), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)990));
                                AddNewSharedPoint(chars, (long)((double)320), (long)((double)945));
                                SetNewPoint(chars, (long)((double)360), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)-135));
                                AddNewSharedPoint(chars, (long)((double)320), (long)((double)-270));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)-315));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)-315));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // k has three strokes: the stem at x 80 from y 945, the arm
                                // (480,630) to (80,180), and the leg (240,360) to (520,0).
                                _table.Add('k', chars);
                                SetNewPoint(chars, (long)((double)80), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)0));
                                SetNewPoint(chars, (long)((double)480), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)180));
                                SetNewPoint(chars, (long)((double)240), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)0));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // l is a single vertical at x 280 from y 945 to 0. As a first
                                // character it sets minX from raw 280, so a leading l trims more
                                // left space than a leading b.
                                _table.Add('l', chars);
                                SetNewPoint(chars, (long)((double)280), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)0));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // m has three strokes: the stem at x 0 from y 630 to 0, and two
                                // 7-point arches. The first arch runs from (0,450) to (280,0), the
                                // second from (280,450) to (560,0), each peaking at y 630.
                                _table.Add('m', chars);
                                SetNewPoint(chars, (long)((double)0), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)0));
                                SetNewPoint(chars, (long)((double)0), (long)((double)450));
                                AddNewSharedPoint(chars, (long)((double)76), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)128), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)204), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)256), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)450));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)0));
                                SetNewPoint(chars, (long)((double)280), (long)((double)450));
                                AddNewSharedPoint(chars, (long)((double)356), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)408), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)484), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)536), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)450));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)0));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // n matches h except that the stem at x 80 starts at y 630 instead
                                // of 945; the 7-point arch is the same.
                                _table.Add('n', chars);
                                SetNewPoint(chars, (long)((double)80), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)0));
                                SetNewPoint(chars, (long)((double)80), (long)((double)450));
                                AddNewSharedPoint(chars, (long)((double)200), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)400), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)450));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)0));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // o is one closed 17-point stroke starting and ending at
                                // (240,630). It spans x 40 to 560 and y 0 to 630.
                                _table.Add('o', chars);
                                SetNewPoint(chars, (long)((double)240), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)270));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)270));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)630));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // p has two strokes: the stem at x 40 from y 630 down to -315, and
                                // the 14-point bowl from b. The stem's raw -315 matches the lowest
                                // y in the table.
                                _table.Add('p', chars);
                                SetNewPoint(chars, (long)((double)40), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)-315));
                                SetNewPoint(chars, (long)((double)40), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)120), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)200), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)320), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)400), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)270));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)400), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)320), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)200), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)120), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)135));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // q has two strokes: the stem at x 520 from y 630 down to -315,
                                // and the 14-point bowl from a.
                                _table.Add('q', chars);
                                SetNewPoint(chars, (long)((double)520), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)-315));
                                SetNewPoint(chars, (long)((double)520), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)270));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)135));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // r has two strokes: the stem at x 120 from y 630 to 0, and a
                                // 5-point shoulder from (120,360) to (440,630). Its leftmost x is
                                // 120.
                                _table.Add('r', chars);
                                SetNewPoint(chars, (long)((double)120), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)120), (long)((double)0));
                                SetNewPoint(chars, (long)((double)120), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)320), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)630));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // s is one 17-point stroke from (520,495) around the upper left,
                                // across the middle through (200,360) and (400,315), and around
                                // the bottom to (80,135).
                                _table.Add('s', chars);
                                SetNewPoint(chars, (long)((double)520), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)120), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)120), (long)((double)405));
                                AddNewSharedPoint(chars, (long)((double)200), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)400), (long)((double)315));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)270));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)180));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)120), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)135));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // t has two strokes. A 5-point stroke runs from (240,945) down to
                                // (240,180) and curves right to (440,0). The crossbar runs from
                                // (120,630) to (400,630).
                                _table.Add('t', chars);
                                SetNewPoint(chars, (long)((double)240), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)180));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)0));
                                SetNewPoint(chars, (long)((double)120), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)400), (long)((double)630));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // u has two strokes. A 7-point stroke runs from (80,630) down and
                                // around the bottom to (520,180). The right stem runs from
                                // (520,630) to (520,0).
                                _table.Add('u', chars);
                                SetNewPoint(chars, (long)((double)80), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)180));
                                AddNewSharedPoint(chars, (long)((double)120), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)200), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)320), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)400), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)180));
                                SetNewPoint(chars, (long)((double)520), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)0));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // v has two strokes from (40,630) and (520,630) that meet at
                                // (280,0).
                                _table.Add('v', chars);
                                SetNewPoint(chars, (long)((double)40), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)0));
                                SetNewPoint(chars, (long)((double)520), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)0));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // w has four strokes, laid out like W but with tops at y 630. Two
                                // descend to (140,0) and two to (420,0).
                                _table.Add('w', chars);
                                SetNewPoint(chars, (long)((double)0), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)140), (long)((double)0));
                                SetNewPoint(chars, (long)((double)280), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)140), (long)((double)0));
                                SetNewPoint(chars, (long)((double)280), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)420), (long)((double)0));
                                SetNewPoint(chars, (long)((double)560), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)420), (long)((double)0));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // x has two crossing strokes: (80,630) to (520,0), and (520,630)
                                // to (80,0).
                                _table.Add('x', chars);
                                SetNewPoint(chars, (long)((double)80), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)0));
                                SetNewPoint(chars, (long)((double)520), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)0));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // y has two strokes. The short arm runs (80,630) to (320,0). A
                                // 6-point stroke runs from (560,630) through (320,0) and on below
                                // the baseline to (40,-315).
                                _table.Add('y', chars);
                                SetNewPoint(chars, (long)((double)80), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)320), (long)((double)0));
                                SetNewPoint(chars, (long)((double)560), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)320), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)-180));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)-270));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)-315));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)-315));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // z has three strokes: the diagonal (520,630) to (80,0), the top
                                // bar at y 630, and the bottom bar at y 0, both bars from x 80 to
                                // 520.
                                _table.Add('z', chars);
                                SetNewPoint(chars, (long)((double)520), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)0));
                                SetNewPoint(chars, (long)((double)80), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)630));
                                SetNewPoint(chars, (long)((double)80), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)0));
                            }
                        }
                    }

                    {
                        {
                            {
                                //数字
                                //48-57
                                var chars = new List<VectorLine>();
                                // Digits use the capitals' height. 0 is one closed 17-point stroke
                                // starting and ending at (240,945). It spans x 0 to 560, with
                                // straight sides between y 540 and 405.
                                _table.Add('0', chars);
                                SetNewPoint(chars, (long)((double)240), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)120), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)765));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)540));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)405));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)180));
                                AddNewSharedPoint(chars, (long)((double)120), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)320), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)180));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)405));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)540));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)765));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)320), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)945));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // 1 is one 4-point stroke: from (200,765) up through (280,810) to
                                // (400,945), then straight down to (400,0). Its leftmost x is 200.
                                _table.Add('1', chars);
                                SetNewPoint(chars, (long)((double)200), (long)((double)765));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)810));
                                AddNewSharedPoint(chars, (long)((double)400), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)400), (long)((double)0));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // 2 is one 14-point stroke. It starts at (40,720), arcs over the
                                // top at y 945, comes down the right side to (400,450), runs
                                // diagonally to (0,0) and ends with the baseline to (560,0). Its
                                // first 11 points are repeated by '?'.
                                _table.Add('2', chars);
                                SetNewPoint(chars, (long)((double)40), (long)((double)720));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)765));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)855));
                                AddNewSharedPoint(chars, (long)((double)120), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)200), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)855));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)765));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)675));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)400), (long)((double)450));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)0));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // 3 is one 15-point stroke. It runs along the top from (80,945) to
                                // (520,945), cuts diagonally to (280,585), then curves around the
                                // lower right to (0,180).
                                _table.Add('3', chars);
                                SetNewPoint(chars, (long)((double)80), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)400), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)540));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)270));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)320), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)200), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)90));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)180));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // 4 has two strokes. The first has 3 points: from (444,945)
                                // diagonally down to (36,285) and across to (560,285). The second
                                // is the stem from (444,945) to (444,0).
                                _table.Add('4', chars);
                                SetNewPoint(chars, (long)((double)444), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)36), (long)((double)285));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)285));
                                SetNewPoint(chars, (long)((double)444), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)444), (long)((double)0));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // 5 is one 17-point stroke. It runs along the top from (480,945)
                                // to (80,945), down to (40,540), then around the lower bowl to
                                // (0,180).
                                _table.Add('5', chars);
                                SetNewPoint(chars, (long)((double)480), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)540));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)200), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)320), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)270));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)320), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)200), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)90));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)180));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // 6 is one 23-point stroke. It starts at (520,810), runs over the
                                // top and down the left side to the baseline, around the lower
                                // loop, and ends at (40,315), a point it already passed on the way
                                // down.
                                _table.Add('6', chars);
                                SetNewPoint(chars, (long)((double)520), (long)((double)810));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)765));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)540));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)315));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)320), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)135));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)270));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)315));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)450));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)540));
                                AddNewSharedPoint(chars, (long)((double)320), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)540));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)450));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)315));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // 7 has two strokes: the diagonal (560,945) to (160,0), and the
                                // top bar from (0,945) to (560,945).
                                _table.Add('7', chars);
                                SetNewPoint(chars, (long)((double)560), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)0));
                                SetNewPoint(chars, (long)((double)0), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)945));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // 8 is one closed 29-point stroke that starts and ends at
                                // (200,945). It crosses the middle between (320,540) and (240,540)
                                // to form both loops.
                                _table.Add('8', chars);
                                SetNewPoint(chars, (long)((double)200), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)810));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)720));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)320), (long)((double)540));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)405));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)315));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)180));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)90));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)200), (long)((double)0));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)45));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)90));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)180));
                                AddNewSharedPoint(chars, (long)((double)0), (long)((double)315));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)405));
                                AddNewSharedPoint(chars, (long)((double)120), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)240), (long)((double)540));
                                AddNewSharedPoint(chars, (long)((double)400), (long)((double)585));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)720));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)810));
                                AddNewSharedPoint(chars, (long)((double)480), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)360), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)200), (long)((double)945));
                            }

                            {
                                var chars = new List<VectorLine>();
                                // 9 is one 18-point stroke. A loop starts and ends at (560,630),
                                // then the stroke continues down through (560,555) to the tail end
                                // at (300,0).
                                _table.Add('9', chars);
                                SetNewPoint(chars, (long)((double)560), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)405));
                                AddNewSharedPoint(chars, (long)((double)320), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)360));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)405));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)495));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)40), (long)((double)675));
                                AddNewSharedPoint(chars, (long)((double)80), (long)((double)810));
                                AddNewSharedPoint(chars, (long)((double)160), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)280), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)320), (long)((double)945));
                                AddNewSharedPoint(chars, (long)((double)440), (long)((double)900));
                                AddNewSharedPoint(chars, (long)((double)520), (long)((double)810));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)630));
                                AddNewSharedPoint(chars, (long)((double)560), (long)((double)555));
                                AddNewSharedPoint(chars, (long)((double)300), (long)((double)0));
                            }
                        }
                    }

                    {
                        {
                            {
                                {
                                    {
                                        {
                                            {
                                                {
                                                    {
                                                        {
                                                            {
                                                                {
                                                                    {
                                                                        {
                                                                            {
                                                                                {
                                                                                    {
                                                                                        {
                                                                                            //記号
                                                                                            //33-47
                                                                                            //58-64
                                                                                            //91-96
                                                                                            //123-126
                                                                                            var chars = new List<VectorLine>();
                                                                                            // Punctuation, plus the symbols listed above, brings
                                                                                            // the table to 95 keys covering every code from 32
                                                                                            // through 126. ! has two strokes: the bar (280,945)
                                                                                            // to (280,315), and a closed 5-point dot diamond
                                                                                            // around (280,45) spanning y 0 to 90.
                                                                                            _table.Add('!', chars);
                                                                                            SetNewPoint(chars, (long)((double)280), (long)((double)945));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)315));
                                                                                            SetNewPoint(chars, (long)((double)280), (long)((double)90));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)0));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)90));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // The double quote has two 8-point strokes. Each is
                                                                                            // a closed diamond spanning y 1035 to 1125, at x 160
                                                                                            // and 400, followed by a tail down to y 855. The top
                                                                                            // of 1125 is above the capitals' 945, so it raises
                                                                                            // allHeight for any string that contains it.
                                                                                            _table.Add('"', chars);
                                                                                            SetNewPoint(chars, (long)((double)200), (long)((double)1080));
                                                                                            AddNewSharedPoint(chars, (long)((double)160), (long)((double)1035));
                                                                                            AddNewSharedPoint(chars, (long)((double)120), (long)((double)1080));
                                                                                            AddNewSharedPoint(chars, (long)((double)160), (long)((double)1125));
                                                                                            AddNewSharedPoint(chars, (long)((double)200), (long)((double)1080));
                                                                                            AddNewSharedPoint(chars, (long)((double)200), (long)((double)990));
                                                                                            AddNewSharedPoint(chars, (long)((double)160), (long)((double)900));
                                                                                            AddNewSharedPoint(chars, (long)((double)120), (long)((double)855));
                                                                                            SetNewPoint(chars, (long)((double)440), (long)((double)1080));
                                                                                            AddNewSharedPoint(chars, (long)((double)400), (long)((double)1035));
                                                                                            AddNewSharedPoint(chars, (long)((double)360), (long)((double)1080));
                                                                                            AddNewSharedPoint(chars, (long)((double)400), (long)((double)1125));
                                                                                            AddNewSharedPoint(chars, (long)((double)440), (long)((double)1080));
                                                                                            AddNewSharedPoint(chars, (long)((double)440), (long)((double)990));
                                                                                            AddNewSharedPoint(chars, (long)((double)400), (long)((double)900));
                                                                                            AddNewSharedPoint(chars, (long)((double)360), (long)((double)855));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // # has four strokes. Two slanted verticals run from
                                                                                            // y 1125 to -315: (316,1125) to (72,-315) and
                                                                                            // (524,1125) to (280,-315). The bars run at y 540
                                                                                            // from x 72 to 560 and at y 270 from x 36 to 524.
                                                                                            _table.Add('#', chars);
                                                                                            SetNewPoint(chars, (long)((double)316), (long)((double)1125));
                                                                                            AddNewSharedPoint(chars, (long)((double)72), (long)((double)-315));
                                                                                            SetNewPoint(chars, (long)((double)524), (long)((double)1125));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)-315));
                                                                                            SetNewPoint(chars, (long)((double)72), (long)((double)540));
                                                                                            AddNewSharedPoint(chars, (long)((double)560), (long)((double)540));
                                                                                            SetNewPoint(chars, (long)((double)36), (long)((double)270));
                                                                                            AddNewSharedPoint(chars, (long)((double)524), (long)((double)270));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // $ has three strokes: verticals at x 200 and x 360
                                                                                            // from y 1125 down to -180, and the same 20 points
                                                                                            // that draw S.
                                                                                            _table.Add('$', chars);
                                                                                            SetNewPoint(chars, (long)((double)200), (long)((double)1125));
                                                                                            AddNewSharedPoint(chars, (long)((double)200), (long)((double)-180));
                                                                                            SetNewPoint(chars, (long)((double)360), (long)((double)1125));
                                                                                            AddNewSharedPoint(chars, (long)((double)360), (long)((double)-180));
                                                                                            SetNewPoint(chars, (long)((double)560), (long)((double)810));
                                                                                            AddNewSharedPoint(chars, (long)((double)480), (long)((double)900));
                                                                                            AddNewSharedPoint(chars, (long)((double)360), (long)((double)945));
                                                                                            AddNewSharedPoint(chars, (long)((double)200), (long)((double)945));
                                                                                            AddNewSharedPoint(chars, (long)((double)80), (long)((double)900));
                                                                                            AddNewSharedPoint(chars, (long)((double)0), (long)((double)810));
                                                                                            AddNewSharedPoint(chars, (long)((double)0), (long)((double)720));
                                                                                            AddNewSharedPoint(chars, (long)((double)40), (long)((double)630));
                                                                                            AddNewSharedPoint(chars, (long)((double)80), (long)((double)585));
                                                                                            AddNewSharedPoint(chars, (long)((double)160), (long)((double)540));
                                                                                            AddNewSharedPoint(chars, (long)((double)400), (long)((double)450));
                                                                                            AddNewSharedPoint(chars, (long)((double)480), (long)((double)405));
                                                                                            AddNewSharedPoint(chars, (long)((double)520), (long)((double)360));
                                                                                            AddNewSharedPoint(chars, (long)((double)560), (long)((double)270));
                                                                                            AddNewSharedPoint(chars, (long)((double)560), (long)((double)135));
                                                                                            AddNewSharedPoint(chars, (long)((double)480), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)360), (long)((double)0));
                                                                                            AddNewSharedPoint(chars, (long)((double)200), (long)((double)0));
                                                                                            AddNewSharedPoint(chars, (long)((double)80), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)0), (long)((double)135));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // % has three strokes. The slash runs (560,945) to
                                                                                            // (0,0). A 16-point stroke circles the upper-left
                                                                                            // ring back to (156,945) and continues across to
                                                                                            // (560,945). An 11-point closed ring starts and ends
                                                                                            // at (436,315).
                                                                                            _table.Add('%', chars);
                                                                                            SetNewPoint(chars, (long)((double)560), (long)((double)945));
                                                                                            AddNewSharedPoint(chars, (long)((double)0), (long)((double)0));
                                                                                            SetNewPoint(chars, (long)((double)156), (long)((double)945));
                                                                                            AddNewSharedPoint(chars, (long)((double)216), (long)((double)855));
                                                                                            AddNewSharedPoint(chars, (long)((double)216), (long)((double)765));
                                                                                            AddNewSharedPoint(chars, (long)((double)188), (long)((double)675));
                                                                                            AddNewSharedPoint(chars, (long)((double)124), (long)((double)630));
                                                                                            AddNewSharedPoint(chars, (long)((double)64), (long)((double)630));
                                                                                            AddNewSharedPoint(chars, (long)((double)0), (long)((double)720));
                                                                                            AddNewSharedPoint(chars, (long)((double)0), (long)((double)810));
                                                                                            AddNewSharedPoint(chars, (long)((double)32), (long)((double)900));
                                                                                            AddNewSharedPoint(chars, (long)((double)92), (long)((double)945));
                                                                                            AddNewSharedPoint(chars, (long)((double)156), (long)((double)945));
                                                                                            AddNewSharedPoint(chars, (long)((double)216), (long)((double)900));
                                                                                            AddNewSharedPoint(chars, (long)((double)312), (long)((double)855));
                                                                                            AddNewSharedPoint(chars, (long)((double)404), (long)((double)855));
                                                                                            AddNewSharedPoint(chars, (long)((double)496), (long)((double)900));
                                                                                            AddNewSharedPoint(chars, (long)((double)560), (long)((double)945));
                                                                                            SetNewPoint(chars, (long)((double)436), (long)((double)315));
                                                                                            AddNewSharedPoint(chars, (long)((double)372), (long)((double)270));
                                                                                            AddNewSharedPoint(chars, (long)((double)344), (long)((double)180));
                                                                                            AddNewSharedPoint(chars, (long)((double)344), (long)((double)90));
                                                                                            AddNewSharedPoint(chars, (long)((double)404), (long)((double)0));
                                                                                            AddNewSharedPoint(chars, (long)((double)468), (long)((double)0));
                                                                                            AddNewSharedPoint(chars, (long)((double)528), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)560), (long)((double)135));
                                                                                            AddNewSharedPoint(chars, (long)((double)560), (long)((double)225));
                                                                                            AddNewSharedPoint(chars, (long)((double)496), (long)((double)315));
                                                                                            AddNewSharedPoint(chars, (long)((double)436), (long)((double)315));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // & is one 34-point stroke from (560,540) to
                                                                                            // (560,90). It loops through the upper knot between
                                                                                            // x 140 and 308 and the lower bowl down to the
                                                                                            // baseline.
                                                                                            _table.Add('&', chars);
                                                                                            SetNewPoint(chars, (long)((double)560), (long)((double)540));
                                                                                            AddNewSharedPoint(chars, (long)((double)560), (long)((double)585));
                                                                                            AddNewSharedPoint(chars, (long)((double)532), (long)((double)630));
                                                                                            AddNewSharedPoint(chars, (long)((double)504), (long)((double)630));
                                                                                            AddNewSharedPoint(chars, (long)((double)476), (long)((double)585));
                                                                                            AddNewSharedPoint(chars, (long)((double)448), (long)((double)495));
                                                                                            AddNewSharedPoint(chars, (long)((double)392), (long)((double)270));
                                                                                            AddNewSharedPoint(chars, (long)((double)336), (long)((double)135));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)224), (long)((double)0));
                                                                                            AddNewSharedPoint(chars, (long)((double)112), (long)((double)0));
                                                                                            AddNewSharedPoint(chars, (long)((double)56), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)28), (long)((double)90));
                                                                                            AddNewSharedPoint(chars, (long)((double)0), (long)((double)180));
                                                                                            AddNewSharedPoint(chars, (long)((double)0), (long)((double)270));
                                                                                            AddNewSharedPoint(chars, (long)((double)28), (long)((double)360));
                                                                                            AddNewSharedPoint(chars, (long)((double)56), (long)((double)405));
                                                                                            AddNewSharedPoint(chars, (long)((double)252), (long)((double)585));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)630));
                                                                                            AddNewSharedPoint(chars, (long)((double)308), (long)((double)720));
                                                                                            AddNewSharedPoint(chars, (long)((double)308), (long)((double)810));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)900));
                                                                                            AddNewSharedPoint(chars, (long)((double)224), (long)((double)945));
                                                                                            AddNewSharedPoint(chars, (long)((double)168), (long)((double)900));
                                                                                            AddNewSharedPoint(chars, (long)((double)140), (long)((double)810));
                                                                                            AddNewSharedPoint(chars, (long)((double)140), (long)((double)720));
                                                                                            AddNewSharedPoint(chars, (long)((double)168), (long)((double)585));
                                                                                            AddNewSharedPoint(chars, (long)((double)224), (long)((double)450));
                                                                                            AddNewSharedPoint(chars, (long)((double)364), (long)((double)135));
                                                                                            AddNewSharedPoint(chars, (long)((double)420), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)476), (long)((double)0));
                                                                                            AddNewSharedPoint(chars, (long)((double)532), (long)((double)0));
                                                                                            AddNewSharedPoint(chars, (long)((double)560), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)560), (long)((double)90));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // The apostrophe is one 7-point stroke. It forms a
                                                                                            // small head around (280,900) and a tail down to
                                                                                            // (240,675).
                                                                                            _table.Add('\'', chars);
                                                                                            SetNewPoint(chars, (long)((double)280), (long)((double)855));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)900));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)945));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)900));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)810));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)720));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)675));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // ( is one 10-point stroke from (440,1125) curving
                                                                                            // left to x 160 between y 495 and 315, back to
                                                                                            // (440,-315). It covers the table's full vertical
                                                                                            // span.
                                                                                            _table.Add('(', chars);
                                                                                            SetNewPoint(chars, (long)((double)440), (long)((double)1125));
                                                                                            AddNewSharedPoint(chars, (long)((double)360), (long)((double)1035));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)900));
                                                                                            AddNewSharedPoint(chars, (long)((double)200), (long)((double)720));
                                                                                            AddNewSharedPoint(chars, (long)((double)160), (long)((double)495));
                                                                                            AddNewSharedPoint(chars, (long)((double)160), (long)((double)315));
                                                                                            AddNewSharedPoint(chars, (long)((double)200), (long)((double)90));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)-90));
                                                                                            AddNewSharedPoint(chars, (long)((double)360), (long)((double)-225));
                                                                                            AddNewSharedPoint(chars, (long)((double)440), (long)((double)-315));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // ) mirrors (: 10 points from (160,1125) bowing
                                                                                            // right to x 440 and back to (160,-315).
                                                                                            _table.Add(')', chars);
                                                                                            SetNewPoint(chars, (long)((double)160), (long)((double)1125));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)1035));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)900));
                                                                                            AddNewSharedPoint(chars, (long)((double)400), (long)((double)720));
                                                                                            AddNewSharedPoint(chars, (long)((double)440), (long)((double)495));
                                                                                            AddNewSharedPoint(chars, (long)((double)440), (long)((double)315));
                                                                                            AddNewSharedPoint(chars, (long)((double)400), (long)((double)90));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)-90));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)-225));
                                                                                            AddNewSharedPoint(chars, (long)((double)160), (long)((double)-315));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // * has three strokes: the vertical (280,675) to
                                                                                            // (280,135), and two diagonals between (80,540) and
                                                                                            // (480,270) and between (480,540) and (80,270).
                                                                                            _table.Add('*', chars);
                                                                                            SetNewPoint(chars, (long)((double)280), (long)((double)675));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)135));
                                                                                            SetNewPoint(chars, (long)((double)80), (long)((double)540));
                                                                                            AddNewSharedPoint(chars, (long)((double)480), (long)((double)270));
                                                                                            SetNewPoint(chars, (long)((double)480), (long)((double)540));
                                                                                            AddNewSharedPoint(chars, (long)((double)80), (long)((double)270));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // + has two strokes: the vertical (280,685) to
                                                                                            // (280,125), and the bar (0,405) to (560,405).
                                                                                            _table.Add('+', chars);
                                                                                            SetNewPoint(chars, (long)((double)280), (long)((double)685));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)125));
                                                                                            SetNewPoint(chars, (long)((double)0), (long)((double)405));
                                                                                            AddNewSharedPoint(chars, (long)((double)560), (long)((double)405));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // The comma is one 8-point stroke: a closed diamond
                                                                                            // around (280,45), then a tail from (320,45) down to
                                                                                            // (240,-180) below the baseline.
                                                                                            _table.Add(',', chars);
                                                                                            SetNewPoint(chars, (long)((double)320), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)0));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)90));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)-45));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)-135));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)-180));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // The hyphen is a single bar at y 405 across the
                                                                                            // full width, x 0 to 560.
                                                                                            _table.Add('-', chars);
                                                                                            SetNewPoint(chars, (long)((double)0), (long)((double)405));
                                                                                            AddNewSharedPoint(chars, (long)((double)560), (long)((double)405));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // The period is the closed 5-point diamond around
                                                                                            // (280,45) spanning y 0 to 90, the same points as
                                                                                            // the dot of '!'.
                                                                                            _table.Add('.', chars);
                                                                                            SetNewPoint(chars, (long)((double)280), (long)((double)90));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)0));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)90));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // The slash is one line across the whole vertical
                                                                                            // span, (560,1125) to (0,-315).
                                                                                            _table.Add('/', chars);
                                                                                            SetNewPoint(chars, (long)((double)560), (long)((double)1125));
                                                                                            AddNewSharedPoint(chars, (long)((double)0), (long)((double)-315));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // The colon has two closed 5-point diamonds: one
                                                                                            // centred at (280,585) spanning y 540 to 630, and
                                                                                            // the period's diamond at the baseline.
                                                                                            _table.Add(':', chars);
                                                                                            SetNewPoint(chars, (long)((double)280), (long)((double)630));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)585));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)540));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)585));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)630));
                                                                                            SetNewPoint(chars, (long)((double)280), (long)((double)90));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)0));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)90));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // The semicolon combines the colon's upper diamond
                                                                                            // with the comma's 8-point stroke, whose tail
                                                                                            // reaches y -180.
                                                                                            _table.Add(';', chars);
                                                                                            SetNewPoint(chars, (long)((double)280), (long)((double)630));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)585));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)540));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)585));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)630));
                                                                                            SetNewPoint(chars, (long)((double)320), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)0));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)90));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)-45));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)-135));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)-180));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // < is one 3-point stroke from (560,810) to the
                                                                                            // point (0,405) and back to (560,0).
                                                                                            _table.Add('<', chars);
                                                                                            SetNewPoint(chars, (long)((double)560), (long)((double)810));
                                                                                            AddNewSharedPoint(chars, (long)((double)0), (long)((double)405));
                                                                                            AddNewSharedPoint(chars, (long)((double)560), (long)((double)0));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // = has two bars across the full width, at y 540 and
                                                                                            // at y 270.
                                                                                            _table.Add('=', chars);
                                                                                            SetNewPoint(chars, (long)((double)0), (long)((double)540));
                                                                                            AddNewSharedPoint(chars, (long)((double)560), (long)((double)540));
                                                                                            SetNewPoint(chars, (long)((double)0), (long)((double)270));
                                                                                            AddNewSharedPoint(chars, (long)((double)560), (long)((double)270));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // > mirrors <: one 3-point stroke from (0,810) to
                                                                                            // the point (560,405) and back to (0,0).
                                                                                            _table.Add('>', chars);
                                                                                            SetNewPoint(chars, (long)((double)0), (long)((double)810));
                                                                                            AddNewSharedPoint(chars, (long)((double)560), (long)((double)405));
                                                                                            AddNewSharedPoint(chars, (long)((double)0), (long)((double)0));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // ? has two strokes: a 14-point hook whose first 11
                                                                                            // points match '2', ending at (280,315), and the
                                                                                            // period's dot. The layout method draws this glyph
                                                                                            // for a leading unmapped character. Removing the '?'
                                                                                            // key would make that fallback return null.
                                                                                            _table.Add('?', chars);
                                                                                            SetNewPoint(chars, (long)((double)40), (long)((double)720));
                                                                                            AddNewSharedPoint(chars, (long)((double)40), (long)((double)765));
                                                                                            AddNewSharedPoint(chars, (long)((double)80), (long)((double)855));
                                                                                            AddNewSharedPoint(chars, (long)((double)120), (long)((double)900));
                                                                                            AddNewSharedPoint(chars, (long)((double)200), (long)((double)945));
                                                                                            AddNewSharedPoint(chars, (long)((double)360), (long)((double)945));
                                                                                            AddNewSharedPoint(chars, (long)((double)440), (long)((double)900));
                                                                                            AddNewSharedPoint(chars, (long)((double)480), (long)((double)855));
                                                                                            AddNewSharedPoint(chars, (long)((double)520), (long)((double)765));
                                                                                            AddNewSharedPoint(chars, (long)((double)520), (long)((double)675));
                                                                                            AddNewSharedPoint(chars, (long)((double)480), (long)((double)585));
                                                                                            AddNewSharedPoint(chars, (long)((double)440), (long)((double)540));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)450));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)315));
                                                                                            SetNewPoint(chars, (long)((double)280), (long)((double)90));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)0));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)90));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // @ has four strokes: a 13-point inner bowl from
                                                                                            // (408,585), a 6-point inner edge from (256,720), a
                                                                                            // 29-point outer spiral from (408,720), and a
                                                                                            // 4-point stroke from (432,720) to (432,225). Its
                                                                                            // leftmost x is 24, and it stays within y 0 to 945.
                                                                                            _table.Add('@', chars);
                                                                                            SetNewPoint(chars, (long)((double)408), (long)((double)585));
                                                                                            AddNewSharedPoint(chars, (long)((double)380), (long)((double)675));
                                                                                            AddNewSharedPoint(chars, (long)((double)332), (long)((double)720));
                                                                                            AddNewSharedPoint(chars, (long)((double)256), (long)((double)720));
                                                                                            AddNewSharedPoint(chars, (long)((double)204), (long)((double)675));
                                                                                            AddNewSharedPoint(chars, (long)((double)180), (long)((double)630));
                                                                                            AddNewSharedPoint(chars, (long)((double)152), (long)((double)495));
                                                                                            AddNewSharedPoint(chars, (long)((double)152), (long)((double)360));
                                                                                            AddNewSharedPoint(chars, (long)((double)180), (long)((double)270));
                                                                                            AddNewSharedPoint(chars, (long)((double)228), (long)((double)225));
                                                                                            AddNewSharedPoint(chars, (long)((double)304), (long)((double)225));
                                                                                            AddNewSharedPoint(chars, (long)((double)356), (long)((double)270));
                                                                                            AddNewSharedPoint(chars, (long)((double)380), (long)((double)360));
                                                                                            SetNewPoint(chars, (long)((double)256), (long)((double)720));
                                                                                            AddNewSharedPoint(chars, (long)((double)204), (long)((double)630));
                                                                                            AddNewSharedPoint(chars, (long)((double)180), (long)((double)495));
                                                                                            AddNewSharedPoint(chars, (long)((double)180), (long)((double)360));
                                                                                            AddNewSharedPoint(chars, (long)((double)204), (long)((double)270));
                                                                                            AddNewSharedPoint(chars, (long)((double)228), (long)((double)225));
                                                                                            SetNewPoint(chars, (long)((double)408), (long)((double)720));
                                                                                            AddNewSharedPoint(chars, (long)((double)380), (long)((double)360));
                                                                                            AddNewSharedPoint(chars, (long)((double)380), (long)((double)270));
                                                                                            AddNewSharedPoint(chars, (long)((double)432), (long)((double)225));
                                                                                            AddNewSharedPoint(chars, (long)((double)484), (long)((double)225));
                                                                                            AddNewSharedPoint(chars, (long)((double)536), (long)((double)315));
                                                                                            AddNewSharedPoint(chars, (long)((double)560), (long)((double)450));
                                                                                            AddNewSharedPoint(chars, (long)((double)560), (long)((double)540));
                                                                                            AddNewSharedPoint(chars, (long)((double)536), (long)((double)675));
                                                                                            AddNewSharedPoint(chars, (long)((double)508), (long)((double)765));
                                                                                            AddNewSharedPoint(chars, (long)((double)460), (long)((double)855));
                                                                                            AddNewSharedPoint(chars, (long)((double)408), (long)((double)900));
                                                                                            AddNewSharedPoint(chars, (long)((double)332), (long)((double)945));
                                                                                            AddNewSharedPoint(chars, (long)((double)256), (long)((double)945));
                                                                                            AddNewSharedPoint(chars, (long)((double)180), (long)((double)900));
                                                                                            AddNewSharedPoint(chars, (long)((double)128), (long)((double)855));
                                                                                            AddNewSharedPoint(chars, (long)((double)76), (long)((double)765));
                                                                                            AddNewSharedPoint(chars, (long)((double)52), (long)((double)675));
                                                                                            AddNewSharedPoint(chars, (long)((double)24), (long)((double)540));
                                                                                            AddNewSharedPoint(chars, (long)((double)24), (long)((double)405));
                                                                                            AddNewSharedPoint(chars, (long)((double)52), (long)((double)270));
                                                                                            AddNewSharedPoint(chars, (long)((double)76), (long)((double)180));
                                                                                            AddNewSharedPoint(chars, (long)((double)128), (long)((double)90));
                                                                                            AddNewSharedPoint(chars, (long)((double)180), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)256), (long)((double)0));
                                                                                            AddNewSharedPoint(chars, (long)((double)332), (long)((double)0));
                                                                                            AddNewSharedPoint(chars, (long)((double)408), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)460), (long)((double)90));
                                                                                            AddNewSharedPoint(chars, (long)((double)484), (long)((double)135));
                                                                                            SetNewPoint(chars, (long)((double)432), (long)((double)720));
                                                                                            AddNewSharedPoint(chars, (long)((double)408), (long)((double)360));
                                                                                            AddNewSharedPoint(chars, (long)((double)408), (long)((double)270));
                                                                                            AddNewSharedPoint(chars, (long)((double)432), (long)((double)225));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // [ has four strokes: two verticals at x 160 and x
                                                                                            // 200 from y 1125 to -315, and top and bottom bars
                                                                                            // from x 160 to 440 at those same heights.
                                                                                            _table.Add('[', chars);
                                                                                            SetNewPoint(chars, (long)((double)160), (long)((double)1125));
                                                                                            AddNewSharedPoint(chars, (long)((double)160), (long)((double)-315));
                                                                                            SetNewPoint(chars, (long)((double)200), (long)((double)1125));
                                                                                            AddNewSharedPoint(chars, (long)((double)200), (long)((double)-315));
                                                                                            SetNewPoint(chars, (long)((double)160), (long)((double)1125));
                                                                                            AddNewSharedPoint(chars, (long)((double)440), (long)((double)1125));
                                                                                            SetNewPoint(chars, (long)((double)160), (long)((double)-315));
                                                                                            AddNewSharedPoint(chars, (long)((double)440), (long)((double)-315));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // The backslash is one line across the whole
                                                                                            // vertical span, (0,1125) to (560,-315).
                                                                                            _table.Add('\\', chars);
                                                                                            SetNewPoint(chars, (long)((double)0), (long)((double)1125));
                                                                                            AddNewSharedPoint(chars, (long)((double)560), (long)((double)-315));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // ] has verticals at x 400 and x 440 from y 1125 to
                                                                                            // -315, and the same two bars as [, from x 160 to
                                                                                            // 440.
                                                                                            _table.Add(']', chars);
                                                                                            SetNewPoint(chars, (long)((double)400), (long)((double)1125));
                                                                                            AddNewSharedPoint(chars, (long)((double)400), (long)((double)-315));
                                                                                            SetNewPoint(chars, (long)((double)440), (long)((double)1125));
                                                                                            AddNewSharedPoint(chars, (long)((double)440), (long)((double)-315));
                                                                                            SetNewPoint(chars, (long)((double)160), (long)((double)1125));
                                                                                            AddNewSharedPoint(chars, (long)((double)440), (long)((double)1125));
                                                                                            SetNewPoint(chars, (long)((double)160), (long)((double)-315));
                                                                                            AddNewSharedPoint(chars, (long)((double)440), (long)((double)-315));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // ^ is one closed 5-point diamond through (280,945),
                                                                                            // (420,788), (280,630) and (140,788).
                                                                                            _table.Add('^', chars);
                                                                                            SetNewPoint(chars, (long)((double)280), (long)((double)945));
                                                                                            AddNewSharedPoint(chars, (long)((double)420), (long)((double)788));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)630));
                                                                                            AddNewSharedPoint(chars, (long)((double)140), (long)((double)788));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)945));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // The underscore lies wholly below the baseline at y
                                                                                            // -90, from x 0 to 560. A string containing it
                                                                                            // therefore has raw -90 as a candidate for minY.
                                                                                            _table.Add('_', chars);
                                                                                            SetNewPoint(chars, (long)((double)0), (long)((double)-90));
                                                                                            AddNewSharedPoint(chars, (long)((double)560), (long)((double)-90));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // The backtick is one 7-point stroke from (320,945)
                                                                                            // curving down to (280,675), then back up to
                                                                                            // (280,765).
                                                                                            _table.Add('`', chars);
                                                                                            SetNewPoint(chars, (long)((double)320), (long)((double)945));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)900));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)810));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)720));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)675));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)720));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)765));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // { has three strokes. A 10-point stroke runs from
                                                                                            // (400,1125) to (280,450). A 17-point stroke runs
                                                                                            // from (320,1080) through the point (200,405) down
                                                                                            // to (320,-270). A 10-point stroke runs from
                                                                                            // (280,360) to (400,-315).
                                                                                            _table.Add('{', chars);
                                                                                            SetNewPoint(chars, (long)((double)400), (long)((double)1125));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)1080));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)1035));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)945));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)855));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)765));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)720));
                                                                                            AddNewSharedPoint(chars, (long)((double)360), (long)((double)630));
                                                                                            AddNewSharedPoint(chars, (long)((double)360), (long)((double)540));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)450));
                                                                                            SetNewPoint(chars, (long)((double)320), (long)((double)1080));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)990));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)900));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)810));
                                                                                            AddNewSharedPoint(chars, (long)((double)360), (long)((double)765));
                                                                                            AddNewSharedPoint(chars, (long)((double)400), (long)((double)675));
                                                                                            AddNewSharedPoint(chars, (long)((double)400), (long)((double)585));
                                                                                            AddNewSharedPoint(chars, (long)((double)360), (long)((double)495));
                                                                                            AddNewSharedPoint(chars, (long)((double)200), (long)((double)405));
                                                                                            AddNewSharedPoint(chars, (long)((double)360), (long)((double)315));
                                                                                            AddNewSharedPoint(chars, (long)((double)400), (long)((double)225));
                                                                                            AddNewSharedPoint(chars, (long)((double)400), (long)((double)135));
                                                                                            AddNewSharedPoint(chars, (long)((double)360), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)0));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)-90));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)-180));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)-270));
                                                                                            SetNewPoint(chars, (long)((double)280), (long)((double)360));
                                                                                            AddNewSharedPoint(chars, (long)((double)360), (long)((double)270));
                                                                                            AddNewSharedPoint(chars, (long)((double)360), (long)((double)180));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)90));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)-45));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)-135));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)-225));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)-270));
                                                                                            AddNewSharedPoint(chars, (long)((double)400), (long)((double)-315));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // | has three strokes: horizontals at y 158 and y
                                                                                            // 630 from x 140 to 420, and a vertical at x 280
                                                                                            // from y 472 to 788.
                                                                                            _table.Add('|', chars);
                                                                                            SetNewPoint(chars, (long)((double)140), (long)((double)158));
                                                                                            AddNewSharedPoint(chars, (long)((double)420), (long)((double)158));
                                                                                            SetNewPoint(chars, (long)((double)280), (long)((double)472));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)788));
                                                                                            SetNewPoint(chars, (long)((double)140), (long)((double)630));
                                                                                            AddNewSharedPoint(chars, (long)((double)420), (long)((double)630));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // } mirrors {. Its three strokes have 10, 17 and 10
                                                                                            // points. The middle one points right through
                                                                                            // (400,405), and the last ends at (200,-315).
                                                                                            _table.Add('}', chars);
                                                                                            SetNewPoint(chars, (long)((double)200), (long)((double)1125));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)1080));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)1035));
                                                                                            AddNewSharedPoint(chars, (long)((double)360), (long)((double)945));
                                                                                            AddNewSharedPoint(chars, (long)((double)360), (long)((double)855));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)765));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)720));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)630));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)540));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)450));
                                                                                            SetNewPoint(chars, (long)((double)280), (long)((double)1080));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)990));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)900));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)810));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)765));
                                                                                            AddNewSharedPoint(chars, (long)((double)200), (long)((double)675));
                                                                                            AddNewSharedPoint(chars, (long)((double)200), (long)((double)585));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)495));
                                                                                            AddNewSharedPoint(chars, (long)((double)400), (long)((double)405));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)315));
                                                                                            AddNewSharedPoint(chars, (long)((double)200), (long)((double)225));
                                                                                            AddNewSharedPoint(chars, (long)((double)200), (long)((double)135));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)0));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)-90));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)-180));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)-270));
                                                                                            SetNewPoint(chars, (long)((double)320), (long)((double)360));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)270));
                                                                                            AddNewSharedPoint(chars, (long)((double)240), (long)((double)180));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)90));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)45));
                                                                                            AddNewSharedPoint(chars, (long)((double)360), (long)((double)-45));
                                                                                            AddNewSharedPoint(chars, (long)((double)360), (long)((double)-135));
                                                                                            AddNewSharedPoint(chars, (long)((double)320), (long)((double)-225));
                                                                                            AddNewSharedPoint(chars, (long)((double)280), (long)((double)-270));
                                                                                            AddNewSharedPoint(chars, (long)((double)200), (long)((double)-315));
                                                                                        }

                                                                                        {
                                                                                            var chars = new List<VectorLine>();
                                                                                            // ~ has two 11-point strokes. One runs from (0,270)
                                                                                            // to (560,450); the other runs from (0,360) to
                                                                                            // (560,540). Together they draw a doubled wave
                                                                                            // between y 270 and 540.
                                                                                            _table.Add('~', chars);
                                                                                            SetNewPoint(chars, (long)((double)0), (long)((double)270));
                                                                                            AddNewSharedPoint(chars, (long)((double)0), (long)((double)360));
                                                                                            AddNewSharedPoint(chars, (long)((double)32), (long)((double)495));
                                                                                            AddNewSharedPoint(chars, (long)((double)92), (long)((double)540));
                                                                                            AddNewSharedPoint(chars, (long)((double)156), (long)((double)540));
                                                                                            AddNewSharedPoint(chars, (long)((double)216), (long)((double)495));
                                                                                            AddNewSharedPoint(chars, (long)((double)344), (long)((double)360));
                                                                                            AddNewSharedPoint(chars, (long)((double)404), (long)((double)315));
                                                                                            AddNewSharedPoint(chars, (long)((double)468), (long)((double)315));
                                                                                            AddNewSharedPoint(chars, (long)((double)528), (long)((double)360));
                                                                                            AddNewSharedPoint(chars, (long)((double)560), (long)((double)450));
                                                                                            SetNewPoint(chars, (long)((double)0), (long)((double)360));
                                                                                            AddNewSharedPoint(chars, (long)((double)32), (long)((double)450));
                                                                                            AddNewSharedPoint(chars, (long)((double)92), (long)((double)495));
                                                                                            AddNewSharedPoint(chars, (long)((double)156), (long)((double)495));
                                                                                            AddNewSharedPoint(chars, (long)((double)216), (long)((double)450));
                                                                                            AddNewSharedPoint(chars, (long)((double)344), (long)((double)315));
                                                                                            AddNewSharedPoint(chars, (long)((double)404), (long)((double)270));
                                                                                            AddNewSharedPoint(chars, (long)((double)468), (long)((double)270));
                                                                                            AddNewSharedPoint(chars, (long)((double)528), (long)((double)315));
                                                                                            AddNewSharedPoint(chars, (long)((double)560), (long)((double)450));
                                                                                            AddNewSharedPoint(chars, (long)((double)560), (long)((double)540));
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Converts every endpoint of every glyph in place. Each raw value goes to Mm2Du as a
            // double, and the result is divided by 100. Mm2Du's result is also assigned to long
            // fields below, so the division is integral and drops the remainder, toward zero for
            // negative descender values such as -315.
            foreach (char key in _table.Keys)
            {
                // Every line in every list is a distinct object made by SetNewPoint or
                // AddNewSharedPoint, so each is converted exactly once.
                foreach (var vline in _table[key])
                {
                    //出力単位に変換。
                    vline.StartPointX = UnitConverterD.Mm2Du(((double)vline.StartPointX)) / 100;
                    // For A's apex the y of 945 becomes Mm2Du(945.0) / 100 with the remainder
                    // discarded; a raw 0 becomes Mm2Du(0.0) / 100.
                    vline.StartPointY = UnitConverterD.Mm2Du(((double)vline.StartPointY)) / 100;
                    vline.EndPointX = UnitConverterD.Mm2Du(((double)vline.EndPointX)) / 100;
                    vline.EndPointY = UnitConverterD.Mm2Du(((double)vline.EndPointY)) / 100;
                }
            }

            // These four values skip the division by 100 applied to glyph endpoints. The layout
            // method nevertheless combines them directly with converted endpoints: as starting
            // minima, and in chrW = currentWidth - maxX.
            _maxWidth = UnitConverterD.Mm2Du(((double)5.6));
            _maxHeight = UnitConverterD.Mm2Du(((double)14.4));
            _asciiWidth = UnitConverterD.Mm2Du(((double)7.5));
            _2byteWidth = UnitConverterD.Mm2Du(((double)11.5));

        }

        /// <summary>
        /// 変換対象の文字列がすべて変換可能な場合はtrue。
        /// そうでない場合はfalse。
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public static bool ContainsStringAll(string content)
        {
            // Each char is checked separately. A character outside the UTF-16 basic plane arrives
            // as two surrogate chars, neither of which is a key. A null content throws
            // NullReferenceException from the foreach; an empty string returns true.
            foreach (var character in content)
            {
                // Returns at the first char without a key. For "A1é" it stops at the third char
                // and returns false, because é lies above code 126.
                if (!_table.ContainsKey(character))
                {
                    return false;
                }
            }

            // Reached only when every char is a key; spaces count as mapped even though their
            // stroke list is empty.
            return true;
        }

        /// <summary>
        /// 指定の文字のベクトルデータを取得する。
        /// </summary>
        /// <param name="c"></param>
        public static List<VectorLine> GetTextVectorDatas(char c)
        {
            // A missing char yields null rather than the KeyNotFoundException the indexer alone
            // would throw.
            if (_table.ContainsKey(c))
            {
                // Returns the table's own list, so callers share the VectorLine objects the table
                // owns; the string overload only reads them.
                return _table[c];
            }

            // null marks a character outside the 95 keys. The string overload tests for exactly
            // this to choose borrowed strokes and the wider _2byteWidth advance.
            return null;
        }

        /// <summary>
        /// 変換対象文字列をベクトルラインに変換する。
        /// </summary>
        /// <param name="str"></param>
        /// <param name="originalWidth"></param>
        /// <param name="originalHeight"></param>
        /// <param name="pitch"></param>
        /// <param name="thickness"></param>
        /// <param name="allWidth"></param>
        /// <param name="allHeight"></param>
        /// <returns></returns>
        public static List<VectorLine> GetTextVectorDatas(string str, long originalWidth, long originalHeight, long pitch, long thickness, out long allWidth, out long allHeight)
        {
            // result collects new VectorLine objects built from the table's strokes, so the Move
            // calls at the end shift only these copies.
            var result = new List<VectorLine>();
            // Both out values are assigned before any return, so a null or empty str reports a
            // size of 0 by 0.
            allWidth = 0;
            allHeight = 0;

            // Exits before any scale factor is computed, returning the empty list.
            if (string.IsNullOrEmpty(str))
            {
                return result;
            }

            // Fixed multiplier applied to thickness, together with widthFactor or heightFactor, to
            // give the margins voff and hoff.
            double dpInterFactor = 1.9685;
            // originalWidth and originalHeight pass back through Du2Mm. The results multiply every
            // glyph x and y respectively, so they act as horizontal and vertical scale factors on
            // the converted table.
            double widthFactor = UnitConverterD.Du2Mm(((double)originalWidth));
            double heightFactor = UnitConverterD.Du2Mm(((double)originalHeight));
            // voff is added to every x and hoff to every y. With thickness 10 and widthFactor 2.0,
            // voff is (long)(10 * 2.0 * 1.9685) = (long)39.37 = 39.
            var voff = (long)(((double)thickness) * widthFactor * dpInterFactor);
            var hoff = (long)(((double)thickness) * heightFactor * dpInterFactor);
            // off is half the pitch scaled by widthFactor, added after each character's advance.
            // Pitch 100 with widthFactor 2.0 gives 100.
            var off = (long)(((double)pitch) * widthFactor / 2.0);
            // minX and minY start at the largest sizes, so the comparisons below can only lower
            // them.
            var minX = _maxWidth;
            var minY = _maxHeight;
            long chrW = 0; //最後の文字の右側の余白分
            // Holds the strokes of the most recent character found in the table. It stays null
            // until one is found and is not changed by unmapped characters.
            List<VectorLine> lastLines = null;

            // Only the first character's strokes set the left edge used for the whole string. If
            // that character is not in the table, the dictionary default has a null value, and
            // the '?' glyph drawn in its place is used. A first glyph with no strokes puts the
            // left edge at 0.
            var firstChar = _table.FirstOrDefault(elem => elem.Key == str.FirstOrDefault());
            // str is non-empty here, so str.FirstOrDefault() is str[0]. The dictionary is scanned
            // in order for a matching key.
            var firstLines = firstChar.Value ?? GetTextVectorDatas('?');
            if (firstLines != null) //先頭の文字のベクトルデータから左端を把握し，以降の文字の配置基準とする。
            {
                foreach (var vline in firstLines)
                {
                    if (minX > vline.StartPointX)
                    {
                        minX = vline.StartPointX;
                    }
                    if (minX > vline.EndPointX)
                    {
                        minX = vline.EndPointX;
                    }
                }
            }
            // A null list, or an empty one as for a leading space, sets minX to 0, so nothing is
            // trimmed from the left.
            if (firstLines == null || firstLines.Count == 0)
            {
                minX = 0;
            }

            // Each char is placed at the pen position allWidth, which grows by one cell per char
            // whether the char is mapped or not.
            for (var i = 0; i < str.Length; i++)
            {
                // The first char is looked up again here, independently of the earlier minX scan.
                var lines = GetTextVectorDatas(str[i]);
                //変換不能な文字の扱い
                long currentWidth;
                // Mapped chars, a space included, use the narrower _asciiWidth and become the new
                // lastLines for later unmapped chars.
                if (lines != null)
                {
                    lastLines = lines;
                    currentWidth = _asciiWidth;
                }
                else
                {
                    // An unmapped char is drawn with lastLines, the strokes of the nearest
                    // preceding mapped char, or with '?' when none precedes it. In "Aé" the é cell
                    // shows A's strokes with the _2byteWidth advance; in "éA" it shows '?'.
                    lines = lastLines ?? GetTextVectorDatas('?');
                    currentWidth = _2byteWidth;
                }

                // maxX restarts at 0 for each glyph and ends at its rightmost converted x; only
                // the last glyph's value is used, through chrW.
                long maxX = 0;
                // An empty list, as for a space, adds no lines and leaves maxX at 0.
                foreach (var vline in lines)
                {
                    //x0, y0, x1, y1 を読み取っている。
                    if (minY > vline.StartPointY)
                    {
                        // Unlike minX, minY is lowered by every glyph in the string. One descender
                        // such as g or p at raw -315 sets the downward shift for all lines.
                        minY = vline.StartPointY;
                    }
                    if (minY > vline.EndPointY)
                    {
                        minY = vline.EndPointY;
                    }
                    // maxX is compared in unscaled table units, the same units as currentWidth, so
                    // chrW is computed before any scaling.
                    if (maxX < vline.StartPointX)
                    {
                        maxX = vline.StartPointX;
                    }
                    if (maxX < vline.EndPointX)
                    {
                        maxX = vline.EndPointX;
                    }

                    //文字列の配置開始位置からの相対位置を把握
                    var sx = (long)(((double)vline.SharedStartPointX) * widthFactor + allWidth + voff);
                    // Each x is scaled by widthFactor and shifted by the pen position and voff;
                    // each y is scaled by heightFactor and raised by hoff. With x 100, widthFactor
                    // 2.0, allWidth 1600 and voff 39, the result is 1839. The casts truncate.
                    var ex = (long)(((double)vline.SharedEndPointX) * widthFactor + allWidth + voff);
                    var sy = (long)(((double)vline.SharedStartPointY) * heightFactor + hoff);
                    var ey = (long)(((double)vline.SharedEndPointY) * heightFactor + hoff);
                    // Lines are appended in string order and, within a glyph, in table order, so
                    // result keeps each character's stroke sequence.
                    result.Add(new VectorLine(sx, sy, ex, ey));
                    // allHeight becomes the highest scaled y, which already includes hoff; the
                    // bottom edge is handled by minY.
                    if (allHeight < sy)
                    {
                        allHeight = sy;
                    }
                    if (allHeight < ey)
                    {
                        allHeight = ey;
                    }
                }

                // Moves the pen one cell. currentWidth 750, widthFactor 2.0 and off 100 give
                // (long)(1500 + 100) = 1600. The advance depends only on whether the char was
                // mapped, not on its strokes.
                allWidth = allWidth + (long)(((double)currentWidth) * widthFactor + off);
                // chrW is overwritten on each pass, so after the loop it holds the last char's
                // unused right-hand space; for a trailing space that is the whole currentWidth.
                chrW = currentWidth - maxX;

            }

            // chrW, minX and minY are still in table units and are scaled here with the same
            // factors as the strokes, truncating each product.
            chrW = (long)(((double)chrW) * widthFactor);
            minX = (long)(((double)minX) * widthFactor);
            minY = (long)(((double)minY) * heightFactor);

            // Each copy is passed Move(-minX, -minY). The same minX and minY are subtracted from
            // the totals, so the reported size matches the shifted lines.
            foreach (var s in result)
            {
                // 文字列の左下を原点に調整
                s.Move(-minX, -minY);
            }

            //利用配置幅
            allWidth = allWidth - minX - chrW - off + voff * 2;
            // The width line above removes the left margin minX, the last char's unused space chrW
            // and the trailing pitch off from the summed advances, then adds voff for both sides.
            // Here allHeight subtracts minY from the top edge and adds hoff once more. With only
            // spaces, allHeight ends as hoff minus the scaled _maxHeight.
            allHeight = allHeight - minY + hoff;
            // For a single space, allWidth is (long)(W * widthFactor + off) - (long)(W *
            // widthFactor) - off + 2 * voff, where W is _asciiWidth. That is twice voff, give or
            // take one unit from truncation, with an empty list of lines.
            return result;
        }

    }        
}

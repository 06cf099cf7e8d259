/*
 * Builds a fixed stroke font in which every character it supports maps to a list of line segments
 * on a grid where the baseline is y 0, capitals reach 945 and descenders reach -315. It turns
 * strings into positioned line lists, either from that table or from the outlines of an installed
 * font. The static constructor fills the shared dictionary once, using Line for a free stroke and
 * LineTo to chain a stroke from the end of the previous one. GetTextVectorDatas(char) looks glyphs
 * up, and the string overload scales them by width and height over 1125 and lays them out left to
 * right with pitch between characters. The font-name overload instead asks ToPath for GDI+
 * outlines, scales them so the lowest point of 'A' maps to the requested height, flips Y and
 * returns one closed polygon per figure.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// All members are static and all state lives in _table, so every caller shares the same glyph
    /// lists.
    /// </summary>
    public class VectorFontTable
    {
        /// <summary>
        /// Glyph table keyed by character. The field initializer runs before the static constructor
        /// body, so the dictionary exists when the constructor starts adding glyphs. Dictionary.Add
        /// throws on a repeated key, so each character can be defined only once.
        /// </summary>
        private static Dictionary<char, List<VectorLine>> _table =
            new Dictionary<char, List<VectorLine>>();

        /// <summary>
        /// Prints every glyph to the console as a separator, the character in brackets, then one
        /// line per stroke giving start X, start Y, end X and end Y. It reads the StartPoint and
        /// EndPoint properties rather than the Shared ones used everywhere else.
        /// </summary>
        public static void _DumpFontTable()
        {
            // Returns without any output when the table holds no glyphs.
            if (_table.Count == 0) {
                return;
            }
            foreach (KeyValuePair<char, List<VectorLine>> pair in _table)
            {
                Console.WriteLine("-----------------------------------");
                Console.WriteLine("[ " + pair.Key + " ]");
                foreach (VectorLine v in pair.Value)
                {
                    Console.WriteLine(v.StartPointX + " " + v.StartPointY + " " + v.EndPointX + " " + v.EndPointY);
                }
            }
        }

        /// <summary>
        /// Creates a free-standing stroke from (startX, startY) to (endX, endY). It is used to open
        /// a glyph list, or to begin a new stroke that must not join the previous one.
        /// </summary>
        private static VectorLine Line(int startX, int startY, int endX, int endY)
        {
            return new VectorLine(startX, startY, endX, endY);
        }

        /// <summary>
        /// Appends a stroke from the end of the last line in lines to (x, y), so consecutive calls
        /// draw a connected polyline. lines must hold at least one line: on an empty list the index
        /// lines.Count - 1 is -1, and the List indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private static void LineTo(List<VectorLine> lines, long x, long y)
        {
            long lastX = lines[lines.Count - 1].SharedEndPointX;
            long lastY = lines[lines.Count - 1].SharedEndPointY;
            lines.Add(new VectorLine(lastX, lastY, x, y));
        }

        /// <summary>
        /// Fills the table once, before any static member is used. Each glyph is built in order:
        /// its opening Line calls, then LineTo chains that continue from whatever line was appended
        /// last, with Add(Line(...)) inserted wherever the pen must jump. Because LineTo reads the
        /// last list entry, moving a Line or LineTo call changes where the following chained
        /// strokes start.
        /// </summary>
        static VectorFontTable()
        {
            // 'A' is two diagonals meeting at the apex (280, 945) plus a crossbar at y 255. No
            // chaining is needed because every stroke is explicit.
            var upperA = new List<VectorLine>() { Line(280, 945, 0, 0), Line(280, 945, 560, 0), Line(104, 255, 456, 255) }; _table.Add('A', upperA);
            var upperB = new List<VectorLine>() { Line(0, 945, 0, 0), Line(0, 945, 360, 945) };
            // These LineTo calls continue from (360, 945), the end of the second stroke, and trace
            // the upper bowl of 'B' down to (360, 495).
            LineTo(upperB, 480, 900); LineTo(upperB, 520, 855); LineTo(upperB, 560, 765); LineTo(upperB, 560, 675); LineTo(upperB, 520, 585); LineTo(upperB, 480, 540); LineTo(upperB, 360, 495);
            // The middle bar starts a new stroke from the stem at x 0. The following chain
            // continues from its end at (360, 495) and traces the lower bowl back to the origin.
            upperB.Add(Line(0, 495, 360, 495));
            LineTo(upperB, 480, 450); LineTo(upperB, 520, 405); LineTo(upperB, 560, 315); LineTo(upperB, 560, 180); LineTo(upperB, 520, 90); LineTo(upperB, 480, 45); LineTo(upperB, 360, 0); LineTo(upperB, 0, 0);
            _table.Add('B', upperB);
            // 'C' is a single open polyline. It starts on the upper tip at (524, 720) and runs
            // counter-clockwise round to the lower tip at (524, 225).
            var upperC = new List<VectorLine>() { Line(524, 720, 488, 810) };
            LineTo(upperC, 420, 900); LineTo(upperC, 348, 945); LineTo(upperC, 208, 945); LineTo(upperC, 140, 900); LineTo(upperC, 68, 810); LineTo(upperC, 36, 720); LineTo(upperC, 0, 585); LineTo(upperC, 0, 360);
            LineTo(upperC, 36, 225); LineTo(upperC, 68, 135); LineTo(upperC, 140, 45); LineTo(upperC, 208, 0); LineTo(upperC, 348, 0); LineTo(upperC, 420, 45); LineTo(upperC, 488, 135); LineTo(upperC, 524, 225);
            _table.Add('C', upperC);
            var upperD = new List<VectorLine>() { Line(0, 945, 0, 0), Line(0, 945, 280, 945) };
            LineTo(upperD, 400, 900); LineTo(upperD, 480, 810); LineTo(upperD, 520, 720); LineTo(upperD, 560, 585); LineTo(upperD, 560, 360); LineTo(upperD, 520, 225); LineTo(upperD, 480, 135);
            LineTo(upperD, 400, 45); LineTo(upperD, 280, 0); LineTo(upperD, 0, 0);
            _table.Add('D', upperD);
            var upperE = new List<VectorLine>() { Line(0, 945, 0, 0), Line(0, 945, 520, 945), Line(0, 495, 320, 495), Line(0, 0, 520, 0) }; _table.Add('E', upperE);
            var upperF = new List<VectorLine>() { Line(0, 945, 0, 0), Line(0, 945, 520, 945), Line(0, 495, 320, 495) }; _table.Add('F', upperF);
            var upperG = new List<VectorLine>() { Line(524, 720, 488, 810) };
            LineTo(upperG, 420, 900); LineTo(upperG, 348, 945); LineTo(upperG, 208, 945); LineTo(upperG, 140, 900); LineTo(upperG, 68, 810); LineTo(upperG, 36, 720); LineTo(upperG, 0, 585);
            LineTo(upperG, 0, 360); LineTo(upperG, 36, 225); LineTo(upperG, 68, 135); LineTo(upperG, 140, 45); LineTo(upperG, 208, 0); LineTo(upperG, 348, 0); LineTo(upperG, 420, 45); LineTo(upperG, 488, 135);
            LineTo(upperG, 524, 225); LineTo(upperG, 524, 360);
            // 'G' reuses the 'C' curve. Its last LineTo drops to (524, 360), and this separate bar
            // from (348, 360) forms the spur.
            upperG.Add(Line(348, 360, 524, 360));
            _table.Add('G', upperG);
            var upperH = new List<VectorLine>() { Line(0, 945, 0, 0), Line(560, 945, 560, 0), Line(0, 495, 560, 495) }; _table.Add('H', upperH);
            // 'I' is only a stem at x 0, so its maxX in the string overload is 0 and it advances
            // by pitch alone.
            var upperI = new List<VectorLine>() { Line(0, 945, 0, 0) }; _table.Add('I', upperI);
            var upperJ = new List<VectorLine>() { Line(400, 945, 400, 225) };
            LineTo(upperJ, 360, 90); LineTo(upperJ, 320, 45); LineTo(upperJ, 240, 0); LineTo(upperJ, 160, 0); LineTo(upperJ, 80, 45); LineTo(upperJ, 40, 90); LineTo(upperJ, 0, 225); LineTo(upperJ, 0, 315);
            _table.Add('J', upperJ);
            var upperK = new List<VectorLine>() { Line(0, 945, 0, 0), Line(560, 945, 0, 315), Line(200, 540, 560, 0) }; _table.Add('K', upperK);
            // The stem of 'L' sits at x 40, leaving a 40-unit margin on the left of the glyph.
            var upperL = new List<VectorLine>() { Line(40, 945, 40, 0), Line(40, 0, 520, 0) }; _table.Add('L', upperL);
            var upperM = new List<VectorLine>() { Line(0, 945, 0, 0), Line(0, 945, 280, 0), Line(560, 945, 280, 0), Line(560, 945, 560, 0) }; _table.Add('M', upperM);
            var upperN = new List<VectorLine>() { Line(0, 945, 0, 0), Line(0, 945, 560, 0), Line(560, 945, 560, 0) }; _table.Add('N', upperN);
            // 'O' is one closed polyline: its last LineTo returns to the starting point (212,
            // 945).
            var upperO = new List<VectorLine>() { Line(212, 945, 140, 900) };
            LineTo(upperO, 72, 810); LineTo(upperO, 36, 720); LineTo(upperO, 0, 585); LineTo(upperO, 0, 360); LineTo(upperO, 36, 225); LineTo(upperO, 72, 135); LineTo(upperO, 140, 45); LineTo(upperO, 212, 0);
            LineTo(upperO, 352, 0); LineTo(upperO, 420, 45); LineTo(upperO, 492, 135); LineTo(upperO, 524, 225); LineTo(upperO, 560, 360); LineTo(upperO, 560, 585); LineTo(upperO, 524, 720); LineTo(upperO, 492, 810);
            LineTo(upperO, 420, 900); LineTo(upperO, 352, 945); LineTo(upperO, 212, 945);
            _table.Add('O', upperO);
            var upperP = new List<VectorLine>() { Line(0, 945, 0, 0), Line(0, 945, 360, 945) };
            LineTo(upperP, 480, 900); LineTo(upperP, 520, 855); LineTo(upperP, 560, 765); LineTo(upperP, 560, 630); LineTo(upperP, 520, 540); LineTo(upperP, 480, 495);
            LineTo(upperP, 360, 450); LineTo(upperP, 0, 450);
            _table.Add('P', upperP);
            var upperQ = new List<VectorLine>() { Line(212, 945, 140, 900) };
            LineTo(upperQ, 72, 810); LineTo(upperQ, 36, 720); LineTo(upperQ, 0, 585); LineTo(upperQ, 0, 360); LineTo(upperQ, 36, 225); LineTo(upperQ, 72, 135); LineTo(upperQ, 140, 45); LineTo(upperQ, 212, 0);
            LineTo(upperQ, 352, 0); LineTo(upperQ, 420, 45); LineTo(upperQ, 492, 135); LineTo(upperQ, 524, 225); LineTo(upperQ, 560, 360); LineTo(upperQ, 560, 585); LineTo(upperQ, 524, 720); LineTo(upperQ, 492, 810);
            LineTo(upperQ, 420, 900); LineTo(upperQ, 352, 945); LineTo(upperQ, 212, 945);
            // The tail of 'Q' reaches y -90, below the baseline. The string overload's allHeight
            // ignores it, because only values above 0 can raise that maximum.
            upperQ.Add(Line(316, 180, 524, -90));
            _table.Add('Q', upperQ);
            var upperR = new List<VectorLine>() { Line(0, 945, 0, 0), Line(0, 945, 360, 945) };
            LineTo(upperR, 480, 900); LineTo(upperR, 520, 855); LineTo(upperR, 560, 765); LineTo(upperR, 560, 675); LineTo(upperR, 520, 585); LineTo(upperR, 480, 540); LineTo(upperR, 360, 495);
            LineTo(upperR, 0, 495);
            // The leg of 'R' starts a new stroke at (280, 495), on the line that closes the bowl.
            upperR.Add(Line(280, 495, 560, 0));
            _table.Add('R', upperR);
            var upperS = new List<VectorLine>() { Line(560, 810, 480, 900) };
            LineTo(upperS, 360, 945); LineTo(upperS, 200, 945); LineTo(upperS, 80, 900); LineTo(upperS, 0, 810); LineTo(upperS, 0, 720); LineTo(upperS, 40, 630); LineTo(upperS, 80, 585); LineTo(upperS, 160, 540);
            LineTo(upperS, 400, 450); LineTo(upperS, 480, 405); LineTo(upperS, 520, 360); LineTo(upperS, 560, 270); LineTo(upperS, 560, 135); LineTo(upperS, 480, 45); LineTo(upperS, 360, 0); LineTo(upperS, 200, 0);
            LineTo(upperS, 80, 45); LineTo(upperS, 0, 135);
            _table.Add('S', upperS);
            var upperT = new List<VectorLine>() { Line(280, 945, 280, 0), Line(0, 945, 560, 945) }; _table.Add('T', upperT);
            var upperU = new List<VectorLine>() { Line(0, 945, 0, 270) };
            LineTo(upperU, 40, 135); LineTo(upperU, 120, 45); LineTo(upperU, 240, 0); LineTo(upperU, 320, 0); LineTo(upperU, 440, 45); LineTo(upperU, 520, 135);
            LineTo(upperU, 560, 270); LineTo(upperU, 560, 945);
            _table.Add('U', upperU);
            var upperV = new List<VectorLine>() { Line(0, 945, 280, 0), Line(560, 945, 280, 0) }; _table.Add('V', upperV);
            var upperW = new List<VectorLine>() { Line(0, 945, 160, 0) };
            // 'W' is a single zig-zag whose rightmost point is x 640, wider than the 560 of most
            // capitals, so it advances further in the string overload.
            LineTo(upperW, 320, 945); LineTo(upperW, 480, 0); LineTo(upperW, 640, 945); _table.Add('W', upperW);
            var upperX = new List<VectorLine>() { Line(0, 945, 560, 0), Line(560, 945, 0, 0) }; _table.Add('X', upperX);
            var upperY = new List<VectorLine>() { Line(0, 945, 280, 495) };
            // LineTo continues from the join at (280, 495) down to the baseline. The right arm is
            // then added as a separate stroke that ends at the same join.
            LineTo(upperY, 280, 0);
            upperY.Add(Line(560, 945, 280, 495)); _table.Add('Y', upperY);
            var upperZ = new List<VectorLine>() { Line(560, 945, 0, 0), Line(0, 945, 560, 945), Line(0, 0, 560, 0) }; _table.Add('Z', upperZ);
            // Lowercase letters use an x-height of 630. 'a' is a stem at x 480 plus a bowl, whose
            // chain starts at (480, 495) on that stem.
            var lowerA = new List<VectorLine>() { Line(480, 630, 480, 0), Line(480, 495, 400, 585) };
            LineTo(lowerA, 320, 630); LineTo(lowerA, 200, 630); LineTo(lowerA, 120, 585); LineTo(lowerA, 40, 495); LineTo(lowerA, 0, 360); LineTo(lowerA, 0, 270); LineTo(lowerA, 40, 135); LineTo(lowerA, 120, 45);
            LineTo(lowerA, 200, 0); LineTo(lowerA, 320, 0); LineTo(lowerA, 400, 45); LineTo(lowerA, 480, 135);
            _table.Add('a', lowerA);
            var lowerB = new List<VectorLine>() { Line(0, 945, 0, 0), Line(0, 495, 80, 585) };
            LineTo(lowerB, 160, 630); LineTo(lowerB, 280, 630); LineTo(lowerB, 360, 585); LineTo(lowerB, 440, 495); LineTo(lowerB, 480, 360); LineTo(lowerB, 480, 270); LineTo(lowerB, 440, 135); LineTo(lowerB, 360, 45);
            LineTo(lowerB, 280, 0); LineTo(lowerB, 160, 0); LineTo(lowerB, 80, 45); LineTo(lowerB, 0, 135);
            _table.Add('b', lowerB);
            var lowerC = new List<VectorLine>() { Line(480, 495, 400, 585) };
            LineTo(lowerC, 320, 630); LineTo(lowerC, 200, 630); LineTo(lowerC, 120, 585); LineTo(lowerC, 40, 495); LineTo(lowerC, 0, 360); LineTo(lowerC, 0, 270); LineTo(lowerC, 40, 135); LineTo(lowerC, 120, 45);
            LineTo(lowerC, 200, 0); LineTo(lowerC, 320, 0); LineTo(lowerC, 400, 45); LineTo(lowerC, 480, 135);
            _table.Add('c', lowerC);
            var lowerD = new List<VectorLine>() { Line(480, 945, 480, 0), Line(480, 495, 400, 585) };
            LineTo(lowerD, 320, 630); LineTo(lowerD, 200, 630); LineTo(lowerD, 120, 585); LineTo(lowerD, 40, 495); LineTo(lowerD, 0, 360); LineTo(lowerD, 0, 270); LineTo(lowerD, 40, 135); LineTo(lowerD, 120, 45);
            LineTo(lowerD, 200, 0); LineTo(lowerD, 320, 0); LineTo(lowerD, 400, 45); LineTo(lowerD, 480, 135);
            _table.Add('d', lowerD);
            var lowerE = new List<VectorLine>() { Line(0, 360, 480, 360) };
            LineTo(lowerE, 480, 450); LineTo(lowerE, 440, 540); LineTo(lowerE, 400, 585); LineTo(lowerE, 320, 630); LineTo(lowerE, 200, 630); LineTo(lowerE, 120, 585); LineTo(lowerE, 40, 495); LineTo(lowerE, 0, 360);
            LineTo(lowerE, 0, 270); LineTo(lowerE, 40, 135); LineTo(lowerE, 120, 45); LineTo(lowerE, 200, 0); LineTo(lowerE, 320, 0); LineTo(lowerE, 400, 45); LineTo(lowerE, 480, 135);
            _table.Add('e', lowerE);
            var lowerF = new List<VectorLine>() { Line(320, 945, 240, 945) };
            LineTo(lowerF, 160, 900); LineTo(lowerF, 120, 765); LineTo(lowerF, 120, 0); lowerF.Add(Line(0, 630, 280, 630));
            _table.Add('f', lowerF);
            // 'g' first draws a stem down to -90 and a hook to -315. It then starts a new stroke
            // for a bowl that matches the one in 'a'.
            var lowerG = new List<VectorLine>() { Line(480, 630, 480, -90) };
            LineTo(lowerG, 440, -225); LineTo(lowerG, 400, -270); LineTo(lowerG, 320, -315); LineTo(lowerG, 200, -315); LineTo(lowerG, 120, -270); lowerG.Add(Line(480, 495, 400, 585));
            LineTo(lowerG, 320, 630); LineTo(lowerG, 200, 630); LineTo(lowerG, 120, 585); LineTo(lowerG, 40, 495); LineTo(lowerG, 0, 360); LineTo(lowerG, 0, 270); LineTo(lowerG, 40, 135); LineTo(lowerG, 120, 45);
            LineTo(lowerG, 200, 0); LineTo(lowerG, 320, 0); LineTo(lowerG, 400, 45); LineTo(lowerG, 480, 135);
            _table.Add('g', lowerG);
            var lowerH = new List<VectorLine>() { Line(0, 945, 0, 0), Line(0, 450, 120, 585) };
            LineTo(lowerH, 200, 630); LineTo(lowerH, 320, 630); LineTo(lowerH, 400, 585); LineTo(lowerH, 440, 450); LineTo(lowerH, 440, 0);
            _table.Add('h', lowerH);
            var lowerI = new List<VectorLine>() { Line(0, 945, 40, 900) };
            // The dot of 'i' is a small diamond that reaches y 990 and chains back to its start at
            // (0, 945). The stem is added afterwards as a separate stroke.
            LineTo(lowerI, 80, 945); LineTo(lowerI, 40, 990); LineTo(lowerI, 0, 945); lowerI.Add(Line(40, 630, 40, 0));
            _table.Add('i', lowerI);
            var lowerJ = new List<VectorLine>() { Line(160, 945, 200, 900) };
            // After the dot, the stem of 'j' is a new stroke from (200, 630). The chained calls
            // continue from its end at (200, -135) into the hook.
            LineTo(lowerJ, 240, 945); LineTo(lowerJ, 200, 990); LineTo(lowerJ, 160, 945); lowerJ.Add(Line(200, 630, 200, -135));
            LineTo(lowerJ, 160, -270); LineTo(lowerJ, 80, -315); LineTo(lowerJ, 0, -315);
            _table.Add('j', lowerJ);
            var lowerK = new List<VectorLine>() { Line(0, 945, 0, 0), Line(400, 630, 0, 180), Line(160, 360, 440, 0) };
            _table.Add('k', lowerK);
            var lowerL = new List<VectorLine>() { Line(0, 945, 0, 0) }; _table.Add('l', lowerL);
            var lowerM = new List<VectorLine>() { Line(0, 630, 0, 0), Line(0, 450, 76, 585) };
            LineTo(lowerM, 128, 630); LineTo(lowerM, 204, 630); LineTo(lowerM, 256, 585); LineTo(lowerM, 280, 450); LineTo(lowerM, 280, 0);
            // The first arch of 'm' ends at the baseline (280, 0). The second arch therefore
            // begins with a fresh stroke from (280, 450), so the chain does not continue from the
            // baseline.
            lowerM.Add(Line(280, 450, 356, 585));
            LineTo(lowerM, 408, 630); LineTo(lowerM, 484, 630); LineTo(lowerM, 536, 585); LineTo(lowerM, 560, 450); LineTo(lowerM, 560, 0);
            _table.Add('m', lowerM);
            var lowerN = new List<VectorLine>() { Line(0, 630, 0, 0), Line(0, 450, 120, 585) };
            LineTo(lowerN, 200, 630); LineTo(lowerN, 320, 630); LineTo(lowerN, 400, 585); LineTo(lowerN, 440, 450); LineTo(lowerN, 440, 0);
            _table.Add('n', lowerN);
            var lowerO = new List<VectorLine>() { Line(200, 630, 120, 585) };
            LineTo(lowerO, 40, 495); LineTo(lowerO, 0, 360); LineTo(lowerO, 0, 270); LineTo(lowerO, 40, 135); LineTo(lowerO, 120, 45); LineTo(lowerO, 200, 0); LineTo(lowerO, 320, 0); LineTo(lowerO, 400, 45);
            LineTo(lowerO, 480, 135); LineTo(lowerO, 520, 270); LineTo(lowerO, 520, 360); LineTo(lowerO, 480, 495); LineTo(lowerO, 400, 585); LineTo(lowerO, 320, 630); LineTo(lowerO, 200, 630);
            _table.Add('o', lowerO);
            var lowerP = new List<VectorLine>() { Line(0, 630, 0, -315), Line(0, 495, 80, 585) };
            LineTo(lowerP, 160, 630); LineTo(lowerP, 280, 630); LineTo(lowerP, 360, 585); LineTo(lowerP, 440, 495); LineTo(lowerP, 480, 360); LineTo(lowerP, 480, 270); LineTo(lowerP, 440, 135); LineTo(lowerP, 360, 45);
            LineTo(lowerP, 280, 0); LineTo(lowerP, 160, 0); LineTo(lowerP, 80, 45); LineTo(lowerP, 0, 135);
            _table.Add('p', lowerP);
            var lowerQ = new List<VectorLine>() { Line(480, 630, 480, -315), Line(480, 495, 400, 585) };
            LineTo(lowerQ, 320, 630); LineTo(lowerQ, 200, 630); LineTo(lowerQ, 120, 585); LineTo(lowerQ, 40, 495); LineTo(lowerQ, 0, 360); LineTo(lowerQ, 0, 270); LineTo(lowerQ, 40, 135); LineTo(lowerQ, 120, 45);
            LineTo(lowerQ, 200, 0); LineTo(lowerQ, 320, 0); LineTo(lowerQ, 400, 45); LineTo(lowerQ, 480, 135);
            _table.Add('q', lowerQ);
            var lowerR = new List<VectorLine>() { Line(0, 630, 0, 0), Line(0, 360, 40, 495) };
            LineTo(lowerR, 120, 585); LineTo(lowerR, 200, 630); LineTo(lowerR, 320, 630);
            _table.Add('r', lowerR);
            var lowerS = new List<VectorLine>() { Line(440, 495, 400, 585) };
            LineTo(lowerS, 280, 630); LineTo(lowerS, 160, 630); LineTo(lowerS, 40, 585); LineTo(lowerS, 0, 495); LineTo(lowerS, 40, 405); LineTo(lowerS, 120, 360); LineTo(lowerS, 320, 315); LineTo(lowerS, 400, 270);
            LineTo(lowerS, 440, 180); LineTo(lowerS, 440, 135); LineTo(lowerS, 400, 45); LineTo(lowerS, 280, 0); LineTo(lowerS, 160, 0); LineTo(lowerS, 40, 45); LineTo(lowerS, 0, 135);
            _table.Add('s', lowerS);
            var lowerT = new List<VectorLine>() { Line(120, 945, 120, 180) };
            LineTo(lowerT, 160, 45); LineTo(lowerT, 240, 0); LineTo(lowerT, 320, 0); lowerT.Add(Line(0, 630, 280, 630));
            _table.Add('t', lowerT);
            var lowerU = new List<VectorLine>() { Line(0, 630, 0, 180) };
            LineTo(lowerU, 40, 45); LineTo(lowerU, 120, 0); LineTo(lowerU, 240, 0); LineTo(lowerU, 320, 45); LineTo(lowerU, 440, 180); lowerU.Add(Line(440, 630, 440, 0));
            _table.Add('u', lowerU);
            var lowerV = new List<VectorLine>() { Line(0, 630, 240, 0), Line(480, 630, 240, 0) };
            _table.Add('v', lowerV);
            var lowerW = new List<VectorLine>() { Line(0, 630, 140, 0), Line(280, 630, 140, 0), Line(280, 630, 420, 0), Line(560, 630, 420, 0) };
            _table.Add('w', lowerW);
            var lowerX = new List<VectorLine>() { Line(0, 630, 440, 0), Line(440, 630, 0, 0) };
            _table.Add('x', lowerX);
            var lowerY = new List<VectorLine>() { Line(40, 630, 280, 0), Line(420, 630, 280, 0) };
            LineTo(lowerY, 200, -180); LineTo(lowerY, 120, -270); LineTo(lowerY, 40, -315); LineTo(lowerY, 0, -315);
            _table.Add('y', lowerY);
            var lowerZ = new List<VectorLine>() { Line(440, 630, 0, 0), Line(0, 630, 440, 630), Line(0, 0, 440, 0) };
            _table.Add('z', lowerZ);
            // Punctuation follows. The dot of '!' is a diamond chained back to (40, 90), below a
            // stem that stops at y 315.
            var exclamation = new List<VectorLine>() { Line(40, 945, 40, 315), Line(40, 90, 0, 45) };
            LineTo(exclamation, 40, 0); LineTo(exclamation, 80, 45); LineTo(exclamation, 40, 90); _table.Add('!', exclamation);
            var quote = new List<VectorLine>() { Line(80, 1080, 40, 1035) };
            LineTo(quote, 0, 1080); LineTo(quote, 20, 1125);
            // The second mark of the double quote begins with a new Line at x 320. Both marks lie
            // between y 855 and 1125, above the capitals' 945.
            LineTo(quote, 80, 1080); LineTo(quote, 80, 990); LineTo(quote, 40, 900); LineTo(quote, 0, 855); quote.Add(Line(320, 1080, 280, 1035));
            LineTo(quote, 240, 1080); LineTo(quote, 280, 1125); LineTo(quote, 320, 1080); LineTo(quote, 320, 990); LineTo(quote, 280, 900); LineTo(quote, 240, 855);
            _table.Add('"', quote);
            // The verticals of '#' run from 1125 down to -315, the full vertical range used by
            // this table.
            var hash = new List<VectorLine>() { Line(280, 1125, 36, -315), Line(488, 1125, 244, -315), Line(36, 540, 524, 540), Line(0, 270, 488, 270) };
            _table.Add('#', hash);
            // '$' is the 'S' outline plus two vertical bars running from 1125 to -180.
            var dollar = new List<VectorLine>() { Line(200, 1125, 200, -180), Line(360, 1125, 360, -180), Line(560, 810, 480, 900) };
            LineTo(dollar, 360, 945); LineTo(dollar, 200, 945); LineTo(dollar, 80, 900); LineTo(dollar, 0, 810); LineTo(dollar, 0, 720); LineTo(dollar, 40, 630); LineTo(dollar, 80, 585); LineTo(dollar, 160, 540);
            LineTo(dollar, 400, 450); LineTo(dollar, 480, 405); LineTo(dollar, 520, 360); LineTo(dollar, 560, 270); LineTo(dollar, 560, 135); LineTo(dollar, 480, 45); LineTo(dollar, 360, 0); LineTo(dollar, 200, 0);
            LineTo(dollar, 80, 45); LineTo(dollar, 0, 135);
            _table.Add('$', dollar);
            var percent = new List<VectorLine>() { Line(60, 150, 490, 760), Line(50, 800, 150, 800) };
            LineTo(percent, 200, 750); LineTo(percent, 200, 650); LineTo(percent, 150, 600); LineTo(percent, 50, 600); LineTo(percent, 0, 650); LineTo(percent, 0, 750); LineTo(percent, 50, 800);
            // The second loop of '%' starts with a new Line; otherwise the chain would continue
            // from the end of the first loop at (50, 800).
            percent.Add(Line(420, 350, 520, 350));
            LineTo(percent, 570, 300); LineTo(percent, 570, 200); LineTo(percent, 520, 150); LineTo(percent, 410, 150); LineTo(percent, 370, 200); LineTo(percent, 370, 300); LineTo(percent, 420, 350);
            _table.Add('%', percent);
            // '&' is one continuous polyline starting on the right at (840, 540). At x 840 it is
            // the widest glyph in the table, which widens its advance in the string overload.
            var ampersand = new List<VectorLine>() { Line(840, 540, 840, 585) };
            LineTo(ampersand, 798, 630); LineTo(ampersand, 756, 630); LineTo(ampersand, 714, 585); LineTo(ampersand, 672, 495); LineTo(ampersand, 588, 270); LineTo(ampersand, 504, 135); LineTo(ampersand, 420, 45); LineTo(ampersand, 336, 0);
            LineTo(ampersand, 168, 0); LineTo(ampersand, 84, 45); LineTo(ampersand, 42, 90); LineTo(ampersand, 0, 180); LineTo(ampersand, 0, 270); LineTo(ampersand, 42, 360); LineTo(ampersand, 84, 405); LineTo(ampersand, 378, 585);
            LineTo(ampersand, 420, 630); LineTo(ampersand, 462, 720); LineTo(ampersand, 462, 810); LineTo(ampersand, 420, 900); LineTo(ampersand, 336, 945); LineTo(ampersand, 252, 900);
            LineTo(ampersand, 210, 810); LineTo(ampersand, 210, 720); LineTo(ampersand, 252, 585); LineTo(ampersand, 336, 450);
            LineTo(ampersand, 546, 135); LineTo(ampersand, 630, 45); LineTo(ampersand, 714, 0);
            LineTo(ampersand, 798, 0); LineTo(ampersand, 840, 45);
            LineTo(ampersand, 840, 90);
            _table.Add('&', ampersand);
            var apostrophe = new List<VectorLine>() { Line(40, 855, 0, 900) };
            LineTo(apostrophe, 40, 945); LineTo(apostrophe, 80, 900); LineTo(apostrophe, 80, 810); LineTo(apostrophe, 40, 720); LineTo(apostrophe, 0, 675);
            // The escaped character literal is the apostrophe.
            _table.Add('\'', apostrophe);
            var leftParen = new List<VectorLine>() { Line(280, 1125, 200, 1035) };
            LineTo(leftParen, 120, 900); LineTo(leftParen, 40, 720); LineTo(leftParen, 0, 495); LineTo(leftParen, 0, 315); LineTo(leftParen, 40, 90); LineTo(leftParen, 120, -90); LineTo(leftParen, 200, -225); LineTo(leftParen, 280, -315);
            _table.Add('(', leftParen);
            var rightParen = new List<VectorLine>() { Line(0, 1125, 80, 1035) };
            LineTo(rightParen, 160, 900); LineTo(rightParen, 240, 720); LineTo(rightParen, 280, 495); LineTo(rightParen, 280, 315); LineTo(rightParen, 240, 90); LineTo(rightParen, 160, -90);
            LineTo(rightParen, 80, -225); LineTo(rightParen, 0, -315);
            _table.Add(')', rightParen);
            var asterisk = new List<VectorLine>() { Line(200, 675, 200, 135), Line(0, 540, 400, 270), Line(400, 540, 0, 270) };
            _table.Add('*', asterisk);
            var plus = new List<VectorLine>() { Line(280, 685, 280, 125), Line(0, 405, 560, 405) };
            _table.Add('+', plus);
            // The comma is the period's diamond with a tail chained down to (0, -180).
            var comma = new List<VectorLine>() { Line(80, 45, 40, 0) };
            LineTo(comma, 0, 45); LineTo(comma, 40, 90); LineTo(comma, 80, 45); LineTo(comma, 80, -45); LineTo(comma, 40, -135); LineTo(comma, 0, -180);
            _table.Add(',', comma);
            var minus = new List<VectorLine>() { Line(0, 405, 560, 405) };
            _table.Add('-', minus);
            var period = new List<VectorLine>() { Line(40, 90, 0, 45) };
            LineTo(period, 40, 0); LineTo(period, 80, 45); LineTo(period, 40, 90);
            _table.Add('.', period);
            // '/' is a single stroke spanning the table's full range, from 1125 down to -315.
            var slash = new List<VectorLine>() { Line(560, 1125, 0, -315) };
            _table.Add('/', slash);
            var colon = new List<VectorLine>() { Line(40, 630, 0, 585) };
            LineTo(colon, 40, 540); LineTo(colon, 80, 585); LineTo(colon, 40, 630);
            // The lower dot of ':' starts with a new Line; without it, LineTo would join it to the
            // upper dot.
            colon.Add(Line(40, 90, 0, 45));
            LineTo(colon, 40, 0); LineTo(colon, 80, 45); LineTo(colon, 40, 90);
            _table.Add(':', colon);
            var semicolon = new List<VectorLine>() { Line(40, 630, 0, 585) };
            LineTo(semicolon, 40, 540); LineTo(semicolon, 80, 585); LineTo(semicolon, 40, 630);
            // The lower part of ';' repeats the comma glyph. It begins with a new Line so it is
            // not joined to the upper dot.
            semicolon.Add(Line(80, 45, 40, 0));
            LineTo(semicolon, 0, 45); LineTo(semicolon, 40, 90); LineTo(semicolon, 80, 45); LineTo(semicolon, 80, -45); LineTo(semicolon, 40, -135); LineTo(semicolon, 0, -180);
            _table.Add(';', semicolon);
            var lessThan = new List<VectorLine>() { Line(560, 810, 0, 405) };
            // '<' is one chained stroke: from the upper right to the point at (0, 405), and back
            // out to the lower right.
            LineTo(lessThan, 560, 0); _table.Add('<', lessThan);
            var equalSign = new List<VectorLine>() { Line(0, 540, 560, 540), Line(0, 270, 560, 270) }; _table.Add('=', equalSign);
            var greaterThan = new List<VectorLine>() { Line(0, 810, 560, 405) };
            LineTo(greaterThan, 0, 0); _table.Add('>', greaterThan);
            var question = new List<VectorLine>() { Line(0, 720, 0, 765) };
            LineTo(question, 40, 855); LineTo(question, 80, 900); LineTo(question, 160, 945); LineTo(question, 320, 945); LineTo(question, 400, 900); LineTo(question, 440, 855); LineTo(question, 480, 765);
            LineTo(question, 480, 675); LineTo(question, 440, 585); LineTo(question, 400, 540); LineTo(question, 240, 450); LineTo(question, 240, 315);
            // The dot of '?' is separate from the hook. This glyph is also what GetTextVectorDatas
            // returns for any character missing from the table, so changing it changes every
            // unknown character.
            question.Add(Line(240, 90, 200, 45));
            LineTo(question, 240, 0); LineTo(question, 280, 45); LineTo(question, 240, 90);
            _table.Add('?', question);
            var atSign = new List<VectorLine>() { Line(320, 550, 280, 585) };
            LineTo(atSign, 220, 585); LineTo(atSign, 200, 555); LineTo(atSign, 180, 530); LineTo(atSign, 150, 480); LineTo(atSign, 150, 400); LineTo(atSign, 170, 330); LineTo(atSign, 220, 305); LineTo(atSign, 270, 305);
            LineTo(atSign, 320, 330);
            // '@' first draws an inner loop ending at (320, 330). The outer spiral is a new stroke
            // from (350, 130) and ends at (320, 600).
            atSign.Add(Line(350, 130, 250, 130));
            LineTo(atSign, 130, 170); LineTo(atSign, 80, 225); LineTo(atSign, 0, 375); LineTo(atSign, 0, 540); LineTo(atSign, 80, 700); LineTo(atSign, 120, 760); LineTo(atSign, 250, 800); LineTo(atSign, 350, 780);
            LineTo(atSign, 450, 700); LineTo(atSign, 490, 600); LineTo(atSign, 500, 430); LineTo(atSign, 470, 300); LineTo(atSign, 410, 240); LineTo(atSign, 350, 240); LineTo(atSign, 320, 280); LineTo(atSign, 320, 600);
            _table.Add('@', atSign);
            var leftBracket = new List<VectorLine>() { Line(0, 795, 280, 795), Line(0, 795, 0, 105), Line(0, 105, 280, 105) };
            _table.Add('[', leftBracket);
            var backslash = new List<VectorLine>() { Line(0, 795, 560, 105) };
            // The escaped literal is the backslash, drawn as a single diagonal.
            _table.Add('\\', backslash);
            var rightBracket = new List<VectorLine>() { Line(0, 795, 280, 795), Line(280, 795, 280, 105), Line(0, 105, 280, 105) };
            _table.Add(']', rightBracket);
            var caret = new List<VectorLine>() { Line(0, 800, 120, 945) };
            LineTo(caret, 240, 800);
            _table.Add('^', caret);
            // '_' lies below the baseline at y -90.
            var underscore = new List<VectorLine>() { Line(0, -90, 560, -90) }; _table.Add('_', underscore);
            var backquote = new List<VectorLine>() { Line(120, 945, 240, 800) }; _table.Add('`', backquote);
            var leftBrace = new List<VectorLine>() { Line(150, 795, 100, 760) };
            LineTo(leftBrace, 70, 720); LineTo(leftBrace, 70, 520); LineTo(leftBrace, 50, 485); LineTo(leftBrace, 0, 450); LineTo(leftBrace, 50, 420); LineTo(leftBrace, 70, 380); LineTo(leftBrace, 70, 180); LineTo(leftBrace, 100, 140);
            LineTo(leftBrace, 150, 105);
            _table.Add('{', leftBrace);
            // '|' runs from -90 up to 1035. Its only x is 0, so in the string overload it advances
            // by pitch alone.
            var verticalBar = new List<VectorLine>() { Line(0, -90, 0, 1035) };
            _table.Add('|', verticalBar);
            var rightBrace = new List<VectorLine>() { Line(0, 795, 50, 760) };
            LineTo(rightBrace, 80, 720); LineTo(rightBrace, 80, 520); LineTo(rightBrace, 100, 485); LineTo(rightBrace, 150, 450); LineTo(rightBrace, 100, 420);
            LineTo(rightBrace, 80, 380); LineTo(rightBrace, 80, 180); LineTo(rightBrace, 50, 140); LineTo(rightBrace, 0, 105);
            _table.Add('}', rightBrace);
            // '~' is one wavy polyline between y 715 and 985.
            var tilde = new List<VectorLine>() { Line(0, 850, 52, 950) };
            LineTo(tilde, 112, 985); LineTo(tilde, 176, 985); LineTo(tilde, 216, 940); LineTo(tilde, 280, 850); LineTo(tilde, 344, 760); LineTo(tilde, 404, 715);
            LineTo(tilde, 468, 715); LineTo(tilde, 528, 760);
            LineTo(tilde, 560, 850);
            _table.Add('~', tilde);

            // Digits share the capitals' height of 945. '0' is a closed oval that returns to (240,
            // 945).
            var digit0 = new List<VectorLine>() { Line(240, 945, 120, 900) };
            LineTo(digit0, 40, 765); LineTo(digit0, 0, 540); LineTo(digit0, 0, 405); LineTo(digit0, 40, 180); LineTo(digit0, 120, 45); LineTo(digit0, 240, 0); LineTo(digit0, 320, 0); LineTo(digit0, 440, 45);
            LineTo(digit0, 520, 180); LineTo(digit0, 560, 405); LineTo(digit0, 560, 540); LineTo(digit0, 520, 765); LineTo(digit0, 440, 900); LineTo(digit0, 320, 945); LineTo(digit0, 240, 945); 
            _table.Add('0', digit0);
            // '1' starts with a short flag from (0, 765), then chains to the top of the stem and
            // down to the baseline.
            var digit1 = new List<VectorLine>() { Line(0, 765, 80, 810) };
            LineTo(digit1, 200, 945); LineTo(digit1, 200, 0);
            _table.Add('1', digit1);
            var digit2 = new List<VectorLine>() { Line(40, 720, 40, 765) };
            LineTo(digit2, 80, 855); LineTo(digit2, 120, 900); LineTo(digit2, 200, 945); LineTo(digit2, 360, 945); LineTo(digit2, 440, 900); LineTo(digit2, 480, 855); LineTo(digit2, 520, 765); LineTo(digit2, 520, 675);
            LineTo(digit2, 480, 585); LineTo(digit2, 400, 450); LineTo(digit2, 0, 0); LineTo(digit2, 560, 0);
            _table.Add('2', digit2);
            var digit3 = new List<VectorLine>() { Line(80, 945, 520, 945) };
            LineTo(digit3, 280, 585); LineTo(digit3, 400, 585); LineTo(digit3, 480, 540); LineTo(digit3, 520, 495); LineTo(digit3, 560, 360); LineTo(digit3, 560, 270); LineTo(digit3, 520, 135);
            LineTo(digit3, 440, 45); LineTo(digit3, 320, 0); LineTo(digit3, 200, 0); LineTo(digit3, 80, 45); LineTo(digit3, 40, 90); LineTo(digit3, 0, 180);
            _table.Add('3', digit3);
            var digit4 = new List<VectorLine>() { Line(408, 945, 0, 285) };
            LineTo(digit4, 524, 285);
            // The stem of '4' is a new stroke; chaining would instead draw from the crossbar's end
            // at (524, 285).
            digit4.Add(Line(408, 945, 408, 0));
            _table.Add('4', digit4);
            var digit5 = new List<VectorLine>() { Line(480, 945, 80, 945) };
            LineTo(digit5, 40, 540); LineTo(digit5, 80, 585); LineTo(digit5, 200, 630); LineTo(digit5, 320, 630); LineTo(digit5, 440, 585); LineTo(digit5, 520, 495); LineTo(digit5, 560, 360); LineTo(digit5, 560, 270);
            LineTo(digit5, 520, 135); LineTo(digit5, 440, 45); LineTo(digit5, 320, 0); LineTo(digit5, 200, 0); LineTo(digit5, 80, 45); LineTo(digit5, 40, 90); LineTo(digit5, 0, 180);
            _table.Add('5', digit5);
            // '6' is a single chain: the outer curve down to the baseline, then the inner loop,
            // ending back at (0, 315) on the outer curve.
            var digit6 = new List<VectorLine>() { Line(480, 810, 440, 900) };
            LineTo(digit6, 320, 945); LineTo(digit6, 240, 945); LineTo(digit6, 120, 900); LineTo(digit6, 40, 765); LineTo(digit6, 0, 540); LineTo(digit6, 0, 315);
            LineTo(digit6, 40, 135); LineTo(digit6, 120, 45); LineTo(digit6, 240, 0); LineTo(digit6, 280, 0); LineTo(digit6, 400, 45); LineTo(digit6, 480, 135);
            LineTo(digit6, 520, 270); LineTo(digit6, 520, 315); LineTo(digit6, 480, 450); LineTo(digit6, 400, 540); LineTo(digit6, 280, 585); LineTo(digit6, 240, 585);
            LineTo(digit6, 120, 540); LineTo(digit6, 40, 450);
            LineTo(digit6, 0, 315);
            _table.Add('6', digit6);
            var digit7 = new List<VectorLine>() { Line(560, 945, 160, 0), Line(0, 945, 560, 945) };
            _table.Add('7', digit7);
            var digit8 = new List<VectorLine>() { Line(200, 945, 80, 900) };
            LineTo(digit8, 40, 810); LineTo(digit8, 40, 720); LineTo(digit8, 80, 630); LineTo(digit8, 160, 585); LineTo(digit8, 320, 540);
            LineTo(digit8, 440, 495); LineTo(digit8, 520, 405); LineTo(digit8, 560, 315); LineTo(digit8, 560, 180); LineTo(digit8, 520, 90); LineTo(digit8, 480, 45);
            LineTo(digit8, 360, 0); LineTo(digit8, 200, 0); LineTo(digit8, 80, 45); LineTo(digit8, 40, 90); LineTo(digit8, 0, 180); LineTo(digit8, 0, 315);
            LineTo(digit8, 40, 405); LineTo(digit8, 120, 495); LineTo(digit8, 240, 540); LineTo(digit8, 400, 585); LineTo(digit8, 480, 630); LineTo(digit8, 520, 720);
            LineTo(digit8, 520, 810); LineTo(digit8, 480, 900); LineTo(digit8, 360, 945); LineTo(digit8, 200, 945);
            _table.Add('8', digit8);
            var digit9 = new List<VectorLine>() { Line(520, 630, 480, 495) };
            LineTo(digit9, 400, 405); LineTo(digit9, 280, 360); LineTo(digit9, 240, 360); LineTo(digit9, 120, 405); LineTo(digit9, 40, 495); LineTo(digit9, 0, 630); 
            LineTo(digit9, 0, 675); LineTo(digit9, 40, 810); LineTo(digit9, 120, 900); LineTo(digit9, 240, 945); LineTo(digit9, 280, 945); LineTo(digit9, 400, 900);
            LineTo(digit9, 480, 810); LineTo(digit9, 520, 630); 
            LineTo(digit9, 480, 495);
            // '9' draws its loop first, then continues from (480, 495) to the baseline at (260, 0)
            // to form the tail.
            LineTo(digit9, 260, 0);
            _table.Add('9', digit9);
        }

        /// <summary>
        /// Divisor that maps table coordinates to output units in the string overload. Both X and Y
        /// are divided by it, so a glyph keeps its proportions only when width equals height.
        /// </summary>
        private static int BaseHeight() { return 1125; }

        /// <summary>
        /// Returns the strokes for c: the table entry when there is one, null for a space, and the
        /// '?' glyph otherwise. The returned list is the one stored in the table, not a copy, so
        /// adding to or changing it alters that glyph for every later caller.
        /// </summary>
        public static List<VectorLine> GetTextVectorDatas(char c)
        {
            if (_table.ContainsKey(c))
            {
                return _table[c];
            }
            // Space has no table entry. Returning null lets the string overload advance by pitch
            // alone.
            if (c == ' ')
            {
                return null;
            }
            // Any other character missing from the table, such as a tab or a non-ASCII letter, is
            // drawn as '?'.
            return _table['?'];
        }

        /// <summary>
        /// Lays out str using the built-in table. Every stroke is scaled by width/1125 in X and
        /// height/1125 in Y, then shifted right by the running allWidth. allWidth returns the total
        /// advance without the trailing pitch, and allHeight the largest scaled Y of any endpoint,
        /// never below 0. A null or empty str gives an empty list with both sizes 0.
        /// </summary>
        public static List<VectorLine> GetTextVectorDatas(string str, long width, long height, long pitch, out long allWidth, out long allHeight)
        {
            var datas = new List<VectorLine>();
            allWidth = 0;
            allHeight = 0;
            if (string.IsNullOrEmpty(str))
            {
                return datas;
            }
            // Each character advances by its own largest unscaled X, scaled by width/1125, plus
            // pitch. For "AB" with width and height 1125 and pitch 100, 'A' and 'B' both reach x
            // 560. 'B' therefore starts at 660, allWidth reaches 1320, and the final subtraction
            // gives 1220.
            for (int i = 0; i < str.Length; i++)
            {
                var tmp = GetTextVectorDatas(str[i]);
                // maxX stays in table units and is scaled only when it is added to allWidth. It
                // stays 0 for a space and for stem-only glyphs such as 'I' and 'l'.
                long maxX = 0;
                if (tmp != null)
                {
                    foreach (var v in tmp)
                    {
                        // Integer arithmetic multiplies first, so the division truncates only
                        // once. For example, y 945 with height 2250 gives 945*2250/1125 = 1890.
                        // Negative coordinates truncate toward zero.
                        long nsy = (v.SharedStartPointY * height) / BaseHeight();
                        long ney = (v.SharedEndPointY * height) / BaseHeight();
                        // X is scaled by width over the same 1125 divisor used for Y, then offset
                        // by the start position of this character.
                        datas.Add(new VectorLine(((v.SharedStartPointX * width) / BaseHeight()) + allWidth,
                            nsy, ((v.SharedEndPointX * width) / BaseHeight()) + allWidth, ney));
                        // The character's extent is measured from the unscaled coordinates.
                        if (maxX < v.SharedStartPointX) { maxX = v.SharedStartPointX; }
                        if (maxX < v.SharedEndPointX) { maxX = v.SharedEndPointX; }
                        // allHeight uses scaled Y values. Descenders below 0 never lower it,
                        // because it starts at 0.
                        if (allHeight < nsy) { allHeight = nsy; }
                        if (allHeight < ney) { allHeight = ney; }
                    }
                }
                allWidth += ((maxX * width) / BaseHeight()) + pitch;
            }
            // Removes the pitch added after the last character. For a one-character string the
            // result is just that character's scaled width.
            allWidth -= pitch;
            return datas;
        }

        /// <summary>
        /// Lays out str from the outlines of the installed font family named font, returning one
        /// Vectors per closed figure with its edges as VectorLine objects. Scale comes from the
        /// letter 'A': its lowest outline point is mapped to height, and X is further stretched by
        /// width/height. A null or empty font, a zero width or height, or a null or empty str
        /// returns an empty list with allWidth and allHeight 0.
        /// </summary>
        public static List<Vectors> GetTextVectorDatas(string font, string str, long width, long height, long pitch, bool italic, out long allWidth, out long allHeight)
        {
            allWidth = 0;
            allHeight = 0;
            if (string.IsNullOrEmpty(font))
            {
                return new List<Vectors>();
            }
            if (width == 0 || height == 0)
            {
                return new List<Vectors>();
            }
            var datas = new List<Vectors>();
            if (string.IsNullOrEmpty(str))
            {
                return datas;
            }
            // GDI+ path coordinates grow downward from the layout origin. The largest Y of 'A' is
            // therefore its lowest point, and it is taken as the reference depth mh.
            var paProfile = ToPath(font, 'A', italic);
            double mh = 0;
            foreach (var p in paProfile)
                foreach (var v in p)
                    if (mh < v.Y) { mh = v.Y; }
            
            // The whole string is laid out in one path, so X positions already include the font's
            // own advance between characters. Each group in gargets is treated as one character
            // for the pitch offset below.
            var gargets = ToPath(font, str, italic);
            // Example: if mh were 180 and height 900, rs is 5. With width 450, rx is 0.5, so an
            // outline point at x 40 lands at floor(40 * 5 * 0.5) = 100, before the pitch offset is
            // added.
            double rs = height / mh;
            double rx = (double)width / (double)height;
            int chCnt = 0;
            foreach (var item in gargets)
            {
                // The n-th group, counting from 0, is shifted right by n times pitch, on top of
                // the font's own spacing.
                long ox = (chCnt++) * pitch;
                foreach (var p in item)
                {
                    var vs = new Vectors();
                    // The Vectors is added to datas before it is filled. Because it is the same
                    // object, the lines added below still appear in the result.
                    datas.Add(vs);
                    for (int i = 0; i < p.Count; i++)
                    {
                        var v1 = p[i];
                        // The index wraps to 0 after the last point, so every figure is drawn as a
                        // closed polygon whose final edge returns to the first point.
                        var v2 = p[(i + 1 >= p.Count) ? 0 : i + 1];
                        long sx = (long)Double_.Floor(v1.X * rs * rx) + ox;
                        long sy = (long)Double_.Floor(v1.Y * rs);
                        long ex = (long)Double_.Floor(v2.X * rs * rx) + ox;
                        long ey = (long)Double_.Floor(v2.Y * rs);
                        // Y is flipped with height - sy. A point at the reference depth mh, where
                        // sy equals height, ends up at 0, and points higher in the glyph get
                        // larger Y.
                        vs.Add(new VectorLine(sx, height - sy, ex, height - ey));
                        // The extents use the offset sx and the unflipped sy. allWidth is thus the
                        // rightmost scaled point, and allHeight the deepest one.
                        if (allWidth < sx) { allWidth = sx; }
                        if (allWidth < ex) { allWidth = ex; }
                        if (allHeight < sy) { allHeight = sy; }
                        if (allHeight < ey) { allHeight = ey; }
                    }
                }
            }
            return datas;
        }

        /// <summary>
        /// Returns the figures of a single character's outline at em size 200, each as an array of
        /// points in GDI+ coordinates. A family name that the FontFamily constructor rejects falls
        /// back to Arial.
        /// </summary>
        public static List<PointF[]> ToPath(string font, char c, bool isItalic)
        {
            const int fsize = 200;
            var pointF = new List<PointF[]>();
            var gp = new System.Drawing.Drawing2D.GraphicsPath();
            FontFamily ff;
            try
            {
                ff = new FontFamily(font);
            }
            catch (Exception)
            {
                ff = new FontFamily("Arial");
            }
            int style;
            // The value 2 is FontStyle.Italic, and 0 is the regular style.
            style = isItalic ? 2 : 0;
            gp.AddString(c.ToString(), ff, style, fsize, new Point(0, 0), StringFormat.GenericDefault);

            // A character with no outline, such as a space, produces an empty path and therefore
            // an empty result.
            if (gp.PathData.Points.Count() == 0)
                return pointF;

            // PathPoints and PathTypes are parallel arrays. A type of 0, PathPointType.Start,
            // marks the first point of a figure.
            var pl = gp.PathPoints.ToList();
            var pt = gp.PathTypes.ToList();
            var pointFList = new List<PointF>();
            for (int i = 0; i < pl.Count; i++)
            {
                // A figure ends at point i when the next point starts a new one. At the last point
                // the index wraps to 0, and since the first point of a path is a Start point, the
                // final figure is emitted too. The array holds the points gathered before i, and i
                // = 0 is never treated as a figure end.
                if (i != 0 && (pt[(i + 1 >= pl.Count) ? 0 : i + 1] == 0))
                {
                    pointF.Add(pointFList.ToArray());
                    pointFList = new List<PointF>();
                    continue;
                }
                pointFList.Add(pl[i]);
            }
            return pointF;
        }

        /// <summary>
        /// Returns the outline of the whole string at em size 200, nested three levels: groups of
        /// figures, each figure a list of points. The font fallback and italic style work as in the
        /// char overload.
        /// </summary>
        public static List<List<List<PointF>>> ToPath(string font, string str, bool isItalic)
        {
            const int fsize = 200;
            var amountOfDefinitions = new List<List<List<PointF>>>();
            var gp = new System.Drawing.Drawing2D.GraphicsPath();
            FontFamily ff;
            try
            {
                ff = new FontFamily(font);
            }
            catch (Exception)
            {
                ff = new FontFamily("Arial");
            }
            int style;
            style = isItalic ? 2 : 0;
            gp.AddString(str, ff, style, fsize, new Point(0, 0), StringFormat.GenericDefault);

            // An empty path, for example from a string of spaces, returns no groups.
            if (gp.PathData.Points.Count() == 0)
                return amountOfDefinitions;

            var pl = gp.PathPoints.ToList();
            var pt = gp.PathTypes.ToList();
            var definition = new List<List<PointF>>();
            var allShape = new List<PointF>();
            for (int i = 0; i < pl.Count; i++)
            {
                // type is the type of the following point, wrapping to the first point at the end.
                // A value of 0 therefore means point i is the last point of its figure.
                var type = pt[(i + 1 >= pl.Count) ? 0 : i + 1];
                if (i != 0 && type == 0)
                {
                    // Here the boundary point itself is kept as the last point of the figure.
                    allShape.Add(pl[i]);
                    // The 0x20 bit is PathPointType.PathMarker. When the closing point carries it,
                    // the current group is added to the result first, then receives this figure
                    // through the same reference, and a new group is started for the figures that
                    // follow.
                    if ((pt[i] & 0x20) != 0)
                    {
                        amountOfDefinitions.Add(definition);
                        definition.Add(allShape);
                        definition = new List<List<PointF>>();
                    }
                    else
                    {
                        // Without a marker the figure joins the current group. That group reaches
                        // the result only when a later figure carries the marker.
                        definition.Add(allShape);
                    }
                    allShape = new List<PointF>();
                }
                else
                {
                    allShape.Add(pl[i]);
                }
            }
            return amountOfDefinitions;
        }
    }
}

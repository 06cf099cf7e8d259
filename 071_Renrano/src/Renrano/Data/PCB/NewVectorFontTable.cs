/*
 * Builds a static table that maps characters to stroke glyphs, each a list of VectorLine segments,
 * and turns strings into positioned line lists. The static constructor runs CreateTable once.
 * CreateTable adds each glyph in design units, some made from earlier glyphs, then rescales every
 * X so the combined bounding box of all glyphs is 945 units wide. The character overload of
 * GetTextVectorDatas returns a glyph from the table, or a fallback. The string overload centres
 * each glyph in a 945-unit cell, scales it into a caller-given cell with a 20% margin, and lays
 * the cells left to right separated by a pitch.
 */
using System;
using System.Collections.Generic;

using Renrano.Utility;
using Renrano.Utility.Builder;


namespace Renrano.Data.PCB
{
	/// <summary>
	/// Every member is static, so there is a single shared glyph table for the whole process, and
	/// the type initializer fills it before any member is used.
	/// </summary>
	public class NewVectorFontTable
	{
		/// <summary>
		/// Key is the character and value is the list of strokes in glyph units. Both
		/// GetTextVectorDatas overloads hand out or read these same list objects, so changing a
		/// returned list or its lines changes the table for every later caller.
		/// </summary>
		private static Dictionary<char, List<VectorLine>> _table;

		/// <summary>
		/// Debug helper that writes each glyph to the console: a separator line, the character in
		/// brackets, then one line per stroke with start X, start Y, end X and end Y.
		/// </summary>
		public static void _DumpFontTable()
		{
			// An empty table prints nothing at all.
			if (_table.Count == 0) return;

            foreach (var tableData in _table)
			{
				Console.WriteLine("-----------------------------------");
				Console.WriteLine(string.Format("[ {0} ]", tableData.Key));

				foreach (var vectorLineData in tableData.Value)
				{
					Console.WriteLine(string.Format("{0} {1} {2} {3}", vectorLineData.StartPointX, vectorLineData.StartPointY, vectorLineData.EndPointX, vectorLineData.EndPointY));
				}
			}
		}

		/// <summary>
		/// Shorthand for the VectorLine constructor; it keeps the glyph lists compact, and int
		/// arguments feed the long-based constructor unchanged.
		/// </summary>
		private static VectorLine Line(int startX, int startY, int endX, int endY)
		{
			return new VectorLine(startX, startY, endX, endY);
		}

		/// <summary>
		/// Continues a polyline by adding a segment from the end point of the list's last segment
		/// to (x, y). The list must already hold at least one line, or indexing Count - 1 throws
		/// ArgumentOutOfRangeException. Each glyph therefore starts with Line(...) and then chains
		/// LineTo calls.
		/// </summary>
		private static void LineTo(List<VectorLine> lines, long x, long y)
		{
			long lastX = lines[lines.Count - 1].SharedEndPointX;
			long lastY = lines[lines.Count - 1].SharedEndPointY;

			lines.Add(new VectorLine(lastX, lastY, x, y));
		}

		/// <summary>
		/// Squeezes a coordinate to 85% and truncates the result toward zero; for example
		/// Narrow(40) gives 34. It is used only for the X values of the '0' glyph.
		/// </summary>
		private static int Narrow(int value)
		{
			return (int)(value * 0.85);
		}

		/// <summary>
		/// Multiplies by an arbitrary rate and truncates toward zero; for example Scale(200, 0.7)
		/// gives 140.
		/// </summary>
		private static int Scale(int value, double rate)
		{
			return (int)(value * rate);
		}
		/// <summary>
		/// The static constructor guarantees the table exists and is complete before the first call
		/// to any public member.
		/// </summary>
		static NewVectorFontTable()
		{
			_table = new Dictionary<char, List<VectorLine>>();
            CreateTable();
		}

		/// <summary>
		/// Glyph order matters here. '9' reads '6' from the table, so '6' must be added first. The
		/// local rates created for 'a' and ''' are reused by later glyphs. The X normalization at
		/// the end applies only to glyphs added before it. Adding the same key twice makes
		/// Dictionary.Add throw, which fails the type initializer.
		/// </summary>
		private static void CreateTable()
		{
			_table = new Dictionary<char, List<VectorLine>>();

            //[A]
            var a = new List<VectorLine>
			{
				Line(280, 945, 0, 0),
				Line(280, 945, 560, 0),
				Line(104, 255, 456, 255)

			};

			// The design space is 0 to 945 vertically for capitals, with negative Y for parts
			// below the baseline; 'A' is two diagonals meeting at (280, 945) plus a crossbar at Y
			// 255.
			_table.Add('A', a);

			//[B]
			var B = new List<VectorLine>
			{
				Line(0, 945, 0, 0),
				Line(0, 945, 360, 945)
			};

			// The LineTo chain starts from (360, 945), the end of the top bar, and walks down the
			// right side of the upper bowl to (360, 495).
			LineTo(B, 480, 900);
			LineTo(B, 520, 855);
			LineTo(B, 560, 765);
			LineTo(B, 560, 675);
			LineTo(B, 520, 585);
			LineTo(B, 480, 540);
			LineTo(B, 360, 495);
			// Add with Line breaks the chain, so the lower bowl starts fresh from the middle bar
			// at (0, 495) and its LineTo calls continue from (360, 495).
			B.Add(Line(0, 495, 360, 495));
			LineTo(B, 480, 450);
			LineTo(B, 520, 405);
			LineTo(B, 560, 315);
			LineTo(B, 560, 180);
			LineTo(B, 520, 90);
			LineTo(B, 480, 45);
			LineTo(B, 360, 0);
			LineTo(B, 0, 0);

			_table.Add('B', B);

			//[C]
			var C = new List<VectorLine>
			{
				Line(524, 720, 488, 810)
			};

			// 'C' is one open polyline that starts at the upper-right tip (524, 720) and runs
			// counter-clockwise around to the lower-right tip (524, 225).
			LineTo(C, 420, 900);
			LineTo(C, 348, 945);
			LineTo(C, 208, 945);
			LineTo(C, 140, 900);
			LineTo(C, 68, 810);
			LineTo(C, 36, 720);
			LineTo(C, 0, 585);
			LineTo(C, 0, 360);
			LineTo(C, 36, 225);
			LineTo(C, 68, 135);
			LineTo(C, 140, 45);
			LineTo(C, 208, 0);
			LineTo(C, 348, 0);
			LineTo(C, 420, 45);
			LineTo(C, 488, 135);
			LineTo(C, 524, 225);

			_table.Add('C', C);

			//[D]
			var D = new List<VectorLine>
			{
				Line(0, 945, 0, 0),
				Line(0, 945, 280, 945)
			};

			LineTo(D, 400, 900);
			LineTo(D, 480, 810);
			LineTo(D, 520, 720);
			LineTo(D, 560, 585);
			LineTo(D, 560, 360);
			LineTo(D, 520, 225);
			LineTo(D, 480, 135);
			LineTo(D, 400, 45);
			LineTo(D, 280, 0);
			LineTo(D, 0, 0);
			_table.Add('D', D);

			//[E]
			var E = new List<VectorLine>
			{
				Line(0, 945, 0, 0),
				Line(0, 945, 520, 945),
				Line(0, 495, 320, 495),
				Line(0, 0, 520, 0)
			};

			_table.Add('E', E);

			//[F]
			var F = new List<VectorLine>
			{
				Line(0, 945, 0, 0),
				Line(0, 945, 520, 945),
				Line(0, 495, 320, 495)
			};

			_table.Add('F', F);

			//[G]
			var G = new List<VectorLine>
			{
				Line(524, 720, 488, 810)
			};

			// 'G' repeats the 'C' outline point for point, and then adds a spur and a bar at Y
			// 360.
			LineTo(G, 420, 900);
			LineTo(G, 348, 945);
			LineTo(G, 208, 945);
			LineTo(G, 140, 900);
			LineTo(G, 68, 810);
			LineTo(G, 36, 720);
			LineTo(G, 0, 585);
			LineTo(G, 0, 360);
			LineTo(G, 36, 225);
			LineTo(G, 68, 135);
			LineTo(G, 140, 45);
			LineTo(G, 208, 0);
			LineTo(G, 348, 0);
			LineTo(G, 420, 45);
			LineTo(G, 488, 135);
			LineTo(G, 524, 225);
			LineTo(G, 524, 360);
			// The bar runs from (348, 360) to (524, 360) and ends where the previous LineTo
			// stopped, so it meets the spur.
			G.Add(Line(348, 360, 524, 360));

			_table.Add('G', G);

			//[H]
			var H = new List<VectorLine>
			{
				Line(0, 945, 0, 0),
				Line(560, 945, 560, 0),
				Line(0, 495, 560, 495)
			};

			_table.Add('H', H);

			//[I]
			var I = new List<VectorLine>
			{
				Line(168, 945, 168, 0),
				Line(0, 945, 336, 945),
				Line(0, 0, 336, 0)
			};

			_table.Add('I', I);

			//[J]
			var J = new List<VectorLine>
			{
				Line(400, 945, 400, 225)
			};

			// From the bottom of the stem at (400, 225), the hook curls left and ends turned up at
			// (0, 315).
			LineTo(J, 360, 90);
			LineTo(J, 320, 45);
			LineTo(J, 240, 0);
			LineTo(J, 160, 0);
			LineTo(J, 80, 45);
			LineTo(J, 40, 90);
			LineTo(J, 0, 225);
			LineTo(J, 0, 315);

			_table.Add('J', J);

			//[K]
			var K = new List<VectorLine>
			{
				Line(0, 945, 0, 0),
				Line(560, 945, 0, 315),
				Line(200, 540, 560, 0)
			};

			_table.Add('K', K);

			//[L]
			var L = new List<VectorLine>
			{
				Line(40, 945, 40, 0),
				Line(40, 0, 520, 0)
			};

			_table.Add('L', L);

			//[M]
			var M = new List<VectorLine>
			{
				Line(0, 945, 0, 0),
				Line(0, 945, 280, 0),
				Line(560, 945, 280, 0),
				Line(560, 945, 560, 0)
			};

			_table.Add('M', M);

			//[N]
			var N = new List<VectorLine>
			{
				Line(0, 945, 0, 0),
				Line(0, 945, 560, 0),
				Line(560, 945, 560, 0)
			};

			_table.Add('N', N);

			//[O]
			var O = new List<VectorLine>
			{
				Line(212, 945, 140, 900)
			};

			// The 'O' outline ends at (212, 945), the start of its first segment, so the loop
			// closes.
			LineTo(O, 72, 810);
			LineTo(O, 36, 720);
			LineTo(O, 0, 585);
			LineTo(O, 0, 360);
			LineTo(O, 36, 225);
			LineTo(O, 72, 135);
			LineTo(O, 140, 45);
			LineTo(O, 212, 0);
			LineTo(O, 352, 0);
			LineTo(O, 420, 45);
			LineTo(O, 492, 135);
			LineTo(O, 524, 225);
			LineTo(O, 560, 360);
			LineTo(O, 560, 585);
			LineTo(O, 524, 720);
			LineTo(O, 492, 810);
			LineTo(O, 420, 900);
			LineTo(O, 352, 945);
			LineTo(O, 212, 945);

			_table.Add('O', O);

			//[P]
			var P = new List<VectorLine>
			{
				Line(0, 945, 0, 0),
				Line(0, 945, 360, 945)
			};

			LineTo(P, 480, 900);
			LineTo(P, 520, 855);
			LineTo(P, 560, 765);
			LineTo(P, 560, 630);
			LineTo(P, 520, 540);
			LineTo(P, 480, 495);
			LineTo(P, 360, 450);
			LineTo(P, 0, 450);

			_table.Add('P', P);

			//[Q]
			var Q = new List<VectorLine>
			{
				Line(212, 945, 140, 900)
			};

			LineTo(Q, 72, 810);
			LineTo(Q, 36, 720);
			LineTo(Q, 0, 585);
			LineTo(Q, 0, 360);
			LineTo(Q, 36, 225);
			LineTo(Q, 72, 135);
			LineTo(Q, 140, 45);
			LineTo(Q, 212, 0);
			LineTo(Q, 352, 0);
			LineTo(Q, 420, 45);
			LineTo(Q, 492, 135);
			LineTo(Q, 524, 225);
			LineTo(Q, 560, 360);
			LineTo(Q, 560, 585);
			LineTo(Q, 524, 720);
			LineTo(Q, 492, 810);
			LineTo(Q, 420, 900);
			LineTo(Q, 352, 945);
			LineTo(Q, 212, 945);
			// The tail is a separate segment that crosses the outline and drops below the baseline
			// to Y -90.
			Q.Add(Line(316, 180, 524, -90));

			_table.Add('Q', Q);

			//[R]
			var R = new List<VectorLine>
			{
				Line(0, 945, 0, 0),
				Line(0, 945, 360, 945)
			};

			LineTo(R, 480, 900);
			LineTo(R, 520, 855);
			LineTo(R, 560, 765);
			LineTo(R, 560, 675);
			LineTo(R, 520, 585);
			LineTo(R, 480, 540);
			LineTo(R, 360, 495);
			LineTo(R, 0, 495);
			// The leg is a separate segment that starts part way along the middle bar at (280,
			// 495), not at the bowl's end point.
			R.Add(Line(280, 495, 560, 0));

			_table.Add('R', R);

			//[S]
			var S = new List<VectorLine>
			{
				Line(560, 810, 480, 900)
			};

			LineTo(S, 360, 945);
			LineTo(S, 200, 945);
			LineTo(S, 80, 900);
			LineTo(S, 0, 810);
			LineTo(S, 0, 720);
			LineTo(S, 40, 630);
			LineTo(S, 80, 585);
			LineTo(S, 160, 540);
			LineTo(S, 400, 450);
			LineTo(S, 480, 405);
			LineTo(S, 520, 360);
			LineTo(S, 560, 270);
			LineTo(S, 560, 135);
			LineTo(S, 480, 45);
			LineTo(S, 360, 0);
			LineTo(S, 200, 0);
			LineTo(S, 80, 45);
			LineTo(S, 0, 135);

			_table.Add('S', S);

			//[T]
			var T = new List<VectorLine>
			{
				Line(280, 945, 280, 0),
				Line(0, 945, 560, 945)
			};

			_table.Add('T', T);

			//[U]
			var U = new List<VectorLine>
			{
				Line(0, 945, 0, 270)
			};

			LineTo(U, 40, 135);
			LineTo(U, 120, 45);
			LineTo(U, 240, 0);
			LineTo(U, 320, 0);
			LineTo(U, 440, 45);
			LineTo(U, 520, 135);
			LineTo(U, 560, 270);
			LineTo(U, 560, 945);

			_table.Add('U', U);

			//[V]
			var V = new List<VectorLine>
			{
				Line(0, 945, 280, 0),
				Line(560, 945, 280, 0)
			};

			_table.Add('V', V);

			//[W]
			var W = new List<VectorLine>
			{
				Line(0, 945, 140, 0)
			};

			LineTo(W, 280, 945);
			LineTo(W, 420, 0);
			LineTo(W, 560, 945);

			_table.Add('W', W);

			//[X]
			var X = new List<VectorLine>
			{
				Line(0, 945, 560, 0),
				Line(560, 945, 0, 0)
			};

			_table.Add('X', X);

			//[Y]
			var Y = new List<VectorLine>
			{
				Line(0, 945, 280, 495)
			};

			LineTo(Y, 280, 0);
			// The right arm is added as its own line that ends at the junction (280, 495), because
			// LineTo can only extend from the stem bottom at that point.
			Y.Add(Line(560, 945, 280, 495));

			_table.Add('Y', Y);

			//[Z]
			var Z = new List<VectorLine>
			{
				Line(560, 945, 0, 0),
				Line(0, 945, 560, 945),
				Line(0, 0, 560, 0)
			};

			_table.Add('Z', Z);

			//[a]
			var a_コピー = new List<VectorLine>();
			// The first six points of 'a' are shifted 40 units left. For example, the opening
			// segment runs from (40, 855) to (80, 900), and the chain reaches (480, 765) before it
			// continues with unshifted values.
			int a_コピー_offset = 40;

			a_コピー.Add(Line(80 - a_コピー_offset, 855, 120 - a_コピー_offset, 900));
			LineTo(a_コピー, 200 - a_コピー_offset, 945);
			LineTo(a_コピー, 360 - a_コピー_offset, 945);
			LineTo(a_コピー, 440 - a_コピー_offset, 900);
			LineTo(a_コピー, 480 - a_コピー_offset, 855);
			LineTo(a_コピー, 520 - a_コピー_offset, 765);
			// From here on the X values are no longer reduced by the offset; the chain drops from
			// (480, 765) to (480, 630) and down the stem to the baseline.
			LineTo(a_コピー, 480, 630);
			LineTo(a_コピー, 480, 0);
			// The bowl starts a new chain at (480, 495) on the stem and traces the same counter
			// shape used by 'c', 'd', 'g' and 'q'.
			a_コピー.Add(Line(480, 495, 400, 585));
			LineTo(a_コピー, 320, 630);
			LineTo(a_コピー, 200, 630);
			LineTo(a_コピー, 120, 585);
			LineTo(a_コピー, 40, 495);
			LineTo(a_コピー, 0, 360);
			LineTo(a_コピー, 0, 270);
			LineTo(a_コピー, 40, 135);
			LineTo(a_コピー, 120, 45);
			LineTo(a_コピー, 200, 0);
			LineTo(a_コピー, 320, 0);
			LineTo(a_コピー, 400, 45);
			LineTo(a_コピー, 480, 135);

			// This rate flattens 'a' vertically. The same local is reused later to squeeze the X
			// values of '~'.
			double scaled = 0.7;

			// Each Y of 'a' is multiplied by 0.7 and truncated, so the top at 945 becomes 661 and
			// 630 becomes 441. Only Y changes; X is left as designed.
			foreach (var d in a_コピー)
			{
				d.SharedStartPointY = (long)(d.SharedStartPointY * scaled);
				d.SharedEndPointY = (long)(d.SharedEndPointY * scaled);
			}

			_table.Add('a', a_コピー);

			//[b]
			var b_コピー = new List<VectorLine>
			{
				Line(0, 945, 0, 0),
				Line(0, 495, 80, 585)
			};

			LineTo(b_コピー, 160, 630);
			LineTo(b_コピー, 280, 630);
			LineTo(b_コピー, 360, 585);
			LineTo(b_コピー, 440, 495);
			LineTo(b_コピー, 480, 360);
			LineTo(b_コピー, 480, 270);
			LineTo(b_コピー, 440, 135);
			LineTo(b_コピー, 360, 45);
			LineTo(b_コピー, 280, 0);
			LineTo(b_コピー, 160, 0);
			LineTo(b_コピー, 80, 45);
			LineTo(b_コピー, 0, 135);

			_table.Add('b', b_コピー);

			//[c]
			var c_コピー = new List<VectorLine>
			{
				Line(480, 495, 400, 585)
			};

			LineTo(c_コピー, 320, 630);
			LineTo(c_コピー, 200, 630);
			LineTo(c_コピー, 120, 585);
			LineTo(c_コピー, 40, 495);
			LineTo(c_コピー, 0, 360);
			LineTo(c_コピー, 0, 270);
			LineTo(c_コピー, 40, 135);
			LineTo(c_コピー, 120, 45);
			LineTo(c_コピー, 200, 0);
			LineTo(c_コピー, 320, 0);
			LineTo(c_コピー, 400, 45);
			LineTo(c_コピー, 480, 135);

			_table.Add('c', c_コピー);

			//[d]
			var d_コピー = new List<VectorLine>
			{
				Line(480, 945, 480, 0),
				Line(480, 495, 400, 585)
			};

			LineTo(d_コピー, 320, 630);
			LineTo(d_コピー, 200, 630);
			LineTo(d_コピー, 120, 585);
			LineTo(d_コピー, 40, 495);
			LineTo(d_コピー, 0, 360);
			LineTo(d_コピー, 0, 270);
			LineTo(d_コピー, 40, 135);
			LineTo(d_コピー, 120, 45);
			LineTo(d_コピー, 200, 0);
			LineTo(d_コピー, 320, 0);
			LineTo(d_コピー, 400, 45);
			LineTo(d_コピー, 480, 135);

			_table.Add('d', d_コピー);

			//[e]
			var e_コピー = new List<VectorLine>
			{
				Line(0, 360, 480, 360)
			};

			LineTo(e_コピー, 480, 450);
			LineTo(e_コピー, 440, 540);
			LineTo(e_コピー, 400, 585);
			LineTo(e_コピー, 320, 630);
			LineTo(e_コピー, 200, 630);
			LineTo(e_コピー, 120, 585);
			LineTo(e_コピー, 40, 495);
			LineTo(e_コピー, 0, 360);
			LineTo(e_コピー, 0, 270);
			LineTo(e_コピー, 40, 135);
			LineTo(e_コピー, 120, 45);
			LineTo(e_コピー, 200, 0);
			LineTo(e_コピー, 320, 0);
			LineTo(e_コピー, 400, 45);
			LineTo(e_コピー, 480, 135);

			_table.Add('e', e_コピー);

			//[f]
			var f_コピー = new List<VectorLine>
			{
				Line(320, 945, 240, 945)
			};

			LineTo(f_コピー, 160, 900);
			LineTo(f_コピー, 120, 765);
			LineTo(f_コピー, 120, 0);
			f_コピー.Add(Line(0, 630, 280, 630));

			_table.Add('f', f_コピー);

			//[g]
			var g_コピー = new List<VectorLine>
			{
				Line(480, 630, 480, -90)
			};

			// The descender goes down from the stem's end at (480, -90) to (120, -270), and the
			// bowl is then drawn as a second chain.
			LineTo(g_コピー, 440, -225);
			LineTo(g_コピー, 400, -270);
			LineTo(g_コピー, 320, -315);
			LineTo(g_コピー, 200, -315);
			LineTo(g_コピー, 120, -270);
			// The bowl chain restarts on the stem at (480, 495), matching the shape of 'd' and
			// 'q'.
			g_コピー.Add(Line(480, 495, 400, 585));
			LineTo(g_コピー, 320, 630);
			LineTo(g_コピー, 200, 630);
			LineTo(g_コピー, 120, 585);
			LineTo(g_コピー, 40, 495);
			LineTo(g_コピー, 0, 360);
			LineTo(g_コピー, 0, 270);
			LineTo(g_コピー, 40, 135);
			LineTo(g_コピー, 120, 45);
			LineTo(g_コピー, 200, 0);
			LineTo(g_コピー, 320, 0);
			LineTo(g_コピー, 400, 45);
			LineTo(g_コピー, 480, 135);

			_table.Add('g', g_コピー);

			//[h]
			var h_コピー = new List<VectorLine>
			{
				Line(0, 945, 0, 0),
				Line(0, 450, 120, 585)
			};

			LineTo(h_コピー, 200, 630);
			LineTo(h_コピー, 320, 630);
			LineTo(h_コピー, 400, 585);
			LineTo(h_コピー, 440, 450);
			LineTo(h_コピー, 440, 0);

			_table.Add('h', h_コピー);

			//[i]
			var i_コピー = new List<VectorLine>
			{
				Line(0, 945, 40, 900)
			};

			// The dot is a small closed diamond through (0, 945), (40, 900), (80, 945) and (40,
			// 990). The stem is added separately below it.
			LineTo(i_コピー, 80, 945);
			LineTo(i_コピー, 40, 990);
			LineTo(i_コピー, 0, 945);
			i_コピー.Add(Line(40, 630, 40, 0));

			_table.Add('i', i_コピー);

			//[j]
			var j_コピー = new List<VectorLine>
			{
				Line(160, 945, 200, 900)
			};

			LineTo(j_コピー, 240, 945);
			LineTo(j_コピー, 200, 990);
			LineTo(j_コピー, 160, 945);
			// The stem runs from x-height down to -135, then the hook chains left to (0, -315).
			j_コピー.Add(Line(200, 630, 200, -135));
			LineTo(j_コピー, 160, -270);
			LineTo(j_コピー, 80, -315);
			LineTo(j_コピー, 0, -315);

			_table.Add('j', j_コピー);

			//[k]
			var k_コピー = new List<VectorLine>
			{
				Line(0, 945, 0, 0),
				Line(400, 630, 0, 180),
				Line(160, 360, 440, 0)
			};

			_table.Add('k', k_コピー);

			//[l]
			var l_コピー = new List<VectorLine>
			{
				Line(0, 945, 0, 0)
			};

			_table.Add('l', l_コピー);

			//[m]
			var m_コピー = new List<VectorLine>
			{
				Line(0, 630, 0, 0),
				Line(0, 450, 76, 585)
			};

			LineTo(m_コピー, 128, 630);
			LineTo(m_コピー, 204, 630);
			LineTo(m_コピー, 256, 585);
			LineTo(m_コピー, 280, 450);
			LineTo(m_コピー, 280, 0);
			// The second arch starts on the middle stem at (280, 450), so the two arches share
			// that stem.
			m_コピー.Add(Line(280, 450, 356, 585));
			LineTo(m_コピー, 408, 630);
			LineTo(m_コピー, 484, 630);
			LineTo(m_コピー, 536, 585);
			LineTo(m_コピー, 560, 450);
			LineTo(m_コピー, 560, 0);

			_table.Add('m', m_コピー);

			//[n]
			var n_コピー = new List<VectorLine>
			{
				Line(0, 630, 0, 0),
				Line(0, 450, 120, 585)
			};

			LineTo(n_コピー, 200, 630);
			LineTo(n_コピー, 320, 630);
			LineTo(n_コピー, 400, 585);
			LineTo(n_コピー, 440, 450);
			LineTo(n_コピー, 440, 0);

			_table.Add('n', n_コピー);

			//[o]
			var o_コピー = new List<VectorLine>
			{
				Line(200, 630, 120, 585)
			};

			LineTo(o_コピー, 40, 495);
			LineTo(o_コピー, 0, 360);
			LineTo(o_コピー, 0, 270);
			LineTo(o_コピー, 40, 135);
			LineTo(o_コピー, 120, 45);
			LineTo(o_コピー, 200, 0);
			LineTo(o_コピー, 320, 0);
			LineTo(o_コピー, 400, 45);
			LineTo(o_コピー, 480, 135);
			LineTo(o_コピー, 520, 270);
			LineTo(o_コピー, 520, 360);
			LineTo(o_コピー, 480, 495);
			LineTo(o_コピー, 400, 585);
			LineTo(o_コピー, 320, 630);
			LineTo(o_コピー, 200, 630);

			_table.Add('o', o_コピー);

			//[p]
			var p_コピー = new List<VectorLine>
			{
				Line(0, 630, 0, -315),
				Line(0, 495, 80, 585)
			};

			LineTo(p_コピー, 160, 630);
			LineTo(p_コピー, 280, 630);
			LineTo(p_コピー, 360, 585);
			LineTo(p_コピー, 440, 495);
			LineTo(p_コピー, 480, 360);
			LineTo(p_コピー, 480, 270);
			LineTo(p_コピー, 440, 135);
			LineTo(p_コピー, 360, 45);
			LineTo(p_コピー, 280, 0);
			LineTo(p_コピー, 160, 0);
			LineTo(p_コピー, 80, 45);
			LineTo(p_コピー, 0, 135);

			_table.Add('p', p_コピー);

			//[q]
			var q_コピー = new List<VectorLine>
			{
				Line(480, 630, 480, -315),
				Line(480, 495, 400, 585)
			};

			LineTo(q_コピー, 320, 630);
			LineTo(q_コピー, 200, 630);
			LineTo(q_コピー, 120, 585);
			LineTo(q_コピー, 40, 495);
			LineTo(q_コピー, 0, 360);
			LineTo(q_コピー, 0, 270);
			LineTo(q_コピー, 40, 135);
			LineTo(q_コピー, 120, 45);
			LineTo(q_コピー, 200, 0);
			LineTo(q_コピー, 320, 0);
			LineTo(q_コピー, 400, 45);
			LineTo(q_コピー, 480, 135);

			_table.Add('q', q_コピー);

			//[r]
			var r_コピー = new List<VectorLine>
			{
				Line(0, 630, 0, 0),
				Line(0, 360, 40, 495)
			};

			LineTo(r_コピー, 120, 585);
			LineTo(r_コピー, 200, 630);
			LineTo(r_コピー, 320, 630);

			_table.Add('r', r_コピー);

			//[s]
			var s_コピー = new List<VectorLine>
			{
				Line(440, 495, 400, 585)
			};

			LineTo(s_コピー, 280, 630);
			LineTo(s_コピー, 160, 630);
			LineTo(s_コピー, 40, 585);
			LineTo(s_コピー, 0, 495);
			LineTo(s_コピー, 40, 405);
			LineTo(s_コピー, 120, 360);
			LineTo(s_コピー, 320, 315);
			LineTo(s_コピー, 400, 270);
			LineTo(s_コピー, 440, 180);
			LineTo(s_コピー, 440, 135);
			LineTo(s_コピー, 400, 45);
			LineTo(s_コピー, 280, 0);
			LineTo(s_コピー, 160, 0);
			LineTo(s_コピー, 40, 45);
			LineTo(s_コピー, 0, 135);
			_table.Add('s', s_コピー);

			//[t]
			var t_コピー = new List<VectorLine>
			{
				Line(120, 945, 120, 180)
			};

			LineTo(t_コピー, 160, 45);
			LineTo(t_コピー, 240, 0);
			LineTo(t_コピー, 320, 0);
			t_コピー.Add(Line(0, 630, 280, 630));

			_table.Add('t', t_コピー);

			//[u]
			var u_コピー = new List<VectorLine>
			{
				Line(0, 630, 0, 180)
			};

			LineTo(u_コピー, 40, 45);
			LineTo(u_コピー, 120, 0);
			LineTo(u_コピー, 240, 0);
			LineTo(u_コピー, 320, 45);
			LineTo(u_コピー, 440, 180);
			u_コピー.Add(Line(440, 630, 440, 0));

			_table.Add('u', u_コピー);

			//[v]
			var v_コピー = new List<VectorLine>
			{
				Line(0, 630, 240, 0),
				Line(480, 630, 240, 0)
			};

			_table.Add('v', v_コピー);

			//[w]
			var w_コピー = new List<VectorLine>
			{
				Line(0, 630, 140, 0),
				Line(280, 630, 140, 0),
				Line(280, 630, 420, 0),
				Line(560, 630, 420, 0)
			};

			_table.Add('w', w_コピー);

			//[x]
			var x_コピー = new List<VectorLine>
			{
				Line(0, 630, 440, 0),
				Line(440, 630, 0, 0)
			};

			_table.Add('x', x_コピー);

			//[y]
			var y_コピー = new List<VectorLine>
			{
				Line(40, 630, 280, 0),
				Line(420, 630, 280, 0)
			};

			// The tail chains from (280, 0), the end of the second diagonal, down to (0, -315).
			LineTo(y_コピー, 200, -180);
			LineTo(y_コピー, 120, -270);
			LineTo(y_コピー, 40, -315);
			LineTo(y_コピー, 0, -315);

			_table.Add('y', y_コピー);

			//[z]
			var z_コピー = new List<VectorLine>
			{
				Line(440, 630, 0, 0),
				Line(0, 630, 440, 630),
				Line(0, 0, 440, 0)
			};

			_table.Add('z', z_コピー);

			//[!]
			var eki = new List<VectorLine>
			{
				Line(40, 945, 40, 315),
				Line(40, 90, 0, 45)
			};

			// The dot is a closed diamond chained from the start of the second line at (40, 90)
			// back to (40, 90).
			LineTo(eki, 40, 0);
			LineTo(eki, 80, 45);
			LineTo(eki, 40, 90);

			_table.Add('!', eki);

			//["]
			var dquote = new List<VectorLine>
			{
				Line(80, 1080, 40, 1035)
			};

			// Each quote mark is a small comma-like stroke chained from its first point. The marks
			// are drawn above the cap height, up to Y 1125.
			LineTo(dquote, 0, 1080);
			LineTo(dquote, 20, 1125);
			LineTo(dquote, 80, 1080);
			LineTo(dquote, 80, 990);
			LineTo(dquote, 40, 900);
			LineTo(dquote, 0, 855);
			// The second mark restarts with Add at an X 240 units to the right and repeats the
			// shape of the first mark.
			dquote.Add(Line(320, 1080, 280, 1035));
			LineTo(dquote, 240, 1080);
			LineTo(dquote, 280, 1125);
			LineTo(dquote, 320, 1080);
			LineTo(dquote, 320, 990);
			LineTo(dquote, 280, 900);
			LineTo(dquote, 240, 855);

			_table.Add('\"', dquote);

			//[#]
			int askyToPitchOffsetY = 300;
			// The vertical offsets pull both slanted strokes of '#' in 300 units at the top and
			// the bottom. The X offset shifts their tops left by 50, so the first stroke runs from
			// (230, 825) to (36, -15).
			int askyToPitchOffsetX = 50;

			// The horizontal bars move left by (int)(50 * 0.66) = 33 units, which gives the lower
			// bar a start X of -33.
			int askyTagOffset = (int)(askyToPitchOffsetX * 0.66);

			var sharp = new List<VectorLine>
			{
				Line(280 - askyToPitchOffsetX, 1125 - askyToPitchOffsetY, 36, -315 + askyToPitchOffsetY),
				Line(488 - askyToPitchOffsetX, 1125 - askyToPitchOffsetY, 244, -315 + askyToPitchOffsetY),
				Line(36 - askyTagOffset, 540, 524 - askyTagOffset, 540),
				Line(0 - askyTagOffset, 270, 488 - askyTagOffset, 270)
			};

			_table.Add('#', sharp);

			//[$]
			var doll = new List<VectorLine>
			{
				Line(200, 1125, 200, -180),
				Line(360, 1125, 360, -180),
				Line(560, 810, 480, 900)
			};

			LineTo(doll, 360, 945);
			LineTo(doll, 200, 945);
			LineTo(doll, 80, 900);
			LineTo(doll, 0, 810);
			LineTo(doll, 0, 720);
			LineTo(doll, 40, 630);
			LineTo(doll, 80, 585);
			LineTo(doll, 160, 540);
			LineTo(doll, 400, 450);
			LineTo(doll, 480, 405);
			LineTo(doll, 520, 360);
			LineTo(doll, 560, 270);
			LineTo(doll, 560, 135);
			LineTo(doll, 480, 45);
			LineTo(doll, 360, 0);
			LineTo(doll, 200, 0);
			LineTo(doll, 80, 45);
			LineTo(doll, 0, 135);

			_table.Add('$', doll);

			//[%]
			var gou = new List<VectorLine>
			{
				Line(59, 150, 481, 760),
				Line(49, 800, 147, 800)
			};

			// The upper-left ring is an eight-sided loop chained from (147, 800) and closed back
			// at (49, 800).
			LineTo(gou, 196, 750);
			LineTo(gou, 196, 650);
			LineTo(gou, 147, 600);
			LineTo(gou, 49, 600);
			LineTo(gou, 0, 650);
			LineTo(gou, 0, 750);
			LineTo(gou, 49, 800);
			// The lower-right ring restarts with Add and closes at (413, 350), where it began.
			gou.Add(Line(413, 350, 511, 350));
			LineTo(gou, 560, 300);
			LineTo(gou, 560, 200);
			LineTo(gou, 511, 150);
			LineTo(gou, 403, 150);
			LineTo(gou, 364, 200);
			LineTo(gou, 364, 300);
			LineTo(gou, 413, 350);

			_table.Add('%', gou);

			//[&]
			var ando = new List<VectorLine>
			{
				Line(560, 540, 560, 585)
			};

			// One continuous stroke that runs from the right-hand tail through the loops and back
			// out to (560, 90).
			LineTo(ando, 532, 630);
			LineTo(ando, 504, 630);
			LineTo(ando, 476, 585);
			LineTo(ando, 448, 495);
			LineTo(ando, 392, 270);
			LineTo(ando, 336, 135);
			LineTo(ando, 280, 45);
			LineTo(ando, 224, 0);
			LineTo(ando, 112, 0);
			LineTo(ando, 56, 45);
			LineTo(ando, 28, 90);
			LineTo(ando, 0, 180);
			LineTo(ando, 0, 270);
			LineTo(ando, 28, 360);
			LineTo(ando, 56, 405);
			LineTo(ando, 252, 585);
			LineTo(ando, 280, 630);
			LineTo(ando, 308, 720);
			LineTo(ando, 308, 810);
			LineTo(ando, 280, 900);
			LineTo(ando, 224, 945);
			LineTo(ando, 168, 900);
			LineTo(ando, 140, 810);
			LineTo(ando, 140, 720);
			LineTo(ando, 168, 585);
			LineTo(ando, 224, 450);
			LineTo(ando, 364, 135);
			LineTo(ando, 420, 45);
			LineTo(ando, 476, 0);
			LineTo(ando, 532, 0);
			LineTo(ando, 560, 45);
			LineTo(ando, 560, 90);

			_table.Add('&', ando);

			//[']
			double konma_a = 0.7;
			// The 0.7 rate declared just above is not applied to ''' itself. It narrows the X
			// values of '(' and ')' and the bar length of '='.
			var konma = new List<VectorLine>
			{
				Line(40, 855, 0, 900)
			};

			LineTo(konma, 40, 945);
			LineTo(konma, 80, 900);
			LineTo(konma, 80, 810);

			LineTo(konma, 40, 720);
			LineTo(konma, 0, 675);

			_table.Add('\'', konma);

			//[(]
			var yokakkoh = new List<VectorLine>
			{
				Line(Scale(280, konma_a), 1125, Scale(200, konma_a), 1035)
			};

			// Only X goes through Scale, so the parenthesis keeps its full height from 1125 to
			// -315 while its bulge becomes narrower. For example, 200 becomes 140.
			LineTo(yokakkoh, Scale(120, konma_a), 900);
			LineTo(yokakkoh, Scale(40, konma_a), 720);
			LineTo(yokakkoh, 0, 495);
			LineTo(yokakkoh, 0, 315);
			LineTo(yokakkoh, Scale(40, konma_a), 90);
			LineTo(yokakkoh, Scale(120, konma_a), -90);
			LineTo(yokakkoh, Scale(200, konma_a), -225);
			LineTo(yokakkoh, Scale(280, konma_a), -315);

			_table.Add('(', yokakkoh);

			//[)]
			var yokakkoh2 = new List<VectorLine>
			{
				Line(0, 1125, Scale(80, konma_a), 1035)
			};

			LineTo(yokakkoh2, Scale(160, konma_a), 900);
			LineTo(yokakkoh2, Scale(240, konma_a), 720);
			LineTo(yokakkoh2, Scale(280, konma_a), 495);
			LineTo(yokakkoh2, Scale(280, konma_a), 315);
			LineTo(yokakkoh2, Scale(240, konma_a), 90);
			LineTo(yokakkoh2, Scale(160, konma_a), -90);
			LineTo(yokakkoh2, Scale(80, konma_a), -225);
			LineTo(yokakkoh2, 0, -315);

			_table.Add(')', yokakkoh2);

			//[*]
			int hoshi = 130;
			// hoshi spreads the two diagonals vertically: they run between Y 670 and Y 140 and
			// cross the vertical stroke.
			var hoshi_ = new List<VectorLine>
			{
				Line(220, 840, 220, -30),
				Line(0, 540 + hoshi, 440, 270 - hoshi),
				Line(440, 540 + hoshi, 0, 270 - hoshi)
			};

			_table.Add('*', hoshi_);

			//[+]
			var tasu = new List<VectorLine>
			{
				Line(280, 840, 280, -30),
				Line(0, 405, 560, 405)
			};

			_table.Add('+', tasu);

			//[,]
			var kanma = new List<VectorLine>
			{
				Line(80, 45, 40, 0)
			};

			LineTo(kanma, 0, 45);
			LineTo(kanma, 40, 90);
			LineTo(kanma, 80, 45);
			LineTo(kanma, 80, -45);
			LineTo(kanma, 40, -135);
			LineTo(kanma, 0, -180);

			_table.Add(',', kanma);

			//[-]
			var hihun = new List<VectorLine>
			{
				Line(0, 405, 560, 405)
			};

			_table.Add('-', hihun);

			//[.]
			var shuu = new List<VectorLine>
			{
				Line(40, 90, 0, 45)
			};

			LineTo(shuu, 40, 0);
			LineTo(shuu, 80, 45);
			LineTo(shuu, 40, 90);

			_table.Add('.', shuu);

			//[/]
			var syahen = new List<VectorLine>
			{
				Line(560, 1125, 0, -315)
			};

			_table.Add('/', syahen);

			//[:]
			var koron = new List<VectorLine>
			{
				Line(40, 630, 0, 585)
			};

			LineTo(koron, 40, 540);
			LineTo(koron, 80, 585);
			LineTo(koron, 40, 630);

			// The lower dot starts a new chain, with the same diamond shape as '.'.
			koron.Add(Line(40, 90, 0, 45));
			LineTo(koron, 40, 0);
			LineTo(koron, 80, 45);
			LineTo(koron, 40, 90);

			_table.Add(':', koron);

			//[;]
			var semicoron = new List<VectorLine>
			{
				Line(40, 630, 0, 585)
			};

			LineTo(semicoron, 40, 540);
			LineTo(semicoron, 80, 585);
			LineTo(semicoron, 40, 630);

			// The lower mark is the ',' shape: a diamond chained into a tail that reaches -180.
			semicoron.Add(Line(80, 45, 40, 0));
			LineTo(semicoron, 0, 45);
			LineTo(semicoron, 40, 90);
			LineTo(semicoron, 80, 45);
			LineTo(semicoron, 80, -45);
			LineTo(semicoron, 40, -135);
			LineTo(semicoron, 0, -180);
			
			_table.Add(';', semicoron);

			//[<]
			var syoukakkoh = new List<VectorLine>
			{
				Line(560, 810, 0, 405)
			};

			// Both '<' strokes share the point (0, 405); '>' is the mirror image.
			LineTo(syoukakkoh, 560, 0);

			_table.Add('<', syoukakkoh);

			//[=]
			var result = new List<VectorLine>
			{
				Line(0, 540, Scale(560, konma_a), 540),
				Line(0, 270, Scale(560, konma_a), 270)
			};

			_table.Add('=', result);

			//[>]
			var syoukakkoh2 = new List<VectorLine>
			{
				Line(0, 810, 560, 405)
			};

			LineTo(syoukakkoh2, 0, 0);

			_table.Add('>', syoukakkoh2);

			//[?]
			var gimon = new List<VectorLine>
			{
				Line(0, 720, 0, 765)
			};

			LineTo(gimon, 40, 855);
			LineTo(gimon, 80, 900);
			LineTo(gimon, 160, 945);
			LineTo(gimon, 320, 945);
			LineTo(gimon, 400, 900);
			LineTo(gimon, 440, 855);
			LineTo(gimon, 480, 765);
			LineTo(gimon, 480, 675);
			LineTo(gimon, 440, 585);
			LineTo(gimon, 400, 540);
			LineTo(gimon, 240, 450);
			LineTo(gimon, 240, 315);
			// The dot under the hook restarts with Add and is the '.' diamond moved 200 units to
			// the right.
			gimon.Add(Line(240, 90, 200, 45));
			LineTo(gimon, 240, 0);
			LineTo(gimon, 280, 45);
			LineTo(gimon, 240, 90);

			_table.Add('?', gimon);

			//[@]
			var hosi = new List<VectorLine>
			{
				Line(320, 550, 280, 585)
			};

			LineTo(hosi, 220, 585);
			LineTo(hosi, 200, 555);
			LineTo(hosi, 180, 530);
			LineTo(hosi, 150, 480);
			LineTo(hosi, 150, 400);
			LineTo(hosi, 170, 330);
			LineTo(hosi, 220, 305);
			LineTo(hosi, 270, 305);
			LineTo(hosi, 320, 330);
			// The outer spiral is a separate chain that starts at (350, 130) and ends at (320,
			// 600) on the inner stem.
			hosi.Add(Line(350, 130, 250, 130));
			LineTo(hosi, 130, 170);
			LineTo(hosi, 80, 225);
			LineTo(hosi, 0, 375);
			LineTo(hosi, 0, 540);
			LineTo(hosi, 80, 700);
			LineTo(hosi, 120, 760);
			LineTo(hosi, 250, 800);
			LineTo(hosi, 350, 780);
			LineTo(hosi, 450, 700);
			LineTo(hosi, 490, 600);
			LineTo(hosi, 500, 430);
			LineTo(hosi, 470, 300);
			LineTo(hosi, 410, 240);
			LineTo(hosi, 350, 240);
			LineTo(hosi, 320, 280);
			LineTo(hosi, 320, 600);

			_table.Add('@', hosi);

			//[[]
			var daihokakko = new List<VectorLine>
			{
				Line(0, 1125, 280, 1125),
				Line(0, 1125, 0, -315),
				Line(0, -315, 280, -315)
			};

			_table.Add('[', daihokakko);

			//[\]
			var yen = new List<VectorLine>
			{
				Line(0, 795, 560, 105)
			};

			_table.Add('\\', yen);

			//[]]
			var daihokakko2 = new List<VectorLine>
			{
				Line(0, 1125, 280, 1125),
				Line(280, 1125, 280, -315),
				Line(0, -315, 280, -315)
			};

			_table.Add(']', daihokakko2);

			//[^]
			var sankaku = new List<VectorLine>
			{
				Line(0, 800, 120, 945)
			};

			LineTo(sankaku, 240, 800);

			_table.Add('^', sankaku);

			//[_]
			var shita = new List<VectorLine>
			{
				Line(0, -90, 560, -90)
			};

			_table.Add('_', shita);

			//[`]
			var gyakukurikaeshi = new List<VectorLine>
			{
				Line(120, 945, 240, 800)
			};

			_table.Add('`', gyakukurikaeshi);

			//[{]
			var hidarikakko = new List<VectorLine>
			{
				Line(150, 1125, 100, 1051)
			};

			LineTo(hidarikakko, 70, 968);
			LineTo(hidarikakko, 70, 551);
			LineTo(hidarikakko, 50, 478);
			LineTo(hidarikakko, 0, 405);
			LineTo(hidarikakko, 50, 342);
			LineTo(hidarikakko, 70, 256);
			LineTo(hidarikakko, 70, -158);
			LineTo(hidarikakko, 100, -242);
			LineTo(hidarikakko, 150, -315);

			_table.Add('{', hidarikakko);

			//[|]
			var syakusen = new List<VectorLine>
			{
				Line(0, -90, 0, 1035)
			};

			_table.Add('|', syakusen);

			//[}]
			var hidarikakko2 = new List<VectorLine>
			{
				Line(0, 1125, 50, 1051)
			};

			LineTo(hidarikakko2, 80, 968);
			LineTo(hidarikakko2, 80, 551);
			LineTo(hidarikakko2, 100, 478);
			LineTo(hidarikakko2, 150, 405);
			LineTo(hidarikakko2, 100, 342);
			LineTo(hidarikakko2, 80, 256);
			LineTo(hidarikakko2, 80, -158);
			LineTo(hidarikakko2, 50, -242);
			LineTo(hidarikakko2, 0, -315);

			_table.Add('}', hidarikakko2);

			//[~]
			var render = new List<VectorLine>
			{
				Line(0, 850, Scale(52, scaled), 950)
			};

			// The X values use the 0.7 rate from 'a', for example 560 becomes 392. The Y values
			// stay as designed.
			LineTo(render, Scale(112, scaled), 985);
			LineTo(render, Scale(176, scaled), 985);
			LineTo(render, Scale(216, scaled), 940);
			LineTo(render, Scale(280, scaled), 850);
			LineTo(render, Scale(344, scaled), 760);
			LineTo(render, Scale(404, scaled), 715);
			LineTo(render, Scale(468, scaled), 715);
			LineTo(render, Scale(528, scaled), 760);
			LineTo(render, Scale(560, scaled), 850);

			_table.Add('~', render);

			//[0]
			var zero = new List<VectorLine>
			{
				Line(Narrow(240), 945, Narrow(120), 900)
			};

			// Each X of '0' goes through Narrow, so the oval is about 85% as wide as 'O'. It
			// closes at (Narrow(240), 945).
			LineTo(zero, Narrow(40), 765);
			LineTo(zero, Narrow(0), 540);
			LineTo(zero, Narrow(0), 405);
			LineTo(zero, Narrow(40), 180);
			LineTo(zero, Narrow(120), 45);
			LineTo(zero, Narrow(240), 0);
			LineTo(zero, Narrow(320), 0);
			LineTo(zero, Narrow(440), 45);
			LineTo(zero, Narrow(520), 180);
			LineTo(zero, Narrow(560), 405);
			LineTo(zero, Narrow(560), 540);
			LineTo(zero, Narrow(520), 765);
			LineTo(zero, Narrow(440), 900);
			LineTo(zero, Narrow(320), 945);
			LineTo(zero, Narrow(240), 945);

			_table.Add('0', zero);

			//[1]
			var ichi = new List<VectorLine>
			{
				Line(5, 765, 96, 810)
			};

			LineTo(ichi, 168, 945);
			LineTo(ichi, 168, 0);
			// The base serif spans 0 to 336 at the baseline, the same width as the bars of 'I'.
			ichi.Add(Line(0, 0, 336, 0));

			_table.Add('1', ichi);

			//[2]
			var ni = new List<VectorLine>
			{
				Line(40, 720, 40, 765)
			};

			LineTo(ni, 80, 855);
			LineTo(ni, 120, 900);
			LineTo(ni, 200, 945);
			LineTo(ni, 360, 945);
			LineTo(ni, 440, 900);
			LineTo(ni, 480, 855);
			LineTo(ni, 520, 765);
			LineTo(ni, 520, 675);
			LineTo(ni, 480, 585);
			LineTo(ni, 400, 450);
			// The diagonal runs straight from (400, 450) to the lower-left corner, and the base
			// then runs right to (560, 0).
			LineTo(ni, 0, 0);
			LineTo(ni, 560, 0);

			_table.Add('2', ni);
			
			//[3]
			var san = new List<VectorLine>
			{
				Line(80, 945, 520, 945)
			};

			// From the right end of the top bar, the stroke cuts diagonally to (280, 585) and then
			// wraps around the lower bowl.
			LineTo(san, 280, 585);
			LineTo(san, 400, 585);
			LineTo(san, 480, 540);
			LineTo(san, 520, 495);
			LineTo(san, 560, 360);
			LineTo(san, 560, 270);
			LineTo(san, 520, 135);
			LineTo(san, 440, 45);
			LineTo(san, 320, 0);
			LineTo(san, 200, 0);
			LineTo(san, 80, 45);
			LineTo(san, 40, 90);
			LineTo(san, 0, 180);

			_table.Add('3', san);
			
			//[4]
			var yon = new List<VectorLine>
			{
				Line(408, 945, 0, 285)
			};

			LineTo(yon, 524, 285);
			// The stem is a separate line that starts at the top of the diagonal at (408, 945), so
			// it passes through the crossbar.
			yon.Add(Line(408, 945, 408, 0));

			_table.Add('4', yon);
			
			//[5]
			var go = new List<VectorLine>
			{
				Line(480, 945, 80, 945)
			};

			// The chain goes left along the top, down the left side to (40, 540), and around the
			// bowl to (0, 180).
			LineTo(go, 40, 540);
			LineTo(go, 80, 585);
			LineTo(go, 200, 630);
			LineTo(go, 320, 630);
			LineTo(go, 440, 585);
			LineTo(go, 520, 495);
			LineTo(go, 560, 360);
			LineTo(go, 560, 270);
			LineTo(go, 520, 135);
			LineTo(go, 440, 45);
			LineTo(go, 320, 0);
			LineTo(go, 200, 0);
			LineTo(go, 80, 45);
			LineTo(go, 40, 90);
			LineTo(go, 0, 180);

			_table.Add('5', go);
			
			//[6]
			var roku = new List<VectorLine>
			{
				Line(480, 810, 440, 900)
			};

			LineTo(roku, 320, 945);
			LineTo(roku, 240, 945);
			LineTo(roku, 120, 900);
			LineTo(roku, 40, 765);
			LineTo(roku, 0, 540);
			LineTo(roku, 0, 315);
			LineTo(roku, 40, 135);
			LineTo(roku, 120, 45);
			LineTo(roku, 240, 0);
			LineTo(roku, 280, 0);
			LineTo(roku, 400, 45);
			LineTo(roku, 480, 135);
			LineTo(roku, 520, 270);
			LineTo(roku, 520, 315);
			LineTo(roku, 480, 450);
			LineTo(roku, 400, 540);
			LineTo(roku, 280, 585);
			LineTo(roku, 240, 585);
			LineTo(roku, 120, 540);
			LineTo(roku, 40, 450);
			// The last point, (0, 315), is already on the outline, so the inner loop joins the
			// outer stroke there.
			LineTo(roku, 0, 315);

			_table.Add('6', roku);
			
			//[7]
			var nana = new List<VectorLine>()
			{
				Line(560, 945, 160, 0),
				Line(0, 945, 560, 945)
			};

			_table.Add('7', nana);
			
			//[8]
			var hachi = new List<VectorLine>
			{
				Line(200, 945, 80, 900)
			};

			LineTo(hachi, 40, 810);
			LineTo(hachi, 40, 720);
			LineTo(hachi, 80, 630);
			LineTo(hachi, 160, 585);
			LineTo(hachi, 320, 540);
			LineTo(hachi, 440, 495);
			LineTo(hachi, 520, 405);
			LineTo(hachi, 560, 315);
			LineTo(hachi, 560, 180);
			LineTo(hachi, 520, 90);
			LineTo(hachi, 480, 45);
			LineTo(hachi, 360, 0);
			LineTo(hachi, 200, 0);
			LineTo(hachi, 80, 45);
			LineTo(hachi, 40, 90);
			LineTo(hachi, 0, 180);
			LineTo(hachi, 0, 315);
			LineTo(hachi, 40, 405);
			LineTo(hachi, 120, 495);
			LineTo(hachi, 240, 540);
			LineTo(hachi, 400, 585);
			LineTo(hachi, 480, 630);
			LineTo(hachi, 520, 720);
			LineTo(hachi, 520, 810);
			LineTo(hachi, 480, 900);
			LineTo(hachi, 360, 945);
			LineTo(hachi, 200, 945);

			_table.Add('8', hachi);
			
			//[9]
			var kyuu = new List<VectorLine>();

			// '9' is '6' turned 180 degrees about (260, 472.5): every point (x, y) becomes (520 -
			// x, 945 - y). For example, the first segment (480, 810)-(440, 900) becomes (40,
			// 135)-(80, 45). This must run before the X normalization below, so that '9' is scaled
			// exactly once like every other glyph.
			foreach (var d in _table['6'])
			{
				// New VectorLine objects are created, so '9' shares no line objects with '6'.
				kyuu.Add(new VectorLine(520 - d.SharedStartPointX, 945 - d.SharedStartPointY, 520 - d.SharedEndPointX, 945 - d.SharedEndPointY));
			}

			_table.Add('9', kyuu);

			//正規化
			MaximalAreaBuilder mapb = new MaximalAreaBuilder();

			// Every stroke of every glyph so far is folded into a single bounding rectangle,
			// including the negative X used by '#' and the negative Y of descenders.
			foreach (char dat in _table.Keys)
			{
				foreach (var lr in _table[dat])
				{
					mapb.AddArea(lr.GetArea());
				}
			}

			RectangleL area = mapb.Build();

			// The ratio maps the combined width of all glyphs onto 945. A width larger than 945
			// gives a ratio below 1 and shrinks the glyphs; a smaller width stretches them.
			double wid = (double)VectorWidth() / area.Width;

			foreach (char dat in _table.Keys)
			{
				foreach (var lr in _table[dat])
				{
					// Only X values are rescaled, and the int casts truncate toward zero. Y keeps
					// its design units, so the height scale is unchanged.
					lr.StartPointX = (int)(lr.StartPointX * wid);
					lr.EndPointX = (int)(lr.EndPointX * wid);
				}
			}

			//※横幅は945で統一すること (文字間隔の計算で利用)
		}

		/// <summary>
		/// 945 is both the cell width used to centre glyphs and the divisor that turns glyph units
		/// into output units in the string overload.
		/// </summary>
		private static int VectorWidth()
		{
			return 945;
		}

		/// <summary>
		/// Looks up a single glyph and returns the stored list itself, not a copy.
		/// </summary>
		public static List<VectorLine> GetTextVectorDatas(char c)
		{
			if (_table.ContainsKey(c))
			{
				return _table[c];
			}
			else
			{
				// A space has no glyph, and null tells the string overload to draw nothing while
				// still moving to the next cell.
				if (c == ' ')
				{
					return null;
				}
				else
				{
					// Any other character missing from the table, including lowercase letters with
					// no entry and non-ASCII characters, is drawn as '?'.
					return _table['?'];
				}
			}
		}

		/// <summary>
		/// Lays out str as one list of lines in output units. Each character gets a cell of
		/// originalWidth by originalHeight, with pitch extra space between cells. allWidth returns
		/// the total advance and allHeight returns the highest Y produced.
		/// </summary>
		public static List<VectorLine> GetTextVectorDatas(string str, long originalWidth, long originalHeight, long pitch,  out long allWidth, out long allHeight)
		{
			//文字列から補正済みベクトルデータ取得
			List<VectorLine> allVectors = new List<VectorLine>();
			allWidth = 0;
			allHeight = 0;

			// A null or empty string returns an empty list with both sizes 0, and the pitch is not
			// subtracted.
			if (string.IsNullOrEmpty(str)) return allVectors;

			//文字サイズが文字間隔に対しての割合
			double hiritsu = 0.2;

			int characterPitch = VectorWidth();
			// 20% of the cell is margin. For example, with a 1000 by 1000 cell: xOffset 200, etCnt
			// 100 on the left, yOffset 100 at the bottom, and the glyph is drawn in 800 by 800.
			long xOffset = (long)(originalWidth * hiritsu);
			long etCnt = xOffset / 2;
			long yOffset = (long)(originalHeight * hiritsu) / 2;
			long characterHeight = (long)(originalHeight * (1 - (hiritsu)));
			long characterWidth = originalWidth - xOffset;

			for (int i = 0; i < str.Length; i++)
			{
				var characterVectorDatas = GetTextVectorDatas(str[i]);

				// A null glyph (a space) skips drawing, but the advance below still runs.
				if (characterVectorDatas != null)
				{
					//相対的な位置調整
					long minx = long.MaxValue;
					long maxx = long.MinValue;

					// Finds the glyph's horizontal extent from the X of both ends of every stroke.
					foreach (var data in characterVectorDatas)
					{
						if (minx > data.StartPointX)
						{
							minx = data.StartPointX;
						}

						if (minx > data.EndPointX)
						{
							minx = data.EndPointX;
						}

						if (maxx < data.StartPointX)
						{
							maxx = data.StartPointX;
						}

						if (maxx < data.EndPointX)
						{
							maxx = data.EndPointX;
						}
					}

					long left = 0;
					long kNum = maxx - minx;

					// A glyph narrower than the 945 cell is centred by moving its left edge to
					// (945 - width) / 2. A glyph 945 or wider keeps left at 0 and is not moved.
					if (characterPitch > kNum)
					{
						// For example, 'l' after normalization has minx = maxx = 0, so left = 945
						// / 2 = 472 with integer division.
						left = ((characterPitch - kNum) / 2) - minx;
					}


					foreach (var charData in characterVectorDatas)
					{
						long fx = charData.SharedStartPointX + left;
						long tx = charData.SharedEndPointX + left;

						// Shifted glyph X is scaled by characterWidth / 945, then placed after
						// earlier cells and the left margin. For the 'l' example with an 800-wide
						// glyph area: 472 * 800 / 945 = 399, and 399 + 100 = 499 for the first
						// character. Multiplying before dividing keeps precision, and long
						// division truncates.
						long sx = fx * characterWidth / VectorWidth() + allWidth + etCnt;
						long ex = tx * characterWidth / VectorWidth() + allWidth + etCnt;
						// Y uses the same 945 divisor with characterHeight and is lifted by
						// yOffset. Descenders with negative glyph Y can still end up below 0.
						long sy = charData.SharedStartPointY * characterHeight / VectorWidth() + yOffset;
						long ey = charData.SharedEndPointY * characterHeight / VectorWidth() + yOffset;

						allVectors.Add(new VectorLine(sx, sy, ex, ey));

						// Only the maximum Y is tracked, so allHeight is the top of the drawn
						// lines, not the distance from their lowest to highest point.
						if (allHeight < sy)
						{
							allHeight = sy;
						}

						if (allHeight < ey)
						{
							allHeight = ey;
						}
					}
				}

				// Each cell, including a space, advances by 945 * originalWidth / 945 plus pitch.
				// For a 1000 cell and pitch 100 that is 1100 per character.
				allWidth += characterPitch * originalWidth / VectorWidth() + pitch;
			}

			// Removes the pitch added after the last character, so three characters in the example
			// give allWidth 3 * 1100 - 100 = 3200.
			allWidth -= pitch;

			return allVectors;
		}
	}
}

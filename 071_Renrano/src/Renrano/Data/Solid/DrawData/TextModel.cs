/*
 * Builds 3D text as a tree of mesh models. A carrier model holds one child model per character and
 * places them, while each child holds one tessellated glyph. A glyph keeps its metrics normalised
 * to unit size and rescales them by its size on reset. Layout resets the carrier's metrics and
 * passes the children to the text layouter to get overall and per-line metrics. For vertical text
 * it then turns every glyph child by -90° about Z and swaps the horizontal and vertical metric
 * values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.Solid.DrawData
{
	using Font = System.Drawing.Font;
	public class TextModel : MeshModel, ITextModel, IGlyph
	{
		#region Native

		/// <summary>
		/// Stays zero unless a constructor supplies it. The glyph constructor rejects zero, and
		/// AddText passes this handle to each new child, so a carrier needs a real handle before it
		/// can create glyphs.
		/// </summary>
		private readonly IntPtr hdc = IntPtr.Zero;

		#endregion

		#region private

		private bool breakLine;
		private char character = ' ';
		private PolygonGlyphFont fontInfo;
		private float size = 1;
		private float extrusion = 1;
		/// <summary>
		/// Kept apart from metrics because Layout zeroes metrics.cellY after copying it here, and
		/// vertical layout swaps it with cellX.
		/// </summary>
		private float cellHeight;
		/// <summary>
		/// Unit-size base values: for a tessellated glyph these are the tessellator metrics divided
		/// by size, so ResetMetrics can rebuild them at any size.
		/// </summary>
		private readonly Metrics originalMetrics;
		/// <summary>
		/// Current metrics at actual size; on a carrier, the overall text box written by Layout.
		/// </summary>
		private Metrics metrics;
		private List<Metrics> lineMetrics = new List<Metrics>();
		private float charSpace;
		private float lineSpace;
		private float charSpace_1 = 1;
		private float lineSpace_1 = 1;
		private TextLayout layout;
		private bool vertical;
		private bool control;

		#endregion

		#region property

		public IntPtr HDC => hdc;

		/// <summary>
		/// Derived from the current metrics, so it follows every Layout and ResetMetrics.
		/// </summary>
		public override AABB AABB => metrics.ToAABB();

		public char Character => character;

		public PolygonGlyphFont FontInfo => fontInfo;

		public float Size => size;

		public float Extrusion => extrusion;

		/// <summary>
		/// A read-only view of the list that Layout clears and refills, so callers see fresh values
		/// but cannot change the list.
		/// </summary>
		public IList<Metrics> LineMetrics => lineMetrics.AsReadOnly();

		public float CharSpace
		{
			get => charSpace;
			private set
			{
				charSpace = value;
				charSpace_1 = value + 1;
			}
		}

		public float LineSpace
		{
			get => lineSpace;
			private set
			{
				lineSpace = value;
				lineSpace_1 = value + 1;
			}
		}

		public TextLayout TextLayout => layout;

		public bool Vertical
		{
			get => vertical;
			set => vertical = value;
		}

		Position ITextModel.Position
		{
			get => Position;
			set => Position = value;
		}

		#endregion

		#region constructor

		public TextModel(string text, System.Drawing.Font font, float size, float extrusion, int numCurveSplit, IntPtr hdc, TextLayout layout, bool vertical, float charSpace, float lineSpace, Position pos, Material material)
		{
			Position = pos;
			Carrier = true;
			this.hdc = hdc;
			this.size = size;
			this.extrusion = extrusion;
			CharSpace = charSpace;
			LineSpace = lineSpace;
			originalMetrics = new Metrics();
			metrics = new Metrics();
			fontInfo = new PolygonGlyphFont(font, size, 0, extrusion, OutlineFontFormat.POLYGONS);
			// Null text is treated as empty, which gives no children, so Layout only resets the
			// metrics.
			if (text == null) text = "";
			else
			{
				// Carriage returns are dropped, so "\r\n" gives a single line-break child. Each
				// tab becomes four separate space glyphs.
				text = text.Replace("\r", null);
				text = text.Replace("\t", "    ");
			}
			Name = text;
			foreach (char t in text)
			{
				var model = new TextModel(t, font, size, extrusion, numCurveSplit, hdc, new Position(), material);
				Children.Add(model);
			}
			this.vertical = vertical;
			this.layout = layout;
			// Runs last because Layout reads the layout and vertical fields set just above.
			Layout();
		}
		/// <summary>
		/// Uses a curve split of 4, takes the vertical flag from the font, and sets zero spacing at
		/// a fresh position.
		/// </summary>
		public TextModel(string text, System.Drawing.Font font, float size, float extrusion, IntPtr hdc, TextLayout layout, Material material) : this(text, font, size, extrusion, 4, hdc, layout, font.GdiVerticalFont, 0, 0, new Position(), material) { }
		/// <summary>
		/// Creates an empty carrier with no font and no children, and its size stays 1. Children
		/// can be added with AddText, followed by a call to Layout.
		/// </summary>
		public TextModel(IntPtr hdc, TextLayout layout, bool vertical, float charSpace, float lineSpace, Position pos, string name)
		{
			Carrier = true;
			Position = pos;
			this.hdc = hdc;
			CharSpace = charSpace;
			LineSpace = lineSpace;
			Name = name;
			originalMetrics = new Metrics();
			metrics = new Metrics();
			this.vertical = vertical;
			this.layout = layout;
		}
		public TextModel(IntPtr hdc, TextLayout layout, bool vertical, string name) : this(hdc, layout, vertical, 0, 0, new Position(), name) { }
		public TextModel(char c, System.Drawing.Font font, float size, float extrusion, int numCurveSplit, IntPtr hdc, Position pos, Material material)
		{
			if (hdc == IntPtr.Zero)
			{
				throw new ArgumentException("デバイスコンテキストのハンドルがIntPtr.Zeroです。", nameof(hdc));
			}
			// Zero is refused because the normalised metrics below are divided by size.
			if (size == 0)
			{
				throw new ArgumentException("サイズに0を指定することはできません。", nameof(size));
			}
			this.hdc = hdc;
			control = char.IsControl(c);
			GlyphMetricsFloat metrics;
			// A control character gets no mesh, no depth and zero metrics. Only '\n' is marked as
			// a line break.
			if (control)
			{
				Visible = false;
				extrusion = 0;
				metrics = new GlyphMetricsFloat();
				if (c == '\n') breakLine = true;
			}
			else
			{
				Visible = true;
				// The split count is static tessellator state, so it is set just for this call and
				// then restored for later glyphs.
				var ncscp = OutlineFontTessellator.numCurveSplit;
				OutlineFontTessellator.numCurveSplit = numCurveSplit;
				mesh = OutlineFontTessellator.Tessellate(hdc, font, size, extrusion, c, material, out metrics);
				OutlineFontTessellator.numCurveSplit = ncscp;
			}



			if (c != '\n') Name = c.ToString();
			else Name = "(BreakLine)";
			this.extrusion = extrusion;
			Position = pos;
			character = c;
			// Current metrics keep the tessellator's sized values, but the depth is replaced by
			// the extrusion and the Z cell and origin are zeroed.
			this.metrics = new Metrics(metrics) { blackBoxZ = extrusion, cellZ = 0, originZ = 0 };
			// Example: at size 2, a cellX of 1.2 is stored as 0.6, and ResetMetrics gives back
			// 1.2. Depth is stored as extrusion/size so that a reset gives back the extrusion.
			originalMetrics = new Metrics(metrics);
			originalMetrics.blackBoxX /= size;
			originalMetrics.blackBoxY /= size;
			originalMetrics.blackBoxZ = extrusion / size;

			originalMetrics.cellX /= size;
			originalMetrics.cellY /= size;
			originalMetrics.cellZ = 0;

			originalMetrics.originX /= size;
			originalMetrics.originY /= size;
			originalMetrics.originZ = 0;
			Lighting = true;
			this.size = size;
			cellHeight = size;

			this.fontInfo = new PolygonGlyphFont(font, size, 0, extrusion, OutlineFontFormat.POLYGONS);
		}
		public TextModel(char c, System.Drawing.Font font, float size,float extrusion,IntPtr hdc, Material material) : this(c, font, size, extrusion, 4, hdc, new Position(), material) { }
		public TextModel(Mesh mesh, char character, PolygonGlyphFont fontInfo, string name)
		{
			this.mesh = mesh;
			this.character = character;
			Name = name;
			Lighting = true;
			var amin = mesh.AABB.min;
			var amax = mesh.AABB.max;
			originalMetrics = new Metrics();
			originalMetrics.blackBoxX = amax[0] - amin[0];
			originalMetrics.blackBoxY = amax[1] - amin[1];
			originalMetrics.blackBoxZ = amax[2] - amin[2];
			originalMetrics.originX = amin[0];
			originalMetrics.originY = amin[1];
			originalMetrics.originZ = amin[2];

			// With no font metrics available, the advance is 1.1 times the ink width (a mesh
			// spanning 0..10 in X gives blackBoxX 10 and cellX 11), and the cell height is 1.1
			// times the ink height.
			originalMetrics.cellX = originalMetrics.blackBoxX * 1.1f;
			originalMetrics.cellY = 0;
			originalMetrics.cellZ = 0;
			// Size 1 makes ResetMetrics copy the base values unscaled.
			size = 1;
			cellHeight = originalMetrics.blackBoxY * 1.1f;
			metrics = new Metrics();
			ResetMetrics();
			// Shifts the position by the negated minimum corner of the mesh bounds, while the
			// origin metrics still record that corner.
			Position.TranslateAtLocal(-amin[0], -amin[1], -amin[2]);
			hdc = IntPtr.Zero;
			this.fontInfo = fontInfo;
			breakLine = this.character == '\n';
			control = char.IsControl(this.character);
		}
		/// <summary>
		/// Rebuilds a glyph from an existing mesh and previously computed unit metrics, cell height
		/// and size, with no tessellation.
		/// </summary>
		public TextModel(Mesh mesh, char character, Metrics originalMetrics, float cellHeight, float size, PolygonGlyphFont fontInfo, Position position, string name)
		{
			this.mesh = mesh;
			this.character = character;
			Name = name;
			Position = position;
			Lighting = true;
			this.originalMetrics = originalMetrics;
			this.size = size;
			this.cellHeight = cellHeight;
			metrics = new Metrics();
			ResetMetrics();
			hdc = IntPtr.Zero;
			this.fontInfo = fontInfo;
			breakLine = this.character == '\n';
		}

		#endregion

		/// <summary>
		/// Appends glyph children only. The new characters are not placed until Layout or LayOut
		/// runs.
		/// </summary>
		public void AddText(string text, System.Drawing.Font font, float size, float extrusion, int numCurveSplit, Material material)
		{
			text = text.Replace("\r", null);
			text = text.Replace("\t", "    ");
			Name += text;
			char[] c = text.ToCharArray();
			foreach (char t in c)
			{
				var model = new TextModel(t, font, size, extrusion, numCurveSplit, hdc, new Position(), material);
				Children.Add(model);
			}
		}
		public void Layout()
		{
			ResetMetrics();
			lineMetrics.Clear();
			// With no children, metrics keep the reset values and no line metrics remain.
			if (Children.Count == 0) return;
			// The layouter hands back its metrics through the out parameter, so the previous
			// values are saved first for the merge below.
			var oldMetrics = metrics;
			TextLayouter.LayOut(Children, layout, vertical, charSpace, lineSpace, out metrics, lineMetrics);
			// A non-carrier keeps the union of its old and new boxes. In X the origin is the left
			// edge: new 5..15 and old 0..8 give origin 0 and width 15.
			if (!Carrier)
			{
				var max_x = metrics.originX + metrics.blackBoxX;
				var max_ox = oldMetrics.originX + oldMetrics.blackBoxX;
				if (metrics.originX > oldMetrics.originX) metrics.originX = oldMetrics.originX;
				metrics.blackBoxX = (max_x > max_ox ? max_x : max_ox) - metrics.originX;

				// Y and Z origins are the top or front edge and the box extends down or back, so
				// the larger origin and the lower far edge are kept.
				var min_by = metrics.originY - metrics.blackBoxY;
				var min_oby = oldMetrics.originY - oldMetrics.blackBoxY;
				if (metrics.originY < oldMetrics.originY) metrics.originY = oldMetrics.originY;
				metrics.blackBoxY = metrics.originY - (min_by < min_oby ? min_by : min_oby);

				var min_bz = metrics.originZ - metrics.blackBoxZ;
				var min_obz = oldMetrics.originZ - oldMetrics.blackBoxZ;
				if (metrics.originZ < oldMetrics.originZ) metrics.originZ = oldMetrics.originZ;
				metrics.blackBoxZ = metrics.originZ - (min_bz < min_obz ? min_bz : min_obz);

				if (metrics.cellX < oldMetrics.cellX) metrics.cellX = oldMetrics.cellX;
				if (metrics.cellY < oldMetrics.cellY) metrics.cellY = oldMetrics.cellY;
				if (metrics.cellZ < oldMetrics.cellZ) metrics.cellZ = oldMetrics.cellZ;
			}
			// The line or cell height moves into cellHeight, and cellY becomes 0 for the merged
			// box.
			cellHeight = metrics.cellY;
			metrics.cellY = 0;
			//垂直配置の場合は90°回転して再配置する
			if (vertical)
			{
				// t combines a translation by the text width along Y with a -90° turn about Z.
				// Each glyph's world position is mapped through t, and the glyph is then rotated
				// in place.
				var t = Matrix.GetTranslation(0, metrics.blackBoxX, 0);
				Matrix.Rotate(t, -90f, 0f, 0f, 1f);
				Convert(metrics, ref cellHeight);
				var end = Children.Count;
				if (end <= 0) return;
				// Starting at -1 makes FindGlyph look first at child 0. The loop stops once it
				// returns no glyph.
				int i = -1;
				while (i < end)
				{
					i=FindGlyph(i, out var m);
					if (m == null) break;
					if (m is Model model)
					{
						model.Position.PositionWorld = Matrix.GetTransformedCoord(model.Position.PositionWorld, t);
						model.Position.RotateOnWorld(-90f, 0f, 0f, 1f);
					}
				}
				
				// Line entries carry their own cellY, so their Convert overload swaps cellX with
				// cellY instead.
				foreach (Metrics m in lineMetrics)
				{
					Convert(m);
				}
			}
		}
		/// <summary>
		/// Returns the index of the first IGlyph child after index and hands it back. Past the end
		/// it returns -1, and if the scan runs out it returns the child count, in both cases with a
		/// null glyph.
		/// </summary>
		private int FindGlyph(int index,out IGlyph glyph)
		{
			glyph = null;
			index += 1;
			int i = index;
			int count = Children.Count;
			if (i < 0) throw new ArgumentException();
			if (i >= count) return -1;
			while (true)
			{
				if (Children[i] is IGlyph)
				{
					glyph = (IGlyph)Children[i];
					break;
				}
				i++;
				if (i >= Children.Count) break;
			}
			return i;
		}
		/// <summary>
		/// Example: origin (2,10), box 30×12, cellX 32, height 14 become origin (-2,28), box 12×30,
		/// cellX 14, height 32.
		/// </summary>
		private static void Convert(Metrics mt, ref float charHeight)
		{
			var temp = mt.originY;
			mt.originY = mt.blackBoxX - mt.originX;
			mt.originX = temp - mt.blackBoxY;
			temp = mt.blackBoxX;
			mt.blackBoxX = mt.blackBoxY;
			mt.blackBoxY = temp;
			temp = mt.cellX;
			mt.cellX = charHeight;
			charHeight = temp;
		}
		private static void Convert(Metrics mt)
		{
			var temp = mt.originY;
			mt.originY = mt.blackBoxX - mt.originX;
			mt.originX = temp - mt.blackBoxY;
			temp = mt.blackBoxX;
			mt.blackBoxX = mt.blackBoxY;
			mt.blackBoxY = temp;
			temp = mt.cellX;
			mt.cellX = mt.cellY;
			mt.cellY = temp;
		}
		/// <summary>
		/// アウトラインフォントの配置を変更して再配置を行います。
		/// </summary>
		/// <param name="layout">配置コマンド。</param>
		/// <param name="vertical">配置モード選択。垂直配置を行う場合はtrue。</param>
		public void LayOut(TextLayout layout, bool vertical, float charSpace, float lineSpace)
		{
			// Stores all four settings and lays the text out again at once.
			this.layout = layout;
			this.vertical = vertical;
			this.charSpace = charSpace;
			this.lineSpace = lineSpace;
			Layout();
		}

		/// <summary>
		/// Returns a clone, so callers cannot alter the unit base values.
		/// </summary>
		public Metrics OriginalMetrics => (Metrics)originalMetrics.Clone();

		/// <summary>
		/// Returns the live object, which AABB reads. The next ResetMetrics or Layout overwrites
		/// it.
		/// </summary>
		public Metrics Metrics
		{
			get => metrics;
			set => metrics = value;
		}

		public float CellHeight => cellHeight;

		/// <summary>
		/// Example: at size 2, an originalMetrics.cellX of 0.6 gives a metrics.cellX of 1.2.
		/// </summary>
		public void ResetMetrics()
		{
			metrics.blackBoxX = originalMetrics.blackBoxX * size;
			metrics.blackBoxY = originalMetrics.blackBoxY * size;
			metrics.blackBoxZ = originalMetrics.blackBoxZ * size;

			metrics.cellX = originalMetrics.cellX * size;
			metrics.cellY = originalMetrics.cellY * size;
			metrics.cellZ = originalMetrics.cellZ * size;

			metrics.originX = originalMetrics.originX * size;
			metrics.originY = originalMetrics.originY * size;
			metrics.originZ = originalMetrics.originZ * size;
		}

		public bool BreakLine => breakLine;

		public bool IsControl => control;

	}
}

/*
 * Renders schematic notes, frames and symbol marker overlays onto the shared drawing surface. Each
 * routine either writes raw 32-bit pixels through the Asm helpers or draws through a GDI device
 * context, depending on `drawMode`. The `DrawState` decides whether an object is drawn normally,
 * as a drag preview on `tempSurface`, as an ID-color fill, or normally plus a dotted selection
 * outline. `DrawFrame` and `DrawNote` share the `HasPortPinColors` and `DefaultMemoColor` fields,
 * so a frame drawn earlier sets the header color of later default-colored notes.
 */
using System.Collections.Generic;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using Renrano.Data;
using Renrano.Utility.Extension;
using Renrano.Utility.Drawing;
using Renrano.Interface;
using Renrano.Data.Manager;
using Renrano.Data.Commands;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;
using Renrano.Win32;
using Rectangle = System.Drawing.Rectangle;

namespace Renrano.Drawing.Ex.CSharp
{ 
	public partial class SCHDrawEngine
	{
		/// <summary>
		/// Draws a note as a rounded header band with a title, a small triangle near its lower
		/// right, and, when expanded, a bordered ruled body holding the content text. Which parts
		/// are drawn, and onto which surface, depends on `state`.
		/// </summary>
		public unsafe void DrawNote(Note obj , DrawState state)
		{
			// Hidden notes produce no output in any state, including the judge and ID-color
			// passes.
			if(!obj.SharedVisible) return;

			// Layout is based on the title area; a note whose area lies outside the active area is
			// skipped entirely.
			var line = obj.GetArea(Data.AbstractData.AreaStates.Title);
			if(!IntersectsActiveAreaClass(line)) return;

			double thick = Scale;
			// Screen coordinates may come out mirrored on either axis, so the swaps below put
			// `start` at the smaller x and y and `end` at the larger.
			Point start = DuToScreenPoint(line.Left , line.Top);
			Point end   = DuToScreenPoint(line.Right , line.Bottom);
			if(end.x < start.x)
			{
				Math.swap(ref start.x , ref end.x);
			}
			if(end.y < start.y)
			{
				Math.swap(ref start.y , ref end.y);
			}

			// 文字系の描画プロパティ取得
			bool strikeout = obj.Strikeout;
			bool italic    = obj.Italic;
			bool weight    = obj.Bold;
			bool underline = obj.Underline;
			double dpi    = 96;
			// The size in Du is scaled by `textScale`, converted to points, then to pixels at 96
			// dpi. For example, a 12 pt result gives 12*96/72 = 16 px.
			int fsize     = (int)(UnitConverterD.Du2Pt(textScale * obj.Size)*dpi/72.0);
			uint color    = obj.Color;
			double angle  = UnitConverterD.Du2Degree(obj.Angle);
			string text   = obj.Content;
			string font   = obj.FontName;

			// IntPtrはポインタ型では無いので現在値をunsafeで
			// ポインタ演算する為にuintポインタに変換する
			IntPtr hdc = surface_.Hdc;
			// By default the main surface's pixel buffer is the target; the Temporary branch
			// repoints `ptr` and `hdc` at `tempSurface`.
			uint* ptr = (uint*)surface_.PtrPixel.ToPointer();

			// クリッピングエリアの取得
			LPRECT clip = GetClippingArea();

			// 描画面積の取得
			int rowbyte = surface_.Size.Width;

			// Width and height are inclusive of both end pixels. For example, start (10,20) and
			// end (109,59) give a 100x40 rectangle.
			Rectangle baseRect = new Rectangle(start.x , start.y  , end.x - start.x + 1 , end.y - start.y + 1);
			Rectangle drawRect = baseRect;
			Rectangle csRect   = new Rectangle(clip.left , clip.top , clip.right - clip.left , clip.bottom - clip.top);
			// The clip is narrowed to the note's own bounds, so no primitive below can paint
			// outside the note. If the two rectangles do not overlap, `Intersect` yields an empty
			// rectangle.
			drawRect.Intersect(csRect);
			clip.left   = drawRect.Left;
			clip.top    = drawRect.Top;
			clip.right  = drawRect.Right;
			clip.bottom = drawRect.Bottom;

			// 座標の変換は関数に置いてきます.
			// ひとまず小数点を含む値からintにキャスト
			double headdot = 1;
			// Corner radius of the header in pixels, 1.8 times the zoom, truncated. At Scale 5 it
			// is 9 px.
			int   hsize = (int)(thick * headdot * 1.8);  // ヘッダー部の大きさ
			int linesize = (int)(fsize);

			// 角は小さくするとき,角で止める
			if(baseRect.Width/2 < hsize)    hsize = baseRect.Width/2;
			// The radius is always capped at half the width. Only expanded notes also cap it at
			// half the height.
			if(obj.Expansion && baseRect.Height/2 < hsize)    hsize = baseRect.Height/2;
			var titleMod = obj.GetTitleSize();
			var titleSize = GetScreenSizeByDuSize(titleMod.Width , titleMod.Height);
			// Title text is inset by half the title height horizontally and by height/3.5
			// vertically. A 28 px title gives an inset of (14, 8).
			Point title = new Point{x=titleSize.Height/2 , y=(int)(titleSize.Height/3.5)};//ヘッダー文字の位置
			string titleText = obj.Title;
			uint titlecolor = 0xffffffff;

			// The title text box keeps a right margin of twice the left inset. For a 200 px wide
			// note with title.x 14, its width is 200-42 = 158.
			Rectangle cr = new Rectangle{
				X = baseRect.X+title.x,
				Y = baseRect.Y+title.y,
				Width= baseRect.Width-title.x*3,
				Height= titleSize.Height-title.y
			};
			// Thickness of the body border scales at a tenth of the zoom, with a floor of 1 px so
			// the border never vanishes when zoomed out.
			int captionSpace = (int)(thick*0.1);
			if(captionSpace <= 0)
			{
				captionSpace = 1;
			}
			// Insets for the body text box. The top inset skips the title band plus one line size;
			// the other sides use one line size.
			Point startpoint = new Point{x=linesize , y=titleSize.Height+linesize};
			Point endpoint = new Point{x=linesize , y=linesize};

			bool isPrint = false;
			switch(state)
			{
				case DrawState.JudgeInclude:
				case DrawState.JudgeCross:
				case DrawState.JudgeTouch:
					isPrint = true;
					// Judge states render exactly like Normal. `isPrint` then makes that case add
					// a dotted outline afterwards.
					goto case (DrawState.Normal);
				case (DrawState.Temporary):
				{
					// Drag previews go to the temporary surface instead of the main one.
					ptr = (uint*)tempSurface.PtrPixel.ToPointer();
					hdc = tempSurface.Hdc;
					// Both colors are XORed with the highlight color, so the preview stands out
					// from the normal fill.
					uint drawColor  = ImageFillColor ^ highlightColor;
					uint fillColor = FillColor ^ highlightColor;
					switch(drawMode)
					{
						case RenderMode.Asm:
							AsmDrawRectangle.FillRectangle(ptr , rowbyte , clip.left , clip.top , clip.right , clip.bottom
									, start.x , start.y , end.x , end.y , fillColor);
							// A dotted border, followed by two dotted diagonals that together form
							// an X across the box.
							AsmDrawRectangle.DrawDda(ptr , rowbyte , clip.left , clip.top , clip.right , clip.bottom
									, start , end , 0 , drawColor, DrawingDefinitions.LineType.Dot);
							// バツ描画
							RasterPrimitives.DrawStyledLine(ptr , rowbyte , clip.left , clip.top , clip.right , clip.bottom , start.x , end.y , end.x , start.y , drawColor , DrawingDefinitions.LineType.Dot);
							// This diagonal runs from the bottom-right corner to the top-left
							// corner, crossing the previous one.
							RasterPrimitives.DrawStyledLine(ptr , rowbyte , clip.left , clip.top , clip.right , clip.bottom , end.x , end.y , start.x , start.y , drawColor , DrawingDefinitions.LineType.Dot);
						break;
						case RenderMode.Gdi32:
						{
							// The GDI path mirrors the Asm preview: a dotted pen and a solid
							// brush, scaled by `colorScale`, for a filled rectangle and two
							// diagonals.
							Gdi32PenSource pen    = Gdi32PenSource.GetPool(1 , DrawingDefinitions.ToFeelingColorScale(drawColor , colorScale) , DrawingDefinitions.LineType.Dot);
							Gdi32BrushSource fill = Gdi32BrushSource.GetPool(DrawingDefinitions.ToFeelingColorScale(fillColor , colorScale) , DrawingDefinitions.FilledType.Fill);
							pen.SelectObjectCached(hdc);
							fill.SelectObjectCached(hdc);
							GDI32.Rectangle(hdc,start.x , start.y , end.x , end.y);
							pen.DrawLine(hdc,start.x , end.y , end.x , start.y);
							pen.DrawLine(hdc,end.x , end.y , start.x , start.y);
						}
						break;
					}
				}
				break;
				case (DrawState.InProgress):
				{
					// コマンド属性チェック
					if(!AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj)) return;

					// This state runs only after the select-filter check has passed. It paints the
					// whole box in a color from `GetIDColor(obj.ID)` instead of the note's look.
					LPRECT clipping   = GetClippingArea();
					uint fillColor = GetIDColor(obj.ID);
					// Unlike `baseRect`, this width and height are not inclusive, so `Right` and
					// `Bottom` land on `end`.
					RectangleL np = new RectangleL(start.x , start.y  , end.x - start.x , end.y - start.y);
					switch(drawMode)
					{
						case RenderMode.Asm:
							AsmDrawRectangle.FillRectangle(ptr , rowbyte , clipping.left , clipping.top
														, clipping.right , clipping.bottom ,(int)np.Left ,(int)np.Top ,
														(int)np.Right ,(int)np.Bottom , fillColor);
							break;
						case RenderMode.Gdi32:
						{
							Gdi32BrushSource fill    = Gdi32BrushSource.GetPool(fillColor , DrawingDefinitions.FilledType.Fill);
							Gdi32PenSource pen = Gdi32PenSource.GetPool(1 , fillColor , DrawingDefinitions.LineType.Solid);
							fill.SelectObjectCached(hdc);
							pen.SelectObjectCached(hdc);
							// The y arguments are passed as end then start; GDI takes the two
							// corner points as given.
							GDI32.Rectangle(hdc , start.x , end.y , end.x , start.y);
						}
						break;
					}
					// `AddPic` runs after the ID-color fill in either render mode.
					AddPic();
				}
				break;
				case (DrawState.Normal):
				case (DrawState.OutDragDraw):
				{
					// The body can be drawn only when the box is taller than the title band;
					// otherwise only the header appears.
					bool print = (start.y + titleSize.Height < end.y);

					uint headerColor = obj.Color;
					uint dotColor = 0xffd8d8d8;
					uint outterBg = 0xfff6f3e7;
					uint titlebg  = 0xffbfbfbf;
					// Body text color is fixed here, overriding the `obj.Color` read earlier;
					// `obj.Color` now drives only the header fill.
					color = 0xff262626;
					titlecolor = 0xffffffff;

					// A default-colored note takes `DefaultMemoColor` once a frame has set
					// `HasPortPinColors`; otherwise it takes the environment memo color. The flag
					// is then set, so later default notes use `DefaultMemoColor` too.
					if(Renrano.Utility.Extension.Uint_.IsDefaultColor(obj.Color))
					{
						if(HasPortPinColors)
						{
							headerColor = DefaultMemoColor;
						}
						else
						{
							headerColor = Env.Colors.MemoColor;
						}
						HasPortPinColors = true;
					}

					// Body text box: the note rectangle shrunk by the insets computed in
					// `startpoint` and `endpoint`.
					LPRECT font_base = new LPRECT{left=start.x+startpoint.x,top=start.y+startpoint.y,right=end.x-endpoint.x,bottom=end.y-endpoint.y};
					GDI32.FontCached.Painter font_fp = GDI32.FontCached.GetPainter(hdc);
					font_fp.SelectFont(font , fsize , weight , italic , underline , strikeout , angle , color);
					// Measured with a null string, so only the selected font's line height is of
					// use; it spaces the ruled lines.
					Size font_edge = font_fp.GetSize((string)null , false);

					switch(drawMode)
					{
						case RenderMode.Asm:
						{
							// Lower part of the header band, from the corner radius down to the
							// bottom of the title, across the full width.
							AsmDrawRectangle.FillRectangle(ptr , rowbyte , clip.left , clip.top , clip.right , clip.bottom
											, start.x          , start.y+hsize
											, end.x , start.y+hsize+(titleSize.Height-hsize)
											, headerColor);
							// Upper strip between the two rounded corners. It is skipped when the
							// corners already meet.
							if(start.x+hsize <= end.x-hsize)
							{
								AsmDrawRectangle.FillRectangle(ptr , rowbyte , clip.left , clip.top , clip.right , clip.bottom
												, start.x + hsize , start.y
												, end.x - hsize , start.y + hsize
												, headerColor);

							}
							// The circle clip stops at `start.y+hsize`, so only the upper halves
							// of the circles paint. This gives rounded top corners without
							// covering the band below.
							int bottomTmp = clip.bottom;
							if(clip.bottom>start.y + hsize)
							{
								bottomTmp = start.y + hsize;
							}
							// Circle centered one radius in from the top-left corner, with
							// diameter `2*hsize`. The next call mirrors it at the top-right
							// corner.
							AsmDrawArc.FillHatchCircle(ptr , rowbyte
																, clip.left , clip.top , clip.right , bottomTmp
																, start.x+hsize , start.y+hsize
																, hsize*2 , headerColor , DrawingDefinitions.FilledType.Fill);
							AsmDrawArc.FillHatchCircle(ptr , rowbyte
																, clip.left , clip.top , clip.right , bottomTmp
																, end.x-hsize , start.y+hsize
																, hsize*2 , headerColor , DrawingDefinitions.FilledType.Fill);
							
							// The title is skipped when its text box is 4 px wide or less.
							if(4 < cr.Width)
								AsmDrawText.DrawGDI32DrawText(hdc , clip.left , clip.top , clip.right , clip.bottom
																, cr.Left , cr.Top , cr.Right , cr.Bottom ,titleText ,font , linesize , titlecolor , true, italic , underline , strikeout , angle , DrawingDefinitions.AlignType.LeftTop , false);
							var alertCollection = new List<Point>();
							var pAlert = new Point();
							var alert = 0.8;
							var baseright = line.Right;
							var basebottom = line.Bottom;
							// Builds a three-point triangle around the note's bottom-right corner
							// in Du, scaled by `alert`. Each point is then shifted left and down
							// by half the title height on screen.
							pAlert = DuToScreenPoint(baseright-(long)(alert*1428750000.0), basebottom+(long)(alert*793750000.0));
							pAlert.x -= titleSize.Height/2;
							pAlert.y += titleSize.Height/2;
							alertCollection.Add(pAlert);
							pAlert = DuToScreenPoint(baseright+(long)(alert*1428750000.0), basebottom+(long)(alert*793750000.0));
							pAlert.x -= titleSize.Height/2;
							pAlert.y += titleSize.Height/2;
							alertCollection.Add(pAlert);
							pAlert = DuToScreenPoint(baseright+(long)(alert* 0.0), basebottom-(long)(alert*793750000.0));
							pAlert.x -= titleSize.Height/2;
							pAlert.y += titleSize.Height/2;
							alertCollection.Add(pAlert);
							AsmDrawPolygon.FillPolygon(ptr , rowbyte , clip.left , clip.top , clip.right , clip.bottom , alertCollection , outterBg);
							// The body appears only for expanded notes that passed the height
							// check in `print`.
							if (obj.Expansion)
							{
								if (print)
								{
								// Body background fill, inset by half the border thickness so the
								// thick border lines sit centered on the fill's edge.
								AsmDrawRectangle.FillRectangle(ptr , rowbyte , clip.left , clip.top , clip.right , clip.bottom
																, start.x + captionSpace/2 , end.y - captionSpace/2
																, end.x - captionSpace/2 , start.y + titleSize.Height
																, outterBg);
								// Four thick lines in `titlebg` trace the left, top, right and
								// bottom edges of the body, in that order.
								RasterPrimitives.DrawThickLine(ptr , rowbyte , clip.left , clip.top , clip.right , clip.bottom
									, start.x + captionSpace/2, end.y - captionSpace/2
									, start.x + captionSpace/2, start.y + titleSize.Height
									,titlebg , captionSpace);
								RasterPrimitives.DrawThickLine(ptr , rowbyte , clip.left , clip.top , clip.right , clip.bottom
									, start.x + captionSpace/2, start.y + titleSize.Height
									, end.x - captionSpace/2, start.y + titleSize.Height
									,titlebg , captionSpace);
								RasterPrimitives.DrawThickLine(ptr , rowbyte , clip.left , clip.top , clip.right , clip.bottom
									, end.x - captionSpace/2, start.y + titleSize.Height
									, end.x - captionSpace/2, end.y - captionSpace/2
									,titlebg , captionSpace);
								RasterPrimitives.DrawThickLine(ptr , rowbyte , clip.left , clip.top , clip.right , clip.bottom
									, end.x - captionSpace/2, end.y - captionSpace/2
									, start.x + captionSpace/2, end.y - captionSpace/2
									,titlebg , captionSpace);

								// Ruled dotted lines are drawn one font height apart and stop
								// before the body's bottom. With a 100 px body and 24 px lines, i
								// runs 1..4, giving rules at 24, 48, 72 and 96. Fonts 4 px high or
								// less get no rules.
								if(4 < font_edge.Height)
									for(int i = 1; font_edge.Height*i < (font_base.bottom-font_base.top); i++)
									{
										RasterPrimitives.DrawStyledLine(ptr , rowbyte , clip.left , clip.top , clip.right , clip.bottom , font_base.left , font_edge.Height*i+font_base.top , font_base.right - 1 , font_edge.Height*i+font_base.top , dotColor , DrawingDefinitions.LineType.Dot);
									}
								// Content text is drawn last so it sits on top of the rules,
								// aligned according to `obj.Align`.
								AsmDrawText.DrawGDI32DrawText(hdc , clip.left , clip.top , clip.right , clip.bottom , font_base.left , font_base.top , font_base.right , font_base.bottom ,text , font , fsize , color, weight , italic , underline , strikeout , angle , DrawingDefinitions.String2AlignType(obj.Align) , false);
								}
							}
						}
						break;
						case RenderMode.Gdi32:
						{
							// Clip region for the whole GDI path; it is paired with the
							// `LeaveClip` at the end of this case.
							Gdi32ClippingSource.EnterClip(hdc,DrawingDefinitions.ToDrawing(clip));
							//クリッピング設定
							Gdi32PenSource pen = Gdi32PenSource.GetPool(0 , DrawingDefinitions.ToFeelingColorScale(headerColor , colorScale) , DrawingDefinitions.LineType.Solid);
							Gdi32BrushSource fill = Gdi32BrushSource.GetPool(DrawingDefinitions.ToFeelingColorScale(headerColor , colorScale) , DrawingDefinitions.FilledType.Fill);
							pen.SelectObjectCached(hdc);
							fill.SelectObjectCached(hdc);

							//メモ２回描きで中身の四角を描く
							GDI32.Rectangle(hdc,start.x , start.y + hsize , end.x,start.y + hsize + (titleSize.Height-hsize));
							if(start.x+hsize <= end.x-hsize)
							{
								pen = Gdi32PenSource.GetPool(0 , DrawingDefinitions.ToFeelingColorScale(headerColor , colorScale) , DrawingDefinitions.LineType.Solid);
								fill = Gdi32BrushSource.GetPool(DrawingDefinitions.ToFeelingColorScale(headerColor , colorScale) , DrawingDefinitions.FilledType.Fill);
								pen.SelectObjectCached(hdc);
								fill.SelectObjectCached(hdc);

								GDI32.Rectangle(hdc,start.x + hsize , start.y,end.x - hsize, start.y + hsize);
							}
							//見出し左上円
							LPRECT circleClip = clip;
							// A nested clip that ends at the corner-circle centers, like
							// `bottomTmp` in the Asm path. It is left again right after the two
							// ellipses.
							circleClip.bottom = clip.bottom > start.y+hsize ? start.y+hsize : clip.bottom;
							Gdi32ClippingSource.EnterClip(hdc,DrawingDefinitions.ToDrawing(circleClip));
							pen = Gdi32PenSource.GetPool(0 , DrawingDefinitions.ToFeelingColorScale(headerColor , colorScale) , DrawingDefinitions.LineType.Solid);
							fill = Gdi32BrushSource.GetPool(DrawingDefinitions.ToFeelingColorScale(headerColor , colorScale) , DrawingDefinitions.FilledType.Fill);
							pen.SelectObjectCached(hdc);
							fill.SelectObjectCached(hdc);
							// The ellipse bounding boxes are `2*hsize` square, tucked into the
							// top-left and top-right corners.
							GDI32.Ellipse(hdc,start.x , start.y , start.x + hsize*2 , start.y + hsize*2);
							GDI32.Ellipse(hdc , end.x-hsize*2 , start.y , end.x , start.y + hsize*2);
							Gdi32ClippingSource.LeaveClip(hdc);

							if(4 < cr.Width)
								AsmDrawText.DrawGDI32DrawText(hdc , clip.left , clip.top , clip.right , clip.bottom
								, cr.Left , cr.Top , cr.Right , cr.Bottom , titleText ,font , linesize , titlecolor , true, italic , underline , strikeout , angle , DrawingDefinitions.AlignType.LeftTop,false);

							var alertCollection = new List<Point>();
							var pAlert = new Point();
							var alert = 0.8;
							var baseright = line.Right;
							var basebottom = line.Bottom;
							pAlert = DuToScreenPoint(baseright-(long)(alert*1428750000.0), basebottom+(long)(alert*793750000.0));
							pAlert.x -= titleSize.Height/2;
							pAlert.y += titleSize.Height/2;
							alertCollection.Add(pAlert);
							pAlert = DuToScreenPoint(baseright+(long)(alert*1428750000.0), basebottom+(long)(alert*793750000.0));
							pAlert.x -= titleSize.Height/2;
							pAlert.y += titleSize.Height/2;
							alertCollection.Add(pAlert);
							pAlert = DuToScreenPoint(baseright+(long)(alert*  0.0), basebottom-(long)(alert*793750000.0));
							pAlert.x -= titleSize.Height/2;
							pAlert.y += titleSize.Height/2;
							alertCollection.Add(pAlert);
							//ポリゴン描画の前に色をセット
							fill = Gdi32BrushSource.GetPool(DrawingDefinitions.ToFeelingColorScale(outterBg , colorScale) , DrawingDefinitions.FilledType.Fill);
							fill.SelectObjectCached(hdc);
							GDI32.Polygon(hdc,DrawingDefinitions.ToWin32(alertCollection), alertCollection.Count());
							if (obj.Expansion)
							{
							if(print)
							{
								pen = Gdi32PenSource.GetPool(0 , DrawingDefinitions.ToFeelingColorScale(outterBg , colorScale) , DrawingDefinitions.LineType.Solid);
								fill = Gdi32BrushSource.GetPool(DrawingDefinitions.ToFeelingColorScale(outterBg , colorScale) , DrawingDefinitions.FilledType.Fill);
								pen.SelectObjectCached(hdc);
								fill.SelectObjectCached(hdc);

								GDI32.Rectangle(hdc,start.x + captionSpace/2 , end.y - captionSpace/2
																, end.x - captionSpace/2 , start.y + titleSize.Height);

								// A pen as wide as `captionSpace` draws the four body border
								// lines.
								pen = Gdi32PenSource.GetPool(captionSpace , DrawingDefinitions.ToFeelingColorScale(titlebg , colorScale) , DrawingDefinitions.LineType.Solid);
								pen.DrawLine(hdc,start.x + captionSpace/2,end.y - captionSpace/2,start.x + captionSpace/2, start.y + titleSize.Height);
								pen.DrawLine(hdc,start.x + captionSpace/2,start.y + titleSize.Height, end.x - captionSpace/2, start.y + titleSize.Height);
								pen.DrawLine(hdc,end.x - captionSpace/2, start.y + titleSize.Height, end.x - captionSpace/2, end.y - captionSpace/2);
								pen.DrawLine(hdc,end.x - captionSpace/2, end.y - captionSpace/2, start.x + captionSpace/2, end.y - captionSpace/2);

								if(4 < font_edge.Height)
								{
									// A 1 px dotted pen for the ruled lines, with the same spacing
									// rule as the Asm path.
									pen = Gdi32PenSource.GetPool(1 , DrawingDefinitions.ToFeelingColorScale(dotColor , colorScale) , DrawingDefinitions.LineType.Dot);
									for(int i = 1; font_edge.Height*i < (font_base.bottom-font_base.top); i++)
									{
										pen.DrawLine(hdc,font_base.left , font_edge.Height*i+font_base.top , font_base.right - 1 , font_edge.Height*i+font_base.top);
									}
								}
								AsmDrawText.DrawGDI32DrawText(hdc , clip.left , clip.top , clip.right , clip.bottom , font_base.left , font_base.top
												, 	font_base.right , font_base.bottom ,text , font , fsize , color, weight , italic , underline , strikeout , angle
												, DrawingDefinitions.String2AlignType(obj.Align) , false);
							}
							}
							Gdi32ClippingSource.LeaveClip(hdc);
						}
						break;
					}
					// Only the judge states reach the dotted outline below; plain Normal and
					// OutDragDraw stop here.
					if(!isPrint) break;
					switch(drawMode)
					{
						case RenderMode.Asm:
							AsmDrawRectangle.DrawDda(ptr , rowbyte , clip.left , clip.top , clip.right , clip.bottom
									, start , end , 0 , ImageFillColor , DrawingDefinitions.LineType.Dot);

							break;
						case RenderMode.Gdi32:
						{
							Gdi32PenSource pen = Gdi32PenSource.GetPool(1 , DrawingDefinitions.ToFeelingColorScale(ImageFillColor , colorScale) , DrawingDefinitions.LineType.Dot  );
							// The null brush leaves the note's interior untouched, so only the
							// dotted outline is added.
							Gdi32BrushSource fill = Gdi32BrushSource.NullBrush;
							pen.SelectObjectCached(hdc);
							fill.SelectObjectCached(hdc);
							GDI32.Rectangle(hdc,start.x , start.y , end.x , end.y);
						}
						break;
					}
				}
				break;
			}
		}

		/// <summary>
		/// Ignores `state` and always draws the drag preview on the temporary surface.
		/// </summary>
		public void TempDrawNote(Note obj , DrawState state)
		{
			DrawNote(obj , DrawState.Temporary);
		}

		/// <summary>
		/// Paints a gray mask around a frame's inner area, then draws the frame's contents. It also
		/// resets the shared color fields that `DrawNote` reads for default-colored notes.
		/// </summary>
		public unsafe void DrawFrame(Frame obj , DrawState state)
		{
			if(!obj.SharedVisible) return;

			HasPortPinColors = true;
			// All three color fields take the environment frame color, together with the
			// `HasPortPinColors` flag set above.
			ActiveFrameColor = FrameColorCache = DefaultMemoColor = Env.Colors.FrameColor;

			// The mask is skipped while printing, but the inner objects are still drawn.
			if(!isPrinting)
			{
				var line = obj.GetArea(Data.AbstractData.AreaStates.InnerObject);
				// `start` takes the area's bottom edge and `end` its top, and the four fills below
				// are laid out from these.
				Point start = DuToScreenPoint(line.Left , line.Bottom);
				Point end   = DuToScreenPoint(line.Right , line.Top);
				uint outcolor = 0xcccccc;
				IntPtr hdc = surface_.Hdc;
				uint* ptr = (uint*)surface_.PtrPixel.ToPointer();
				LPRECT clip = GetClippingArea();
				int rowbyte = surface_.Size.Width;
				switch(drawMode)
				{
					case RenderMode.Asm:
						// Four rectangles arranged in a pinwheel, each reaching from a corner of
						// the inner area to a surface or clip edge. Together they cover everything
						// around the inner area without overlapping.
						AsmDrawRectangle.FillRectangle(ptr , rowbyte , clip.left,clip.top , clip.right , clip.bottom , 0 , 0 , end.x , start.y , outcolor);
						AsmDrawRectangle.FillRectangle(ptr , rowbyte , clip.left,clip.top , clip.right , clip.bottom , end.x , 0 , clip.right , end.y , outcolor);
						AsmDrawRectangle.FillRectangle(ptr , rowbyte , clip.left,clip.top , clip.right , clip.bottom , start.x , end.y , clip.right  , clip.bottom , outcolor);
						AsmDrawRectangle.FillRectangle(ptr , rowbyte , clip.left,clip.top , clip.right , clip.bottom , 0 , start.y , start.x , clip.bottom , outcolor);
					break;
					case RenderMode.Gdi32:
						// The zero-width pen and fill share `outcolor`, so the GDI rectangles
						// match the Asm fills.
						Gdi32PenSource pen    = Gdi32PenSource.GetPool(0 , outcolor , DrawingDefinitions.LineType.Solid);
						Gdi32BrushSource fill = Gdi32BrushSource.GetPool(outcolor , DrawingDefinitions.FilledType.Fill);
						pen.SelectObjectCached(hdc);
						fill.SelectObjectCached(hdc);
						GDI32.Rectangle(hdc,0 , 0 , end.x , start.y );
						GDI32.Rectangle(hdc,end.x , 0 , clip.right , end.y);
						GDI32.Rectangle(hdc,start.x , end.y , clip.right  , clip.bottom);
						GDI32.Rectangle(hdc,0 , start.y , start.x , clip.bottom); 
					break;
				}
			}
			// Inner objects are drawn in Normal state whatever state the frame itself was drawn
			// in.
			DrawInnerObjects(obj.InnerObjects , DrawState.Normal);
		}
		/// <summary>
		/// Overlays marker images on a symbol: a warning for an already placed library instance, a
		/// reference mark, and stacked alerts per component. Images are drawn only in Asm mode.
		/// </summary>
		public unsafe void DrawSymbolBaloon(Symbol obj , DrawState state)
		{
			var line = obj.GetArea((Data.AbstractData.AreaStates)(Data.AbstractData.AreaStates.InnerObject | Data.AbstractData.AreaStates.Body));
			Point start = DuToScreenPoint(line.Left , line.Top);
			Point end   = DuToScreenPoint(line.Right , line.Bottom);

			IntPtr hdc = surface_.Hdc;

			uint* ptr = (uint*)surface_.PtrPixel.ToPointer();
			LPRECT clip = GetClippingArea();
			int rowbyte = surface_.Size.Width;
			// Markers appear only in Normal, OutDragDraw, JudgeInclude and JudgeTouch; every other
			// state returns with nothing drawn.
			switch(state)
			{
				case DrawState.Normal:
				case DrawState.OutDragDraw:
				case DrawState.JudgeInclude:
				case DrawState.JudgeTouch:
				break;
				default:
				return;
			}
			// Symbols currently held by the temporary data manager get no markers.
			if(tempDataManager.Objects.ContainsKey(obj.ID)) return;

#region /* 配置済み部品マーク */
			bool visReuseMark = false;
			bool isInvMark = false;
			// The warning applies when the library's instance ID is in the project's set of placed
			// component instance IDs.
			if(obj.ParentLibrary != null && dataCore != null && dataCore.ParentProject != null)
			{
				string cid = obj.ParentLibrary.InstanceID;
				if(dataCore.ParentProject.ProjectEnvironment.PlacedComponentInstanceIDs.Contains(cid))
				{
					isInvMark = true;
				}
			}
			if(isInvMark)
			{
				// The warning image is anchored at the symbol's center, offset by (-18, -6)
				// pixels.
				var mi = new Point{x=(start.x + end.x)/2 , y=(start.y + end.y)/2};
				double himage = 1;
				// Below zoom 3.8 the image shrinks by 0.6 per unit of zoom. At Scale 3 the factor
				// is 1 - 0.8*0.6 = 0.52.
				if(Scale < 3.8)    himage = 1 - (3.8 - Scale) * 0.6;

				if(drawMode == RenderMode.Asm )
					//重ねブロック警告
						AsmDrawImage.DrawQualityPixels(ptr , rowbyte , clip.left , clip.top , clip.right , clip.bottom , mi.x-18,mi.y-6,Renrano.Utility.Const.Resources.GetDrawingPixels(Renrano.Utility.Const.Resources.DrawingImages.Invalid),himage);
			}
#endregion

#region /* ACB部品配置マーク(SymbolREF属性)表示 */
			Renrano.Utility.Const.Resources.DrawingImages drawPos = Renrano.Utility.Const.Resources.DrawingImages.Ref;
			// The null-conditional chain leaves `pjEnv` null when the data core or its project is
			// missing, and the whole reference-mark check is then skipped.
			var pjEnv = dataCore?.ParentProject?.ProjectEnvironment;
			if(pjEnv != null)
			{
				if(pjEnv.ProjectDesignSetting.VisibleBalloonOnDirectedComponent)
				{
					var prov = pjEnv.PCBDirection.ComponentProvider;
					// The mark shows only for references the provider reports as visible. The
					// `RefAll` image replaces `Ref` when all of them are checked.
					if(prov.IsVisibleBalloon(obj.Reference))
					{
						visReuseMark = true;
						if (prov.IsAllChecked(obj.Reference))
						{
							drawPos = Renrano.Utility.Const.Resources.DrawingImages.RefAll;
						}
					}
				}
			}
			if(visReuseMark)
			{
				// The default anchor is the box's left x and `end.y`. It is replaced by the
				// bottom-left of the first attribute text named "Reference".
				Point um = new Point{x=start.x , y=end.y};
				//DrawItemからREF文字列を取得しているが絶対座標で扱われているのでスケーリング値を元にする
				foreach(var att in  obj.InnerObjects.GetObjects<AttributeText>())
				{
					if(att.Attribute == "Reference")
					{
						// That attribute's area is taken at the current `Scale` before being
						// converted to screen coordinates.
						var area = att.GetArea(Data.AbstractData.AreaStates.Title , Scale);
						um = DuToScreenPoint(area.Left , area.Bottom);
						break;
					}
				}
				double hi = 1;
				if(Scale < 3.8)    hi = 1 - (3.8 - Scale) * 0.6;
				if(drawMode == RenderMode.Asm )
					//再利用部品マーク
					AsmDrawImage.DrawQualityPixels(ptr , rowbyte , clip.left , clip.top , clip.right , clip.bottom , um.x-25,um.y-42,Renrano.Utility.Const.Resources.GetDrawingPixels(drawPos),hi);
			}
#endregion

#region /* 部品配置許可の警告表示 */
			// Alerts are checked only when the CCM flag is on and the symbol has a parent library.
			if(Renrano.Data.Web.GlobalFlag.Instance.UseCCM && obj.ParentLibrary != null)
			{
				var prjcore = obj.BelongDataCore;					
				// When the symbol has no data core, `setting` stays null and is passed on as is.
				Ccm2Setting setting = prjcore?.ParentProject.ProjectEnvironment.Ccm2Setting;
				var entryAlerts = obj.ParentLibrary.GetCCMDrawAlerts(setting);
				// Alerts are stacked upward from the bottom-right, 18 px apart. The x position
				// works out to `end.x - 16`; the first alert sits at `end.y - 18`, the second at
				// `end.y - 36`.
				for(var i = 1 ; i <= entryAlerts.Count ; i++)
				{
					Point err = new Point{x=end.x + 16, y=end.y};
					double hi = 1;
					if(Scale < 3.8)    hi = 1 - (3.8 - Scale) * 0.6;
					if(drawMode == RenderMode.Asm )
						//部品登録許可警告
						//線が汚く見えるので暫定16ドットプラスで配置
						AsmDrawImage.DrawQualityPixels(ptr , rowbyte , clip.left , clip.top , clip.right , clip.bottom , err.x-32 , err.y-18*i , Renrano.Utility.Const.Resources.GetDrawingPixels(Renrano.Utility.Const.Resources.CCMAlert2DrawingImage(entryAlerts[i-1].Value)),hi);
				}
			}
#endregion
		}
	}
}

/*
 * Turns one character of a GDI outline font into a triangle mesh for the 3D renderer.
 * GetGlyphShape selects a large copy of the font into the given device context and reads the
 * glyph's native outline with GetGlyphOutline. It flattens the spline records into line points
 * with CurveSpliter and Quadratic, and scales the contours down to the requested size. Tessellate
 * passes those contours to the general tessellator to build the front face. CreateBackAndSideFaces
 * then adds an extruded back face and wall quads, and SettingUVCoords assigns texture coordinates.
 * The shared numCurveSplit field sets how many segments each spline piece becomes, for every call.
 */
using System;
using OpenTK.Graphics.OpenGL;
using System.Runtime.InteropServices;
using System.Drawing;

namespace Renrano.Data.Solid.DrawData
{
    using Font = System.Drawing.Font;
    /// <summary>
    /// アウトラインフォントのテンプレートTessellatorクラスです。
    /// </summary>
    public static class OutlineFontTessellator
    {
        /// <summary>
        /// アウトラインフォントを作成します。
        /// </summary>
        /// <param name="hdc">デバイスコンテキストハンドル。</param>
        /// <param name="font">フォント。</param>
        /// <param name="size">サイズ。</param>
        /// <param name="extrusion">押し出し量。2Dフォントの場合は0に設定します。</param>
        /// <param name="c">文字。</param>
        /// <param name="createBackAndSideFaces">押し出しを行った面を作成するかどうか。</param>
        /// <param name="setTextureUVCoords">テクスチャUV座標情報をセットするかどうか。</param>
        /// <param name="material">マテリアル情報。</param>
        /// <param name="gmf">フォントメトリクス情報。</param>
        /// <returns>アウトラインフォントのメッシュ。</returns>
        public static Mesh Tessellate(IntPtr hdc, Font font, float size, float extrusion, char c, bool createBackAndSideFaces,
            bool setTextureUVCoords, Material material, out GlyphMetricsFloat gmf)
        {
            // Contours come back already scaled to size, with a duplicate closing point removed.
            // Whitespace characters yield an empty array but still fill gmf with their advance.
            Contour[] contours = GetGlyphShape(hdc, font, size, c, numCurveSplit, out gmf);
            Mesh ret = null;
            switch(c)
            {
                case '\n':
                case '\r':
                case ' ':
                // Whitespace gets an empty mesh that only carries the material, so its metrics can
                // still space the text. The later steps find no vertices or primitives and leave
                // it empty.
                case '　': { ret = new Mesh(); ret.Materials.Add(material); break; }
                // The odd winding rule fills areas enclosed by an odd number of contours, so an
                // inner contour such as the counter of 'o' becomes a hole. The front face lies at
                // z = 0 with normal +z.
                default: { ret = Tessellator.Tessellate(contours, OpenTK.Graphics.OpenGL.TessWinding.TessWindingOdd, new float[] { 0.0f, 0.0f, 1.0f }, material, new float[] { 0.0f, 0.0f, 1.0f }); ret.ShadingModel = ShadingModel.Smooth; break; }
            }
            // This runs before the UV step so that the back and side primitives also receive
            // texture coordinates.
            if(createBackAndSideFaces) CreateBackAndSideFaces(contours, ret, extrusion);
            if(setTextureUVCoords)
            {
                // fit is false here, so UVs are scaled by the font size rather than by each
                // glyph's own extent, which gives every glyph the same texture scale.
                SettingUVCoords(ret, false, size, font.GdiVerticalFont);
            }
            // The box is measured last because extrusion adds vertices behind the front face and
            // widens the box in z.
            ret.MeasureAABB();
            return ret;
        }

        /// <summary>
        /// アウトラインフォントを作成します。
        /// </summary>
        /// <param name="hdc">デバイスコンテキストハンドル。</param>
        /// <param name="font">フォント。</param>
        /// <param name="size">サイズ。</param>
        /// <param name="extrusion">押し出し量。2Dフォントの場合は0に設定します。</param>
        /// <param name="c">文字。</param>
        /// <param name="material">マテリアル情報。</param>
        /// <param name="gmf">フォントメトリクス情報。</param>
        /// <returns>アウトラインフォントのメッシュ。</returns>
        public static Mesh Tessellate(IntPtr hdc, Font font, float size, float extrusion, char c, Material material, out GlyphMetricsFloat gmf)
        {
            // Convenience overload that always builds the extruded back and side faces and always
            // sets UVs.
            return Tessellate(hdc, font, size, extrusion, c, true, true, material, out gmf);
        }

        /// <summary>
        /// アウトラインフォントの押し出しを行った面を作成します。
        /// </summary>
        /// <param name="contours">2D輪郭情報。</param>
        /// <param name="mesh">処理対象のメッシュ。</param>
        /// <param name="extrusion">押し出し量。</param>
        private static void CreateBackAndSideFaces(Contour[] contours, Mesh mesh, float extrusion)
        {
            if(mesh != null)
            {
                // Nothing is built for an empty mesh, which is what whitespace glyphs produce.
                if(mesh.Vertexes.Count != 0 && mesh.Primitives.Count != 0)
                {
                    //フォント平面の複製を作る
                    int n = mesh.Vertexes.Count;
                    // Vertex j + n is the copy of front vertex j moved extrusion units along -z,
                    // so the back layer mirrors the front indexing. For example, with n = 10,
                    // vertex 3 pairs with vertex 13.
                    for(int j = 0; j < n; ++j)
                    {
                        mesh.Vertexes.Add(new float[] { mesh.Vertexes[j][0], mesh.Vertexes[j][1], mesh.Vertexes[j][2] - extrusion });
                    }
                    //表面を反転複製して裏面を作る
                    int n2 = mesh.Primitives.Count;
                    for(int j = 0; j < n2; ++j)
                    {
                        // Each back triangle swaps its first and third index, which reverses the
                        // winding so it faces -z, and shifts all indices by n onto the copied
                        // layer. The face normal and vertex normals are swapped and negated to
                        // match.
                        Primitive back = (Primitive)mesh.Primitives[j].Clone();
                        int f = back.vertexIndex[0];
                        back.vertexIndex[0] = back.vertexIndex[2] + n;
                        back.vertexIndex[1] += n;
                        back.vertexIndex[2] = f + n;
                        Vector.Scale(back.faceNormal, -1.0f);
                        float[] normal0 = back.vertexNormal[0];
                        float[] normal2 = back.vertexNormal[2];
                        back.vertexNormal[2] = normal0;
                        back.vertexNormal[0] = normal2;
                        Vector.Scale(back.vertexNormal[0], -1.0f);
                        Vector.Scale(back.vertexNormal[1], -1.0f);
                        Vector.Scale(back.vertexNormal[2], -1.0f);
                        mesh.Primitives.Add(back);
                    }
                    // Side quads start at this index, which is kept so that normals are generated
                    // only for them and the front and back normals stay as they are.
                    int startOfSideInPrim = mesh.Primitives.Count;
                    // vertexNo walks the front vertices in contour order. This assumes the
                    // tessellator stores every contour's points first, in the same sequence as the
                    // contours array.
                    int vertexNo = 0;
                    for(int i = 0; i < contours.Length; ++i)
                    {
                        for(int j = 0; j < contours[i].vertexes.Count - 1; ++j)
                        {
                            //まず4つの頂点を作る
                            int[] vi = new int[4];
                            // The quad for the edge from k to k+1 is [k+1, k, k+n, k+n+1]: two
                            // front points, then their back copies. For example, k = 4 and n = 10
                            // give [5, 4, 14, 15].
                            vi[0] = vertexNo + 1;
                            vi[1] = vertexNo;
                            vi[2] = vi[1] + n;
                            vi[3] = vi[2] + 1;
                            //法線はなしで構築し後で一気に計算する
                            var pn = new Primitive(vi, null, mesh);
                            mesh.Primitives.Add(pn);
                            vertexNo += 1;
                        }
                        //4つ目の頂点を最初の頂点と等しくして接続する
                        int[] vi2 = new int[4];
                        // This quad closes the edge from the contour's last point back to its
                        // first. After the inner loop vertexNo holds the last index, so
                        // subtracting Count - 1 gives the first. A 3-point contour starting at 0
                        // with n = 10 yields [0, 2, 12, 10], and vertexNo then moves on to the
                        // next contour.
                        vi2[0] = vertexNo - contours[i].vertexes.Count + 1;
                        vi2[1] = vertexNo;
                        vi2[2] = vi2[1] + n;
                        vi2[3] = vi2[0] + n;
                        //法線はなしで構築し後で一気に計算する
                        var pn2 = new Primitive(vi2, null, mesh);
                        mesh.Primitives.Add(pn2);
                        vertexNo += 1;
                    }
                    // Normals are derived from the quads' geometry for the range from
                    // startOfSideInPrim through the last primitive.
                    mesh.GenNormals(startOfSideInPrim, mesh.Primitives.Count - 1);
                    //法線を一気に計算する
                }
            }
        }

        /// <summary>
        /// フォントのメッシュにテクスチャを貼る時のUV座標を計算します。
        /// </summary>
        /// <param name="fontMesh">計算されるフォントのメッシュ。</param>
        /// <param name="fit">テクスチャがフォント1文字毎に貼られるかどうか。</param>
        /// <param name="fontsize">フォントサイズ。</param>
        /// <param name="vertical">縦書きモードかどうか。</param>
        private static void SettingUVCoords(Mesh fontMesh, bool fit, float fontsize, bool vertical)
        {
            if(fontMesh != null)
            {
                if(fontMesh.Primitives.Count != 0)
                {
                    //フォント面に対してUVを適用する。
                    Primitive priTemp = null;
                    float[] v2fTemp = null;
                    // The AABB is needed for its min corner, which shifts coordinates so they
                    // start at zero.
                    if(fontMesh.AABB == null)
                    {
                        fontMesh.MeasureAABB();
                    }
                    float[] aabbMin = fontMesh.AABB.min;
                    float[] aabbMax = fontMesh.AABB.max;
                    float[] invRange = null;
                    // With fit, the glyph's own x and y extent maps to 0..1. Otherwise one font
                    // size maps to 1. A z entry is computed, but UVs use only x and y.
                    if(fit)
                    {
                        invRange = new float[]
                        {
                            1f/(aabbMax[0]-aabbMin[0]),
                            1f/(aabbMax[1]-aabbMin[1]),
                            1f/(aabbMax[2]-aabbMin[2])
                        };
                    }
                    else
                    {
                        invRange = new float[]
                        {
                            1f/fontsize,
                            1f/fontsize,
                            1f/fontsize
                        };
                    }
                    // The negated min corner moves the box's lower left to 0. For example, min x
                    // 0.5, vertex x 1.5 and font size 2 give u = (1.5 - 0.5) / 2 = 0.5.
                    float[] tempFloat3 = new float[] { -aabbMin[0], -aabbMin[1] };
                    if(vertical)
                    {
                        // For vertical text, u and v follow the position after the -90 degree turn
                        // about z that PolygonTextLabel applies, which maps (x, y) to (y, -x).
                        for(int i = 0; i < fontMesh.Primitives.Count; ++i)
                        {
                            priTemp = fontMesh.Primitives[i];
                            // UVs are stored per primitive corner, so a vertex shared by several
                            // primitives gets a separate entry in each of them.
                            priTemp.uv = new float[priTemp.vertexIndex.Length][];
                            for(int j = 0; j < priTemp.vertexIndex.Length; ++j)
                            {
                                v2fTemp = fontMesh.Vertexes[priTemp.vertexIndex[j]];
                                priTemp.uv[j] = new float[] { (tempFloat3[1] + v2fTemp[1]) * invRange[1],
                                               -(tempFloat3[0] + v2fTemp[0]) * invRange[0] };
                            }
                        }
                    }
                    else
                    {
                        for(int i = 0; i < fontMesh.Primitives.Count; ++i)
                        {
                            priTemp = fontMesh.Primitives[i];
                            priTemp.uv = new float[priTemp.vertexIndex.Length][];
                            for(int j = 0; j < priTemp.vertexIndex.Length; ++j)
                            {
                                v2fTemp = fontMesh.Vertexes[priTemp.vertexIndex[j]];
                                priTemp.uv[j] = new float[] { (tempFloat3[0] + v2fTemp[0]) * invRange[0],
                                                               (tempFloat3[1] + v2fTemp[1]) * invRange[1] };
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// アウトラインフォントから輪郭を取得、算出します。
        /// </summary>
        /// <param name="hdc">デバイスコンテキストハンドル。</param>
        /// <param name="font">フォント。</param>
        /// <param name="size">サイズ。</param>
        /// <param name="c">文字。</param>
        /// <param name="curveSplitNum">曲線を形成するために使われる短い線形線分の数。4以上に設定します。</param>
        /// <param name="gmf">フォントメトリクス情報。</param>
        /// <returns>アウトラインフォント輪郭情報。</returns>
        public static Contour[] GetGlyphShape(IntPtr hdc, Font font, float size, char c, int curveSplitNum, out GlyphMetricsFloat gmf)
        {
            // The glyph is read from a copy of the font at 10000 world units, and every coordinate
            // is multiplied by r = size / 10000 afterwards. For example, size 2 gives r = 0.0002,
            // so an outline point at 5000 lands at 1.0.
            Font fontBase = new Font(font.FontFamily, 10000f, font.Style, GraphicsUnit.World, font.GdiCharSet, font.GdiVerticalFont);
            Contour[] ret = new Contour[0];
            double r = 1.0 / fontBase.Size * size;
            float tempF = (float)r;
            Glyphmetrics tempGlyph = new Glyphmetrics();
            // A MAT2 with eM11 = eM22 = 1 and zero off-diagonals is the identity, so GDI returns
            // the outline without rotation or scaling.
            MAT2 mat2 = new MAT2();
            mat2.eM11.value = 1;
            mat2.eM12.value = 0;
            mat2.eM21.value = 0;
            mat2.eM22.value = 1;
            // Whitespace has no outline, so only the metrics are queried, with no buffer, and the
            // previous font is reselected straight away.
            if(c == ' ' || c == '　' || c == '\n' || c == '\r')
            {
                IntPtr hSpaceFont = fontBase.ToHfont();
                IntPtr prevFont = win32.SelectObject(hdc, hSpaceFont);
                win32.GetGlyphOutline(hdc, c, GetGlyphOutlineFormat.METRICS, out tempGlyph, 0, IntPtr.Zero, ref mat2);
                win32.SelectObject(hdc, prevFont);
                win32.DeleteObject(hSpaceFont);
                // Metrics are measured in the 10000-unit font and scaled by tempF like the
                // contours. blackBoxX takes the advance width because there is no ink box.
                gmf.cellIncX = tempGlyph.cellIncX * tempF;
                gmf.cellIncY = tempGlyph.cellIncY * tempF;
                gmf.glyphOrigin.x = (float)tempGlyph.glyphOrigin.x * tempF;
                gmf.glyphOrigin.y = (float)tempGlyph.glyphOrigin.y * tempF;
                gmf.blackBoxX = gmf.cellIncX;
                gmf.blackBoxY = size * tempF;
                return ret;
            }
            else
            {
                IntPtr hototon = fontBase.ToHfont();
                IntPtr result = win32.SelectObject(hdc, hototon);

                // With a buffer size of 0, GetGlyphOutline returns the number of bytes the native
                // outline needs. The second call fills a buffer of that size.
                int arraySize = (int)win32.GetGlyphOutline(hdc, c, GetGlyphOutlineFormat.NATIVE, out tempGlyph, 0, IntPtr.Zero, ref mat2);
                IntPtr fiba_API = Marshal.AllocHGlobal(arraySize);
                try
                {
                    uint result2;
                    // A zero return is treated as failure and throws. The finally block still
                    // restores the previous font, deletes the HFONT, frees the buffer and disposes
                    // fontBase.
                    if((result2 = win32.GetGlyphOutline(hdc, c, GetGlyphOutlineFormat.NATIVE, out tempGlyph, (uint)arraySize, fiba_API, ref mat2)) <= 0U)
                    {
                        throw new Exception("Could not retrieve glyph (GDI Error: 0x" + result2.ToString("X") + ")");
                    }
                    int num4 = Marshal.SizeOf(typeof(TTPOLYGONHEADER));
                    int num5 = Marshal.SizeOf(typeof(TTPOLYCURVEHEADER));
                    int num6 = Marshal.SizeOf(typeof(POINTFX));
                    for(int i = 0; i < arraySize;)
                    {
                        var contour = new Contour();
                        TTPOLYGONHEADER ttpolygonheader = (TTPOLYGONHEADER)Marshal.PtrToStructure(new IntPtr(fiba_API.ToInt64() + i), typeof(TTPOLYGONHEADER));
                        POINTFX start = ttpolygonheader.start;
                        contour.vertexes.Add(new double[] { ttpolygonheader.start.x.ToDouble(), ttpolygonheader.start.y.ToDouble(), 0 });
                        // countBuffer is the polygon's byte length including its header, so num7
                        // marks where this polygon's curve records end and the next
                        // TTPOLYGONHEADER begins.
                        int num7 = i + ttpolygonheader.countBuffer;
                        i += num4;
                        while(i < num7)
                        {
                            // Each TTPOLYCURVEHEADER is followed by countPFX POINTFX records, and
                            // i steps past the header and each point so that it lands on the next
                            // record.
                            TTPOLYCURVEHEADER ttpolycurveheader = (TTPOLYCURVEHEADER)Marshal.PtrToStructure(new IntPtr(fiba_API.ToInt64() + i), typeof(TTPOLYCURVEHEADER));
                            i += num5;
                            POINTFX[] array = new POINTFX[(int)ttpolycurveheader.countPFX];
                            for(int j = 0; j < (int)ttpolycurveheader.countPFX; j++)
                            {
                                array[j] = (POINTFX)Marshal.PtrToStructure(new IntPtr(fiba_API.ToInt64() + i), typeof(POINTFX));
                                i += num6;
                            }
                            // Points of type 1 (TT_PRIM_LINE) are polyline vertices and are taken
                            // as they are. start tracks the last point so that the next spline
                            // begins there.
                            if(ttpolycurveheader.type == 1)
                            {
                                for(int k = 0; k < (int)ttpolycurveheader.countPFX; k++)
                                {
                                    contour.vertexes.Add(new double[] { array[k].x.ToDouble(), array[k].y.ToDouble(), 0 });
                                    start = array[k];
                                }
                            }
                            else
                            {
                                // Any other record type is flattened as a quadratic spline from
                                // start through the control points. Element 0 of the result
                                // repeats start, so copying begins at 1.
                                double[][] bezierCurved = CurveSpliter(start, array, curveSplitNum);
                                start = array[array.Length - 1];
                                bezierCurved[0][2] = 0;
                                for(int k = 1; k < bezierCurved.Length; k++)
                                {
                                    bezierCurved[k][2] = 0;
                                    contour.vertexes.Add(bezierCurved[k]);
                                }
                            }
                        }
                        double[] p4 = contour.vertexes[0];
                        double[] p5 = contour.vertexes[contour.vertexes.Count - 1];
                        // A last point identical to the first would duplicate the start vertex and
                        // give a zero-length closing edge, so it is dropped.
                        // CreateBackAndSideFaces adds the closing edge itself.
                        if(p4[0] == p5[0] && p4[1] == p5[1] && p4[2] == p5[2])
                        {
                            contour.vertexes.RemoveAt(contour.vertexes.Count - 1);
                        }
                        // Reversing the list flips each contour's winding direction before the
                        // points are scaled by r.
                        contour.vertexes.Reverse();
                        contour.ScaleVertices(r);
                        // The array grows by one per polygon and copies the existing contours each
                        // time.
                        Contour[] tmpArray = ret;
                        ret = new Contour[tmpArray.Length + 1];
                        tmpArray.CopyTo(ret, 0);
                        ret[ret.Length - 1] = contour;
                    }
                    gmf.blackBoxX = tempGlyph.blackBoxX * tempF;
                    gmf.blackBoxY = tempGlyph.blackBoxY * tempF;
                    gmf.cellIncX = tempGlyph.cellIncX * tempF;
                    gmf.cellIncY = tempGlyph.cellIncY * tempF;
                    // The integer and fractional halves are combined into one 16.16 fixed-point
                    // integer before being multiplied by tempF.
                    gmf.glyphOrigin.x = (tempGlyph.glyphOrigin.x.value << 16 | tempGlyph.glyphOrigin.x.fract) * tempF;
                    gmf.glyphOrigin.y = (tempGlyph.glyphOrigin.y.value << 16 | tempGlyph.glyphOrigin.y.fract) * tempF;
                    return ret;
                }
                finally
                {
                    // The previously active font is reselected first, and only then is the HFONT
                    // deleted, so the device context never holds a deleted font.
                    win32.SelectObject(hdc, result);
                    win32.DeleteObject(hototon);
                    Marshal.FreeHGlobal(fiba_API);
                    fontBase.Dispose();
                }
            }
        }

        /// <summary>
        /// 2D2次曲線座標から2D曲線描画のための座標リストを取得、算出します。
        /// </summary>
        /// <param name="begin">2次元的に描画される曲線の始点(x,y)座標。</param>
        /// <param name="ctrlPoints">2次元的に描画される曲線を制御する設定点配列。２次元要素数に応じて複数の２次曲線を描画するよう設計されている。Ex:Count = 5なら(x,x,x)と(x,x)から２つの2D2次曲線が派生する。</param>
        /// <param name="splitNum">曲線を形成するために使われる短い線形線分の数。</param>
        /// <returns>2次元点の配列。</returns>
        private static double[][] CurveSpliter(POINTFX begin, POINTFX[] ctrlPoints, int splitNum)
        {
            if(splitNum <= 0) throw new ArgumentException("曲線の分割数は1以上でなければなりません。", nameof(splitNum));
            // p2w holds every control point except the last, which is the spline's end point.
            double[][] p2w = new double[ctrlPoints.Length - 1][];
            for(int j = 0; j < ctrlPoints.Length - 1; j++)
            {
                p2w[j] = ctrlPoints[j].ToDoubleArray();
            }
            //原点は始点と制御点
            double[][] m = new double[p2w.Length + 1][];
            m[0] = begin.ToDoubleArray();
            m[m.Length - 1] = ctrlPoints[ctrlPoints.Length - 1].ToDoubleArray();
            // Between two consecutive control points lies an implied on-curve point at their
            // midpoint, so the spline splits into p2w.Length quadratic pieces whose end points are
            // in m. For example, controls A, B, E give m = [begin, (A+B)/2, E] and the pieces
            // (begin, A, mid) and (mid, B, E).
            for(int j = 1, k = 0; j < m.Length - 1; j++, k++)
            {
                m[j] = new double[2] { ((p2w[k][0] + p2w[k + 1][0]) / 2), ((p2w[k][1] + p2w[k + 1][1]) / 2) };
            }
            // The result holds one start point plus splitNum samples per piece: m.Length +
            // p2w.Length*(splitNum-1) equals 1 + p2w.Length*splitNum. For example, 2 pieces with
            // splitNum 4 give 9 points.
            double[][] M = new double[m.Length + (p2w.Length * (splitNum - 1))][];
            M[0] = new double[3] { m[0][0], m[0][1], 0 };
            int c = 1;
            float t = 0;
            float dtMax = 1.0f / splitNum;
            for(int i = 0; i < m.Length - 1; ++i)
            {
                // t runs from 1/splitNum to 1 and skips 0, because each piece's start is the
                // previous piece's last sample, or M[0] for the first piece.
                for(int j = 1; j <= splitNum; j++)
                {
                    t = dtMax * j;
                    M[c] = new double[3];
                    M[c][0] = Quadratic(m[i][0], p2w[i][0], m[i + 1][0], t);
                    M[c][1] = Quadratic(m[i][1], p2w[i][1], m[i + 1][1], t);
                    M[c][2] = 0;
                    c++;
                }
            }
            return M;
        }

        /// <summary>
        /// 2D2次曲線(Quadratic)算出メソッド。
        /// </summary>
        /// <param name="a">始点。</param>
        /// <param name="b">制御点。</param>
        /// <param name="c">終点。</param>
        /// <param name="t">線分割目用媒介変数。Time。</param>
        /// <returns>媒介変数を用いた2Dパラメトリック曲線。</returns>
        private static double Quadratic(double a, double b, double c, double t)
        {
            // This is the Bernstein form of a quadratic Bézier. For example, a = 0, b = 1, c = 0
            // and t = 0.5 give 2 * 0.25 * 1 = 0.5.
            double u = 1 - t;
            return u * u * a + 2 * u * t * b + t * t * c;
        }
        /// <summary>
        /// 分割数
        /// </summary>
        public static int numCurveSplit = 4;
    }
}

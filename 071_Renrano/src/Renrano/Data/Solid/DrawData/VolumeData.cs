/*
 * Builds and draws eight-cornered view volumes for OpenGL: an orthographic box from explicit
 * bounds or from the bounding box of a point set, and a perspective frustum from field of view,
 * aspect ratio and near/far distances. Each constructor fills the shared vertexes array in one
 * fixed corner order and stores copies of the eye, up and direction vectors, which do not affect
 * the corners. The base class transforms all corners by a matrix and draws them in immediate mode
 * as faces, edges or points. It relies on that corner order to join the corners into quads and
 * lines.
 */
using OpenTK.Graphics.OpenGL;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Drawing;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// Abstract ViewVolume class for cube structure of vertexes,eyePosition,up, and direction.
    /// </summary>
    public abstract class ViewVolume
    {
        /// <summary>
        /// double Array of X,Y,Z value height 3, 8, respectively, in a cube
        /// </summary>
        public double[][] vertexes;
        /// <summary>
        /// Position of Eye with array of X,Y,Z to see
        /// </summary>
        public double[] eyePosition;
        /// <summary>
        /// Direction of Up-Vector with array of X,Y,Z 
        /// </summary>
        public double[] up;
        /// <summary>
        /// Direction of Direction-Vector with array of X,Y,Z 
        /// </summary>
        public double[] direction;

        /// <summary>
        /// Matrix calculation for vertexes.
        /// </summary>
        /// <param name="matrix"></param>
        public void TransFormVertexes(double[] matrix)
        {
            // Exactly eight corners are processed, as every constructor here builds. The return
            // value of Matrix.TransformCoord is not kept, so the call has an effect only through
            // the arrays it is given.
            for (int i = 0; i < 8; i++)
                Matrix.TransformCoord(vertexes[i], matrix);
        }

        /// <summary>
        /// Fill draws the faces, Line the twelve edges and Point the eight corners.
        /// </summary>
        public void Draw(PolygonMode mode)
        {
            // OpenGL's mode values are 0x1B00 (Point), 0x1B01 (Line) and 0x1B02 (Fill), not
            // separate bits; Fill masked with Line gives 0x1B00, so each mask test matches only
            // its own mode and one call draws one style.
            if ((mode & PolygonMode.Fill) == PolygonMode.Fill)
            {
                Draw_Filled();
            }
            if ((mode & PolygonMode.Line) == PolygonMode.Line)
            {
                Draw_Line();
            }
            // Point is tested by equality because 0x1B00 is contained in both other values, so a
            // mask test would also match them.
            if (mode == PolygonMode.Point)
            {
                Draw_Point();
            }
        }

        private void Draw_Point()
        {
            // Each corner is sent once as an isolated point between Begin and End, which requires
            // a current GL context.
            GL.Begin(BeginMode.Points);
            {
                GL.Vertex3(vertexes[0]);
                GL.Vertex3(vertexes[1]);
                GL.Vertex3(vertexes[2]);
                GL.Vertex3(vertexes[3]);
                GL.Vertex3(vertexes[4]);
                GL.Vertex3(vertexes[5]);
                GL.Vertex3(vertexes[6]);
                GL.Vertex3(vertexes[7]);
            }
            GL.End();
        }

        private void Draw_Line()
        {
            // Lines mode takes vertices in pairs, so 24 vertices make 12 edges: the near ring
            // 0-1-2-3, the far ring 4-5-6-7, and the joins 0-4, 1-7, 2-6 and 3-5. The joins pair
            // corners with the same x and y, for example 1 (right, bottom, near) with 7 (right,
            // bottom, far), because the far ring runs in a different order.
            GL.Begin(BeginMode.Lines);
            {
                GL.Vertex3(vertexes[0]);
                GL.Vertex3(vertexes[1]);
                GL.Vertex3(vertexes[1]);
                GL.Vertex3(vertexes[2]);
                GL.Vertex3(vertexes[2]);
                GL.Vertex3(vertexes[3]);
                GL.Vertex3(vertexes[3]);
                GL.Vertex3(vertexes[0]);
                GL.Vertex3(vertexes[4]);
                GL.Vertex3(vertexes[5]);
                GL.Vertex3(vertexes[5]);
                GL.Vertex3(vertexes[6]);
                GL.Vertex3(vertexes[6]);
                GL.Vertex3(vertexes[7]);
                GL.Vertex3(vertexes[7]);
                GL.Vertex3(vertexes[4]);
                GL.Vertex3(vertexes[0]);
                GL.Vertex3(vertexes[4]);
                GL.Vertex3(vertexes[1]);
                GL.Vertex3(vertexes[7]);
                GL.Vertex3(vertexes[2]);
                GL.Vertex3(vertexes[6]);
                GL.Vertex3(vertexes[3]);
                GL.Vertex3(vertexes[5]);
            }
            GL.End();
        }

        private void Draw_Filled()
        {
            GL.Begin(BeginMode.Quads);
            {
                // Normals are recomputed from the current corners on every call, each by
                // Vector.FaceNormal on a face's four corners.
                double[][] norVec = new double[8][];
                norVec[0] = Vector.FaceNormal(vertexes[0], vertexes[1], vertexes[2], vertexes[3]);
                norVec[1] = Vector.FaceNormal(vertexes[0], vertexes[3], vertexes[5], vertexes[4]);
                norVec[2] = Vector.FaceNormal(vertexes[1], vertexes[7], vertexes[6], vertexes[2]);
                norVec[3] = Vector.FaceNormal(vertexes[0], vertexes[4], vertexes[7], vertexes[1]);
                norVec[4] = Vector.FaceNormal(vertexes[3], vertexes[2], vertexes[6], vertexes[5]);
                norVec[5] = Vector.FaceNormal(vertexes[4], vertexes[5], vertexes[6], vertexes[7]);

                // Each quad sets one normal before its four corners, so each face is lit flat.
                // Faces in order: near (0,1,2,3), left (0,3,5,4), right (1,7,6,2), bottom
                // (0,4,7,1), top (3,2,6,5) and far (4,5,6,7), following the constructors' corner
                // layout.
                GL.Normal3(norVec[0]);
                GL.Vertex3(vertexes[0]);
                GL.Vertex3(vertexes[1]);
                GL.Vertex3(vertexes[2]);
                GL.Vertex3(vertexes[3]);
                GL.Normal3(norVec[1]);
                GL.Vertex3(vertexes[0]);
                GL.Vertex3(vertexes[3]);
                GL.Vertex3(vertexes[5]);
                GL.Vertex3(vertexes[4]);
                GL.Normal3(norVec[2]);
                GL.Vertex3(vertexes[1]);
                GL.Vertex3(vertexes[7]);
                GL.Vertex3(vertexes[6]);
                GL.Vertex3(vertexes[2]);
                GL.Normal3(norVec[3]);
                GL.Vertex3(vertexes[0]);
                GL.Vertex3(vertexes[4]);
                GL.Vertex3(vertexes[7]);
                GL.Vertex3(vertexes[1]);
                GL.Normal3(norVec[4]);
                GL.Vertex3(vertexes[3]);
                GL.Vertex3(vertexes[2]);
                GL.Vertex3(vertexes[6]);
                GL.Vertex3(vertexes[5]);
                GL.Normal3(norVec[5]);
                GL.Vertex3(vertexes[4]);
                GL.Vertex3(vertexes[5]);
                GL.Vertex3(vertexes[6]);
                GL.Vertex3(vertexes[7]);
            }
            GL.End();
        }
    }
    /// <summary>
    /// Axis-aligned box: left/right bound x, bottom/top bound y and zNear/zFar bound z. These
    /// bounds are kept in public fields alongside the corners.
    /// </summary>
    public class OrthoViewVolume : ViewVolume
    {
        /// <summary>
        /// 視線の左端方向
        /// </summary>
        public double left;
        /// <summary>
        /// 視線の右端方向
        /// </summary>
        public double right;
        /// <summary>
        /// 視線の上方向
        /// </summary>
        public double top;
        /// <summary>
        /// 視線の下方向
        /// </summary>
        public double bottom;
        /// <summary>
        /// 求める収束端面(Near)
        /// </summary>
        public double zNear;
        /// <summary>
        /// 求める発散端面(Far)
        /// </summary>
        public double zFar;

        private void MakeOrthoViewVolume(double[] eyePosition, double[] up, double[] direction, double left, double right, double top, double bottom, double zNear, double zFar)
        {
            vertexes = new double[8][];

            // This corner layout is shared with the perspective volume and relied on by the draw
            // methods: 0–3 form the near face as (left,bottom), (right,bottom), (right,top),
            // (left,top), and 4–7 form the far face as (left,bottom), (left,top), (right,top),
            // (right,bottom).
            vertexes[0] = new double[] { left, bottom, zNear };
            vertexes[1] = new double[] { right, bottom, zNear };
            vertexes[2] = new double[] { right, top, zNear };
            vertexes[3] = new double[] { left, top, zNear };
            vertexes[4] = new double[] { left, bottom, zFar };
            vertexes[5] = new double[] { left, top, zFar };
            vertexes[6] = new double[] { right, top, zFar };
            vertexes[7] = new double[] { right, bottom, zFar };

            this.left = left;
            this.right = right;
            this.top = top;
            this.bottom = bottom;
            this.zNear = zNear;
            this.zFar = zFar;

            // The vectors are copied element by element into new three-element arrays, so later
            // changes to the caller's arrays do not reach this volume. Each input needs at least
            // three elements, and only the first three are kept.
            this.eyePosition = new double[] { eyePosition[0], eyePosition[1], eyePosition[2] };
            this.up = new double[] { up[0], up[1], up[2] };
            this.direction = new double[] { direction[0], direction[1], direction[2] };
        }

        /// <summary>
        /// 視体積の端面及び視点から、Ortho視体積を求める
        /// </summary>
        /// <param name="eyePosition">視点の位置座標</param>
        /// <param name="up">Up-Vector</param>
        /// <param name="direction">視線方向ベクトル</param>
        public OrthoViewVolume(double[] eyePosition, double[] up, double[] direction, double left, double right, double top, double bottom, double zNear, double zFar)
        {
            MakeOrthoViewVolume(eyePosition, up, direction, left, right, top, bottom, zNear, zFar);
        }

        /// <summary>
        /// 視体積の全ての頂点及び視点から、Ortho視体積を求める
        /// </summary>
        /// <param name="eyePosition">視点の位置座標</param>
        /// <param name="up">Up-Vector</param>
        /// <param name="direction">視線方向ベクトル</param>
        /// <param name="vertexes">頂点配列</param>
        public OrthoViewVolume(double[] eyePosition, double[] up, double[] direction, double[][] vertexes)
        {
            double[] max = new double[3];
            double[] min = new double[3];
            // Starting max at MinValue and min at MaxValue lets the first point set both. Example:
            // points (1,2,3) and (-1,5,0) give left -1, right 1, bottom 2, top 5, zNear 0 and zFar
            // 3.
            max[0] = double.MinValue;
            max[1] = double.MinValue;
            max[2] = double.MinValue;
            min[0] = double.MaxValue;
            min[1] = double.MaxValue;
            min[2] = double.MaxValue;
            if (vertexes != null)
            {
                // GetLength(0) on a jagged array equals its Length, and every row must hold at
                // least three values. An empty array leaves the start values in place, giving left
                // = MaxValue and right = MinValue.
                int count = vertexes.GetLength(0);
                for (int i = 0; i < count; i++)
                {
                    if (vertexes[i][0] > max[0])
                        max[0] = vertexes[i][0];
                    if (vertexes[i][0] < min[0])
                        min[0] = vertexes[i][0];
                    if (vertexes[i][1] > max[1])
                        max[1] = vertexes[i][1];
                    if (vertexes[i][1] < min[1])
                        min[1] = vertexes[i][1];
                    if (vertexes[i][2] > max[2])
                        max[2] = vertexes[i][2];
                    if (vertexes[i][2] < min[2])
                        min[2] = vertexes[i][2];
                }
            }
            else
            {
                // A null point array yields a box collapsed to the origin.
                max[0] = 0.0;
                max[1] = 0.0;
                max[2] = 0.0;
                min[0] = 0.0;
                min[1] = 0.0;
                min[2] = 0.0;
            }
            // The argument order maps the extremes onto left, right, top, bottom, zNear and zFar:
            // top takes the y maximum and bottom the y minimum.
            MakeOrthoViewVolume(eyePosition, up, direction, min[0], max[0], max[1], min[1], min[2], max[2]);
        }
        /// <summary>
        /// 視体積の全ての頂点及び視点から、Ortho視体積を求める
        /// </summary>
        /// <param name="eyePosition">視点の位置座標</param>
        /// <param name="up">Up-Vector</param>
        /// <param name="direction">視線方向ベクトル</param>
        /// <param name="vertexes">頂点配列</param>
        public OrthoViewVolume(double[] eyePosition, double[] up, double[] direction, float[][] vertexes)
        {
            // Same bounding-box computation as the double overload, with each float widened to
            // double when it is compared and stored.
            double[] max = new double[3];
            double[] min = new double[3];
            max[0] = double.MinValue;
            max[1] = double.MinValue;
            max[2] = double.MinValue;
            min[0] = double.MaxValue;
            min[1] = double.MaxValue;
            min[2] = double.MaxValue;
            if (vertexes != null)
            {
                int count = vertexes.GetLength(0);
                for (int i = 0; i < count; i++)
                {
                    if (vertexes[i][0] > max[0])
                        max[0] = vertexes[i][0];
                    if (vertexes[i][0] < min[0])
                        min[0] = vertexes[i][0];
                    if (vertexes[i][1] > max[1])
                        max[1] = vertexes[i][1];
                    if (vertexes[i][1] < min[1])
                        min[1] = vertexes[i][1];
                    if (vertexes[i][2] > max[2])
                        max[2] = vertexes[i][2];
                    if (vertexes[i][2] < min[2])
                        min[2] = vertexes[i][2];
                }
            }
            else
            {
                max[0] = 0.0;
                max[1] = 0.0;
                max[2] = 0.0;
                min[0] = 0.0;
                min[1] = 0.0;
                min[2] = 0.0;
            }
            MakeOrthoViewVolume(eyePosition, up, direction, min[0], max[0], max[1], min[1], min[2], max[2]);
        }
    }

    public class PerspectiveViewVolume : ViewVolume
    {
        /// <summary>
        /// 透視投影の視体積を返す
        /// </summary>
        /// <param name="eyePosition">視点の位置座標</param>
        /// <param name="up">Up-Vector</param>
        /// <param name="direction">視線方向ベクトル</param>
        /// <param name="fovy">前後左右の切取り角度</param>
        /// <param name="aspectRatio">視景の横縦比</param>
        /// <param name="zNear">求める収束端面(Near)</param>
        /// <param name="zFar">求める発散端面(Far)</param>
        public PerspectiveViewVolume(double[] eyePosition, double[] up, double[] direction, double fovy, double aspectRatio, double zNear, double zFar)
        {
            // fovy is the full vertical angle in degrees; half of it, in radians, sets the
            // frustum's slope.
            double ang = fovy * (Math.PI / 180.0f) * 0.5; 		// ｙ軸視野角中心角度(ラジアン)

            // 視点からニアクリップ位置の視野を求める
            double ny = zNear * Math.Tan(ang);
            // Half-widths are the half-heights times aspectRatio. Example: fovy 60, aspectRatio
            // 1.5, zNear 1 and zFar 100 give ang ≈ 0.5236, tan ≈ 0.5774, ny ≈ 0.577, nx ≈ 0.866,
            // fy ≈ 57.7 and fx ≈ 86.6.
            double nx = ny * aspectRatio;
            double fy = zFar * Math.Tan(ang);
            double fx = fy * aspectRatio;

            // Corners follow the ortho box's order and are centered on the z axis at z = zNear and
            // z = zFar. eyePosition, up and direction play no part in placing them.
            vertexes = new double[8][];
            vertexes[0] = new double[] { -nx, -ny, zNear };
            vertexes[1] = new double[] { nx, -ny, zNear };
            vertexes[2] = new double[] { nx, ny, zNear };
            vertexes[3] = new double[] { -nx, ny, zNear };
            vertexes[4] = new double[] { -fx, -fy, zFar };
            vertexes[5] = new double[] { -fx, fy, zFar };
            vertexes[6] = new double[] { fx, fy, zFar };
            vertexes[7] = new double[] { fx, -fy, zFar };

            this.eyePosition = new double[] { eyePosition[0], eyePosition[1], eyePosition[2] };
            this.up = new double[] { up[0], up[1], up[2] };
            this.direction = new double[] { direction[0], direction[1], direction[2] };
        }
    }
}

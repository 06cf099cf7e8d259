/*
 * Reads fixed-function matrix and viewport state back from OpenGL through OpenTK, so every getter
 * must run on a thread with a current context. Each read allocates a fresh array for the GL to
 * fill, so callers may keep or change what they get.
 */
using OpenTK.Graphics.OpenGL;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// Readers of the current OpenGL matrix state (column-major 4x4 arrays, as glGet returns them).
    /// </summary>
    public static class glp
    {
        public static MatrixMode CurrentMatrixMode
        {
            get
            {
                int mode;
                GL.GetInteger(GetPName.MatrixMode, out mode);
                return (MatrixMode)mode;
            }
        }

        public static double[] CurrentModelviewMatrixDouble => GetDoubleMatrix(GetPName.ModelviewMatrix);

        public static float[] CurrentModelviewMatrixFloat => GetFloatMatrix(GetPName.ModelviewMatrix);

        public static double[] CurrentProjectionMatrixDouble => GetDoubleMatrix(GetPName.ProjectionMatrix);

        /// <summary>The matrix of the current matrix mode.</summary>
        public static double[] CurrentMatrixDouble
        {
            get
            {
                // Projection and texture modes read their own matrices. Any other mode falls back
                // to the modelview matrix.
                switch (CurrentMatrixMode)
                {
                    case MatrixMode.Projection:
                        return GetDoubleMatrix(GetPName.ProjectionMatrix);
                    case MatrixMode.Texture:
                        return GetDoubleMatrix(GetPName.TextureMatrix);
                    default:
                        return GetDoubleMatrix(GetPName.ModelviewMatrix);
                }
            }
        }

        /// <summary>The current viewport: x, y, width, height.</summary>
        public static int[] CurrentViewport
        {
            get
            {
                int[] viewport = new int[4];
                // The array must have room for four ints because the GL writes all four values
                // into it.
                GL.GetInteger(GetPName.Viewport, viewport);
                return viewport;
            }
        }

        private static double[] GetDoubleMatrix(GetPName name)
        {
            // The matrix has sixteen slots in column-major order, so the translation of an affine
            // matrix sits at indices 12, 13 and 14.
            double[] matrix = new double[16];
            GL.GetDouble(name, matrix);
            return matrix;
        }

        private static float[] GetFloatMatrix(GetPName name)
        {
            float[] matrix = new float[16];
            GL.GetFloat(name, matrix);
            return matrix;
        }
    }
}

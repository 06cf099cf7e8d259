using System;

namespace Renrano.Data.Solid
{
    public static class Matrix
    {
        /// <summary>
        /// Multiplying a degree value by this gives radians; for example, 90 times pi / 180 is
        /// about 1.5708. The double angle builders convert their degree inputs with it, and the
        /// float builders use this same double constant.
        /// </summary>
        public const double RadiansPerDegreeDouble = Math.PI / 180.0;
        /// <summary>
        /// Multiplying radians by this gives degrees; the angle extraction methods apply it before
        /// any 180-degree correction.
        /// </summary>
        public const double DegreesPerRadianDouble = 180.0 / Math.PI;
        /// <summary>
        /// Float copies of the same ratios, each rounded once from the double value; the float
        /// angle extraction methods use DegreesPerRadianFloat.
        /// </summary>
        public const float RadiansPerDegreeFloat = (float)(Math.PI / 180.0);
        public const float DegreesPerRadianFloat = (float)(180.0 / Math.PI);

        /// <summary>
        /// Narrows each element to float in a new 16-element array. The loop runs over the input's
        /// length, so a shorter input leaves the remaining entries at zero and an input longer than
        /// 16 throws IndexOutOfRangeException.
        /// </summary>
        public static float[] ToFloat(double[] matrix)
        {
            float[] out_matrix = new float[16];

            for (int i = 0; i < matrix.Length; i++)
            {
                out_matrix[i] = (float)matrix[i];
            }

            return out_matrix;
        }

        /// <summary>
        /// Builds a new identity array on every read, so callers such as GetTranslation and
        /// GetRotation can write into the result without affecting later reads.
        /// </summary>
        public static double[] IdentityD
        {
            get { return new double[] {
                1,0,0,0,
                0,1,0,0,
                0,0,1,0,
                0,0,0,1
            }; }
        }

        /// <summary>
        /// Resets an existing array to identity in place, keeping the caller's reference; only the
        /// first 16 entries are written, and an array shorter than 16 throws.
        /// </summary>
        public static void Identify(double[] matrix)
        {
            matrix[0] = 1;
            matrix[1] = 0;
            matrix[2] = 0;
            matrix[3] = 0;
            matrix[4] = 0;
            matrix[5] = 1;
            matrix[6] = 0;
            matrix[7] = 0;
            matrix[8] = 0;
            matrix[9] = 0;
            matrix[10] = 1;
            matrix[11] = 0;
            matrix[12] = 0;
            matrix[13] = 0;
            matrix[14] = 0;
            matrix[15] = 1;
        }

        /// <summary>
        /// Replaces mat1 with the product mat1 * mat2 in the column-major layout, so mat2 acts
        /// first when the result transforms a point. This is the same post-multiply order that
        /// Translate and Rotate use. Entry (row i, column j) is row i of the old mat1 dotted with
        /// column j of mat2.
        /// </summary>
        public static void Multiply(double[] mat1, double[] mat2)
        {
            // mat1 is overwritten while its old rows are still needed for later columns, so every
            // read of it comes from this snapshot. mat2 is read directly, which assumes it is not
            // the same array as mat1.
            double[] outmat = (double[])mat1.Clone();

            for (int i = 0; i < 4; ++i)
            {
                for (int j = 0; j < 4; ++j)
                {
                    // Worked case: when mat1 is the identity, outmat[i + 4k] is 1 only for k equal
                    // to i, so each entry becomes mat2[i + j*4] and mat1 turns into a copy of
                    // mat2.
                    mat1[(j * 4) + i] = outmat[i] * mat2[j * 4];
                    mat1[(j * 4) + i] += outmat[i + 4] * mat2[1 + (j * 4)];
                    mat1[(j * 4) + i] += outmat[i + 8] * mat2[2 + (j * 4)];
                    mat1[(j * 4) + i] += outmat[i + 12] * mat2[3 + (j * 4)];
                }
            }
        }

        /// <summary>
        /// Computes the same product mat1 * mat2 as Multiply, but into a new array, leaving both
        /// inputs unchanged. outmat is cloned only to get a 16-entry array, since the two loops
        /// overwrite every entry; mat1_saved is the snapshot the sums read from.
        /// </summary>
        public static double[] GetMultiplied(double[] mat1, double[] mat2)
        {
            double[] outmat = (double[])mat1.Clone();
            double[] mat1_saved = (double[])mat1.Clone();

            for (int i = 0; i < 4; ++i)
            {
                for (int j = 0; j < 4; ++j)
                {
                    outmat[(j * 4) + i] = mat1_saved[i] * mat2[j * 4];
                    outmat[(j * 4) + i] += mat1_saved[i + 4] * mat2[1 + (j * 4)];
                    outmat[(j * 4) + i] += mat1_saved[i + 8] * mat2[2 + (j * 4)];
                    outmat[(j * 4) + i] += mat1_saved[i + 12] * mat2[3 + (j * 4)];
                }
            }

            return outmat;
        }

        /// <summary>
        /// Starts from a fresh identity and writes x, y and z into entries 12, 13 and 14, so
        /// TransformCoord with this matrix moves the point (0, 0, 0) to (x, y, z).
        /// </summary>
        public static double[] GetTranslation(double x, double y, double z)
        {
            double[] ret = IdentityD;
            ret[12] = x;
            ret[13] = y;
            ret[14] = z;
            return ret;
        }

        /// <summary>
        /// Same as the three-value overload, reading the first three entries of the array; an array
        /// shorter than three throws.
        /// </summary>
        public static double[] GetTranslation(double[] translation)
        {
            double[] ret = IdentityD;
            ret[12] = translation[0];
            ret[13] = translation[1];
            ret[14] = translation[2];
            return ret;
        }

        /// <summary>
        /// Post-multiplies mat by a translation in place, so the offset is applied in mat's own
        /// local frame. For example, if mat scales x by 2, translating by (1, 0, 0) moves the
        /// origin to x = 2.
        /// </summary>
        public static void Translate(double[] mat, double x, double y, double z)
        {
            // Apart from the diagonal, this fresh identity is non-zero only at entries 12 to 14,
            // which is why the loop below needs to handle only column 3.
            double[] translation = Matrix.IdentityD;

            translation[12] = x;
            translation[13] = y;
            translation[14] = z;

            double[] matrixCopy = (double[])mat.Clone();

            // Columns 0 to 2 of mat * T equal those of mat because T's first three columns are
            // identity, so the inner loop runs only for i = 3 and rewrites entries 12 to 15. Each
            // of these is row j of the old mat dotted with (x, y, z, 1); the last term is
            // matrixCopy[j + 12] alone because T[15] is 1.
            for (int j = 0; j < 4; ++j)
            {
                for (int i = 3; i < 4; ++i)
                {
                    // Worked case: an identity mat with (1, 2, 3) gives mat[12] = 1, mat[13] = 2,
                    // mat[14] = 3 and mat[15] = 0 + 0 + 0 + 1 = 1.
                    mat[(i * 4) + j] = matrixCopy[j] * translation[i * 4];
                    mat[(i * 4) + j] += matrixCopy[j + 4] * translation[1 + (i * 4)];
                    mat[(i * 4) + j] += matrixCopy[j + 8] * translation[2 + (i * 4)];
                    mat[(i * 4) + j] += matrixCopy[j + 12];
                }
            }
        }

        /// <summary>
        /// Delegates to the three-value overload with the array's first three entries.
        /// </summary>
        public static void Translate(double[] mat, double[] translation)
        {
            Translate(mat, translation[0], translation[1], translation[2]);
        }

        /// <summary>
        /// Returns mat * T in a new array, using the same column-3-only loop as Translate, and
        /// leaves mat unchanged; entries 0 to 11 of outmat keep the values cloned from mat.
        /// </summary>
        public static double[] GetTranslated(double[] mat, double x, double y, double z)
        {
            double[] translation = Matrix.IdentityD;

            translation[12] = x;
            translation[13] = y;
            translation[14] = z;

            double[] matrixCopy = (double[])mat.Clone();
            double[] outmat = (double[])mat.Clone();

            for (int j = 0; j < 4; ++j)
            {
                for (int i = 3; i < 4; ++i)
                {
                    outmat[(i * 4) + j] = matrixCopy[j] * translation[i * 4];
                    outmat[(i * 4) + j] += matrixCopy[j + 4] * translation[1 + (i * 4)];
                    outmat[(i * 4) + j] += matrixCopy[j + 8] * translation[2 + (i * 4)];
                    outmat[(i * 4) + j] += matrixCopy[j + 12];
                }
            }

            return outmat;
        }

        /// <summary>
        /// Delegates to the three-value GetTranslated with the array's first three entries.
        /// </summary>
        public static double[] GetTranslated(double[] mat, double[] translation)
        {
            return GetTranslated(mat, translation[0], translation[1], translation[2]);
        }

        /// <summary>
        /// Builds a rotation by degree around the axis (x, y, z) with the axis-angle formula: the
        /// 3x3 block is c*I + d*(a a^T) + s*K, where d is 1 - c and K is the cross-product matrix
        /// of the axis. The formula assumes a unit-length axis and this method does not normalize
        /// it, so any other length does not give a pure rotation. Row 3 and column 3 remain as in
        /// the identity.
        /// </summary>
        public static double[] GetRotation(double degree, double x, double y, double z)
        {
            double[] outmat = Matrix.IdentityD;

            double c = Math.Cos(RadiansPerDegreeDouble * degree);
            double s = Math.Sin(RadiansPerDegreeDouble * degree);
            double d = 1.0 - c;
            double xd = x * d;
            double zd = z * d;

            // Worked case: 90 degrees about (0, 0, 1) gives c near 0, s = 1 and d near 1. Entries
            // 0 and 5 are then near 0, entry 1 is 1, entry 4 is -1 and entry 10 is 1, so the x
            // axis maps to (0, 1, 0): a counterclockwise turn as seen from +z.
            outmat[0] = ((x) * xd) + c;
            outmat[4] = (xd * y) - (z * s);
            outmat[8] = (xd * z) + (y * s);
            outmat[1] = (y * xd) + (z * s);
            outmat[5] = (y * y * d) + c;
            outmat[9] = (y * zd) - (x * s);
            outmat[2] = ((xd) * z) - (y * s);
            outmat[6] = (y * zd) + (x * s);
            outmat[10] = ((zd) * z) + c;

            return outmat;
        }

        /// <summary>
        /// Post-multiplies mat by GetRotation's matrix in place, handling one row of mat on each
        /// pass of the outer loop.
        /// </summary>
        public static void Rotate(double[] mat, double degree, double x, double y, double z)
        {
            double[] rot = GetRotation(degree, x, y, z);
            double[] matrixCopy;

            // Each pass clones mat again, but pass i reads only row i (entries i, i+4, i+8 and
            // i+12). Earlier passes have not written that row, so the snapshot still holds its old
            // values.
            for (int i = 0; i < 4; ++i)
            {
                matrixCopy = (double[])mat.Clone();
                for (int j = 0; j < 4; ++j)
                {
                    // The fourth product term is left out because rot's entries 3, 7 and 11 are
                    // zero. For j = 3 the sum is zero because rot's entries 12 to 14 are zero, and
                    // the step after this loop overwrites that value.
                    mat[(j * 4) + i] = matrixCopy[i] * rot[j * 4];
                    mat[(j * 4) + i] += matrixCopy[i + 4] * rot[1 + (j * 4)];
                    mat[(j * 4) + i] += matrixCopy[i + 8] * rot[2 + (j * 4)];
                }
                // rot's fourth column is (0, 0, 0, 1), so column 3 of the product equals mat's old
                // column 3. This line restores entry 12 + i after the j = 3 pass wrote zero there.
                mat[12 + i] = matrixCopy[i + 12];
            }
        }

        /// <summary>
        /// Same in-place rotation as the five-argument overload, taking the axis from the array's
        /// first three entries.
        /// </summary>
        public static void Rotate(double[] mat, double degree, double[] rotationAxis)
        {
            double[] rot = GetRotation(degree, rotationAxis[0], rotationAxis[1], rotationAxis[2]);
            double[] matrixCopy;

            for (int i = 0; i < 4; ++i)
            {
                matrixCopy = (double[])mat.Clone();
                for (int j = 0; j < 4; ++j)
                {
                    mat[(j * 4) + i] = matrixCopy[i] * rot[j * 4];
                    mat[(j * 4) + i] += matrixCopy[i + 4] * rot[1 + (j * 4)];
                    mat[(j * 4) + i] += matrixCopy[i + 8] * rot[2 + (j * 4)];
                }
                mat[12 + i] = matrixCopy[i + 12];
            }
        }

        /// <summary>
        /// Returns mat * rotation in a new array and leaves mat unchanged. For row i, entry i is
        /// read from the running copy of outmat, which still holds mat's value because only earlier
        /// rows have been written; entries i + 4 and i + 8 are read straight from mat.
        /// </summary>
        public static double[] GetRotated(double[] mat, double degree, double x, double y, double z)
        {
            double[] rot = GetRotation(degree, x, y, z);
            double[] matrixCopy;
            double[] outmat = (double[])mat.Clone();

            for (int i = 0; i < 4; ++i)
            {
                matrixCopy = (double[])outmat.Clone();
                for (int j = 0; j < 4; ++j)
                {
                    outmat[(j * 4) + i] = matrixCopy[i] * rot[j * 4];
                    outmat[(j * 4) + i] += mat[i + 4] * rot[1 + (j * 4)];
                    outmat[(j * 4) + i] += mat[i + 8] * rot[2 + (j * 4)];
                }
                // Copies mat's column-3 entry for this row, as Rotate does, because the j = 3 sum
                // above is zero.
                outmat[12 + i] = mat[i + 12];
            }

            return outmat;
        }

        /// <summary>
        /// Array-axis form of GetRotated, reading from mat and from the running copy in the same
        /// way.
        /// </summary>
        public static double[] GetRotated(double[] mat, double degree, double[] rotationAxis)
        {
            double[] rot = GetRotation(degree, rotationAxis[0], rotationAxis[1], rotationAxis[2]);
            double[] matrixCopy;
            double[] outmat = (double[])mat.Clone();

            for (int i = 0; i < 4; ++i)
            {
                matrixCopy = (double[])outmat.Clone();
                for (int j = 0; j < 4; ++j)
                {
                    outmat[(j * 4) + i] = matrixCopy[i] * rot[j * 4];
                    outmat[(j * 4) + i] += mat[i + 4] * rot[1 + (j * 4)];
                    outmat[(j * 4) + i] += mat[i + 8] * rot[2 + (j * 4)];
                }
                outmat[12 + i] = mat[i + 12];
            }

            return outmat;
        }

        /// <summary>
        /// Builds the product Rz(roll) * Ry(pitch) * Rx(yaw) from degree inputs, so yaw about X
        /// acts on a point first and roll about Z acts last. Because the array starts zeroed,
        /// entries 3, 7, 11, 12, 13 and 14 stay 0 and only entry 15 has to be set.
        /// </summary>
        public static double[] GetRotationRPY(double roll, double pitch, double yaw)
        {
            double[] outmat = new double[16];

            roll *= RadiansPerDegreeDouble;
            pitch *= RadiansPerDegreeDouble;
            yaw *= RadiansPerDegreeDouble;

            double cosPitch = Math.Cos(pitch);
            double sinPitch = Math.Sin(pitch);
            double cosYaw = Math.Cos(yaw);
            double sinYaw = Math.Sin(yaw);
            double cosRoll = Math.Cos(roll);
            double sinRoll = Math.Sin(roll);

            // Column 0 is where the x axis goes: with roll 90 and pitch and yaw 0 it becomes (0,
            // 1, 0), and column 1 becomes (-1, 0, 0).
            outmat[0] = cosRoll * cosPitch;
            outmat[1] = sinRoll * cosPitch;
            outmat[2] = -sinPitch;

            outmat[4] = -sinRoll * cosYaw + cosRoll * sinPitch * sinYaw;
            outmat[5] = cosRoll * cosYaw + sinRoll * sinPitch * sinYaw;
            outmat[6] = cosPitch * sinYaw;

            outmat[8] = sinRoll * sinYaw + cosRoll * sinPitch * cosYaw;
            outmat[9] = -cosRoll * sinYaw + sinRoll * sinPitch * cosYaw;
            outmat[10] = cosPitch * cosYaw;

            outmat[15] = 1.0;

            return outmat;
        }



        /// <summary>
        /// Builds Ry(head) * Rx(pitch) * Rz(bank) from degree inputs, so bank about Z acts on a
        /// point first and head about Y acts last. HPBAngleOfRotation reads its angles from entries
        /// of this layout.
        /// </summary>
        public static double[] GetRotationHPB(double head, double pitch, double bank)
        {
            double[] outmat = new double[16];

            head *= RadiansPerDegreeDouble;
            bank *= RadiansPerDegreeDouble;
            pitch *= RadiansPerDegreeDouble;

            double cosPitch = Math.Cos(pitch);
            double sinPitch = Math.Sin(pitch);
            double cosHead = Math.Cos(head);
            double sinHead = Math.Sin(head);

            double cosBank = Math.Cos(bank);
            double sinBank = Math.Sin(bank);

            // https://en.wikipedia.org/wiki/Rotation_matrix#General_rotations

            outmat[0] = (cosHead * cosBank) + (sinHead * sinPitch * sinBank);
            // Entries 1 and 5 are cos(pitch) times the sine and cosine of bank, and entry 9 below
            // is -sin(pitch); HPBAngleOfRotation recovers pitch and bank from these three.
            outmat[1] = (cosPitch * sinBank);
            outmat[2] = (-sinHead * cosBank) + (cosHead * sinPitch * sinBank);

            outmat[4] = (-cosHead * sinBank) + (sinHead * sinPitch * cosBank);
            outmat[5] = (cosPitch * cosBank);
            outmat[6] = (sinHead * sinBank) + (cosHead * sinPitch * cosBank);

            // Column 2, the image of the z axis, does not depend on bank. With head 90 and pitch 0
            // it is (1, 0, 0), and entry 2 above becomes -1, which sends the x axis to (0, 0, -1).
            outmat[8] = (sinHead) * (cosPitch);
            outmat[9] = (-sinPitch);
            outmat[10] = (cosHead) * (cosPitch);

            outmat[15] = 1.0;

            return outmat;
        }

        /// <summary>
        /// Returns head, pitch and bank in degrees, in that order, from a matrix in
        /// GetRotationHPB's layout. Pitch comes from entry 9, which holds -sin(pitch), so it lies
        /// between -90 and 90. Bank and head are then taken from entries that carry a cos(pitch)
        /// factor.
        /// </summary>
        public static double[] HPBAngleOfRotation(double[] rotation)
        {
            double[] outvec = new double[3];
            outvec[1] = -Math.Asin(rotation[9]);

            // A zero cosine means pitch is plus or minus 90 degrees. Head and bank then turn about
            // the same axis and entries 0 and 4 depend only on their difference, so the else
            // branch fixes head at 0 and takes that combined angle from entries 4 and 0.
            if (Math.Cos(outvec[1]) != 0)
            {
                // atan2(cos(pitch) sin(bank), cos(pitch) cos(bank)) covers the full -180 to 180
                // range, since cos(pitch) is positive for a pitch returned by asin.
                outvec[2] = Math.Atan2(rotation[1], rotation[5]);
                // asin covers only -90 to 90, so head's quadrant is settled later, after the
                // conversion, from the sign of entry 10.
                outvec[0] = Math.Asin(rotation[8] / Math.Cos(outvec[1])); 
            }
            else
            {
                outvec[2] = Math.Atan2(rotation[4], rotation[0]);
                outvec[0] = 0.0;
                // This branch converts to degrees and returns early, so the entry-10 correction is
                // never applied to the fixed head of 0.
                outvec[0] *= DegreesPerRadianDouble;
                outvec[1] *= DegreesPerRadianDouble;
                outvec[2] *= DegreesPerRadianDouble;

                return outvec;
            }

            outvec[0] *= DegreesPerRadianDouble;
            outvec[1] *= DegreesPerRadianDouble;
            outvec[2] *= DegreesPerRadianDouble;

            // Entry 10 is cos(head) cos(pitch); when it is negative, head is beyond 90 in
            // magnitude and becomes 180 minus the asin result. This must follow the conversion
            // because 180 is in degrees. Worked case: head 120 gives asin 60 and entry 10 of -0.5,
            // so 180 - 60 = 120; head -120 comes back as 240, which is the same direction.
            if (rotation[10] < 0.0)
            {
                outvec[0] = 180.0 - outvec[0];
            }

            return outvec;
        }

        /// <summary>
        /// Returns three angles in degrees: index 1 from entry 6, index 2 from atan2 of entries 2
        /// and 10, and index 0 from the asin of entry 4 divided by the cosine of index 1. It has
        /// the same zero-cosine branch and 180-degree mirror as HPBAngleOfRotation, but reads them
        /// from other entries.
        /// </summary>
        public static double[] RPYAngleOfRotation(double[] rotation)
        {
            double[] outvec = new double[3];
            outvec[1] = -Math.Asin(rotation[6]);

            double c = Math.Cos(outvec[1]);
            // A zero cosine means index 1 is plus or minus 90 degrees; index 0 is then fixed at 0,
            // index 2 is taken from entries 8 and 0, and the method returns before the mirror
            // step.
            if (c == 0)
            {
                outvec[2] = Math.Atan2(-rotation[8], rotation[0]);
                outvec[0] = 0.0;

                outvec[0] *= DegreesPerRadianDouble;
                outvec[1] *= DegreesPerRadianDouble;
                outvec[2] *= DegreesPerRadianDouble;

                return outvec;
            }
            else
            {
                outvec[2] = Math.Atan2(rotation[2], rotation[10]);
                // c is non-zero in this branch, so the division is defined; asin limits index 0 to
                // -90 to 90 until the mirror below.
                outvec[0] = Math.Asin(rotation[4] / c);

                outvec[0] *= DegreesPerRadianDouble;
                outvec[1] *= DegreesPerRadianDouble;
                outvec[2] *= DegreesPerRadianDouble;
            }


            // A negative entry 5 sets index 0 to 180 minus itself, so the result ranges from -90
            // to 270 degrees; this comes after the conversion because 180 is in degrees.
            if (rotation[5] < 0.0)
            {
                outvec[0] = 180.0 - outvec[0];
            }

            return outvec;
        }

        /// <summary>
        /// Returns a new diagonal matrix with x, y and z at entries 0, 5 and 10 and 1 at entry 15,
        /// so its translation column is zero.
        /// </summary>
        public static double[] GetScaling(double x, double y, double z)
        {
            double[] outmat = new double[] {
                x,0,0,0,
                0,y,0,0,
                0,0,z,0,
                0,0,0,1 };

            return outmat;
        }

        /// <summary>
        /// Array form, reading the first three entries of scale.
        /// </summary>
        public static double[] GetScaling(double[] scale)
        {
            double[] outmat = new double[] {
                scale[0],0,0,0,
                0,scale[1],0,0,
                0,0,scale[2],0,
                0,0,0,1
            };

            return outmat;
        }

        /// <summary>
        /// Scales columns 0, 1 and 2 of matrix in place by x, y and z, which equals
        /// post-multiplying by GetScaling(x, y, z). Column 3 is not touched, so an existing
        /// translation keeps its value. Worked case: an identity followed by Scale(2, 3, 4) has 2,
        /// 3 and 4 on the diagonal.
        /// </summary>
        public static void Scale(double[] matrix, double x, double y, double z)
        {
            matrix[0] *= x;
            matrix[1] *= x;
            matrix[2] *= x;
            matrix[3] *= x;
            matrix[4] *= y;
            matrix[5] *= y;
            matrix[6] *= y;
            matrix[7] *= y;
            matrix[8] *= z;
            matrix[9] *= z;
            matrix[10] *= z;
            matrix[11] *= z;
        }

        /// <summary>
        /// Same column scaling, reading the factors from the first three entries of scale.
        /// </summary>
        public static void Scale(double[] matrix, double[] scale)
        {
            matrix[0] *= scale[0];
            matrix[1] *= scale[0];
            matrix[2] *= scale[0];
            matrix[3] *= scale[0];
            matrix[4] *= scale[1];
            matrix[5] *= scale[1];
            matrix[6] *= scale[1];
            matrix[7] *= scale[1];
            matrix[8] *= scale[2];
            matrix[9] *= scale[2];
            matrix[10] *= scale[2];
            matrix[11] *= scale[2];
        }

        /// <summary>
        /// Transforms the point in vector in place as M * (x, y, z, 1), adding the translation
        /// column. Row 3 is ignored, so there is no perspective divide. Only the first three
        /// entries of vector are read or written.
        /// </summary>
        public static void TransformCoord(double[] vector, double[] matrix)
        {
            // The old components are copied first because vector[0] is overwritten before
            // vector[1] and vector[2] are computed from it.
            var vecin = new double[] { vector[0], vector[1], vector[2] };
            // Worked case: a matrix from GetTranslation(1, 2, 3) takes (0, 0, 0) to (1, 2, 3).
            vector[0] = vecin[0] * matrix[0] + vecin[1] * matrix[4] + vecin[2] * matrix[8] + matrix[12];
            vector[1] = vecin[0] * matrix[1] + vecin[1] * matrix[5] + vecin[2] * matrix[9] + matrix[13];
            vector[2] = vecin[0] * matrix[2] + vecin[1] * matrix[6] + vecin[2] * matrix[10] + matrix[14];
        }

        /// <summary>
        /// Returns the same transform as TransformCoord in a new three-element array and leaves
        /// vector unchanged. The initial copy into vecin is overwritten entry by entry, and the
        /// sums read only from vector.
        /// </summary>
        public static double[] GetTransformedCoord(double[] vector, double[] matrix)
        {
            var vecin = new double[] { vector[0], vector[1], vector[2] };
            vecin[0] = vector[0] * matrix[0] + vector[1] * matrix[4] + vector[2] * matrix[8] + matrix[12];
            vecin[1] = vector[0] * matrix[1] + vector[1] * matrix[5] + vector[2] * matrix[9] + matrix[13];
            vecin[2] = vector[0] * matrix[2] + vector[1] * matrix[6] + vector[2] * matrix[10] + matrix[14];
            return vecin;
        }

        /// <summary>
        /// Expands the full 4x4 determinant as the 24 signed products of the Leibniz formula, 12
        /// added and 12 subtracted, each taking one element from every row and column. The identity
        /// gives 1 from the first term alone, and a matrix from GetScaling(2, 3, 4) gives 24.
        /// </summary>
        public static double Determinant(double[] m)
        {
            return m[0] * m[5] * m[10] * m[15] + m[0] * m[9] * m[14] * m[7] + m[0] * m[13] * m[6] * m[11] +
                      m[4] * m[1] * m[14] * m[11] + m[4] * m[9] * m[2] * m[15] + m[4] * m[13] * m[10] * m[3] +
                      m[8] * m[1] * m[6] * m[15] + m[8] * m[5] * m[14] * m[3] + m[8] * m[13] * m[2] * m[7] +
                      m[12] * m[1] * m[10] * m[7] + m[12] * m[5] * m[2] * m[11] + m[12] * m[9] * m[6] * m[3] -
                      m[0] * m[5] * m[14] * m[11] - m[0] * m[9] * m[6] * m[15] - m[0] * m[13] * m[10] * m[7] -
                      m[4] * m[1] * m[10] * m[15] - m[4] * m[9] * m[14] * m[3] - m[4] * m[13] * m[2] * m[11] -
                      m[8] * m[1] * m[14] * m[7] - m[8] * m[5] * m[2] * m[15] - m[8] * m[13] * m[6] * m[3] -
                      m[12] * m[1] * m[6] * m[11] - m[12] * m[5] * m[10] * m[3] - m[12] * m[9] * m[2] * m[7];
        }

        /// <summary>
        /// Inverts m through the adjugate: each result entry is a signed 3x3 minor of m, and the
        /// whole array is then divided by the determinant. Returns null when the determinant is
        /// exactly zero, so callers have to check the result.
        /// </summary>
        public static double[] GetInverse(double[] m)
        {
            // These pairwise products are shared by the determinant and the cofactors below, so
            // each is computed only once; cx, cy and db are simply copied into a, b and c.
            double cx = m[0] * m[5];
            double cy = m[10] * m[15];
            double db = m[0] * m[9];

            double a = cx, b = cy, c = db;
            double d = m[14] * m[7];
            double e = m[0] * m[13];
            double f = m[6] * m[11];

            double g = m[1] * m[4];
            double i = m[4] * m[9];
            double j = m[14] * m[11];

            double l = m[2] * m[15];
            double n = m[4] * m[13];
            double o = m[10] * m[3];

            double p = m[8] * m[1];
            double r = m[6] * m[15];
            double s = m[8] * m[5];

            double t = m[14] * m[3];
            double v = m[8] * m[13];
            double x = m[2] * m[7];

            double y = m[12] * m[1];
            double z = m[10] * m[7];
            double ab = m[12] * m[5];

            double @as = m[2] * m[11];
            double at = m[12] * m[9];
            double bs = m[6] * m[3];

            // Same 24 terms as Determinant, written as products of the pairs above; for example, a
            // * b is m[0] m[5] m[10] m[15].
            double det = a * b + c * d + e * f + g * j + i * l + n * o + p * r + s * t + v * x + y * z + ab * @as + at * bs - a * j - c * r - e * z - g * b - i * t - n * @as - p * d - s * l - v * bs - y * f - ab * o - at * x;

            // Only an exact zero returns null; any non-zero determinant, however small, goes on to
            // the division.
            if (det == 0.0)
            {
                return null;
            }

            double[] ret = new double[16];

            // ret[0] is the cofactor of row 0, column 0: the determinant of rows 1 to 3 and
            // columns 1 to 3 of m. The indices are transposed relative to the minors, as the
            // adjugate requires. Worked case: for GetScaling(2, 2, 2), det is 8 and ret[0] is 2 *
            // 2 * 1 = 4, which becomes 0.5 after the division.
            ret[0] = m[5] * b + m[9] * d + m[13] * f - m[5] * j - m[9] * r - m[13] * z;
            ret[4] = m[4] * j + m[8] * r + m[12] * z - m[4] * b - m[8] * d - m[12] * f;
            ret[8] = i * m[15] + v * m[7] + ab * m[11] - n * m[11] - s * m[15] - at * m[7];
            ret[12] = n * m[10] + s * m[14] + at * m[6] - i * m[14] - v * m[6] - ab * m[10];
            ret[1] = m[1] * j + m[9] * l + m[13] * o - m[1] * b - m[9] * t - m[13] * @as;
            ret[5] = m[0] * b + m[8] * t + m[12] * @as - m[0] * j - m[8] * l - m[12] * o;
            ret[9] = e * m[11] + p * m[15] + at * m[3] - c * m[15] - v * m[3] - y * m[11];
            ret[13] = c * m[14] + v * m[2] + y * m[10] - e * m[10] - p * m[14] - at * m[2];
            ret[2] = m[1] * r + m[5] * t + m[13] * x - m[1] * d - m[5] * l - m[13] * bs;
            ret[6] = m[0] * d + m[4] * l + m[12] * bs - m[0] * r - m[4] * t - m[12] * x;
            ret[10] = a * m[15] + n * m[3] + y * m[7] - e * m[7] - g * m[15] - ab * m[3];
            ret[14] = e * m[6] + g * m[14] + ab * m[2] - a * m[14] - n * m[2] - y * m[6];
            ret[3] = m[1] * z + m[5] * @as + m[9] * bs - m[1] * f - m[5] * o - m[9] * x;
            ret[7] = m[0] * f + m[4] * o + m[8] * x - m[0] * z - m[4] * @as - m[8] * bs;
            ret[11] = c * m[7] + g * m[11] + s * m[3] - a * m[11] - i * m[3] - p * m[7];
            ret[15] = a * m[10] + i * m[2] + p * m[6] - c * m[6] - g * m[10] - s * m[2];

            // Dividing every cofactor by det turns the adjugate into the inverse; det is non-zero
            // here because of the check above.
            for (int q = 0; q < ret.Length; q++)
            {
                ret[q] /= det;
            }

            return ret;
        }

        /// <summary>
        /// Builds a view matrix for a camera at eye facing center. f is derived from eye and center
        /// with Vector.GetSubed, s from up and f, and u from f and s with Vector.Cross, and each is
        /// normalized. They are then stored as rows 0, 1 and 2 of the rotation part, so a
        /// transformed point is expressed along these three axes.
        /// </summary>
        public static double[] LookAt(double[] eye, double[] center, double[] up)
        {
            double[] outmat = new double[16];

            double[] f = Vector.GetSubed(eye, center);
            Vector.Normalize(f);
            double[] s = Vector.Cross(up, f);
            Vector.Normalize(s);
            double[] u = Vector.Cross(f, s);
            Vector.Normalize(u);

            // Row r of the rotation part is stored at entries r, r + 4 and r + 8, so s fills
            // entries 0, 4 and 8, u fills 1, 5 and 9, and f fills 2, 6 and 10.
            outmat[0] = s[0];
            outmat[1] = u[0];
            outmat[2] = f[0];
            outmat[3] = 0.0;

            outmat[4] = s[1];
            outmat[5] = u[1];
            outmat[6] = f[1];
            outmat[7] = 0.0;

            outmat[8] = s[2];
            outmat[9] = u[2];
            outmat[10] = f[2];
            outmat[11] = 0.0;

            // The translation column holds minus the dot product of each axis with eye, so
            // TransformCoord with this matrix sends eye itself to (0, 0, 0).
            outmat[12] = -Vector.Dot(s, eye);
            outmat[13] = -Vector.Dot(u, eye);
            outmat[14] = -Vector.Dot(f, eye);
            outmat[15] = 1;

            return outmat;
        }

        /// <summary>
        /// Builds a perspective projection in the column-major layout for the volume bounded by l,
        /// r, b and t at the near distance n and extending to the far distance f. Entry 11 is -1,
        /// so the w produced by the transform is minus the view-space z.
        /// </summary>
        public static double[] Frustum(double l, double r, double b, double t, double n, double f)
        {
            // http://www.songho.ca/opengl/gl_projectionmatrix.html
            // http://www.songho.ca/opengl/files/gl_projectionmatrix_01.cpp

            double wdt = 2.0 * n;
            // Worked case: l = -1, r = 1, b = -1, t = 1, n = 1 and f = 3 give entries 0 and 5 of
            // 1, entry 10 of -2 and entry 14 of -3. A point at z = -1 then maps to depth -1 / 1 =
            // -1, and a point at z = -3 maps to 3 / 3 = 1. If l equals r, b equals t, or n equals
            // f, the division by zero gives infinite or NaN entries without an exception.
            double[] retval = new double[]
            {
                wdt/(r-l),0,0,0,
                0, wdt/(t-b),0,0,
                (r+l)/(r-l),(t+b)/(t-b),(f+n)/(n-f),-1.0,
                0,0,(wdt*f)/(n-f),0
            };

            return retval;
        }

        /* float */

        public static double[] ToDouble(float[] matrix)
        {
            // Widens a float matrix into a new 16-element double array; as with ToFloat, a shorter
            // input leaves zeros and a longer one throws.
            double[] out_matrix = new double[16];

            for (int i = 0; i < matrix.Length; i++)
            {
                out_matrix[i] = matrix[i];
            }

            return out_matrix;
        }
        /// <summary>
        /// Returns a new float identity on every read, so the float builders can modify it freely.
        /// </summary>
        public static float[] IdentityF
        {
            get
            {
                return new float[] {
                1,0,0,0,
                0,1,0,0,
                0,0,1,0,
                0,0,0,1
            };
            }
        }

        /// <summary>
        /// In-place float reset, identical to the double overload.
        /// </summary>
        public static void Identify(float[] matrix)
        {
            matrix[0] = 1;
            matrix[1] = 0;
            matrix[2] = 0;
            matrix[3] = 0;
            matrix[4] = 0;
            matrix[5] = 1;
            matrix[6] = 0;
            matrix[7] = 0;
            matrix[8] = 0;
            matrix[9] = 0;
            matrix[10] = 1;
            matrix[11] = 0;
            matrix[12] = 0;
            matrix[13] = 0;
            matrix[14] = 0;
            matrix[15] = 1;
        }

        /// <summary>
        /// Float form of Multiply: mat1 becomes mat1 * mat2, reading from a snapshot of mat1 and
        /// directly from mat2. Each sum is rounded in float, so results can differ slightly from
        /// the double overload.
        /// </summary>
        public static void Multiply(float[] mat1, float[] mat2)
        {
            float[] outmat = (float[])mat1.Clone();

            for (int i = 0; i < 4; ++i)
            {
                for (int j = 0; j < 4; ++j)
                {
                    mat1[(j * 4) + i] = outmat[i] * mat2[j * 4];
                    mat1[(j * 4) + i] += outmat[i + 4] * mat2[1 + (j * 4)];
                    mat1[(j * 4) + i] += outmat[i + 8] * mat2[2 + (j * 4)];
                    mat1[(j * 4) + i] += outmat[i + 12] * mat2[3 + (j * 4)];
                }
            }
        }

        /// <summary>
        /// Float form of GetMultiplied, returning the product in a new array and leaving both
        /// inputs unchanged.
        /// </summary>
        public static float[] GetMultiplied(float[] mat1, float[] mat2)
        {
            float[] outmat = (float[])mat1.Clone();
            float[] mat1_saved = (float[])mat1.Clone();

            for (int i = 0; i < 4; ++i)
            {
                for (int j = 0; j < 4; ++j)
                {
                    outmat[(j * 4) + i] = mat1_saved[i] * mat2[j * 4];
                    outmat[(j * 4) + i] += mat1_saved[i + 4] * mat2[1 + (j * 4)];
                    outmat[(j * 4) + i] += mat1_saved[i + 8] * mat2[2 + (j * 4)];
                    outmat[(j * 4) + i] += mat1_saved[i + 12] * mat2[3 + (j * 4)];
                }
            }

            return outmat;
        }

        /// <summary>
        /// Float translation matrix from a fresh IdentityF, with x, y and z at entries 12 to 14.
        /// </summary>
        public static float[] GetTranslation(float x, float y, float z)
        {
            float[] ret = IdentityF;
            ret[12] = x;
            ret[13] = y;
            ret[14] = z;
            return ret;
        }

        /// <summary>
        /// Reads the first three entries of translation; a shorter array throws.
        /// </summary>
        public static float[] GetTranslation(float[] translation)
        {
            float[] ret = IdentityF;
            ret[12] = translation[0];
            ret[13] = translation[1];
            ret[14] = translation[2];
            return ret;
        }

        /// <summary>
        /// Float form of Translate: it rewrites only entries 12 to 15, each as row j of the old mat
        /// dotted with (x, y, z, 1).
        /// </summary>
        public static void Translate(float[] mat, float x, float y, float z)
        {
            float[] translation = Matrix.IdentityF;

            translation[12] = x;
            translation[13] = y;
            translation[14] = z;

            float[] matrixCopy = (float[])mat.Clone();

            for (int j = 0; j < 4; ++j)
            {
                for (int i = 3; i < 4; ++i)
                {
                    mat[(i * 4) + j] = matrixCopy[j] * translation[i * 4];
                    mat[(i * 4) + j] += matrixCopy[j + 4] * translation[1 + (i * 4)];
                    mat[(i * 4) + j] += matrixCopy[j + 8] * translation[2 + (i * 4)];
                    mat[(i * 4) + j] += matrixCopy[j + 12];
                }
            }
        }

        /// <summary>
        /// Delegates to the three-value float overload with the array's first three entries.
        /// </summary>
        public static void Translate(float[] mat, float[] translation)
        {
            Translate(mat, translation[0], translation[1], translation[2]);
        }

        /// <summary>
        /// Float form of GetTranslated; mat is left unchanged and only entries 12 to 15 of the
        /// clone are recomputed.
        /// </summary>
        public static float[] GetTranslated(float[] mat, float x, float y, float z)
        {
            float[] translation = Matrix.IdentityF;

            translation[12] = x;
            translation[13] = y;
            translation[14] = z;

            float[] matrixCopy = (float[])mat.Clone();
            float[] outmat = (float[])mat.Clone();

            for (int j = 0; j < 4; ++j)
            {
                for (int i = 3; i < 4; ++i)
                {
                    outmat[(i * 4) + j] = matrixCopy[j] * translation[i * 4];
                    outmat[(i * 4) + j] += matrixCopy[j + 4] * translation[1 + (i * 4)];
                    outmat[(i * 4) + j] += matrixCopy[j + 8] * translation[2 + (i * 4)];
                    outmat[(i * 4) + j] += matrixCopy[j + 12];
                }
            }

            return outmat;
        }

        public static float[] GetTranslated(float[] mat, float[] translation)
        {
            return GetTranslated(mat, translation[0], translation[1], translation[2]);
        }

        /// <summary>
        /// Float axis-angle rotation. cos and sin are computed in double from the degree value and
        /// only then narrowed to float, and the formula again expects a unit-length axis.
        /// </summary>
        public static float[] GetRotation(float degree, float x, float y, float z)
        {
            float[] outmat = Matrix.IdentityF;

            float c = (float)Math.Cos(RadiansPerDegreeDouble * degree);
            float s = (float)Math.Sin(RadiansPerDegreeDouble * degree);
            float d = 1.0f - c;
            float xd = x * d;
            float zd = z * d;

            outmat[0] = ((x) * xd) + c;
            outmat[4] = (xd * y) - (z * s);
            outmat[8] = (xd * z) + (y * s);
            outmat[1] = (y * xd) + (z * s);
            outmat[5] = (y * y * d) + c;
            outmat[9] = (y * zd) - (x * s);
            outmat[2] = ((xd) * z) - (y * s);
            outmat[6] = (y * zd) + (x * s);
            outmat[10] = ((zd) * z) + c;

            return outmat;
        }

        /// <summary>
        /// Float form of Rotate, post-multiplying mat in place with the same omitted fourth term
        /// and the same restored column 3.
        /// </summary>
        public static void Rotate(float[] mat, float degree, float x, float y, float z)
        {
            float[] rot = GetRotation(degree, x, y, z);
            float[] matrixCopy;

            for (int i = 0; i < 4; ++i)
            {
                matrixCopy = (float[])mat.Clone();
                for (int j = 0; j < 4; j++)
                {
                    mat[(j * 4) + i] = matrixCopy[i] * rot[j * 4];
                    mat[(j * 4) + i] += matrixCopy[i + 4] * rot[1 + (j * 4)];
                    mat[(j * 4) + i] += matrixCopy[i + 8] * rot[2 + (j * 4)];
                }
                // Restores column 3 from the row snapshot, because the rotation's fourth column is
                // (0, 0, 0, 1).
                mat[12 + i] = matrixCopy[i + 12];
            }
        }

        /// <summary>
        /// Array-axis float rotation, taking the axis from the first three entries.
        /// </summary>
        public static void Rotate(float[] mat, float degree, float[] rotationAxis)
        {
            float[] rot = GetRotation(degree, rotationAxis[0], rotationAxis[1], rotationAxis[2]);
            float[] matrixCopy;

            for (int i = 0; i < 4; ++i)
            {
                matrixCopy = (float[])mat.Clone();
                for (int j = 0; j < 4; ++j)
                {
                    mat[(j * 4) + i] = matrixCopy[i] * rot[j * 4];
                    mat[(j * 4) + i] += matrixCopy[i + 4] * rot[1 + (j * 4)];
                    mat[(j * 4) + i] += matrixCopy[i + 8] * rot[2 + (j * 4)];
                }
                mat[12 + i] = matrixCopy[i + 12];
            }
        }

        /// <summary>
        /// Float form of GetRotated: row i reads entry i from the running copy and entries i + 4
        /// and i + 8 from mat, which is left unchanged.
        /// </summary>
        public static float[] GetRotated(float[] mat, float degree, float x, float y, float z)
        {
            float[] rot = GetRotation(degree, x, y, z);
            float[] matrixCopy;
            float[] outmat = (float[])mat.Clone();

            for (int i = 0; i < 4; ++i)
            {
                matrixCopy = (float[])outmat.Clone();
                for (int j = 0; j < 4; ++j)
                {
                    outmat[(j * 4) + i] = matrixCopy[i] * rot[j * 4];
                    outmat[(j * 4) + i] += mat[i + 4] * rot[1 + (j * 4)];
                    outmat[(j * 4) + i] += mat[i + 8] * rot[2 + (j * 4)];
                }
                outmat[12 + i] = mat[i + 12];
            }

            return outmat;
        }

        public static float[] GetRotated(float[] mat, float degree, float[] rotationAxis)
        {
            float[] rot = GetRotation(degree, rotationAxis[0], rotationAxis[1], rotationAxis[2]);
            float[] matrixCopy;
            float[] outmat = (float[])mat.Clone();

            for (int i = 0; i < 4; ++i)
            {
                matrixCopy = (float[])outmat.Clone();
                for (int j = 0; j < 4; ++j)
                {
                    outmat[(j * 4) + i] = matrixCopy[i] * rot[j * 4];
                    outmat[(j * 4) + i] += mat[i + 4] * rot[1 + (j * 4)];
                    outmat[(j * 4) + i] += mat[i + 8] * rot[2 + (j * 4)];
                }
                outmat[12 + i] = mat[i + 12];
            }

            return outmat;
        }

        /// <summary>
        /// Float Rz(roll) * Ry(pitch) * Rx(yaw): the degree-to-radian factor is narrowed to float
        /// before multiplying, while cos and sin are still computed in double.
        /// </summary>
        public static float[] GetRotationRPY(float roll, float pitch, float yaw)
        {
            float[] outmat = new float[16];

            roll *= (float)RadiansPerDegreeDouble;
            pitch *= (float)RadiansPerDegreeDouble;
            yaw *= (float)RadiansPerDegreeDouble;

            float cosPitch = (float)Math.Cos(pitch);
            float sinPitch = (float)Math.Sin(pitch);
            float cosYaw = (float)Math.Cos(yaw);
            float sinYaw = (float)Math.Sin(yaw);
            float cosRoll = (float)Math.Cos(roll);
            float sinRoll = (float)Math.Sin(roll);

            outmat[0] = cosRoll * cosPitch;
            outmat[1] = sinRoll * cosPitch;
            outmat[2] = -sinPitch;

            outmat[4] = -sinRoll * cosYaw + cosRoll * sinPitch * sinYaw;
            outmat[5] = cosRoll * cosYaw + sinRoll * sinPitch * sinYaw;
            outmat[6] = cosPitch * sinYaw;

            outmat[8] = sinRoll * sinYaw + cosRoll * sinPitch * cosYaw;
            outmat[9] = -cosRoll * sinYaw + sinRoll * sinPitch * cosYaw;
            outmat[10] = cosPitch * cosYaw;

            outmat[15] = 1.0f;

            return outmat;
        }



        /// <summary>
        /// Float Ry(head) * Rx(pitch) * Rz(bank) in the same layout as the double overload, which
        /// the float HPBAngleOfRotation reads back.
        /// </summary>
        public static float[] GetRotationHPB(float head, float pitch, float bank)
        {
            float[] outmat = new float[16];

            head *= (float)RadiansPerDegreeDouble;
            bank *= (float)RadiansPerDegreeDouble;
            pitch *= (float)RadiansPerDegreeDouble;

            float cosPitch = (float)Math.Cos((double)pitch);
            float sinPitch = (float)Math.Sin((double)pitch);
            float cosHead = (float)Math.Cos((double)head);
            float sinHead = (float)Math.Sin((double)head);

            float cosBank = (float)Math.Cos((double)bank);
            float sinBank = (float)Math.Sin((double)bank);

            // https://en.wikipedia.org/wiki/Rotation_matrix#General_rotations

            outmat[0] = (cosHead * cosBank) + (sinHead * sinPitch * sinBank);
            outmat[1] = (cosPitch * sinBank);
            outmat[2] = (-sinHead * cosBank) + (cosHead * sinPitch * sinBank);

            outmat[4] = (-cosHead * sinBank) + (sinHead * sinPitch * cosBank);
            outmat[5] = (cosPitch * cosBank);
            outmat[6] = (sinHead * sinBank) + (cosHead * sinPitch * cosBank);

            outmat[8] = (sinHead) * (cosPitch);
            outmat[9] = (-sinPitch);
            outmat[10] = (cosHead) * (cosPitch);

            outmat[15] = 1.0f;

            return outmat;
        }

        /// <summary>
        /// Float form of HPBAngleOfRotation: pitch from entry 9, bank from entries 1 and 5, and
        /// head from entry 8 divided by cos(pitch), mirrored when entry 10 is negative, all
        /// converted with DegreesPerRadianFloat.
        /// </summary>
        public static float[] HPBAngleOfRotation(float[] rotation)
        {
            float[] outvec = new float[3];
            outvec[1] = -(float)Math.Asin((double)rotation[9]);

            if (Math.Cos((double)outvec[1]) != 0)
            {
                outvec[2] = (float)Math.Atan2(rotation[1], rotation[5]);
                outvec[0] = (float)Math.Asin(rotation[8] / Math.Cos((double)outvec[1]));
            }
            else
            {
                outvec[2] = (float)Math.Atan2(rotation[4], rotation[0]);
                outvec[0] = 0.0f;
                outvec[0] *= DegreesPerRadianFloat;
                outvec[1] *= DegreesPerRadianFloat;
                outvec[2] *= DegreesPerRadianFloat;

                return outvec;
            }

            outvec[0] *= DegreesPerRadianFloat;
            outvec[1] *= DegreesPerRadianFloat;
            outvec[2] *= DegreesPerRadianFloat;

            // The 180-degree mirror, as in the double overload, applied after the conversion to
            // degrees.
            if (rotation[10] < 0f)
            {
                outvec[0] = 180.0f - outvec[0];
            }

            return outvec;
        }

        /// <summary>
        /// Float form of RPYAngleOfRotation reading the same entries; c is narrowed to float before
        /// the zero test and before dividing entry 4 by it.
        /// </summary>
        public static float[] RPYAngleOfRotation(float[] rotation)
        {
            float[] outvec = new float[3];
            outvec[1] = -(float)Math.Asin((double)rotation[6]);

            float c = (float)Math.Cos((double)outvec[1]);
            if (c == 0)
            {
                outvec[2] = (float)Math.Atan2((double)-rotation[8], (double)rotation[0]);
                outvec[0] = 0.0f;

                outvec[0] *= DegreesPerRadianFloat;
                outvec[1] *= DegreesPerRadianFloat;
                outvec[2] *= DegreesPerRadianFloat;

                return outvec;
            }
            else
            {
                outvec[2] = (float)Math.Atan2((double)rotation[2], (double)rotation[10]);
                outvec[0] = (float)Math.Asin((double)(rotation[4] / c));

                outvec[0] *= DegreesPerRadianFloat;
                outvec[1] *= DegreesPerRadianFloat;
                outvec[2] *= DegreesPerRadianFloat;
            }


            if (rotation[5] < 0f)
            {
                outvec[0] = 180f - outvec[0];
            }

            return outvec;
        }

        /// <summary>
        /// Float scaling built from a fresh IdentityF with x, y and z on the diagonal; its values
        /// match the double overload's literal array.
        /// </summary>
        public static float[] GetScaling(float x, float y, float z)
        {
            float[] outmat = IdentityF;
            
            outmat[0] = x;
            outmat[5] = y;
            outmat[10] = z;

            return outmat;
        }

        public static float[] GetScaling(float[] scale)
        {
            float[] outmat = IdentityF;
            outmat[0] = scale[0];
            outmat[5] = scale[1];
            outmat[10] = scale[2];

            return outmat;
        }

        /// <summary>
        /// Float column scaling in place; column 3, and with it any translation, is not touched.
        /// </summary>
        public static void Scale(float[] matrix, float x, float y, float z)
        {
            matrix[0] *= x;
            matrix[1] *= x;
            matrix[2] *= x;
            matrix[3] *= x;
            matrix[4] *= y;
            matrix[5] *= y;
            matrix[6] *= y;
            matrix[7] *= y;
            matrix[8] *= z;
            matrix[9] *= z;
            matrix[10] *= z;
            matrix[11] *= z;
        }

        public static void Scale(float[] matrix, float[] scale)
        {
            matrix[0] *= scale[0];
            matrix[1] *= scale[0];
            matrix[2] *= scale[0];
            matrix[3] *= scale[0];
            matrix[4] *= scale[1];
            matrix[5] *= scale[1];
            matrix[6] *= scale[1];
            matrix[7] *= scale[1];
            matrix[8] *= scale[2];
            matrix[9] *= scale[2];
            matrix[10] *= scale[2];
            matrix[11] *= scale[2];
        }

        /// <summary>
        /// Float in-place point transform by M * (x, y, z, 1), copying the old components first for
        /// the same reason as the double overload.
        /// </summary>
        public static void TransformCoord(float[] vector, float[] matrix)
        {
            float[] vecin = new float[] { vector[0], vector[1], vector[2] };
            vector[0] = vecin[0] * matrix[0] + vecin[1] * matrix[4] + vecin[2] * matrix[8] + matrix[12];
            vector[1] = vecin[0] * matrix[1] + vecin[1] * matrix[5] + vecin[2] * matrix[9] + matrix[13];
            vector[2] = vecin[0] * matrix[2] + vecin[1] * matrix[6] + vecin[2] * matrix[10] + matrix[14];
        }

        /// <summary>
        /// Float form of GetTransformedCoord, returning a new three-element array and leaving
        /// vector unchanged.
        /// </summary>
        public static float[] GetTransformedCoord(float[] vector, float[] matrix)
        {
            float[] vecin = new float[] { vector[0], vector[1], vector[2] };
            vecin[0] = vector[0] * matrix[0] + vector[1] * matrix[4] + vector[2] * matrix[8] + matrix[12];
            vecin[1] = vector[0] * matrix[1] + vector[1] * matrix[5] + vector[2] * matrix[9] + matrix[13];
            vecin[2] = vector[0] * matrix[2] + vector[1] * matrix[6] + vector[2] * matrix[10] + matrix[14];
            return vecin;
        }

        /// <summary>
        /// Float Leibniz expansion; because each term multiplies four floats, large entries
        /// overflow to infinity at smaller magnitudes than in the double overload.
        /// </summary>
        public static float Determinant(float[] m)
        {
            return m[0] * m[5] * m[10] * m[15] + m[0] * m[9] * m[14] * m[7] + m[0] * m[13] * m[6] * m[11] +
                      m[4] * m[1] * m[14] * m[11] + m[4] * m[9] * m[2] * m[15] + m[4] * m[13] * m[10] * m[3] +
                      m[8] * m[1] * m[6] * m[15] + m[8] * m[5] * m[14] * m[3] + m[8] * m[13] * m[2] * m[7] +
                      m[12] * m[1] * m[10] * m[7] + m[12] * m[5] * m[2] * m[11] + m[12] * m[9] * m[6] * m[3] -
                      m[0] * m[5] * m[14] * m[11] - m[0] * m[9] * m[6] * m[15] - m[0] * m[13] * m[10] * m[7] -
                      m[4] * m[1] * m[10] * m[15] - m[4] * m[9] * m[14] * m[3] - m[4] * m[13] * m[2] * m[11] -
                      m[8] * m[1] * m[14] * m[7] - m[8] * m[5] * m[2] * m[15] - m[8] * m[13] * m[6] * m[3] -
                      m[12] * m[1] * m[6] * m[11] - m[12] * m[5] * m[10] * m[3] - m[12] * m[9] * m[2] * m[7];
        }

        /// <summary>
        /// Float form of GetInverse: the same shared pair products, the same null return when det
        /// is exactly zero, and the same adjugate divided by det.
        /// </summary>
        public static float[] GetInverse(float[] m)
        {
            float cx = m[0] * m[5];
            float cy = m[10] * m[15];
            float db = m[0] * m[9];

            float a = cx, b = cy, c = db;
            float d = m[14] * m[7];
            float e = m[0] * m[13];
            float f = m[6] * m[11];

            float g = m[1] * m[4];
            float i = m[4] * m[9];
            float j = m[14] * m[11];

            float l = m[2] * m[15];
            float n = m[4] * m[13];
            float o = m[10] * m[3];

            float p = m[8] * m[1];
            float r = m[6] * m[15];
            float s = m[8] * m[5];

            float t = m[14] * m[3];
            float v = m[8] * m[13];
            float x = m[2] * m[7];

            float y = m[12] * m[1];
            float z = m[10] * m[7];
            float ab = m[12] * m[5];

            float @as = m[2] * m[11];
            float at = m[12] * m[9];
            float bs = m[6] * m[3];

            float det = a * b + c * d + e * f + g * j + i * l + n * o + p * r + s * t + v * x + y * z + ab * @as + at * bs - a * j - c * r - e * z - g * b - i * t - n * @as - p * d - s * l - v * bs - y * f - ab * o - at * x;

            // The float det is promoted to compare with the double literal 0.0, so the test still
            // catches only an exact zero.
            if (det == 0.0)
            {
                return null;
            }

            float[] ret = new float[16];

            ret[0] = m[5] * b + m[9] * d + m[13] * f - m[5] * j - m[9] * r - m[13] * z;
            ret[4] = m[4] * j + m[8] * r + m[12] * z - m[4] * b - m[8] * d - m[12] * f;
            ret[8] = i * m[15] + v * m[7] + ab * m[11] - n * m[11] - s * m[15] - at * m[7];
            ret[12] = n * m[10] + s * m[14] + at * m[6] - i * m[14] - v * m[6] - ab * m[10];
            ret[1] = m[1] * j + m[9] * l + m[13] * o - m[1] * b - m[9] * t - m[13] * @as;
            ret[5] = m[0] * b + m[8] * t + m[12] * @as - m[0] * j - m[8] * l - m[12] * o;
            ret[9] = e * m[11] + p * m[15] + at * m[3] - c * m[15] - v * m[3] - y * m[11];
            ret[13] = c * m[14] + v * m[2] + y * m[10] - e * m[10] - p * m[14] - at * m[2];
            ret[2] = m[1] * r + m[5] * t + m[13] * x - m[1] * d - m[5] * l - m[13] * bs;
            ret[6] = m[0] * d + m[4] * l + m[12] * bs - m[0] * r - m[4] * t - m[12] * x;
            ret[10] = a * m[15] + n * m[3] + y * m[7] - e * m[7] - g * m[15] - ab * m[3];
            ret[14] = e * m[6] + g * m[14] + ab * m[2] - a * m[14] - n * m[2] - y * m[6];
            ret[3] = m[1] * z + m[5] * @as + m[9] * bs - m[1] * f - m[5] * o - m[9] * x;
            ret[7] = m[0] * f + m[4] * o + m[8] * x - m[0] * z - m[4] * @as - m[8] * bs;
            ret[11] = c * m[7] + g * m[11] + s * m[3] - a * m[11] - i * m[3] - p * m[7];
            ret[15] = a * m[10] + i * m[2] + p * m[6] - c * m[6] - g * m[10] - s * m[2];

            for (int q = 0; q < ret.Length; q++)
            {
                ret[q] /= det;
            }

            return ret;
        }

        /// <summary>
        /// Float form of LookAt, using the float overloads of Vector.GetSubed, Cross, Normalize and
        /// Dot and storing the axes as rows exactly as the double version does.
        /// </summary>
        public static float[] LookAt(float[] eye, float[] center, float[] up)
        {
            float[] outmat = new float[16];

            float[] f = Vector.GetSubed(eye, center);
            Vector.Normalize(f);
            float[] s = Vector.Cross(up, f);
            Vector.Normalize(s);
            float[] u = Vector.Cross(f, s);
            Vector.Normalize(u);

            outmat[0] = s[0];
            outmat[1] = u[0];
            outmat[2] = f[0];
            outmat[3] = 0.0f;

            outmat[4] = s[1];
            outmat[5] = u[1];
            outmat[6] = f[1];
            outmat[7] = 0.0f;

            outmat[8] = s[2];
            outmat[9] = u[2];
            outmat[10] = f[2];
            outmat[11] = 0.0f;

            outmat[12] = -Vector.Dot(s, eye);
            outmat[13] = -Vector.Dot(u, eye);
            outmat[14] = -Vector.Dot(f, eye);
            outmat[15] = 1.0f;

            return outmat;
        }

        /// <summary>
        /// Float form of Frustum, with the same column-major layout and entry 11 of -1.
        /// </summary>
        public static float[] Frustum(float l, float r, float b, float t, float n, float f)
        {
            // http://www.songho.ca/opengl/gl_projectionmatrix.html
            // http://www.songho.ca/opengl/files/gl_projectionmatrix_01.cpp

            float wdt = 2.0f * n;
            float[] retval = new float[]
            {
                wdt/(r-l),0,0,0,
                0, wdt/(t-b),0,0,
                (r+l)/(r-l),(t+b)/(t-b),(f+n)/(n-f),-1.0f,
                0,0,(wdt*f)/(n-f),0
            };

            return retval;
        }
    }
}

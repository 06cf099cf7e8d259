using System.Collections.Generic;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// One hit record of the OpenGL selection buffer: its depth range (0..1) and its name stack,
    /// and the item the hit was resolved to.
    /// </summary>
    public class SelectionData
    {
        public double zMin;
        public double zMax;
        public int[] names;
        public ISelectable item;

        /// <summary>
        /// Reads the hit records of a selection buffer: count of names, minimum and maximum depth
        /// (scaled to 0..2^32-1), then the names. The records end at a record without names or at
        /// the end of the buffer.
        /// </summary>
        public static List<SelectionData> ParseSelectionBuffer(uint[] buffer)
        {
            var result = new List<SelectionData>();
            int i = 0;
            while (i + 3 <= buffer.Length)
            {
                uint count = buffer[i];
                if (count == 0 || i + 3 + count > buffer.Length)
                    break;
                var data = new SelectionData
                {
                    zMin = buffer[i + 1] / (double)uint.MaxValue,
                    zMax = buffer[i + 2] / (double)uint.MaxValue,
                    names = new int[count],
                };
                for (int n = 0; n < count; n++)
                    data.names[n] = (int)buffer[i + 3 + n];
                result.Add(data);
                i += 3 + (int)count;
            }
            return result;
        }
    }

    /// <summary>The projection, modelview and viewport that were in force when a pick was made.</summary>
    public class TransformMatrixes
    {
        public double[] Projection { get; set; }
        public double[] Modelview { get; set; }
        public int[] Viewport { get; set; }
    }
}

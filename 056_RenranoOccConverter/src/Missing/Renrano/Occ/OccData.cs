using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Renrano.Occ
{
    /// <summary>
    /// The board data that the design program hands to the converter: board thickness, closed
    /// outline, cutouts, drills and part bodies, in millimetres. Write and Read use one plain text
    /// file, one record a line, numbers in the invariant culture:
    /// <code>
    /// OCCDATA 1
    /// THICKNESS t
    /// OUTLINE n          followed by n vertex lines
    /// CUTOUT n           followed by n vertex lines (one record per cutout)
    /// DRILL start end n  followed by n vertex lines
    /// PART x y z height angle n name   followed by n vertex lines
    /// END
    /// </code>
    /// A vertex line is "P x y" for a path vertex or "C x y radius" for a circle.
    /// </summary>
    public class OccData
    {
        private const string Header = "OCCDATA";
        private const int Version = 1;

        public double Thickness { get; set; }

        public List<AbstractPath> Outline { get; } = new List<AbstractPath>();

        public List<List<AbstractPath>> Cutouts { get; } = new List<List<AbstractPath>>();

        public List<Drill> Drills { get; } = new List<Drill>();

        public List<Part> Parts { get; } = new List<Part>();

        public void Write(string path)
        {
            var sb = new StringBuilder();
            sb.Append(Header).Append(' ').Append(Version).Append('\n');
            sb.Append("THICKNESS ").Append(Num(Thickness)).Append('\n');
            WriteOutline(sb, "OUTLINE", Outline);
            foreach (var cutout in Cutouts)
            {
                WriteOutline(sb, "CUTOUT", cutout);
            }
            foreach (var drill in Drills)
            {
                WriteOutline(sb, $"DRILL {drill.StartLayer} {drill.EndLayer}", drill.Outline);
            }
            foreach (var part in Parts)
            {
                sb.Append("PART ")
                    .Append(Num(part.X)).Append(' ')
                    .Append(Num(part.Y)).Append(' ')
                    .Append(Num(part.Z)).Append(' ')
                    .Append(Num(part.Height)).Append(' ')
                    .Append(Num(part.Angle)).Append(' ')
                    .Append(part.Outline.Count).Append(' ')
                    .Append(part.Name ?? string.Empty).Append('\n');
                WriteVertices(sb, part.Outline);
            }
            sb.Append("END\n");
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(false));
        }

        /// <summary>
        /// Returns null when the file is not converter data: a wrong header or version, an unknown
        /// record, a number that does not parse, a vertex count that the lines do not fill, or no
        /// END record. A file that cannot be opened throws as File.ReadAllLines does.
        /// </summary>
        public static OccData Read(string path)
        {
            var lines = File.ReadAllLines(path, Encoding.UTF8);
            var data = new OccData();
            var index = 0;

            var head = Split(lines, ref index);
            if (head == null || head.Length != 2 || head[0] != Header || head[1] != Version.ToString(CultureInfo.InvariantCulture))
            {
                return null;
            }

            while (true)
            {
                var record = Split(lines, ref index);
                if (record == null)
                {
                    // The file ended before END: it was cut short.
                    return null;
                }

                switch (record[0])
                {
                    case "END":
                        return data;
                    case "THICKNESS":
                        if (record.Length != 2 || !TryNum(record[1], out var thickness))
                        {
                            return null;
                        }
                        data.Thickness = thickness;
                        break;
                    case "OUTLINE":
                        if (record.Length != 2 || !ReadVertices(lines, ref index, record[1], data.Outline))
                        {
                            return null;
                        }
                        break;
                    case "CUTOUT":
                        var cutout = new List<AbstractPath>();
                        if (record.Length != 2 || !ReadVertices(lines, ref index, record[1], cutout))
                        {
                            return null;
                        }
                        data.Cutouts.Add(cutout);
                        break;
                    case "DRILL":
                        var drill = new Drill();
                        if (record.Length != 4 ||
                            !int.TryParse(record[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out var start) ||
                            !int.TryParse(record[2], NumberStyles.Integer, CultureInfo.InvariantCulture, out var end) ||
                            !ReadVertices(lines, ref index, record[3], drill.Outline))
                        {
                            return null;
                        }
                        drill.StartLayer = start;
                        drill.EndLayer = end;
                        data.Drills.Add(drill);
                        break;
                    case "PART":
                        // The name is the rest of the line and may hold spaces; it may be empty.
                        var fields = lines[index - 1].TrimStart().Split(new[] { ' ' }, 8);
                        var part = new Part { Name = fields.Length == 8 ? fields[7] : string.Empty };
                        if (fields.Length < 7 ||
                            !TryNum(fields[1], out var x) || !TryNum(fields[2], out var y) || !TryNum(fields[3], out var z) ||
                            !TryNum(fields[4], out var height) || !TryNum(fields[5], out var angle) ||
                            !ReadVertices(lines, ref index, fields[6], part.Outline))
                        {
                            return null;
                        }
                        part.X = x;
                        part.Y = y;
                        part.Z = z;
                        part.Height = height;
                        part.Angle = angle;
                        data.Parts.Add(part);
                        break;
                    default:
                        return null;
                }
            }
        }

        private static void WriteOutline(StringBuilder sb, string record, List<AbstractPath> vertices)
        {
            sb.Append(record).Append(' ').Append(vertices.Count).Append('\n');
            WriteVertices(sb, vertices);
        }

        private static void WriteVertices(StringBuilder sb, IEnumerable<AbstractPath> vertices)
        {
            foreach (var vertex in vertices)
            {
                if (vertex is CirclePath circle)
                {
                    sb.Append("C ").Append(Num(circle.X)).Append(' ').Append(Num(circle.Y)).Append(' ').Append(Num(circle.Radius)).Append('\n');
                }
                else
                {
                    sb.Append("P ").Append(Num(vertex.X)).Append(' ').Append(Num(vertex.Y)).Append('\n');
                }
            }
        }

        private static bool ReadVertices(string[] lines, ref int index, string count_text, List<AbstractPath> vertices)
        {
            if (!int.TryParse(count_text, NumberStyles.None, CultureInfo.InvariantCulture, out var count))
            {
                return false;
            }
            for (var i = 0; i < count; i++)
            {
                var fields = Split(lines, ref index);
                if (fields == null)
                {
                    return false;
                }
                if (fields[0] == "P" && fields.Length == 3 && TryNum(fields[1], out var x) && TryNum(fields[2], out var y))
                {
                    vertices.Add(new Path(x, y));
                }
                else if (fields[0] == "C" && fields.Length == 4 && TryNum(fields[1], out var cx) && TryNum(fields[2], out var cy) && TryNum(fields[3], out var r))
                {
                    vertices.Add(new CirclePath(cx, cy, r));
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The next non-blank line split at spaces, or null at the end of the file.
        /// </summary>
        private static string[] Split(string[] lines, ref int index)
        {
            while (index < lines.Length)
            {
                var line = lines[index++].Trim();
                if (line.Length != 0)
                {
                    return line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                }
            }
            return null;
        }

        private static string Num(double value) => value.ToString("R", CultureInfo.InvariantCulture);

        private static bool TryNum(string text, out double value) =>
            double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
    }
}

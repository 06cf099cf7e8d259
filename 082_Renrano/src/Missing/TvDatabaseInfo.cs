using QUALENIX.Visualize.TV_Visualize;

namespace Renrano.QualenixVisualize.Shared
{
    /// <summary>
    /// Timing record of one file read or import: the importer fills it through the profiling
    /// setters, and the file context adds the path, the kind of load and the measured total.
    /// </summary>
    public class TvDatabaseInfo : OdTvFilerTimeProfiling
    {
        /// <summary>
        /// How the file was loaded.
        /// </summary>
        public enum ProfilingType
        {
            Import,
            Read
        }

        public string FilePath { get; set; }

        public ProfilingType Type { get; set; }

        /// <summary>
        /// Milliseconds spent importing the file.
        /// </summary>
        public long ImportTime { get; set; }

        public long VectorizingTime { get; set; }

        public long TvTime { get; set; }

        public long CDATreeCreationTime { get; set; }

        public long MiscTime { get; set; }

        public override long getImportTime() => ImportTime;

        public override long getVectorizingTime() => VectorizingTime;

        public override long getTvTime() => TvTime;

        public override long getCDATreeCreationTime() => CDATreeCreationTime;

        public override long getMiscTime() => MiscTime;

        public override void setImportTime(long time) => ImportTime = time;

        public override void setVectorizingTime(long time) => VectorizingTime = time;

        public override void setTvTime(long time) => TvTime = time;

        public override void setCDATreeCreationTime(long time) => CDATreeCreationTime = time;

        public override void setMiscTime(long arg0) => MiscTime = arg0;
    }
}

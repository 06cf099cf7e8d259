namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The coil kinds (CoilType) and origin choices (CoilOrigin) of the coil pattern dialog's view model; in no file of
    /// the first commit, where they stand under a hidden class name. Each kind picks its CoilCalculator shape and rows.
    /// </summary>
    internal static class CrossProbeCommand
    {
        /// <summary>Rectangle with square corners (CoilCalculator.RectangleCornerSquared).</summary>
        internal const string ROUTE_COIL_RECTANGLE = "ROUTE_COIL_RECTANGLE";

        /// <summary>Rectangle with corners of one fixed radius (CoilCalculator.RectangleCornerFixedRound).</summary>
        internal const string ROUTE_COIL_RECTANGLE_CORNER = "ROUTE_COIL_RECTANGLE_CORNER";

        /// <summary>Rectangle with round corners parallel turn to turn (CoilCalculator.RectangleCornerParalleledRound).</summary>
        internal const string ROUTE_COIL_RECTANGLE_THIN_CORNER = "ROUTE_COIL_RECTANGLE_THIN_CORNER";

        /// <summary>Circle (CoilCalculator.Circle).</summary>
        internal const string ROUTE_COIL_CIRCLE = "ROUTE_COIL_CIRCLE";

        /// <summary>The coil's first segment starts at 0,0.</summary>
        internal const string ORIGIN_BEGIN = "ORIGIN_BEGIN";

        /// <summary>The coil's last segment ends at 0,0.</summary>
        internal const string ORIGIN_END = "ORIGIN_END";
    }

    /// <summary>
    /// The net name of the coil dialog's origin mark (in no file): the mark is a drawing on layer 0 and belongs to no net.
    /// </summary>
    internal static class DummyNetCommand
    {
        internal const string DUMMY_NAME = "";
    }
}

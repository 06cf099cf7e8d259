using Renrano.Data.PCB;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// A shape record a hole is made of (circle, oval, square hole): the drill it gives and where its centre lies.
    /// </summary>
    public interface AbstractHoleConvertData
    {
        AbstractDrill ToHoleObject();

        PointL GetCenterPoint();
    }

    /// <summary>A round shape a hole or pad is made of.</summary>
    public interface IPad : AbstractHoleConvertData
    {
    }

    /// <summary>A long round shape a hole is made of.</summary>
    public interface IDrilledShape : AbstractHoleConvertData
    {
    }

    /// <summary>A square shape a hole is made of.</summary>
    public interface IConvertData : AbstractHoleConvertData
    {
    }

    internal static class AngleExtension
    {
        /// <summary>An angle in degrees as angle units.</summary>
        public static long Degree2Du(this double degree) => Renrano.Utility.Converter.UnitConverterD.Degree2Du(degree);
    }
}

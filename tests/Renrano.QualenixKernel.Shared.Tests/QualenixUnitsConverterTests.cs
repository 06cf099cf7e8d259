using Renrano.QualenixKernel.Shared.Enums;
using Renrano.Utility;
using Xunit;

namespace Renrano.QualenixKernel.Shared.Tests
{
    /// <summary>
    /// Lengths of imported STEP/DWG data in their file units, turned into design units (1 mm = 1e9 DU)
    /// for the PCB data and into millimetre factors for the STEP merge.
    /// </summary>
    public class QualenixUnitsConverterTests
    {
        [Theory]
        [InlineData(QualenixUnits.kMillimeters, 1.5, 1500000000L)]
        [InlineData(QualenixUnits.kYards, 2, 1828800000000L)]
        [InlineData(QualenixUnits.kMicrometers, 250, 250000000L)]
        [InlineData(QualenixUnits.kMils, 10, 254000000L)]
        [InlineData(QualenixUnits.kMicroInches, 1000, 25400000L)]
        [InlineData(QualenixUnits.kUserDefined, 3, 3000000000L)]
        public void ConvertToDu_UsesTheFileUnit(QualenixUnits units, double value, long expected)
        {
            Assert.Equal(expected, QualenixUnitsConverter.ConvertToDu(units, value));
        }

        [Fact]
        public void ConvertToDu_UnknownUnit_Throws()
        {
            Assert.Throws<UnsupportedOperationException>(() => QualenixUnitsConverter.ConvertToDu((QualenixUnits)99, 1));
        }

        [Fact]
        public void MmFactor_AgreesWithConvertToDu_ForEveryListedUnit()
        {
            // kUserDefined is left out: the factor takes the caller's value, ConvertToDu reads millimetres.
            for (var units = QualenixUnits.kMeters; units <= QualenixUnits.kMicroInches; units++)
            {
                var factor = QualenixUnitsConverter.QualenixUnitsToMmFactor(units);
                var du = QualenixUnitsConverter.ConvertToDu(units, 1000);
                Assert.Equal(factor * 1000 * 1e9, du, 6);
            }
        }

        [Fact]
        public void MmFactor_UserDefinedAndUnsetUnits()
        {
            Assert.Equal(2.5, QualenixUnitsConverter.QualenixUnitsToMmFactor(QualenixUnits.kUserDefined, 2.5));
            // An unset unit (the enum default) reads as user defined with the factor the callers pass, 1.
            Assert.Equal(1.0, QualenixUnitsConverter.QualenixUnitsToMmFactor(default(QualenixUnits), 1.0));
            Assert.Equal(1.0, QualenixUnitsConverter.QualenixUnitsToMmFactor((QualenixUnits)99, 7));
        }
    }
}

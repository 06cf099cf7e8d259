/*
 * Checks the reading of single board-file records and their conversion into shapes and holes.
 * Convert parses one bracketed record the way the converter does and returns its single converted
 * datum, which each test casts to the expected type.
 */
using System.IO;
using System.Linq;
using System.Text;
using Renrano.Data.PCB;
using Renrano.DesignConverter.CR5000.PCB.ConvertData;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using BigTextHelper = Renrano.Utility.IO.BigTextHelper;
using Xunit;

namespace Renrano.UI.DesignConverter.Tests
{
    /// <summary>
    /// Single records of a board file, read as the converter reads them (ParsecData.ToConvertData), then turned into
    /// the board's shapes and holes.
    /// </summary>
    [Collection("EnvDatas")]
    public class RecordConversionTests
    {
        static AbstractParsecData Convert(string record)
        {
            // UTF8Encoding(false) writes no byte order mark, so the reader's first character is
            // the record's opening bracket.
            using (var reader = new StreamReader(new MemoryStream(new UTF8Encoding(false).GetBytes(record))))
            {
                var block = BigTextHelper.static_bracket.ReadBrackets(new BigTextHelper(BigTextHelper.CADType.CR5000BD), reader).First();
                // Single() requires each record to convert to exactly one datum.
                return ParsecData.Create(block).ToConvertData(string.Empty).Single();
            }
        }

        [Fact]
        public void AnOblongWithAChildOfAnUnknownKindIsStillRead()
        {
            // The comment child is of a kind the oblong does not know, and reading must go on past
            // it.
            var oblong = (OblongData)Convert("(oblong (Width 20) (point_vertex 0 0) (point_vertex 100 0) (comment 1))");

            Assert.Equal(20, oblong.Width);
            Assert.Equal(100, oblong.EndPoint.PointX);
        }

        [Fact]
        public void APadWhoseGeometryListHoldsAPropertyIsMadeWithoutIt()
        {
            var pad = (PadData)Convert("(pad P1 (GEOMETRY_LIST (property MAKER ACME)))");

            // ToPad is what fills Geometries. The property entry must be skipped rather than
            // turned into a geometry.
            pad.ToPad();

            Assert.Empty(pad.Geometries);
        }

        [Fact]
        public void AnOvalWiderThanHighDrillsASlotOfItsWidthAndHeight()
        {
            var oval = (OvalData)Convert("(oval (OVAL_WIDTH 300) (OVAL_HEIGHT 100))");

            // An oval wider than it is high becomes a SlotDrill.
            var slot = Assert.IsType<SlotDrill>(oval.ToHoleObject());

            Assert.Equal(300, slot.Width);
            Assert.Equal(100, slot.Height);
        }
    }
}

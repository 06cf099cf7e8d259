/*
 * Checks that text and cell-value filter conditions survive a DataContractSerializer round trip
 * and still filter the same cells. A test fills a SpreadGridOverlap condition, either from the
 * local grid text condition through Serialize or by setting its properties. It then writes the
 * condition to memory, reads it back, and asks the restored ConditionBase to evaluate single
 * cells.
 */
using System.IO;
using System.Runtime.Serialization;
using GrapeCity.Windows.SpreadGrid;
using Renrano.UI.Spread;
using Xunit;

namespace Renrano.UI.Spread.Tests
{
    /// <summary>
    /// The grid's filter conditions are kept in their data-contract form (SpreadGridOverlapCondition and its known
    /// kinds) and restored as conditions that filter the rows again.
    /// </summary>
    public class SpreadFilterConditionTests
    {
        // A text condition as the grid's filter hands it over: the kind's own settings are read by property name.
        private sealed class GridTextCondition : ConditionBase
        {
            public GridTextCondition(string expected, TextCompareType compare) : base(expected, null) { CompareType = compare; }
            public TextCompareType CompareType { get; set; }
            public bool IgnoreCase { get; set; }
            public bool UseWildCards { get; set; }
            /// <summary>
            /// This Evaluate always returns false, so every hit the tests see comes from the
            /// restored condition.
            /// </summary>
            public override bool Evaluate(ICalcEvaluator evaluator, int baseRow, int baseColumn, IActualValue actual) => false;
        }

        private sealed class Cell : IActualValue
        {
            private readonly object _value;
            public Cell(object value) { _value = value; }
            public object GetValue() => _value;
        }

        /// <summary>
        /// Rewinding the stream to the start lets ReadObject see the whole written document;
        /// Deserialize then turns the read contract back into a ConditionBase.
        /// </summary>
        private static ConditionBase SaveAndRestore(SpreadGridOverlapCondition saved)
        {
            var serializer = new DataContractSerializer(typeof(SpreadGridOverlapCondition));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, saved);
                stream.Position = 0;
                return ((SpreadGridOverlapCondition)serializer.ReadObject(stream)).Deserialize();
            }
        }

        /// <summary>
        /// The evaluator is null and the base row and column are zero, so the restored condition
        /// must decide from the cell's value alone.
        /// </summary>
        private static bool Hit(ConditionBase condition, string text) => condition.Evaluate(null, 0, 0, new Cell(text));

        [Fact]
        public void RestoredTextConditionFiltersAsTheSavedOne()
        {
            var saved = new SpreadGridOverlapTextCondtion();
            saved.Serialize(new GridTextCondition("R1", TextCompareType.BeginsWith));

            var restored = SaveAndRestore(saved);

            Assert.True(Hit(restored, "R10"));
            // With BeginsWith and R1, R10 starts with the text, while CR1 only contains it.
            Assert.False(Hit(restored, "CR1"));
        }

        [Fact]
        public void TextRulesIgnoreLetterCase()
        {
            var saved = new SpreadGridOverlapTextCondtion();
            saved.Serialize(new GridTextCondition("net", TextCompareType.EqualsTo));

            var restored = SaveAndRestore(saved);

            Assert.True(Hit(restored, "NET"));
            // The condition was saved with IgnoreCase false, yet NET matches net after restoring;
            // EqualsTo still rejects the longer NET1.
            Assert.False(Hit(restored, "NET1"));
        }

        [Theory]
        [InlineData(TextCompareType.EndsWith, "GND", true)]
        [InlineData(TextCompareType.NotEndsWith, "GND", false)]
        [InlineData(TextCompareType.Contains, "VCC_GND_3", true)]
        [InlineData(TextCompareType.NotContains, "VCC_GND_3", false)]
        [InlineData(TextCompareType.NotBeginsWith, "AGND", true)]
        public void EachTextRuleAndItsNegation(TextCompareType compare, string cell, bool expected)
        {
            var saved = new SpreadGridOverlapTextCondtion();
            // The expected text gnd is lower case against upper-case cells, so each row also
            // relies on case being ignored; for example, NotEndsWith gives false for GND because
            // GND ends with gnd.
            saved.Serialize(new GridTextCondition("gnd", compare));

            Assert.Equal(expected, Hit(SaveAndRestore(saved), cell));
        }

        [Fact]
        public void TextRuleOnANumberCellComparesItsText()
        {
            var saved = new SpreadGridOverlapTextCondtion();
            saved.Serialize(new GridTextCondition("1", TextCompareType.BeginsWith));

            var restored = SaveAndRestore(saved);

            // The id column holds integers.
            Assert.True(restored.Evaluate(null, 0, 0, new Cell(12)));
            // 21 contains 1 but does not begin with it.
            Assert.False(restored.Evaluate(null, 0, 0, new Cell(21)));
        }

        [Fact]
        public void CellValueRulesCompareText()
        {
            var saved = new SpreadGridOverlapCelValueCondtion { CompareType = GeneralCompareType.GreaterThan, ExpectedValue = "9" };

            var restored = SaveAndRestore(saved);

            // Text order, not number order: "10" sorts before "9".
            Assert.False(Hit(restored, "10"));
            // A letter also counts as greater than 9.
            Assert.True(Hit(restored, "A"));
        }
    }
}

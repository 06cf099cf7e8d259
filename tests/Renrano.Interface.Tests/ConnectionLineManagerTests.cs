/*
 * Checks ConnectionLineManager on hand-built pins spread over named sheets. Build turns each
 * connection group into lines per sheet: the group's pins on one sheet are chained in the group's
 * pin order. A group present on more than one sheet also gets a cross-sheet label line on each of
 * those sheets. BuildTemp gives only the lines for pins being moved, drawn from their new
 * positions.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Type;
using Xunit;

namespace Renrano.Interface.Tests
{
    public class ConnectionLineManagerTests
    {
        /// <summary>
        /// A pin of the part with the given reference, numbered by its pin number text, whose
        /// connection point is at (x, y).
        /// </summary>
        private static Pin PinOf(string reference, string pin_no, long x, long y)
        {
            // A pin is matched to a group by its parent symbol's shared reference and its
            // pin-number attribute. Its PinPoint supplies the position where a line ends.
            var pin = new Pin("lib", "pin", 0, 0, true, ElectricType.PassivePin, null, false, null) { Parent = new Symbol { SharedReference = reference } };
            pin.InnerObjects.Add(new AttributeText(DefinitionedAttribute.PinNo.ToString(), pin_no, "font", 1, 0, false, false, false, false, true, 0, 0, 0, Align.MiddleCenter));
            pin.InnerObjects.Add(new PinPoint(x, y));
            return pin;
        }

        /// <summary>
        /// Passes an empty part list; only the connection infos vary between tests.
        /// </summary>
        private static ConnectionInfoCollection Infos(params ConnectionInfo[] infos) => new ConnectionInfoCollection(new PartInfo[0], infos);

        [Fact]
        public void Group_pins_are_chained_on_their_sheet_and_a_group_on_two_sheets_gets_a_label_line_on_each()
        {
            var net1 = new ConnectionInfo("NET1", new[] { new PinInfo("U1", "1"), new PinInfo("U1", "2"), new PinInfo("U2", "3") });
            // U1-2 comes before U1-1 in sheet A's array while the group lists U1-1 first, so the
            // chain's direction shows which order wins. R9 belongs to no group and gets no line.
            var sheets = new Dictionary<string, Pin[]>
            {
                ["A"] = new[] { PinOf("U1", "2", 100, 0), PinOf("U1", "1", 0, 0), PinOf("R9", "1", 50, 50) },
                ["B"] = new[] { PinOf("U2", "3", 0, 200) },
            };

            var lines = ConnectionLineManager.Build(Infos(net1), sheets);

            var on_a = lines["A"];
            var chain = on_a.OfType<DrawingConnectionLineForNonCrossSheet>().Single();
            Assert.Equal(new PointL(0, 0), chain.LineStartPoint);       // in the group's pin order: U1-1 first
            Assert.Equal(new PointL(100, 0), chain.LineEndPoint);
            var label = on_a.OfType<DrawingConnectionLineForCrossSheet>().Single();
            Assert.Equal(new PointL(0, 0), label.LineStartPoint);
            Assert.Equal("NET1", label.ConnectedGroupNameObject.Content);
            Assert.Equal("NET1", lines["B"].OfType<DrawingConnectionLineForCrossSheet>().Single().ConnectedGroupName);
            // Sheet B holds one pin of the group, so it gets the label line and no chain.
            Assert.Single(lines["B"]);
        }

        [Fact]
        public void A_group_on_one_sheet_has_no_label_line_and_moved_pins_are_joined_to_the_others()
        {
            var net1 = new ConnectionInfo("NET1", new[] { new PinInfo("U1", "1"), new PinInfo("U1", "2") });
            var sheets = new Dictionary<string, Pin[]> { ["A"] = new[] { PinOf("U1", "1", 0, 0), PinOf("U1", "2", 100, 0) } };

            Assert.All(ConnectionLineManager.Build(Infos(net1), sheets)["A"], a => Assert.IsType<DrawingConnectionLineForNonCrossSheet>(a));

            // U1-2 is being moved to (100, 300): its temporary line runs from there to U1-1 only.
            var temp = ConnectionLineManager.BuildTemp(Infos(net1), sheets, "A", new[] { PinOf("U1", "2", 100, 300) });
            // Only U1-1 is left to join, so exactly one line is expected.
            var line = Assert.Single(temp);
            Assert.Equal(new PointL(100, 300), line.LineStartPoint);
            Assert.Equal(new PointL(0, 0), line.LineEndPoint);
        }
    }
}

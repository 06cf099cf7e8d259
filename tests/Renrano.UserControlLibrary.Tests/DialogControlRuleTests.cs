using System.Collections.Generic;
using Renrano.Type;
using Renrano.Utility;
using Xunit;

namespace Renrano.UserControlLibrary.Tests
{
    /// <summary>
    /// The rule of the clearance matrix control that the design-rule panels' values rest on (they read and export the
    /// clearances through GetValue and load them through SetValue), without a window.
    /// </summary>
    public class DialogControlRuleTests
    {
        static readonly object Route = PCBElectricalClearanceType.Route, Via = PCBElectricalClearanceType.Via,
            Smd = PCBElectricalClearanceType.SMD, NoneLandVia = PCBElectricalClearanceType.NoneLandVia;

        static MatrixControl.MatrixValues NewMatrix()
        {
            var kinds = new List<object> { Route, Via, Smd, NoneLandVia };
            var values = new MatrixControl.MatrixValues();
            values.Initalize(kinds, kinds, new List<Pair<object, object>> { new Pair<object, object>(Smd, NoneLandVia) });
            return values;
        }

        [Fact]
        public void A_clearance_is_found_by_either_order_and_by_the_kind_names_the_setting_stores()
        {
            var matrix = NewMatrix();

            Assert.True(matrix.Set(MatrixControl.MatrixValues.Key(Via, Route), 2000));

            Assert.Equal(2000, matrix.Get(Route, Via));
            Assert.Equal(2000, matrix.Get(Route.ToString(), Via.ToString()));
            Assert.Null(matrix.Get(Route, Route));
        }

        [Fact]
        public void A_disabled_pair_or_a_kind_outside_the_matrix_holds_no_clearance()
        {
            var matrix = NewMatrix();

            Assert.False(matrix.Set(MatrixControl.MatrixValues.Key(NoneLandVia, Smd), 500));
            Assert.False(matrix.Set(MatrixControl.MatrixValues.Key(Route, PCBElectricalClearanceType.Board), 500));
            Assert.Null(matrix.Get(Smd, NoneLandVia));
            Assert.False(matrix.IsEnabled(Smd, NoneLandVia));
        }
    }
}

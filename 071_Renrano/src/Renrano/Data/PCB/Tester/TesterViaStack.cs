/*
 * Builds a test via stack at the parameter's origin point. It holds round electric pads on the
 * start layer, the end layer and layer -1, solder pads on layers 1 and 255 when requested, and a
 * round drill. All of them have one size, and each is linked back to the stack as its parent.
 */
namespace Renrano.Data.PCB.Tester
{
    public class TesterViaStack
    {
        public static AbstractData Create(PCBTesterParameter parameter)
        {
            var viastack = new ViaStack(string.Empty, parameter.OriginPoint.X, parameter.OriginPoint.Y, 0, false, false, string.Empty, false, false);

            // The size is the create area's width truncated to an even number by integer division,
            // e.g. width 1001 gives 500 * 2 = 1000. The loop has no condition and breaks after one
            // pass.
            for (long r = (parameter.CreateArea.Right - parameter.CreateArea.Left) / 2 * 2; ;)
            {
                var top = new RoundPad(r, 0, 0, parameter.Layer, "Electric");
                var bottm = new RoundPad(r, 0, 0, parameter.EndLayer, "Electric");

                foreach (var pad64 in new[] { top, bottm })
                {
                    pad64.ParentData = viastack;
                    viastack.SharedInnerObjects.Add(pad64);
                }

                if (parameter.Layer == 1 && parameter.UseRegistByViaStack)
                {
                    var padsolder = new RoundPad(r, 0, 0, 1, "Solder") { ParentData = viastack };
                    viastack.SharedInnerObjects.Add(padsolder);
                }

                if (parameter.EndLayer == 255 && parameter.UseRegistByViaStack)
                {
                    var pad_solder2 = new RoundPad(r, 0, 0, 255, "Solder") { ParentData = viastack };
                    viastack.SharedInnerObjects.Add(pad_solder2);
                }

                var padElectric = new RoundPad(r, 0, 0, -1, "Electric") { ParentData = viastack };
                viastack.SharedInnerObjects.Add(padElectric);

                var drill = new RoundDrill(r, 0, 0, false) { ParentData = viastack };
                viastack.SharedInnerObjects.Add(drill);
                break;
            }
            var _ = parameter.Setting;
            return viastack;
        }
    }
}

/*
 * Checks that a port record becomes a port pin with its net name, its location converted from
 * hundredths of an inch, and its I/O type.
 */
using System.Linq;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Type;
using Renrano.Utility.Converter;
using Xunit;

namespace Renrano.Converter.Sch.Tests
{
    public partial class ProtelConverterTests
    {
        [Fact]
        public void Port_record_becomes_a_port_pin_at_its_location_carrying_its_net()
        {
            // The reader hands every key on upper-cased, as the port's name is read.
            var file = new ProtelFileReader_pcf(Write("sheet.sch",
                "|RECORD=31|FONTIDCOUNT=1|SIZE1=10|FONTNAME1=Arial|SYSTEMFONT=1\r\n" +
                "|RECORD=18|LOCATION.X=300|LOCATION.Y=400|NAME=DATA|IOTYPE=2|TEXTFONTID=1\r\n"));
            // The font record comes before the port because the port refers to it through
            // TEXTFONTID=1.
            file.Setup();

            using (ProtelFileHelper.CreateSection_ProtelFileHelperInstance())
            {
                var port = Assert.Single(file.ParsecData.ToObjects().OfType<Renrano.Data.PortPin>());

                Assert.Equal("DATA", port.NetName);
                // 300 hundredths of an inch is 3.0 inches.
                Assert.Equal(UnitConverterD.Inch2Du(3.0), port.PointX);
                Assert.Equal(UnitConverterD.Inch2Du(4.0), port.PointY);
                // IOTYPE=2 comes back as InputPort.
                Assert.Equal(PortIOType.InputPort, port.SharedPortIOType);
            }
        }
    }
}

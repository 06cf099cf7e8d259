using System;
using System.Linq;
using Renrano.Soap.CCM;
using Renrano.Soap.Server;
using Xunit;
using StaticResource = Renrano.Soap.Force.StaticResource;

namespace Renrano.Soap.Tests
{
    /// <summary>
    /// The CCM parts front that the parts IO of the design program goes through, with no CCM
    /// service signed in (the stand-in of stubs/Renrano.Soap.Server refuses everybody).
    /// </summary>
    [Collection("services")]
    public class CcmPartsTests
    {
        /// <summary>
        /// Without a signed-in workspace SetUp reads no environment: the parts front reports no
        /// access, finds no object, offers only the three built-in link attributes, keeps every
        /// workspace option off and sends nothing.
        /// </summary>
        [Fact]
        public void Without_a_signed_in_workspace_the_parts_front_finds_nothing()
        {
            using (var server = new SoapStandInServer())
            {
                server.Start();
                StaticResource.RenranoTokenGetter = try_auth => null;
                CCM.Helper.SetHost(server.BaseUri.ToString());

                API.SetUp();
                try
                {
                    Assert.False(API.AccsessOK());
                    API.Touches(new[] { "Q1" });
                    Assert.Null(API.AtLatestObject("Q1"));
                    Assert.Null(API.AtApprovedObject(1, ObjectType.Symbol));
                    Assert.Equal(
                        new[] { Ccm2LinkAttribute.LinkAttributeType.QID, Ccm2LinkAttribute.LinkAttributeType.CcmID, Ccm2LinkAttribute.LinkAttributeType.Name },
                        API.GetLinkAttribute().GetAllAttributeType().Select(a => a.GetType().Item1).ToArray());
                    Assert.False(API.GetAllowUseOfUnapprovedObjects());
                    Assert.Null(API.SearchByParts(Ccm2LinkAttribute.CCM2_LINK_ATTRIBUTE_NAME, new[] { "R1" }, true));
                    Assert.Empty(API.GetMatchAlerts(new[] { new ArgumentAttribute { Name = "Value", Value = "10k" } }));
                    Assert.Throws<System.InvalidOperationException>(() => API.UploadQfile("none.qcom", null, false));
                    Assert.DoesNotContain(server.Requests, r => r.Path.Contains("ccm"));
                }
                finally
                {
                    API.Stop();
                }
            }
        }
    }
}

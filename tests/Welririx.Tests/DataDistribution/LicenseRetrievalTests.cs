/*
 * Checks that a licence lookup by product key surfaces the licensing service's refusal as a
 * SoapException whose message contains that service's refusal text.
 */
using System.Web.Services.Protocols;
using Welririx.DataDistribution.AgencyLicensing;
using Welririx.Stubs;
using Xunit;

namespace Welririx.Tests.DataDistribution
{
    // The licence lookup by product key, against the licensing stand-in that refuses every request.
    public class LicenseRetrievalTests
    {
        [Fact]
        public void LookupByProductKeyFailsWithTheServiceRefusal()
        {
            using (LicensingService service = new LicensingService())
            {
                LicenseRetrieval retrieval = new LicenseRetrieval(service.Url);
                bool found;

                // ThrowsAny also accepts subclasses of SoapException. The out value found is never
                // read, because the call is expected to throw.
                SoapException refusal = Assert.ThrowsAny<SoapException>(() => retrieval.GetLicenseFile("ABCDE-12345-ABCDE-12345-ABCDE", out found));
                Assert.Contains(LicensingService.Refusal, refusal.Message);
            }
        }
    }
}

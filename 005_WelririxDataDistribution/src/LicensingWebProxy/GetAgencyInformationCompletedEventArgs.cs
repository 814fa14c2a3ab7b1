using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Welririx.DataDistribution.LicensingWebProxy {
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
	public delegate void GetAgencyInformationCompletedEventHandler(object sender, GetAgencyInformationCompletedEventArgs e);
}

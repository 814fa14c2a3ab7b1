using System;
using System.Xml.Serialization;

namespace Welririx.DataDistribution.LicensingWebProxy {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.licensing-vendor.example/")]
	public enum LicenseTypes {
		
		Client,
		
		Server,
	}
}

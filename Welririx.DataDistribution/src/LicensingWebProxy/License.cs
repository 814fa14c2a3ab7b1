namespace Welririx.DataDistribution.LicensingWebProxy {
	/// <summary>
	/// One licence of an agency as the licensing web service returns it.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://licensing.example/")]
	public partial class License {
		public string Name { get; set; }

		public LicenseTypes Type { get; set; }

		public string LicenseKey { get; set; }
	}
}

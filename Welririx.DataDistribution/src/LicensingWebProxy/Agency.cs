namespace Welririx.DataDistribution.LicensingWebProxy {
	/// <summary>
	/// An agency as the licensing web service returns it: its identity, locales, product key and licences.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://licensing.example/")]
	public partial class Agency {
		public int Id { get; set; }

		public string Name { get; set; }

		public string Description { get; set; }

		public string Locale { get; set; }

		public string ISOLocale { get; set; }

		public string ProductKey { get; set; }

		public License[] Licenses { get; set; }
	}
}

using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Welririx.DataDistribution.LicensingWebProxy {
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
	public delegate void GetAgencyInformationCompletedEventHandler(object sender, GetAgencyInformationCompletedEventArgs e);

	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class GetAgencyInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;

		internal GetAgencyInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		public Agency Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((Agency)(this.results[0]));
			}
		}
	}
}

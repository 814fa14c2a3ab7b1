using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Welririx.DataDistribution.LicensingWebProxy {
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
	public delegate void GetAgenciesCompletedEventHandler(object sender, GetAgenciesCompletedEventArgs e);

	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class GetAgenciesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;

		internal GetAgenciesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState) {
			this.results = results;
		}

		public Agency[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((Agency[])(this.results[0]));
			}
		}
	}
}

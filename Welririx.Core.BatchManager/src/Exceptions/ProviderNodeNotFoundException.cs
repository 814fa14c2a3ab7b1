using System;

namespace Welririx.Core.BatchManager.Exceptions
{
	/// <summary>
	/// An exception thrown when no provider has been specified in the configuration
	/// </summary>
	public class ProviderNodeNotFoundException : Exception
	{
		/// <summary>
		/// Creates a new instance of <see cref="ProviderNodeNotFoundException"/> initializing
		/// it using default properties
		/// </summary>
		public ProviderNodeNotFoundException()
			: base(
			String.Format("No provider has been specified in the configuration.  Please edit the configuration to specify the provider to use.  The current locale is: \"{0}\"",
			System.Globalization.CultureInfo.CurrentCulture.DisplayName))
		{
		}
	}
}

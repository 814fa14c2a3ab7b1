using System;

namespace Welririx.Core.Attributes
{
	/// <summary>
	/// How far a component member is shown to clients (web services, generic component views).
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Field, Inherited = true)]
	public class ClientVisibility : Attribute
	{
		public enum VisibilityLevel
		{
			Internal,
			Private,
			Hidden
		}

		public ClientVisibility(VisibilityLevel eLevel)
		{
			Level = eLevel;
		}

		public VisibilityLevel Level { get; private set; }
	}
}

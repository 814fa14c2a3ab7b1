namespace Welririx.Core.Messaging
{
	/// <summary>
	/// Moves messages between the product and the ION message bus.
	/// </summary>
	public interface IMessagingManager
	{
		/// <summary>Imports the inbound messages waiting on the bus.</summary>
		Result ProcessImports();

		/// <summary>Sends the outbound queue to the bus.</summary>
		Result ProcessExportQueue();
	}

	/// <summary>
	/// The messaging manager registered in the settings file's components.
	/// </summary>
	public static class MessagingManagerFactory
	{
		public static IMessagingManager Instance
		{
			get { return ServerApplication.NewComponent<IMessagingManager>(); }
		}
	}
}

using Welririx.Core.Business;

namespace Welririx.Core.DataManagement
{
	// The interfaces the code generator writes for a business object (I<Name>Base, I<Name>CollectionBase
	// and the derived I<Name>, I<Name>Collection), written by hand without members: nothing calls
	// through them, and OutboundStagingObjectBase holds the properties.

	public interface IOutboundStagingObjectBase : IComponent
	{
	}

	public interface IOutboundStagingObjectCollectionBase : IComponentCollection
	{
	}

	public interface IOutboundStagingObject : IOutboundStagingObjectBase
	{
	}

	public interface IOutboundStagingObjectCollection : IOutboundStagingObjectCollectionBase
	{
	}
}

using Welririx.Core.Business;

namespace Welririx.Core.DataManagement
{
	// The interfaces the code generator writes for a business object (I<Name>Base, I<Name>CollectionBase
	// and the derived I<Name>, I<Name>Collection), written by hand from OutboundStagingObjectBase.

	public interface IOutboundStagingObjectBase : IComponent
	{
		int OutboundStagingObjectKey { get; set; }
		string SourceEvent { get; set; }
		string SourceKey { get; set; }
		string SourceObject { get; set; }
		int StatusId { get; set; }
		string StatusText { get; set; }
		string SubSystemKey { get; set; }
		string SystemKey { get; set; }
		string TrackingID { get; set; }
		string XmlData { get; set; }
	}

	public interface IOutboundStagingObjectCollectionBase : IComponentCollection
	{
		int OutboundStagingObjectKey { get; set; }
	}

	public interface IOutboundStagingObject : IOutboundStagingObjectBase
	{
	}

	public interface IOutboundStagingObjectCollection : IOutboundStagingObjectCollectionBase
	{
	}
}

/*
 * Exercises OutboundStagingObject through add, load by key, update and delete, and
 * OutboundStagingObjectCollection through filtering, ordering and paging. It also covers a
 * required column left empty and a value of the wrong type. Provider and Added are shared with the
 * import, export and messaging tests.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.DataManagement;
using Welririx.Tests.Core;
using Xunit;

namespace Welririx.Tests.DataManagement
{
	// 013's outbound staging object and its collection on the business component layer (017), against the
	// SQL Server stand-in with the table of app/database.
	public class OutboundStagingObjectTests
	{
		internal static CDBProvider Provider()
		{
			return TestProviders.Get<CDBProvider>(TestProviders.StandIn);
		}

		/// <summary>
		/// The assertion fails the calling test at once if Add fails. The returned object holds the
		/// key Add assigned, which is always greater than zero here.
		/// </summary>
		internal static OutboundStagingObject Added(string sourceObject, int status)
		{
			var staged = new OutboundStagingObject { Provider = Provider() };
			staged.SourceObject = sourceObject;
			staged.SourceEvent = "Created";
			staged.StatusId = status;
			Result result = staged.Add();
			Assert.True(result.IsSuccess, result.Description);
			return staged;
		}

		/// <summary>
		/// Only the key is set. Reading a property afterwards returns the stored row's values, as
		/// the assertions below show.
		/// </summary>
		private static OutboundStagingObject ByKey(int key)
		{
			var staged = new OutboundStagingObject { Provider = Provider() };
			staged.OutboundStagingObjectKey = key;
			return staged;
		}

		[Fact]
		public void AddedLoadedByKeyUpdatedAndDeleted()
		{
			OutboundStagingObject added = Added("Case", 1);
			Assert.True(added.OutboundStagingObjectKey > 0);

			OutboundStagingObject loaded = ByKey(added.OutboundStagingObjectKey);
			Assert.Equal("Case", loaded.SourceObject);
			Assert.True(loaded.IsLoaded);
			// Add fills ADDDTTM, while STATUSTEXT was never set and stays null.
			Assert.NotEqual(NullDefault.DateTimeDefault, loaded.GetDataValue("ADDDTTM"));
			Assert.True(loaded.UnderlyingDataStore.IsNull("STATUSTEXT"));
			loaded.StatusText = "sent";
			Result updated = loaded.Update();
			Assert.True(updated.IsSuccess && !updated.IsNoDataFound, updated.Description);

			OutboundStagingObject reloaded = ByKey(added.OutboundStagingObjectKey);
			Assert.Equal("sent", reloaded.StatusText);
			Assert.Equal(1, reloaded.StatusId);
			Assert.True(reloaded.Delete().IsSuccess);
			// After Delete, a fresh load by the same key reports no data found rather than
			// failing.
			Assert.True(ByKey(added.OutboundStagingObjectKey).LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void CollectionLoadsTheFilteredRowsOnePageInOrder()
		{
			string source = "Paged" + Guid.NewGuid().ToString("N").Substring(0, 8);
			int[] keys = Enumerable.Range(1, 4).Select(i => Added(source, i).OutboundStagingObjectKey).ToArray();
			// Worked example: statuses 1 to 4 are added and status 2 is filtered out. That leaves
			// keys[3], keys[2] and keys[0] in descending order. Starting at record 2 and taking 2
			// records gives keys[2] and keys[0], so StartRecord counts from 1.
			var collection = new OutboundStagingObjectCollection { Provider = Provider(), AutoPage = true, StartRecord = 2, MaxRecords = 2 };
			collection.Filter.Add(new IDOperativeByCommonID("Core.DataManagement", "OutboundStagingObject.SourceObject", ComparisonOperator.Equal, source));
			collection.Filter.Add(new IDOperativeByCommonID("Core.DataManagement", "OutboundStagingObject.OutboundStagingObjectKey", ComparisonOperator.None, null)
				{ OrderBy = OrderByDirection.Descending });
			collection.Filter.Add(new IDOperativeByCommonID("Core.DataManagement", "OutboundStagingObject.StatusId", ComparisonOperator.NotEqual, 2));

			Result result = collection.Load();

			Assert.True(result.IsSuccess && !result.IsNoDataFound, result.Description);
			Assert.Equal(new[] { keys[2], keys[0] }, collection.Cast<OutboundStagingObject>().Select(o => o.OutboundStagingObjectKey));
			Assert.Equal(source, ((OutboundStagingObject)collection[0]).SourceObject);
		}

		[Fact]
		public void RequiredColumnLeftEmptyFailsTheAdd()
		{
			var staged = new OutboundStagingObject { Provider = Provider() };
			staged.SourceEvent = "Created";
			staged.StatusId = 1;

			// With SOURCEOBJECT left empty, the failure names that column and no key is written
			// back to the object.
			Result result = staged.Add();

			Assert.True(result.HasFailed);
			Assert.Contains("SOURCEOBJECT", result.Description.ToUpperInvariant());
			Assert.True(staged.UnderlyingDataStore.IsNull("OUTBOUNDSTAGINGOBJECTKEY"));
		}

		[Fact]
		public void WrongTypedValueIsRefused()
		{
			var staged = new OutboundStagingObject();

			// No provider is set. The type check alone rejects the string for STATUSID with code
			// 28011 and leaves the value null.
			Result result = staged.SetDataValue("STATUSID", "one");

			Assert.Equal(28011, result.Code);
			Assert.True(staged.UnderlyingDataStore.IsNull("STATUSID"));
		}
	}
}

using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
namespace Welririx.Core.DataManagement
{
	#region  OutboundStagingObject concrete object.

	// <summary>
	// OutboundStagingObject implements the concrete class for
	// Outbound Staging Object that is defined as an XOM object.
	// This object also holds information for a table called
	// OUTBOUNDSTAGINGOBJECT.
	// </summary>
	[Serializable()]
	public class OutboundStagingObject : OutboundStagingObjectBase, IOutboundStagingObject
	{
		#region | Constructors / Destructors |

		// Constructors

		

		//<summary>
		//Creates a new outbound staging object.
		//</summary>	
		public OutboundStagingObject()
			: base()
		{
		}		
			
		// Serialization constructors

		

		//<summary>
		//Creates a new outbound staging object using serialized data.
		//</summary>
		//<Param name="info">Serialization Information</Param>
		//<Param name="context">Streaming context</Param>
		//<returns>Nothing</returns>
		//<revisionHistory>
		//    <revision date="May-11-06">
		//        Created
		//    </revision>
		//</revisionHistory>
		public OutboundStagingObject( System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context )  : base( info, context )
		{
		}

		#endregion

        #region Constant declarations
		/// <summary>
		/// Each operation begins, commits and rolls back under its own savepoint name. The same
		/// name must be passed to all three calls of one operation, or the commit or rollback would
		/// target a different savepoint.
		/// </summary>
		private const string AddSavePoint = "A_1166_9376";
		private const string UpdateSavePoint = "U_1166_9376";
		private const string DeleteSavePoint = "D_1166_9376";
        #endregion

		#region IComponent Members

		//<summary>
		//Adds a new outbound staging object.
		//</summary>
		//<returns>
		//    A Result object indicating the result of the method invocation.
		//    The Result class extends the IList interface and will take
		//    one or more error, warning or information messages.
		//</returns>
		//<revisionHistory>
		//    <revision date="May-11-06">
		//        Created
		//    </revision>
		//</revisionHistory>
		public override Result Add()
		{
			// This initial value is always overwritten by BeginTransaction.
			Result result = Result.Success;

			// If the transaction cannot begin, its failing result is returned as is: nothing runs
			// and no rollback is attempted, since the try block is never entered.
			result = BeginTransaction( AddSavePoint );
	
			if( result.IsSuccess )
			{
				try
				{		    
					result = AddInternal();
			
					if( result.IsSuccess )
					{
						// The commit result replaces the result of AddInternal, so any messages
						// AddInternal returned on success are not passed to the caller.
						result = CommitTransaction( AddSavePoint );
					}
					else
					{
						// Roll back transactional changes if the add was not a success.
						result = result.Add( RollBackTransaction( AddSavePoint ) );
					}
				}
				catch( Exception ex )
				{
					// Roll back transactional changes if the result throws an exception
					result = result.Add( RollBackTransaction( AddSavePoint ) );
					// The rollback outcome is added before this error, so the caller sees both.
					// Code 2031 marks a failed add; Update and Delete use 2032 and 2033 so the
					// failing operation can be told apart.
					result = result.Add( new Result( 2031, ResultSeverity.Error, ex ) );
				}  
			}
			return result;
		}

		//<summary>
		//Updates a outbound staging object.
		//</summary>
		//<returns>
		//    A Result object indicating the result of the method invocation.
		//    The Result class extends the IList interface and will take
		//    one or more error, warning or information messages.
		//</returns>
		//<revisionHistory>
		//    <revision date="May-11-06">
		//        Created
		//    </revision>
		//</revisionHistory>
		public override Result Update()
		{
			Result result = Welririx.Core.Result.Success;

			// As in Add, a failed begin skips the update and returns without a rollback.
			result = BeginTransaction( UpdateSavePoint );

			if( result.IsSuccess )
			{ 
				try
				{
					result = UpdateInternal();

					if( result.IsSuccess )
					{
						// On success the caller gets only the commit result.
						result = CommitTransaction( UpdateSavePoint );
					}
					else
					{
						// Roll back transactional changes if the update was not a success.
						result = result.Add( RollBackTransaction( UpdateSavePoint ) );
					}
				}
				catch( Exception ex )
				{
					// Roll back transactional changes if the result throws an exception
					result = result.Add( RollBackTransaction( UpdateSavePoint ) );
					// 2032 identifies an exception thrown during an update.
					result = result.Add( new Result( 2032, ResultSeverity.Error, ex ) );
				}
			}
			return result;
		}


		//<summary>
		//Deletes a outbound staging object.
		//</summary>
		//<returns>
		//    A Result object indicating the result of the method invocation.
		//    The Result class extends the IList interface and will take
		//    one or more error, warning or information messages.
		//</returns>
		//<revisionHistory>
		//    <revision date="May-11-06">
		//        Created
		//    </revision>
		//</revisionHistory>
		public override Result Delete()
		{
			Result result = Result.Success;

			// As in Add, a failed begin skips the delete and returns without a rollback.
			result = BeginTransaction( DeleteSavePoint );

			if( result.IsSuccess )
			{
				try
				{
					result = DeleteInternal();
					
					if( result.IsSuccess )
					{
						result = CommitTransaction( DeleteSavePoint );
					}
					else
					{
						// Roll back transactional changes if the delete was not a success.
						result = result.Add( RollBackTransaction( DeleteSavePoint ) );
					}
				}
				catch( Exception ex )
				{
					// Roll back transactional changes if the result throws an exception
					result = result.Add( RollBackTransaction( DeleteSavePoint ) );
					// 2033 identifies an exception thrown during a delete.
					result = result.Add( new Result( 2033, ResultSeverity.Error, ex ) );
				}

			}
			return result;
		}
		#endregion
	}
	#endregion
}

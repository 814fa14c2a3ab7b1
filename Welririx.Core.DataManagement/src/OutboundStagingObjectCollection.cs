using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
namespace Welririx.Core.DataManagement
{
	#region  OutboundStagingObjectCollection concrete collection.

	// <summary>
	// OutboundStagingObjectCollection implements the base collection class
	// for OutboundStagingObject that is defined as an XOM object.
	// This object holds a collection of OutboundStagingObject
	// components and also holds information for a table called
	// OUTBOUNDSTAGINGOBJECT.
	// </summary>
	[Serializable()]
	public class OutboundStagingObjectCollection : OutboundStagingObjectCollectionBase, IOutboundStagingObjectCollection
	{
		#region | Constructors / Destructors |


		// Constructors

		

		//<summary>
		//Creates a new outbound staging objects.
		//</summary>	
		public OutboundStagingObjectCollection()
			: base()
		{
		}		
			
		// Serialization constructors

		

		//<summary>
		//Creates a new outbound staging objects.
		//using serialized data.
		//</summary>
		//<Param name="info">Serialization Information</Param>
		//<Param name="context">Streaming context</Param>
		//<returns>Nothing.</returns>
		//<revisionHistory>
		//    <revision date="May-11-06">
		//        Created
		//    </revision>
		//</revisionHistory>
		public OutboundStagingObjectCollection( System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context )  : base( info, context )
		{
		}
		#endregion
	}
	#endregion

	#region  OutboundStagingObjectCollectionBase base collection.

	// <summary>
	// OutboundStagingObjectCollectionBase implements the base collection class
	// for OutboundStagingObject that is defined as an XOM object.
	// This object holds a collection of OutboundStagingObject
	// components and also holds information for a table called
	// OUTBOUNDSTAGINGOBJECT.
	// </summary>
	[GeneratedCode("Sample Generator Rev 8.4.0.0", "8.4.0.0")]
	public class OutboundStagingObjectCollectionBase : ComponentCollection, IOutboundStagingObjectCollectionBase
	{
		#region | Private Fields |

		//<summary>
		//Underlying data of the outbound staging object.
		//</summary>
		private OutboundStagingObjectBase.OutboundStagingObjectBaseData _outboundStagingObjectBaseData = new OutboundStagingObjectBase.OutboundStagingObjectBaseData();

		#endregion

		#region | Constructors / Destructors |


		// Constructors

		

		//<summary>
		//Creates a new outbound staging objects.
		//</summary>	
		public OutboundStagingObjectCollectionBase() : base()
		{
			m_sTableName= "OUTBOUNDSTAGINGOBJECT";		
			KeyColumns.Add( new DBRef( m_sTableName, "OUTBOUNDSTAGINGOBJECTKEY" ) );
			this.SetDefaultValues();
		}		
			
		// Serialization constructors

		

		//<summary>
		//Creates a new outbound staging objects.
		//using serialized data.
		//</summary>
		//<Param name="info">Serialization Information</Param>
		//<Param name="context">Streaming context</Param>
		//<returns>Nothing.</returns>
		//<revisionHistory>
		//    <revision date="May-11-06">
		//        Created
		//    </revision>
		//</revisionHistory>
		public OutboundStagingObjectCollectionBase( System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context )  : base( info, context )
		{
			m_sTableName = "OUTBOUNDSTAGINGOBJECT";		
			KeyColumns.Add( new DBRef( m_sTableName, "OUTBOUNDSTAGINGOBJECTKEY" ) );
			this.SetDefaultValues();
		}		
		#endregion
		#region | Protected Override Properties |

		//<summary>
		//Gets the moniker.
		//</summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Core.DataManagement.OutboundStagingObject";
			}
		}	
		#endregion

		#region | Public Properties|


		//<summary>
		//Gets or sets the surrogate key identifying an outbound staging object.
		//</summary>
		public virtual int OutboundStagingObjectKey
		{
			get
			{
				return _outboundStagingObjectBaseData.OUTBOUNDSTAGINGOBJECTKEY;
			}
			set
			{	
				bool bNotify = false;
				bool bChanged = false;
				
				if( this._outboundStagingObjectBaseData.OUTBOUNDSTAGINGOBJECTKEY != value )
				{	
					//Mark the outbound staging object as dirty
					this._outboundStagingObjectBaseData.SetDirty( "OUTBOUNDSTAGINGOBJECTKEY" );
					bChanged = true;
                    IsValid = false;
                    IsLoaded = false;
					bNotify = true;
				}

				if( Component.IsEmptyValue( value ) ) 
				{
					this._outboundStagingObjectBaseData.SetNull( "OUTBOUNDSTAGINGOBJECTKEY" );
					this._outboundStagingObjectBaseData.OUTBOUNDSTAGINGOBJECTKEY = NullDefault.IntDefault;
				}
				else
				{
					this._outboundStagingObjectBaseData.SetNotNull( "OUTBOUNDSTAGINGOBJECTKEY" );
					this._outboundStagingObjectBaseData.OUTBOUNDSTAGINGOBJECTKEY = value;
				}

				if( bNotify )
				{
					NotifyParent();
				}

				// Raise the data update event after updating the value.
				if( bChanged )
				{
					InternalOnPropertyChanged( "OUTBOUNDSTAGINGOBJECTKEY", 
											   this._outboundStagingObjectBaseData.OUTBOUNDSTAGINGOBJECTKEY );
				}
			}
		}

		#endregion
		#region | Overridden Properties |


		//<summary>
		//Returns the license for the WelririxCoreSystem
		//</summary>
		//<revisionHistory>
		//    <revision date="May-11-06">
		//        Created
		//    </revision>
		//</revisionHistory>
		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}

		//<summary>
		//Gets the underlying data store.
		//</summary>
		//<returns>A IComponentData with the underlying data component.</returns>
		//<revisionHistory>
		//    <revision date="May-11-06">
		//        Created
		//    </revision>
		//</revisionHistory>
		[ClientVisibility( ClientVisibility.VisibilityLevel.Private )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _outboundStagingObjectBaseData;
			}
		}
		#endregion

		#region | Overloaded Methods |
		//<summary>
		//Gets the data in a specified field.
		//</summary>
		//<param name="name">Name of the field.</param>
		//<returns>An object containing the value of the field.</returns>
		//<revisionHistory>
		//    <revision date="May-11-06">
		//        Created
		//    </revision>
		//</revisionHistory>
		public override object GetDataValue( string name )
		{
			object obj = null;
	  
			switch ( name.ToUpper() )
			{
				case "OUTBOUNDSTAGINGOBJECTKEY":
					obj = this._outboundStagingObjectBaseData.OUTBOUNDSTAGINGOBJECTKEY;
					break;
				default:
					obj = base.GetDataValue( name );
					break;
			}		

			return obj;
		}
		
		
		//<summary>
		//Gets a schema of this collections
		//</summary>
		//<param name="oTable">Schema table.</param>
		//<returns>A Result object indicating the result of the method invocation.
		//The Result class extends the IList interface and will take
		//one or more error, warning or information messages.</returns>
		//<revisionHistory>
		//    <revision date="May-11-06">
		//        Created
		//    </revision>
		//</revisionHistory>
		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			return OutboundStagingObjectBase.GetSchemaTable( out oTable );
		}


		//<summary>
		//Gets a schema of this collections
		//</summary>
		//<param name="oTable">Schema table.</param>
		//<returns>A Result object indicating the result of the method invocation.
		//The Result class extends the IList interface and will take
		//one or more error, warning or information messages.</returns>
		//<revisionHistory>
		//    <revision date="May-11-06">
		//        Created
		//    </revision>
		//</revisionHistory>
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			oTable = null;
			return OutboundStagingObjectBase.GetSchemaTable( out oTable );
		}
		
		
		//<summary>
		//Sets the data in a specified field.
		//</summary>
		//<param name="name">Name of the field.</param>
		//<param name="value">Value of the field.</param>
		//<returns>A Result object indicating the result of the method invocation.
		//The Result class extends the IList interface and will take
		//one or more error, warning or information messages.</returns>
		//<revisionHistory>
		//    <revision date="May-11-06">
		//        Created
		//    </revision>
		//</revisionHistory>
		public override Result SetDataValue( string name, object value )
		{
			Result result = Result.Success;

			switch ( name.ToUpper() )
			{
				case "OUTBOUNDSTAGINGOBJECTKEY":
					if( value is System.Int32 ) 
					{
						if ( (int)value != this._outboundStagingObjectBaseData.OUTBOUNDSTAGINGOBJECTKEY )
						{
							this._outboundStagingObjectBaseData.SetDirty( "OUTBOUNDSTAGINGOBJECTKEY" );
                            IsValid = false;
                            IsLoaded = false;
							this._outboundStagingObjectBaseData.OUTBOUNDSTAGINGOBJECTKEY = (int)value;
							
							NotifyParent();

							InternalOnPropertyChanged( "OUTBOUNDSTAGINGOBJECTKEY", 
													   this._outboundStagingObjectBaseData.OUTBOUNDSTAGINGOBJECTKEY );
						}
						


						if( Component.IsEmptyValue( value ) ) 
						{
							this._outboundStagingObjectBaseData.SetNull( "OUTBOUNDSTAGINGOBJECTKEY" );
						}	
						else
						{
							this._outboundStagingObjectBaseData.SetNotNull( "OUTBOUNDSTAGINGOBJECTKEY" );
						}	
					}
					else
					{
						result = new Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", 
							new string[] {name, "System.Int32", Convert.ToString( value ) } ) );
					}
					break;
				default:
					result = base.SetDataValue( name, value );
					break;
			}
			return result;
		}


		//<summary>
		//Set the default values of the attributes based on the
		//configuration setting
		//</summary>
		//<returns>Nothing.</returns>
		//<revisionHistory>
		//    <revision date="May-11-06">
		//        Created
		//    </revision>
		//</revisionHistory>
		public override void SetDefaultValues()
		{
			this._outboundStagingObjectBaseData.ADDBY = NullDefault.StringDefault;
			this._outboundStagingObjectBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._outboundStagingObjectBaseData.MODBY = NullDefault.StringDefault;
			this._outboundStagingObjectBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._outboundStagingObjectBaseData.OUTBOUNDSTAGINGOBJECTKEY = NullDefault.IntDefault;
			this._outboundStagingObjectBaseData.SOURCEEVENT = NullDefault.StringDefault;
			this._outboundStagingObjectBaseData.SOURCEKEY = NullDefault.StringDefault;
			this._outboundStagingObjectBaseData.SOURCEOBJECT = NullDefault.StringDefault;
			this._outboundStagingObjectBaseData.STATUSID = NullDefault.IntDefault;
			this._outboundStagingObjectBaseData.STATUSTEXT = NullDefault.StringDefault;
			this._outboundStagingObjectBaseData.SUBSYSTEMKEY = NullDefault.StringDefault;
			this._outboundStagingObjectBaseData.SYSTEMKEY = NullDefault.StringDefault;
			this._outboundStagingObjectBaseData.TRACKINGID = NullDefault.StringDefault;
			this._outboundStagingObjectBaseData.XMLDATA = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
	#endregion
}

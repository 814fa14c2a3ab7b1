using Welririx;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.DataManagement;
using Welririx.Core.Security;
using Welririx.Core.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace Welririx.Core.DataManagement
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class OutboundStagingObjectBase : Welririx.Core.Business.Component, IOutboundStagingObjectBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
    {
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class OutboundStagingObjectBaseData : ComponentData<OutboundStagingObjectBaseData>
        {
            #region Attributes

            public string ADDBY;

            public DateTime ADDDTTM;

            public string MODBY;

            public DateTime MODDTTM;

            public int OUTBOUNDSTAGINGOBJECTKEY;

            public string SOURCEEVENT;

            public string SOURCEKEY;

            public string SOURCEOBJECT;

            public int STATUSID;

            public string STATUSTEXT;

            public string SUBSYSTEMKEY;

            public string SYSTEMKEY;

            public string TRACKINGID;

            public string XMLDATA;


            #endregion

            public OutboundStagingObjectBaseData()
                : base(14)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int iIndex = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        iIndex = 0;
                        break;
                    case "ADDDTTM":
                        iIndex = 1;
                        break;
                    case "MODBY":
                        iIndex = 2;
                        break;
                    case "MODDTTM":
                        iIndex = 3;
                        break;
                    case "OUTBOUNDSTAGINGOBJECTKEY":
                        iIndex = 4;
                        break;
                    case "SOURCEEVENT":
                        iIndex = 5;
                        break;
                    case "SOURCEKEY":
                        iIndex = 6;
                        break;
                    case "SOURCEOBJECT":
                        iIndex = 7;
                        break;
                    case "STATUSID":
                        iIndex = 8;
                        break;
                    case "STATUSTEXT":
                        iIndex = 9;
                        break;
                    case "SUBSYSTEMKEY":
                        iIndex = 10;
                        break;
                    case "SYSTEMKEY":
                        iIndex = 11;
                        break;
                    case "TRACKINGID":
                        iIndex = 12;
                        break;
                    case "XMLDATA":
                        iIndex = 13;
                        break;
                }
                return iIndex;
            }

            protected override void Copy(OutboundStagingObjectBaseData from, OutboundStagingObjectBaseData to)
            {
                // Copy all the attributes
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.OUTBOUNDSTAGINGOBJECTKEY = from.OUTBOUNDSTAGINGOBJECTKEY;
                to.SOURCEEVENT = from.SOURCEEVENT;
                to.SOURCEKEY = from.SOURCEKEY;
                to.SOURCEOBJECT = from.SOURCEOBJECT;
                to.STATUSID = from.STATUSID;
                to.STATUSTEXT = from.STATUSTEXT;
                to.SUBSYSTEMKEY = from.SUBSYSTEMKEY;
                to.SYSTEMKEY = from.SYSTEMKEY;
                to.TRACKINGID = from.TRACKINGID;
                to.XMLDATA = from.XMLDATA;
            }

        }

        

        // object containing actual component data	
        protected static SchemaTable m_SchemaTable;
        private OutboundStagingObjectBaseData _outboundStagingObjectBaseData = new OutboundStagingObjectBaseData();

        private static object m_SchemaTableSync = new object();

        // Standard constructor - 
        public OutboundStagingObjectBase()
        {
            m_sTableName = "OUTBOUNDSTAGINGOBJECT";
            KeyColumns.Add(new DBRef(m_sTableName, "OUTBOUNDSTAGINGOBJECTKEY"));
            SetDefaultValues();
        }

        // Standard constructor
        public OutboundStagingObjectBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "OUTBOUNDSTAGINGOBJECT";
            KeyColumns.Add(new DBRef(m_sTableName, "OUTBOUNDSTAGINGOBJECTKEY"));
            SetDefaultValues();
        }

        /// <summary>
        /// Public OutboundStagingObjectKey
        /// </summary>
        public virtual int OutboundStagingObjectKey
        {
            get
            {
                return _outboundStagingObjectBaseData.OUTBOUNDSTAGINGOBJECTKEY;
            }
            set
            {
                bool fireNotifyParent = false;
                bool fireOnPropertyChanged = false;

                if (_outboundStagingObjectBaseData.OUTBOUNDSTAGINGOBJECTKEY != value)
                {
                    _outboundStagingObjectBaseData.SetDirty("OUTBOUNDSTAGINGOBJECTKEY");
                    fireOnPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    fireNotifyParent = true;
                }
            
                if (Component.IsEmptyValue(value))
                {
                    _outboundStagingObjectBaseData.SetNull("OUTBOUNDSTAGINGOBJECTKEY");
                    _outboundStagingObjectBaseData.OUTBOUNDSTAGINGOBJECTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _outboundStagingObjectBaseData.SetNotNull("OUTBOUNDSTAGINGOBJECTKEY");
                    _outboundStagingObjectBaseData.OUTBOUNDSTAGINGOBJECTKEY = value;
                }
                if (fireNotifyParent)
                {
                    NotifyParent();
                }
                if (fireOnPropertyChanged)
                {
                    InternalOnPropertyChanged("OUTBOUNDSTAGINGOBJECTKEY", _outboundStagingObjectBaseData.OUTBOUNDSTAGINGOBJECTKEY);
                }
            }
        }

        /// <summary>
        /// Public SourceEvent
        /// </summary>
        public virtual string SourceEvent
        {
            get
            {
                if (CanAutoLoad(
                "SOURCEEVENT")) LoadByKey();
                return _outboundStagingObjectBaseData.SOURCEEVENT;
            }
            set
            {
                if (CanAutoLoad(
                "SOURCEEVENT")) LoadByKey();
                bool fireOnPropertyChanged = false;
            
                if (_outboundStagingObjectBaseData.SOURCEEVENT != value)
                {
                    _outboundStagingObjectBaseData.SetDirty("SOURCEEVENT");
                    fireOnPropertyChanged = true;
                }
            
                if (Component.IsEmptyValue(value))
                {
                    _outboundStagingObjectBaseData.SetNull("SOURCEEVENT");
                    _outboundStagingObjectBaseData.SOURCEEVENT = NullDefault.StringDefault;
                }
                else
                {
                    _outboundStagingObjectBaseData.SetNotNull("SOURCEEVENT");
                    _outboundStagingObjectBaseData.SOURCEEVENT = value;
                }
                if (fireOnPropertyChanged)
                {
                    InternalOnPropertyChanged("SOURCEEVENT", _outboundStagingObjectBaseData.SOURCEEVENT);
                }
            }
        }

        /// <summary>
        /// Public SourceKey
        /// </summary>
        public virtual string SourceKey
        {
            get
            {
                if (CanAutoLoad(
                "SOURCEKEY")) LoadByKey();
                return _outboundStagingObjectBaseData.SOURCEKEY;
            }
            set
            {
                if (CanAutoLoad(
                "SOURCEKEY")) LoadByKey();
                bool fireOnPropertyChanged = false;
            
                if (_outboundStagingObjectBaseData.SOURCEKEY != value)
                {
                    _outboundStagingObjectBaseData.SetDirty("SOURCEKEY");
                    fireOnPropertyChanged = true;
                }
            
                if (Component.IsEmptyValue(value))
                {
                    _outboundStagingObjectBaseData.SetNull("SOURCEKEY");
                    _outboundStagingObjectBaseData.SOURCEKEY = NullDefault.StringDefault;
                }
                else
                {
                    _outboundStagingObjectBaseData.SetNotNull("SOURCEKEY");
                    _outboundStagingObjectBaseData.SOURCEKEY = value;
                }
                if (fireOnPropertyChanged)
                {
                    InternalOnPropertyChanged("SOURCEKEY", _outboundStagingObjectBaseData.SOURCEKEY);
                }
            }
        }

        /// <summary>
        /// Public SourceObject
        /// </summary>
        public virtual string SourceObject
        {
            get
            {
                if (CanAutoLoad(
                "SOURCEOBJECT")) LoadByKey();
                return _outboundStagingObjectBaseData.SOURCEOBJECT;
            }
            set
            {
                if (CanAutoLoad(
                "SOURCEOBJECT")) LoadByKey();
                bool fireOnPropertyChanged = false;
            
                if (_outboundStagingObjectBaseData.SOURCEOBJECT != value)
                {
                    _outboundStagingObjectBaseData.SetDirty("SOURCEOBJECT");
                    fireOnPropertyChanged = true;
                }
            
                if (Component.IsEmptyValue(value))
                {
                    _outboundStagingObjectBaseData.SetNull("SOURCEOBJECT");
                    _outboundStagingObjectBaseData.SOURCEOBJECT = NullDefault.StringDefault;
                }
                else
                {
                    _outboundStagingObjectBaseData.SetNotNull("SOURCEOBJECT");
                    _outboundStagingObjectBaseData.SOURCEOBJECT = value;
                }
                if (fireOnPropertyChanged)
                {
                    InternalOnPropertyChanged("SOURCEOBJECT", _outboundStagingObjectBaseData.SOURCEOBJECT);
                }
            }
        }

        /// <summary>
        /// Public StatusId
        /// </summary>
        public virtual int StatusId
        {
            get
            {
                if (CanAutoLoad(
                "STATUSID")) LoadByKey();
                return _outboundStagingObjectBaseData.STATUSID;
            }
            set
            {
                if (CanAutoLoad(
                "STATUSID")) LoadByKey();
                bool fireOnPropertyChanged = false;
            
                if (_outboundStagingObjectBaseData.STATUSID != value)
                {
                    _outboundStagingObjectBaseData.SetDirty("STATUSID");
                    fireOnPropertyChanged = true;
                }
            
                if (Component.IsEmptyValue(value))
                {
                    _outboundStagingObjectBaseData.SetNull("STATUSID");
                    _outboundStagingObjectBaseData.STATUSID = NullDefault.IntDefault;
                }
                else
                {
                    _outboundStagingObjectBaseData.SetNotNull("STATUSID");
                    _outboundStagingObjectBaseData.STATUSID = value;
                }
                if (fireOnPropertyChanged)
                {
                    InternalOnPropertyChanged("STATUSID", _outboundStagingObjectBaseData.STATUSID);
                }
            }
        }

        /// <summary>
        /// Public StatusText
        /// </summary>
        public virtual string StatusText
        {
            get
            {
                if (CanAutoLoad(
                "STATUSTEXT")) LoadByKey();
                return _outboundStagingObjectBaseData.STATUSTEXT;
            }
            set
            {
                if (CanAutoLoad(
                "STATUSTEXT")) LoadByKey();
                bool fireOnPropertyChanged = false;
            
                if (_outboundStagingObjectBaseData.STATUSTEXT != value)
                {
                    _outboundStagingObjectBaseData.SetDirty("STATUSTEXT");
                    fireOnPropertyChanged = true;
                }
            
                if (Component.IsEmptyValue(value))
                {
                    _outboundStagingObjectBaseData.SetNull("STATUSTEXT");
                    _outboundStagingObjectBaseData.STATUSTEXT = NullDefault.StringDefault;
                }
                else
                {
                    _outboundStagingObjectBaseData.SetNotNull("STATUSTEXT");
                    _outboundStagingObjectBaseData.STATUSTEXT = value;
                }
                if (fireOnPropertyChanged)
                {
                    InternalOnPropertyChanged("STATUSTEXT", _outboundStagingObjectBaseData.STATUSTEXT);
                }
            }
        }

        /// <summary>
        /// Public SubSystemKey
        /// </summary>
        public virtual string SubSystemKey
        {
            get
            {
                if (CanAutoLoad(
                "SUBSYSTEMKEY")) LoadByKey();
                return _outboundStagingObjectBaseData.SUBSYSTEMKEY;
            }
            set
            {
                if (CanAutoLoad(
                "SUBSYSTEMKEY")) LoadByKey();
                bool fireOnPropertyChanged = false;
            
                if (_outboundStagingObjectBaseData.SUBSYSTEMKEY != value)
                {
                    _outboundStagingObjectBaseData.SetDirty("SUBSYSTEMKEY");
                    fireOnPropertyChanged = true;
                }
            
                if (Component.IsEmptyValue(value))
                {
                    _outboundStagingObjectBaseData.SetNull("SUBSYSTEMKEY");
                    _outboundStagingObjectBaseData.SUBSYSTEMKEY = NullDefault.StringDefault;
                }
                else
                {
                    _outboundStagingObjectBaseData.SetNotNull("SUBSYSTEMKEY");
                    _outboundStagingObjectBaseData.SUBSYSTEMKEY = value;
                }
                if (fireOnPropertyChanged)
                {
                    InternalOnPropertyChanged("SUBSYSTEMKEY", _outboundStagingObjectBaseData.SUBSYSTEMKEY);
                }
            }
        }

        /// <summary>
        /// Public SystemKey
        /// </summary>
        public virtual string SystemKey
        {
            get
            {
                if (CanAutoLoad(
                "SYSTEMKEY")) LoadByKey();
                return _outboundStagingObjectBaseData.SYSTEMKEY;
            }
            set
            {
                if (CanAutoLoad(
                "SYSTEMKEY")) LoadByKey();
                bool fireOnPropertyChanged = false;
            
                if (_outboundStagingObjectBaseData.SYSTEMKEY != value)
                {
                    _outboundStagingObjectBaseData.SetDirty("SYSTEMKEY");
                    fireOnPropertyChanged = true;
                }
            
                if (Component.IsEmptyValue(value))
                {
                    _outboundStagingObjectBaseData.SetNull("SYSTEMKEY");
                    _outboundStagingObjectBaseData.SYSTEMKEY = NullDefault.StringDefault;
                }
                else
                {
                    _outboundStagingObjectBaseData.SetNotNull("SYSTEMKEY");
                    _outboundStagingObjectBaseData.SYSTEMKEY = value;
                }
                if (fireOnPropertyChanged)
                {
                    InternalOnPropertyChanged("SYSTEMKEY", _outboundStagingObjectBaseData.SYSTEMKEY);
                }
            }
        }

        /// <summary>
        /// Public TrackingID
        /// </summary>
        public virtual string TrackingID
        {
            get
            {
                if (CanAutoLoad(
                "TRACKINGID")) LoadByKey();
                return _outboundStagingObjectBaseData.TRACKINGID;
            }
            set
            {
                if (CanAutoLoad(
                "TRACKINGID")) LoadByKey();
                bool fireOnPropertyChanged = false;
            
                if (_outboundStagingObjectBaseData.TRACKINGID != value)
                {
                    _outboundStagingObjectBaseData.SetDirty("TRACKINGID");
                    fireOnPropertyChanged = true;
                }
            
                if (Component.IsEmptyValue(value))
                {
                    _outboundStagingObjectBaseData.SetNull("TRACKINGID");
                    _outboundStagingObjectBaseData.TRACKINGID = NullDefault.StringDefault;
                }
                else
                {
                    _outboundStagingObjectBaseData.SetNotNull("TRACKINGID");
                    _outboundStagingObjectBaseData.TRACKINGID = value;
                }
                if (fireOnPropertyChanged)
                {
                    InternalOnPropertyChanged("TRACKINGID", _outboundStagingObjectBaseData.TRACKINGID);
                }
            }
        }

        /// <summary>
        /// Public XmlData
        /// </summary>
        public virtual string XmlData
        {
            get
            {
                if (CanAutoLoad(
                "XMLDATA")) LoadByKey();
                return _outboundStagingObjectBaseData.XMLDATA;
            }
            set
            {
                if (CanAutoLoad(
                "XMLDATA")) LoadByKey();
                bool fireOnPropertyChanged = false;
            
                if (_outboundStagingObjectBaseData.XMLDATA != value)
                {
                    _outboundStagingObjectBaseData.SetDirty("XMLDATA");
                    fireOnPropertyChanged = true;
                }
            
                if (Component.IsEmptyValue(value))
                {
                    _outboundStagingObjectBaseData.SetNull("XMLDATA");
                    _outboundStagingObjectBaseData.XMLDATA = NullDefault.StringDefault;
                }
                else
                {
                    _outboundStagingObjectBaseData.SetNotNull("XMLDATA");
                    _outboundStagingObjectBaseData.XMLDATA = value;
                }
                if (fireOnPropertyChanged)
                {
                    InternalOnPropertyChanged("XMLDATA", _outboundStagingObjectBaseData.XMLDATA);
                }
            }
        }

        /// <summary>
        /// Is this not ready for production / beta / obsolete?
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }


        
        /// <summary>
        /// access to raw underlying data stored in component e.g. for passing to Find functions as a base object to compare to
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _outboundStagingObjectBaseData;
            }
        }

        protected override Result CheckAllRequired() 
        {
            Result res = Result.Success;
            Result tmpRes = Result.Success;

            res = base.CheckAllRequired();
            return res;
        }

        // Checks if the children of the object exist in the database
        protected override Result CheckChildrenInDatabase()
        {
            Result res = Result.Success;
            Result tmpRes = Result.Success;

            res = base.CheckChildrenInDatabase();
            return res;
        }

        // Return the value of columns indentified by name
        // If the name is not valid an invalid data exception is thrown
        public override object GetDataValue(string name)
        {
            object tmpObj = null;
            switch (name.ToUpper())
            {
            #region ADDBY
            case "ADDBY" :
                if (CanAutoLoad(name)) LoadByKey();
                tmpObj = _outboundStagingObjectBaseData.ADDBY;
                break;
            #endregion
            #region ADDDTTM
            case "ADDDTTM" :
                if (CanAutoLoad(name)) LoadByKey();
                tmpObj = _outboundStagingObjectBaseData.ADDDTTM;
                break;
            #endregion
            #region MODBY
            case "MODBY" :
                if (CanAutoLoad(name)) LoadByKey();
                tmpObj = _outboundStagingObjectBaseData.MODBY;
                break;
            #endregion
            #region MODDTTM
            case "MODDTTM" :
                if (CanAutoLoad(name)) LoadByKey();
                tmpObj = _outboundStagingObjectBaseData.MODDTTM;
                break;
            #endregion
            #region OUTBOUNDSTAGINGOBJECTKEY
            case "OUTBOUNDSTAGINGOBJECTKEY":
                tmpObj = _outboundStagingObjectBaseData.OUTBOUNDSTAGINGOBJECTKEY;
                break;
            #endregion
            #region SOURCEEVENT
            case "SOURCEEVENT" :
                if (CanAutoLoad(name)) LoadByKey();
                tmpObj = _outboundStagingObjectBaseData.SOURCEEVENT;
                break;
            #endregion
            #region SOURCEKEY
            case "SOURCEKEY" :
                if (CanAutoLoad(name)) LoadByKey();
                tmpObj = _outboundStagingObjectBaseData.SOURCEKEY;
                break;
            #endregion
            #region SOURCEOBJECT
            case "SOURCEOBJECT" :
                if (CanAutoLoad(name)) LoadByKey();
                tmpObj = _outboundStagingObjectBaseData.SOURCEOBJECT;
                break;
            #endregion
            #region STATUSID
            case "STATUSID" :
                if (CanAutoLoad(name)) LoadByKey();
                tmpObj = _outboundStagingObjectBaseData.STATUSID;
                break;
            #endregion
            #region STATUSTEXT
            case "STATUSTEXT" :
                if (CanAutoLoad(name)) LoadByKey();
                tmpObj = _outboundStagingObjectBaseData.STATUSTEXT;
                break;
            #endregion
            #region SUBSYSTEMKEY
            case "SUBSYSTEMKEY" :
                if (CanAutoLoad(name)) LoadByKey();
                tmpObj = _outboundStagingObjectBaseData.SUBSYSTEMKEY;
                break;
            #endregion
            #region SYSTEMKEY
            case "SYSTEMKEY" :
                if (CanAutoLoad(name)) LoadByKey();
                tmpObj = _outboundStagingObjectBaseData.SYSTEMKEY;
                break;
            #endregion
            #region TRACKINGID
            case "TRACKINGID" :
                if (CanAutoLoad(name)) LoadByKey();
                tmpObj = _outboundStagingObjectBaseData.TRACKINGID;
                break;
            #endregion
            #region XMLDATA
            case "XMLDATA" :
                if (CanAutoLoad(name)) LoadByKey();
                tmpObj = _outboundStagingObjectBaseData.XMLDATA;
                break;
            #endregion
            default:
                tmpObj = base.GetDataValue(name);
                break;
            }
            return tmpObj;
        }


        // Returns the Foreign Key relationships of the object and base object as a RelationPool
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;
            return result;
        }

        /// <summary>Returns the Schema table for the object</summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null) {
                        #region Schema Table														
                        oTable = new SchemaTable();

                        oTable.Name = "OUTBOUNDSTAGINGOBJECT";
                        oTable.Owner = "Core_DataManagement";
                        oTable.CommonID = "OutboundStagingObject";
                        oTable.ProductFamily = "Core.DataManagement";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.Core.DataManagement.OutboundStagingObject";
                        oTable.TableType = TableType.ReadWrite;
                #region ADDBY
                SchemaColumn sADDBY = new SchemaColumn();
                sADDBY.Name = "ADDBY";
                sADDBY.CommonID = "AddedBy";
                sADDBY.DataType = "V";
                sADDBY.ParentObject = oTable;
                sADDBY.Length = 30;
                sADDBY.UseSearchOrder = 0;
                sADDBY.ShowSearchOrder = 0;
                        sADDBY.DefaultValue = "";
                sADDBY.HasCheckConstraint = false;
                oTable.Columns.Add("ADDBY", sADDBY);
                #endregion
                #region ADDDTTM
                SchemaColumn sADDDTTM = new SchemaColumn();
                sADDDTTM.Name = "ADDDTTM";
                sADDDTTM.CommonID = "AddedDateTime";
                sADDDTTM.DataType = "T";
                sADDDTTM.ParentObject = oTable;
                sADDDTTM.Length = 0;
                sADDDTTM.UseSearchOrder = 0;
                sADDDTTM.ShowSearchOrder = 0;
                        sADDDTTM.DefaultValue = "GETDATE()";
                sADDDTTM.HasCheckConstraint = false;
                oTable.Columns.Add("ADDDTTM", sADDDTTM);
                #endregion
                #region MODBY
                SchemaColumn sMODBY = new SchemaColumn();
                sMODBY.Name = "MODBY";
                sMODBY.CommonID = "LastModifiedBy";
                sMODBY.DataType = "V";
                sMODBY.ParentObject = oTable;
                sMODBY.Length = 30;
                sMODBY.UseSearchOrder = 0;
                sMODBY.ShowSearchOrder = 0;
                        sMODBY.DefaultValue = "";
                sMODBY.HasCheckConstraint = false;
                oTable.Columns.Add("MODBY", sMODBY);
                #endregion
                #region MODDTTM
                SchemaColumn sMODDTTM = new SchemaColumn();
                sMODDTTM.Name = "MODDTTM";
                sMODDTTM.CommonID = "LastModifiedDateTime";
                sMODDTTM.DataType = "T";
                sMODDTTM.ParentObject = oTable;
                sMODDTTM.Length = 0;
                sMODDTTM.UseSearchOrder = 0;
                sMODDTTM.ShowSearchOrder = 0;
                        sMODDTTM.DefaultValue = "";
                sMODDTTM.HasCheckConstraint = false;
                oTable.Columns.Add("MODDTTM", sMODDTTM);
                #endregion
                #region OUTBOUNDSTAGINGOBJECTKEY
                SchemaColumn sOUTBOUNDSTAGINGOBJECTKEY = new SchemaColumn();
                sOUTBOUNDSTAGINGOBJECTKEY.Name = "OUTBOUNDSTAGINGOBJECTKEY";
                sOUTBOUNDSTAGINGOBJECTKEY.CommonID = "OutboundStagingObjectKey";
                sOUTBOUNDSTAGINGOBJECTKEY.DataType = "I";
                sOUTBOUNDSTAGINGOBJECTKEY.ParentObject = oTable;
                sOUTBOUNDSTAGINGOBJECTKEY.Length = 0;
                sOUTBOUNDSTAGINGOBJECTKEY.UseSearchOrder = 0;
                sOUTBOUNDSTAGINGOBJECTKEY.ShowSearchOrder = 0;
                        sOUTBOUNDSTAGINGOBJECTKEY.DefaultValue = "";
                sOUTBOUNDSTAGINGOBJECTKEY.HasCheckConstraint = false;
			            sOUTBOUNDSTAGINGOBJECTKEY.Key = "PRIMARY";
            
                            sOUTBOUNDSTAGINGOBJECTKEY.RefTable = "ZEQ_OUTBOUNDSTAGINGOBJECT";
                oTable.PrimaryKeyColl.Add("OUTBOUNDSTAGINGOBJECTKEY");
                oTable.Columns.Add("OUTBOUNDSTAGINGOBJECTKEY", sOUTBOUNDSTAGINGOBJECTKEY);
                #endregion
                #region SOURCEEVENT
                SchemaColumn sSOURCEEVENT = new SchemaColumn();
                sSOURCEEVENT.Name = "SOURCEEVENT";
                sSOURCEEVENT.CommonID = "SourceEvent";
                sSOURCEEVENT.DataType = "V";
                sSOURCEEVENT.ParentObject = oTable;
                sSOURCEEVENT.Length = 25;
                sSOURCEEVENT.UseSearchOrder = 0;
                sSOURCEEVENT.ShowSearchOrder = 0;
                        sSOURCEEVENT.DefaultValue = "";
                sSOURCEEVENT.HasCheckConstraint = false;
                oTable.Columns.Add("SOURCEEVENT", sSOURCEEVENT);
                #endregion
                #region SOURCEKEY
                SchemaColumn sSOURCEKEY = new SchemaColumn();
                sSOURCEKEY.Name = "SOURCEKEY";
                sSOURCEKEY.CommonID = "SourceKey";
                sSOURCEKEY.DataType = "V";
                sSOURCEKEY.ParentObject = oTable;
                sSOURCEKEY.Length = 255;
                sSOURCEKEY.UseSearchOrder = 0;
                sSOURCEKEY.ShowSearchOrder = 0;
                        sSOURCEKEY.DefaultValue = "";
                sSOURCEKEY.HasCheckConstraint = false;
                oTable.Columns.Add("SOURCEKEY", sSOURCEKEY);
                #endregion
                #region SOURCEOBJECT
                SchemaColumn sSOURCEOBJECT = new SchemaColumn();
                sSOURCEOBJECT.Name = "SOURCEOBJECT";
                sSOURCEOBJECT.CommonID = "SourceObject";
                sSOURCEOBJECT.DataType = "V";
                sSOURCEOBJECT.ParentObject = oTable;
                sSOURCEOBJECT.Length = 255;
                sSOURCEOBJECT.UseSearchOrder = 0;
                sSOURCEOBJECT.ShowSearchOrder = 0;
                        sSOURCEOBJECT.DefaultValue = "";
                sSOURCEOBJECT.HasCheckConstraint = false;
                oTable.Columns.Add("SOURCEOBJECT", sSOURCEOBJECT);
                #endregion
                #region STATUSID
                SchemaColumn sSTATUSID = new SchemaColumn();
                sSTATUSID.Name = "STATUSID";
                sSTATUSID.CommonID = "StatusId";
                sSTATUSID.DataType = "I";
                sSTATUSID.ParentObject = oTable;
                sSTATUSID.Length = 0;
                sSTATUSID.UseSearchOrder = 0;
                sSTATUSID.ShowSearchOrder = 0;
                        sSTATUSID.DefaultValue = "";
                sSTATUSID.HasCheckConstraint = false;
                oTable.Columns.Add("STATUSID", sSTATUSID);
                #endregion
                #region STATUSTEXT
                SchemaColumn sSTATUSTEXT = new SchemaColumn();
                sSTATUSTEXT.Name = "STATUSTEXT";
                sSTATUSTEXT.CommonID = "StatusText";
                sSTATUSTEXT.DataType = "V";
                sSTATUSTEXT.ParentObject = oTable;
                sSTATUSTEXT.Length = 2000;
                sSTATUSTEXT.UseSearchOrder = 0;
                sSTATUSTEXT.ShowSearchOrder = 0;
                        sSTATUSTEXT.DefaultValue = "";
                sSTATUSTEXT.HasCheckConstraint = false;
                oTable.Columns.Add("STATUSTEXT", sSTATUSTEXT);
                #endregion
                #region SUBSYSTEMKEY
                SchemaColumn sSUBSYSTEMKEY = new SchemaColumn();
                sSUBSYSTEMKEY.Name = "SUBSYSTEMKEY";
                sSUBSYSTEMKEY.CommonID = "SubSystemKey";
                sSUBSYSTEMKEY.DataType = "V";
                sSUBSYSTEMKEY.ParentObject = oTable;
                sSUBSYSTEMKEY.Length = 255;
                sSUBSYSTEMKEY.UseSearchOrder = 0;
                sSUBSYSTEMKEY.ShowSearchOrder = 0;
                        sSUBSYSTEMKEY.DefaultValue = "";
                sSUBSYSTEMKEY.HasCheckConstraint = false;
                oTable.Columns.Add("SUBSYSTEMKEY", sSUBSYSTEMKEY);
                #endregion
                #region SYSTEMKEY
                SchemaColumn sSYSTEMKEY = new SchemaColumn();
                sSYSTEMKEY.Name = "SYSTEMKEY";
                sSYSTEMKEY.CommonID = "SystemKey";
                sSYSTEMKEY.DataType = "V";
                sSYSTEMKEY.ParentObject = oTable;
                sSYSTEMKEY.Length = 255;
                sSYSTEMKEY.UseSearchOrder = 0;
                sSYSTEMKEY.ShowSearchOrder = 0;
                        sSYSTEMKEY.DefaultValue = "";
                sSYSTEMKEY.HasCheckConstraint = false;
                oTable.Columns.Add("SYSTEMKEY", sSYSTEMKEY);
                #endregion
                #region TRACKINGID
                SchemaColumn sTRACKINGID = new SchemaColumn();
                sTRACKINGID.Name = "TRACKINGID";
                sTRACKINGID.CommonID = "TrackingID";
                sTRACKINGID.DataType = "V";
                sTRACKINGID.ParentObject = oTable;
                sTRACKINGID.Length = 550;
                sTRACKINGID.UseSearchOrder = 0;
                sTRACKINGID.ShowSearchOrder = 0;
                        sTRACKINGID.DefaultValue = "";
                sTRACKINGID.HasCheckConstraint = false;
                oTable.Columns.Add("TRACKINGID", sTRACKINGID);
                #endregion
                #region XMLDATA
                SchemaColumn sXMLDATA = new SchemaColumn();
                sXMLDATA.Name = "XMLDATA";
                sXMLDATA.CommonID = "XmlData";
                sXMLDATA.DataType = "N";
                sXMLDATA.ParentObject = oTable;
                sXMLDATA.Length = 0;
                sXMLDATA.UseSearchOrder = 0;
                sXMLDATA.ShowSearchOrder = 0;
                        sXMLDATA.DefaultValue = "";
                sXMLDATA.HasCheckConstraint = false;
                oTable.Columns.Add("XMLDATA", sXMLDATA);
                #endregion
                m_SchemaTable = oTable;
                    #endregion Schema Table

                }// schema table null check

            }//first lock
            }//first null check      

            oTable = m_SchemaTable;        
            return result;
        }

        // Returns the FK relationship of the object requested by the customer
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);

            if (result.IsSuccess)
                result = AppendParentClassColumnsToSchema(ref oTable);

            return result;
        }

        // Sets the value of columns indentified by name. If the name is not valid an invalid data exception is thrown
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Spec#")]
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {    
                #region ADDBY
                case "ADDBY":
                    if (CanAutoLoad("ADDBY")) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _outboundStagingObjectBaseData.ADDBY)
                        {
                            _outboundStagingObjectBaseData.SetDirty("ADDBY");
                            _outboundStagingObjectBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _outboundStagingObjectBaseData.ADDBY);
            
                        }
                        if (IsEmptyValue(value))
                            _outboundStagingObjectBaseData.SetNull("ADDBY");
                        else
                            _outboundStagingObjectBaseData.SetNotNull("ADDBY");
            
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            
                    break;
                #endregion
                #region ADDDTTM
                case "ADDDTTM":
                    if (CanAutoLoad("ADDDTTM")) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _outboundStagingObjectBaseData.ADDDTTM)
                        {
                            _outboundStagingObjectBaseData.SetDirty("ADDDTTM");
                            _outboundStagingObjectBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _outboundStagingObjectBaseData.ADDDTTM);
            
                        }
                        if (IsEmptyValue(value))
                            _outboundStagingObjectBaseData.SetNull("ADDDTTM");
                        else
                            _outboundStagingObjectBaseData.SetNotNull("ADDDTTM");
            
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
            
                    break;
                #endregion
                #region MODBY
                case "MODBY":
                    if (CanAutoLoad("MODBY")) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _outboundStagingObjectBaseData.MODBY)
                        {
                            _outboundStagingObjectBaseData.SetDirty("MODBY");
                            _outboundStagingObjectBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _outboundStagingObjectBaseData.MODBY);
            
                        }
                        if (IsEmptyValue(value))
                            _outboundStagingObjectBaseData.SetNull("MODBY");
                        else
                            _outboundStagingObjectBaseData.SetNotNull("MODBY");
            
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            
                    break;
                #endregion
                #region MODDTTM
                case "MODDTTM":
                    if (CanAutoLoad("MODDTTM")) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _outboundStagingObjectBaseData.MODDTTM)
                        {
                            _outboundStagingObjectBaseData.SetDirty("MODDTTM");
                            _outboundStagingObjectBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _outboundStagingObjectBaseData.MODDTTM);
            
                        }
                        if (IsEmptyValue(value))
                            _outboundStagingObjectBaseData.SetNull("MODDTTM");
                        else
                            _outboundStagingObjectBaseData.SetNotNull("MODDTTM");
            
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
            
                    break;
                #endregion
                #region OUTBOUNDSTAGINGOBJECTKEY
                case "OUTBOUNDSTAGINGOBJECTKEY":
                    if (value is int)
                    {
                        if ((int)value != _outboundStagingObjectBaseData.OUTBOUNDSTAGINGOBJECTKEY)
                        {
                            _outboundStagingObjectBaseData.SetDirty("OUTBOUNDSTAGINGOBJECTKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _outboundStagingObjectBaseData.OUTBOUNDSTAGINGOBJECTKEY = (int)value;
            
                            NotifyParent();
                            InternalOnPropertyChanged("OUTBOUNDSTAGINGOBJECTKEY", _outboundStagingObjectBaseData.OUTBOUNDSTAGINGOBJECTKEY);
            
                        }
                        if (IsEmptyValue(value))
                            _outboundStagingObjectBaseData.SetNull("OUTBOUNDSTAGINGOBJECTKEY");
                        else
                            _outboundStagingObjectBaseData.SetNotNull("OUTBOUNDSTAGINGOBJECTKEY");
            
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
            
                    break;
                #endregion
                #region SOURCEEVENT
                case "SOURCEEVENT":
                    if (CanAutoLoad("SOURCEEVENT")) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _outboundStagingObjectBaseData.SOURCEEVENT)
                        {
                            _outboundStagingObjectBaseData.SetDirty("SOURCEEVENT");
                            _outboundStagingObjectBaseData.SOURCEEVENT = (string)value;
                            InternalOnPropertyChanged("SOURCEEVENT", _outboundStagingObjectBaseData.SOURCEEVENT);
            
                        }
                        if (IsEmptyValue(value))
                            _outboundStagingObjectBaseData.SetNull("SOURCEEVENT");
                        else
                            _outboundStagingObjectBaseData.SetNotNull("SOURCEEVENT");
            
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            
                    break;
                #endregion
                #region SOURCEKEY
                case "SOURCEKEY":
                    if (CanAutoLoad("SOURCEKEY")) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _outboundStagingObjectBaseData.SOURCEKEY)
                        {
                            _outboundStagingObjectBaseData.SetDirty("SOURCEKEY");
                            _outboundStagingObjectBaseData.SOURCEKEY = (string)value;
                            InternalOnPropertyChanged("SOURCEKEY", _outboundStagingObjectBaseData.SOURCEKEY);
            
                        }
                        if (IsEmptyValue(value))
                            _outboundStagingObjectBaseData.SetNull("SOURCEKEY");
                        else
                            _outboundStagingObjectBaseData.SetNotNull("SOURCEKEY");
            
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            
                    break;
                #endregion
                #region SOURCEOBJECT
                case "SOURCEOBJECT":
                    if (CanAutoLoad("SOURCEOBJECT")) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _outboundStagingObjectBaseData.SOURCEOBJECT)
                        {
                            _outboundStagingObjectBaseData.SetDirty("SOURCEOBJECT");
                            _outboundStagingObjectBaseData.SOURCEOBJECT = (string)value;
                            InternalOnPropertyChanged("SOURCEOBJECT", _outboundStagingObjectBaseData.SOURCEOBJECT);
            
                        }
                        if (IsEmptyValue(value))
                            _outboundStagingObjectBaseData.SetNull("SOURCEOBJECT");
                        else
                            _outboundStagingObjectBaseData.SetNotNull("SOURCEOBJECT");
            
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            
                    break;
                #endregion
                #region STATUSID
                case "STATUSID":
                    if (CanAutoLoad("STATUSID")) LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _outboundStagingObjectBaseData.STATUSID)
                        {
                            _outboundStagingObjectBaseData.SetDirty("STATUSID");
                            _outboundStagingObjectBaseData.STATUSID = (int)value;
                            InternalOnPropertyChanged("STATUSID", _outboundStagingObjectBaseData.STATUSID);
            
                        }
                        if (IsEmptyValue(value))
                            _outboundStagingObjectBaseData.SetNull("STATUSID");
                        else
                            _outboundStagingObjectBaseData.SetNotNull("STATUSID");
            
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
            
                    break;
                #endregion
                #region STATUSTEXT
                case "STATUSTEXT":
                    if (CanAutoLoad("STATUSTEXT")) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _outboundStagingObjectBaseData.STATUSTEXT)
                        {
                            _outboundStagingObjectBaseData.SetDirty("STATUSTEXT");
                            _outboundStagingObjectBaseData.STATUSTEXT = (string)value;
                            InternalOnPropertyChanged("STATUSTEXT", _outboundStagingObjectBaseData.STATUSTEXT);
            
                        }
                        if (IsEmptyValue(value))
                            _outboundStagingObjectBaseData.SetNull("STATUSTEXT");
                        else
                            _outboundStagingObjectBaseData.SetNotNull("STATUSTEXT");
            
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            
                    break;
                #endregion
                #region SUBSYSTEMKEY
                case "SUBSYSTEMKEY":
                    if (CanAutoLoad("SUBSYSTEMKEY")) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _outboundStagingObjectBaseData.SUBSYSTEMKEY)
                        {
                            _outboundStagingObjectBaseData.SetDirty("SUBSYSTEMKEY");
                            _outboundStagingObjectBaseData.SUBSYSTEMKEY = (string)value;
                            InternalOnPropertyChanged("SUBSYSTEMKEY", _outboundStagingObjectBaseData.SUBSYSTEMKEY);
            
                        }
                        if (IsEmptyValue(value))
                            _outboundStagingObjectBaseData.SetNull("SUBSYSTEMKEY");
                        else
                            _outboundStagingObjectBaseData.SetNotNull("SUBSYSTEMKEY");
            
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            
                    break;
                #endregion
                #region SYSTEMKEY
                case "SYSTEMKEY":
                    if (CanAutoLoad("SYSTEMKEY")) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _outboundStagingObjectBaseData.SYSTEMKEY)
                        {
                            _outboundStagingObjectBaseData.SetDirty("SYSTEMKEY");
                            _outboundStagingObjectBaseData.SYSTEMKEY = (string)value;
                            InternalOnPropertyChanged("SYSTEMKEY", _outboundStagingObjectBaseData.SYSTEMKEY);
            
                        }
                        if (IsEmptyValue(value))
                            _outboundStagingObjectBaseData.SetNull("SYSTEMKEY");
                        else
                            _outboundStagingObjectBaseData.SetNotNull("SYSTEMKEY");
            
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            
                    break;
                #endregion
                #region TRACKINGID
                case "TRACKINGID":
                    if (CanAutoLoad("TRACKINGID")) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _outboundStagingObjectBaseData.TRACKINGID)
                        {
                            _outboundStagingObjectBaseData.SetDirty("TRACKINGID");
                            _outboundStagingObjectBaseData.TRACKINGID = (string)value;
                            InternalOnPropertyChanged("TRACKINGID", _outboundStagingObjectBaseData.TRACKINGID);
            
                        }
                        if (IsEmptyValue(value))
                            _outboundStagingObjectBaseData.SetNull("TRACKINGID");
                        else
                            _outboundStagingObjectBaseData.SetNotNull("TRACKINGID");
            
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            
                    break;
                #endregion
                #region XMLDATA
                case "XMLDATA":
                    if (CanAutoLoad("XMLDATA")) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _outboundStagingObjectBaseData.XMLDATA)
                        {
                            _outboundStagingObjectBaseData.SetDirty("XMLDATA");
                            _outboundStagingObjectBaseData.XMLDATA = (string)value;
                            InternalOnPropertyChanged("XMLDATA", _outboundStagingObjectBaseData.XMLDATA);
            
                        }
                        if (IsEmptyValue(value))
                            _outboundStagingObjectBaseData.SetNull("XMLDATA");
                        else
                            _outboundStagingObjectBaseData.SetNotNull("XMLDATA");
            
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            
                    break;
                #endregion
                default:
                        result = base.SetDataValue(name, value);
                        break;
                }
            return result;
        }

        // Function to set the defaults for the component before Auto Load
        // This should always call the base class SetDefaultValues()
        public override void SetDefaultValues()
        {
        
            _outboundStagingObjectBaseData.ADDBY = NullDefault.StringDefault;
            _outboundStagingObjectBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _outboundStagingObjectBaseData.MODBY = NullDefault.StringDefault;
            _outboundStagingObjectBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _outboundStagingObjectBaseData.OUTBOUNDSTAGINGOBJECTKEY = NullDefault.IntDefault;
            _outboundStagingObjectBaseData.SOURCEEVENT = NullDefault.StringDefault;
            _outboundStagingObjectBaseData.SOURCEKEY = NullDefault.StringDefault;
            _outboundStagingObjectBaseData.SOURCEOBJECT = NullDefault.StringDefault;
            _outboundStagingObjectBaseData.STATUSID = NullDefault.IntDefault;
            _outboundStagingObjectBaseData.STATUSTEXT = NullDefault.StringDefault;
            _outboundStagingObjectBaseData.SUBSYSTEMKEY = NullDefault.StringDefault;
            _outboundStagingObjectBaseData.SYSTEMKEY = NullDefault.StringDefault;
            _outboundStagingObjectBaseData.TRACKINGID = NullDefault.StringDefault;
            _outboundStagingObjectBaseData.XMLDATA = NullDefault.StringDefault;
            base.SetDefaultValues();
        }

    }
}

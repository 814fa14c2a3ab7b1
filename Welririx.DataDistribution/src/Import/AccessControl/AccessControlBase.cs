/*
 * Base for classes that turn the accessGroup section of a delta file into SQL statements. The
 * constructor extracts the first accessGroup element into Delta. Derived classes queue statements
 * into Statements from Delete, Add and Change, and GetStatements runs those three in that order
 * and returns the list.
 */
using Welririx.Deployment;
using Welririx.Deployment.Database;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Welririx.DataDistribution.Import.AccessControl
{
    public abstract class AccessControlBase : ImportBase
    {
        #region Properties
        private XmlDocument _delta;
        /// <summary>
        /// This is an empty document when the file has no accessGroup element.
        /// </summary>
        protected XmlDocument Delta
        {
            get
            {
                return _delta;
            }
        }

        private List<string> _statements = new List<string>();
        protected List<string> Statements
        {
            get
            {
                return _statements;
            }
            set
            {
                _statements = value;
            }
        }
        #endregion

        public AccessControlBase(DataProvider dataProvider, string deltaFile)
            : base(dataProvider)
        {
            string delta = "";
            XmlTextReader reader = null;

            try
            {
                reader = new XmlTextReader(deltaFile);
                // With no resolver set, external resources that the file refers to are not
                // fetched.
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    // ReadOuterXml reads the whole element, children included; the loop stops at
                    // the first match, so later accessGroup elements are ignored.
                    if (reader.Name == "accessGroup")
                    {
                        delta = reader.ReadOuterXml();
                        break;
                    }
                }
                reader.Close();


                _delta = new XmlDocument();
                if (delta != "")
                {
                    _delta.LoadXml(delta);
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        #region Core methods used by derived classes
        /// <summary>
        /// The test ignores case: "True" and "TRUE" give "Y", while null, empty or any other text
        /// gives "N".
        /// </summary>
        protected string ConvertBooleanValueToWelririxBoolean(string value)
        {
            string returnValue = "N";
            value = value ?? "";
            returnValue = value.ToLower() == "true" ? "Y" : "N";

            return returnValue;
        }
        /// <summary>
        /// Only queues the statement in Statements, unlike ImportBase.DisableSqlServerIdentity,
        /// which runs it at once; on other platforms nothing is added.
        /// </summary>
        protected void AddIdentityInsertStatement(string owner, string table)
        {
            if (this.Execution.DataProvider.Platform == Platforms.SqlServer)
            {
                this.Statements.Add("SET IDENTITY_INSERT [" + owner + "].[" + table + "] ON;");
            }
        }
        protected void RemoveIdentityInsertStatement(string owner, string table)
        {
            if (this.Execution.DataProvider.Platform == Platforms.SqlServer)
            {
                this.Statements.Add("SET IDENTITY_INSERT [" + owner + "].[" + table + "] OFF;");
            }
        }
        #endregion

        #region Methods which must be implemented by derived classes
        protected abstract void Delete();
        protected abstract void Add();
        protected abstract void Change();
        #endregion


        /// <summary>
        /// Statements accumulate in one list, so a second call appends a second full set after the
        /// first.
        /// </summary>
        public List<string> GetStatements()
        {
            this.Delete();
            this.Add();
            this.Change();

            return this.Statements;
        }
    }
}

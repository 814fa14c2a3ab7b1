/*
 * Applies the access control part of a delta file to the database when the file holds a Root
 * accessGroup. Process gathers a cleanup statement, then the statements from AccessItems, then
 * those from AccessGroups. It runs them one by one on a connection that is kept open.
 */
using Welririx.DataDistribution.SQLGeneration;
using Welririx.Deployment;
using Welririx.Deployment.Logging;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Welririx.DataDistribution.Import.AccessControl
{
    public class AccessControlProcessor : ImportBase
    {
        private AccessGroups _accessGroups;
        private AccessItems _accessItems;
        private IScriptGenerator _scriptGenerator;
        string _deltaFile = "";

        public AccessControlProcessor(DataProvider dataProvider, string deltaFile)
            : base(dataProvider)
        {
            _deltaFile = deltaFile;
            // Both helpers read the same delta file when they are constructed.
            _accessItems = new AccessItems(dataProvider, deltaFile);
            _accessGroups = new AccessGroups(dataProvider, deltaFile);
            _scriptGenerator = new Welririx.DataDistribution.SQLGeneration.ScriptGenerator().Initialize(dataProvider.Platform);
        }

        public void Process()
        {
            if (this.ChangesExist() == true)
            {
                try
                {
                    List<string> statements = new List<string>();
                    statements.AddRange(GetCleanUpStatements());
                    statements.AddRange(_accessItems.GetStatements());
                    statements.AddRange(_accessGroups.GetStatements());

                    Execution.KeepConnectionOpen = true;

                    // Each statement runs in its own Execute call, so a failing one is logged and
                    // the rest still run.
                    foreach (string statement in statements)
                    {
                        try
                        {
                            Execution.Execute(new string[] { statement });
                        }
                        catch (Exception ex)
                        {
                            Logger.LogError(ex);
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        private bool ChangesExist()
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(_deltaFile);
            // Without a Root accessGroup nothing is generated or executed.
            return (doc.SelectSingleNode("//accessGroup[@name='Root']") != null);
        }

        /// <summary>
        /// Removes items whose group key no longer exists in ACCESSGROUPS; group key 1 is always
        /// kept, and AccessGroups also passes 1 as the parent key of Root.
        /// </summary>
        private List<string> GetCleanUpStatements()
        {
            return new List<string>()
            {
				"DELETE FROM CORE_ACCESSCONTROL.ACCESSITEMS WHERE ACCESSGROUPKEY NOT IN (\r\n\t\t\t\tSELECT GROUPKEY FROM CORE_ACCESSCONTROL.ACCESSGROUPS) AND ACCESSGROUPKEY <> 1"
			};
        }
    }
}

using System;
using System.Linq;
using System.Xml.XPath;
using Welririx.Deployment.Database;

namespace Welririx.MetaData.Repository
{
    /// <summary>
    /// Used to contain <see cref="CustomCreateStatement"/> items.
    /// </summary>
    /// <remarks>
    /// This is the collection that handles loading existing custom create statements and
    /// loading new custom create statements.
    /// </remarks>
    public class CustomCreateStatementCollection : EntityCollection<CustomCreateStatement>
    {
        /// <summary>
        /// Kept so that Load can read the existing statements. It is null when the owner has no XML
        /// element yet, and then nothing is loaded.
        /// </summary>
        private XPathNavigator ParentNode { get; set; }

        /// <summary>
        /// Initializes a new instance of a <see cref="CustomCreateStatementCollection"/> object.
        /// </summary>
        /// <param name="parent">The object that owns this collection.</param>
        /// <param name="parentNode">The parent XML element used to find the child elements for loading
        /// existing custom create statements.</param>
        /// <param name="path">The physical path to the parent node.  This is used when creating
        /// new custom create statements.</param> 
        public CustomCreateStatementCollection(Entity parent, XPathNavigator parentNode, string path)
            : base(parent)
        {
            // The path is stored before anything is created so that new statements added through
            // Create(Platforms) can be given a file location.
            PhysicalPath = path;
            ParentNode = parentNode;
        }

        /// <summary>
        /// Creates a new instance of a <see cref="CustomCreateStatement"/> object.
        /// </summary>
        /// <returns>The new <see cref="CustomCreateStatement"/> object.</returns>
        protected override CustomCreateStatement CreateChild()
        {
            // New statements get no XML navigator, so they start empty rather than loaded.
            return new CustomCreateStatement(MetaData);
        }

        /// <summary>
        /// This is NOT SUPPORTED!  Use the other Create method that allows a platform as a parameter.
        /// Do NOT Use this method of creation for a <see cref="CustomCreateStatement"/> object.
        /// </summary>
        /// <param name="name">NOT USED.</param>
        /// <returns>NOT USED.</returns>
        public override CustomCreateStatement Create(string name)
        {
            // A name alone cannot fix the platform, and the platform decides the name prefix and
            // so the file. Callers must use Create(Platforms).
            throw new NotSupportedException("This method is not supported. Please use the other Create method.");
        }

        /// <summary>
        /// Creates and add a custom create statement for the given platform.
        /// </summary>
        /// <param name="platform">Setting this property adds the proper prefix to this object's name
        /// property.  The Name property is used in determining the file to store the information in.</param>
        /// <returns>The newly created object to the collection.</returns>
        public CustomCreateStatement Create(Platforms platform)
        {
            // The platform is set before Add, so the statement's platform-prefixed name is already
            // in place when the collection takes it in.
            CustomCreateStatement statement = CreateChild();
            statement.Platform = platform;
            Add(statement);
            return statement;
        }

        /// <summary>
        /// Loads the existing statements from XML.
        /// </summary>
        protected override void Load()
        {
            // A null parent node means there is no stored data, and the collection stays empty.
            if (ParentNode != null)
            {
                // Only direct customCreateStatement children of the parent node are read. The
                // relative path does not search deeper levels.
                foreach (XPathNavigator statementNode in ParentNode.Select("customCreateStatement"))
                {
                    // LoadItem is used instead of Add, so statements that already exist are loaded
                    // rather than recorded as new additions.
                    LoadItem(new CustomCreateStatement(MetaData, statementNode));
                }
            }
        }
    }
}

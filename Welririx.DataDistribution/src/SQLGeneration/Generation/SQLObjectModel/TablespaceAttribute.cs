/*
 * Marks a class with a TablespaceMappingTypes value; at most one per class, and subclasses inherit
 * it. Type can only change after construction from within a derived attribute.
 */
using System;
using Welririx.DataDistribution.Database;

namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class TablespaceAttribute : Attribute
    {
        public TablespaceMappingTypes Type { get; protected set; }

        public TablespaceAttribute(TablespaceMappingTypes type)
        {
            Type = type;
        }
    }
}

/*
 * Holds a replacement's id, override type and statements, with the list starting empty.
 * OverridesCache fills Id and Statements and keys the object by type and id.
 */
using System.Collections.Generic;

namespace Welririx.DataDistribution.SQLGeneration.Overrides
{
    public class Replacement
    {
        public string Id { get; set; }
        public OverrideTypes OverrideType { get; set; }
        public List<Statement> Statements { get; set; }
        public Replacement()
        {
            Statements = new List<Statement>();
        }
    }
}

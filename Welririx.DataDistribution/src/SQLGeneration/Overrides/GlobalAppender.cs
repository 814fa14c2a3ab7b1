/*
 * Pairs an override type with its statements; the list starts empty so callers can add to it
 * directly.
 */
using System.Collections.Generic;

namespace Welririx.DataDistribution.SQLGeneration.Overrides
{
    public class GlobalAppender
    {
        public OverrideTypes OverrideType { get; set; }
        public List<Statement> Statements { get; set; }
        public GlobalAppender()
        {
            Statements = new List<Statement>();
        }
    }
}

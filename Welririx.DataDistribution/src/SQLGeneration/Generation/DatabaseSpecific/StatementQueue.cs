/*
 * Queue of SQL statement strings, kept in the order they were added: the Add overloads enqueue a
 * string or a StringBuilder's current text, and AddRange enqueues a sequence item by item.
 */
using System.Collections.Generic;
using System.Text;

namespace Welririx.DataDistribution.SQLGeneration.Generation.DatabaseSpecific
{
    #region Using Directives
    #endregion

    public class StatementQueue : Queue<string>
    {
        internal void Add(string statement)
        {
            Enqueue(statement);
        }

        internal void Add(StringBuilder statement)
        {
            Enqueue(statement.ToString());
        }

        public void AddRange(IEnumerable<string> statements)
        {
            foreach (string statement in statements)
            {
                Add(statement);
            }
        }
    }
}

/*
 * Holds one path string and a string-to-string dictionary of ids for it; the path is set by the
 * constructor, and both can be read or replaced through the properties.
 */
using System.Collections.Generic;

namespace Welririx.DataDistribution.Import.Mapping
{
    internal class UpdateMapping
    {
        private string _path = "";
        internal string Path
        {
            get { return _path; }
            set { _path = value; }
        }

        /// <summary>
        /// Starts empty rather than null, and the setter replaces the whole dictionary.
        /// </summary>
        private Dictionary<string, string> _ids = new Dictionary<string,string>();
        internal Dictionary<string, string> Ids
        {
            get { return _ids; }
            set { _ids = value; }
        }


        internal UpdateMapping(string path) : base()
        {
            _path = path;
        }
    }
}

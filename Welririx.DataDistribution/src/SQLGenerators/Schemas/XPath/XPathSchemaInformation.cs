/*
 * Fills one shared entity dictionary by running an owner loader over the original, updated and
 * delta schema files, in that order. Each pass tags its entities with the matching Source, so the
 * same object appears once per file under different ids. Load runs the three passes at most once
 * per instance, and later calls return without doing anything.
 */
using System.Collections.Generic;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
using Welririx.DataDistribution.SQLGenerators.Workflows;

namespace Welririx.DataDistribution.SQLGenerators.Schemas.XPath
{
    public class XPathSchemaInformation : ISchemaInformation
    {
        /// <summary>
        /// Set only after all three passes finish. If a pass throws, the flag stays false, and a
        /// later Load starts again from the original file into the partly filled dictionary.
        /// </summary>
        private bool _isLoaded = false;

        public IDictionary<SchemaId, ISchemaEntity> Entities { get; protected set; }

        protected string DeltaFile { get; private set; }
        protected string OriginalFile { get; private set; }
        protected string UpdatedFile { get; private set; }

        /// <summary>
        /// Keeps callers from creating an instance without the three file paths and the dictionary.
        /// </summary>
        private XPathSchemaInformation() { }

        public XPathSchemaInformation(string deltaFile, string originalFile, string updatedFile)
        {
            this.Entities = new Dictionary<SchemaId, ISchemaEntity>();

            this.DeltaFile = deltaFile;
            this.OriginalFile = originalFile;
            this.UpdatedFile = updatedFile;
        }

        public void Load()
        {
            if (!this._isLoaded)
            {
                // The order matters because the delta pass's identity loading looks up Original
                // tables in this dictionary, and later activities read Updated entities from it.
                var loaderOriginal = new Loaders.XPathOwnerLoader();
                loaderOriginal.Load(new Loaders.XPathLoadingContext(Source.Original, this.Entities, this.OriginalFile));
                var loaderUpdated = new Loaders.XPathOwnerLoader();
                loaderUpdated.Load(new Loaders.XPathLoadingContext(Source.Updated, this.Entities, this.UpdatedFile));
                var loaderDelta = new Loaders.XPathOwnerLoader();
                loaderDelta.Load(new Loaders.XPathLoadingContext(Source.Delta, this.Entities, this.DeltaFile));
                this._isLoaded = true;
            }
        }
    }
}

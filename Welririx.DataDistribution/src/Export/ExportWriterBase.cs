namespace Welririx.DataDistribution.Export
{
    using Welririx.Deployment;
    using System.Xml;

    /// <summary>
    /// Base for XML exports. Export runs the pre step, then OnExport, then the post step.
    /// </summary>
    public abstract class ExportWriterBase
    {
        /// <summary>
        /// the writer to store the xml being built.
        /// </summary>
        private XmlWriter _writer;

        /// <summary>
        /// Gets the XML Writer.
        /// </summary>
        protected XmlWriter Writer
        {
            get { return _writer; }
            set { _writer = value; }
        }

        /// <summary>
        /// The writer is created from the file name. The base never disposes it, so subclasses must
        /// close it.
        /// </summary>
        public ExportWriterBase(string outputFilename)
        {
            this.initialize(outputFilename);
        }

        /// <summary>
        /// Initializes the base for use throughout the inherited class.
        /// </summary>
        /// <param name="writer">The writer to use to build the XML structure.</param>
        public ExportWriterBase(XmlWriter writer)
        {
            this.initialize(writer);
        }

        /// <summary>
        /// Initializes the base for use throughout the inherited class.
        /// </summary>
        /// <param name="outputFilename">The file to write the XML structure to.</param>
        private void initialize(string outputFilename)
        {
            XmlWriter writer = Common.Xml.GetXmlWriter(outputFilename);
            this.initialize(writer);
        }

        /// <summary>
        /// Initializes the base for use throughout the inherited class.
        /// </summary>
        /// <param name="writer">The writer to use to build the XML structure.</param>
        private void initialize(XmlWriter writer)
        {
            _writer = writer;
        }

        public void Export()
        {
            // No filters means an empty collection, not null, so OnExport can always enumerate
            // filters.
            this.Export(new FilterCollection());
        }

        public void Export(Filter filter)
        {
            FilterCollection filters = new FilterCollection();
            filters.Add(filter);
            this.Export(filters);
        }

        /// <summary>
        /// If OnExport throws, OnPostExportProcess does not run, because there is no try/finally.
        /// </summary>
        public void Export(FilterCollection filters)
        {
            OnPreExportProcess();

            OnExport(filters);

            OnPostExportProcess();
        }

        protected abstract void OnExport(FilterCollection filters);

        protected virtual void OnPreExportProcess()
        {

        }

        protected virtual void OnPostExportProcess()
        {

        }

    }
}

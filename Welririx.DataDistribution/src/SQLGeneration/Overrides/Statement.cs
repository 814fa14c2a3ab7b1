namespace Welririx.DataDistribution.SQLGeneration.Overrides
{
    /// <summary>
    /// A text statement to execute against a database.
    /// </summary>
    public class Statement
    {
        /// <summary>
        /// Gets or sets the target database platform for this statement.
        /// </summary>
        /// <value>
        /// The platform.
        /// </value>
        public Welririx.Deployment.Database.Platforms? Platform { get; set; }

        /// <summary>
        /// Gets or sets the statement's text.
        /// </summary>
        /// <value>
        /// The text.
        /// </value>
        public string Text { get; set; }
    }
}

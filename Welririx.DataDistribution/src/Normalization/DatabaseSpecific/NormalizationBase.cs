/*
 * Abstract base for database-specific formatting of column default values as SQL text.
 */
namespace Welririx.DataDistribution.Normalization.DatabaseSpecific {
    internal abstract class NormalizationBase {

        abstract internal string FormatDefaultValue(string value, string type);

    }
}

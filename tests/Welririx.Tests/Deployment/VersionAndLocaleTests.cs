/*
 * Table-driven checks of version comparison and locale parsing in the deployment code.
 */
using Welririx.Deployment;
using Xunit;

namespace Welririx.Tests.Deployment
{
    public class VersionAndLocaleTests
    {
        [Theory]
        [InlineData("8.4.0.1510", "8.4.0.1510", VersionVerification.VersionState.Equal)]
        [InlineData("8.10.0", "8.4.0", VersionVerification.VersionState.FirstIsLarger)]
        [InlineData("1.2.3", "1.10.0", VersionVerification.VersionState.FirstIsSmaller)]
        [InlineData("1.2", "1.2.0", VersionVerification.VersionState.Mismatch)]
        [InlineData("1.a", "1.0", VersionVerification.VersionState.Mismatch)]
        [InlineData(null, "1.0", VersionVerification.VersionState.Mismatch)]
        public void VersionsCompareNumericallyPartByPart(string first, string second, VersionVerification.VersionState expected)
        {
            // Parts compare as numbers, so 8.10 is larger than 8.4, while differing part counts, a
            // non-numeric part or null give Mismatch.
            Assert.Equal(expected, VersionVerification.GetVersionState(VersionVerification.CompareVersions(first, second)));
        }

        [Theory]
        [InlineData(null, WelririxLocales.US)]
        [InlineData("  ", WelririxLocales.US)]
        [InlineData("us", WelririxLocales.US)]
        [InlineData(" gb ", WelririxLocales.GB)]
        [InlineData("xx", WelririxLocales.Unknown)]
        public void LocalesParseIgnoringCaseWithUsDefaultAndUnknownFallback(string text, WelririxLocales expected)
        {
            // Text is trimmed and compared ignoring case; null or blank gives US, and unmatched
            // text gives Unknown.
            Assert.Equal(expected, LocaleUtility.ParseLocale(text));
        }
    }
}

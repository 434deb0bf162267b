/*
 * Checks the static Translate lookup against a language file. xUnit builds a new instance for each
 * test, so the constructor runs each time. It makes a fresh temporary folder, writes a nested
 * en.json there and reinitializes Translate from that folder, whose path has no trailing
 * separator.
 */
using System;
using System.IO;
using Xunit;

namespace ClientReport.Tests {
    public class TranslateTests {
        public TranslateTests() {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "en.json"), "{\"title\":\"Home\",\"report\":{\"title\":\"Report\",\"price\":5}}");
            Translate.Initialize(folder);
        }

        [Fact]
        public void ReadsNestedKeyThroughFolderWithoutTrailingSeparator() {
            Assert.Equal("Report", Translate.Get("en", "report.title"));
        }

        /// <summary>
        /// The first key misspells its top section. The second goes below price, which holds the
        /// number 5 rather than a section.
        /// </summary>
        [Theory]
        [InlineData("reprot.title")]
        [InlineData("report.price.title")]
        public void ReturnsEmptyForMissingSectionOrSegmentBelowPlainValue(string key) {
            Assert.Equal("", Translate.Get("en", key));
        }

        [Fact]
        public void MissingLanguageFileThrows() {
            Assert.Throws<FileNotFoundException>(() => Translate.Get("fr", "title"));
        }
    }
}

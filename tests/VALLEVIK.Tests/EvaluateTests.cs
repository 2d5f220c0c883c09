/*
 * Checks how document-name patterns are evaluated against a fixed batch name, time, document
 * number and two index values, how a stored pattern round-trips through Localize and Normalize,
 * and how Utilities.ToDate reads dates in a given format.
 */
using System;
using GALRANIA.Common;
using GALRANIA.Common.Kofax;
using Xunit;

namespace VALLEVIK.Tests
{
    public class EvaluateTests
    {
        /// <summary>
        /// Month, hour, minute and second are single digits here, so the expected "08.05.09" and
        /// "12-01" show that each token is padded to two digits.
        /// </summary>
        static readonly DateTime Start = new DateTime(2026, 12, 1, 8, 5, 9);
        static readonly KfxIndexValue[] Values = { new KfxIndexValue("Customer", "ACME"), new KfxIndexValue("InvoiceNumber", "42") };

        static string Evaluate(string pattern)
        {
            // The 3 is what appears for {DocumentNumber} in the first test's expected name.
            return EvaluateDocumentName.Instance.Evaluate(pattern, "Batch7", Start, 3, 123, Start, Values);
        }

        [Fact]
        public void DocumentNameReplacesTokensIndexValuesAndKeepsSubFolders()
        {
            // The slashes pass through unchanged, so a pattern can name sub-folders.
            Assert.Equal("Batch7/2026-12-01 08.05.09/ACME-42_3.pdf", Evaluate("{BatchName}/{YYYY}-{MM}-{DD} {hh}.{mm}.{ss}/{Index:Customer}-{Index:InvoiceNumber}_{DocumentNumber}.pdf"));
        }

        [Theory]
        [InlineData("{Index:Missing}")]
        [InlineData("{Unknown}")]
        [InlineData("Name{BatchName")]
        public void MalformedDocumentNameThrows(string pattern)
        {
            // ThrowsAny accepts any exception type, so these cases only pin that evaluation fails:
            // on an index field that is not among Values, on an unknown token, and on an unclosed
            // brace.
            Assert.ThrowsAny<Exception>(() => Evaluate(pattern));
        }

        [Fact]
        public void LocalizedNameRoundTrips()
        {
            string stored = "{BatchName}/{Index:Customer}_{YYYY}{MM}{DD}";
            string shown = EvaluateDocumentName.Instance.Localize(stored);
            Assert.Equal("{Batch name}/{@Customer}_{Year}{Month}{Day}", shown);
            Assert.Equal(stored, EvaluateDocumentName.Instance.Normalize(shown));
        }

        [Fact]
        public void ToDateReadsTheDefaultAndOtherFormats()
        {
            Assert.Equal(new DateTime(2026, 12, 1), Utilities.ToDate("YYYYMMDD", "20261201"));
            Assert.Equal(new DateTime(2026, 12, 1), Utilities.ToDate("DD.MM.YY", "01.12.26"));
            // The dashes do not fit YYYYMMDD, so parsing must fail with a FormatException or a
            // subclass of it.
            Assert.ThrowsAny<FormatException>(() => Utilities.ToDate("YYYYMMDD", "2026-12-01"));
        }
    }
}

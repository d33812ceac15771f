/*
 * Tests the conversion end to end: each test parses a source file with the shipped definition and
 * an IBAN lookup, then checks the output lines or the exception text. Some tests convert the
 * example file as it is. Others first save an edited copy of it through ChangedSource, or pass
 * their own lookup, to reach one case at a time.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;
using XmlToGDFF.Managers;
using XmlToGDFF.Models;

namespace XmlToGDFF.Tests
{
    public class ConversionTests
    {
        static readonly XNamespace Ns = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03";
        /// <summary>
        /// Both paths are relative to the working directory, so the Settings folder must sit beside
        /// the test binaries; the two static fields are loaded once and shared by every test.
        /// </summary>
        static readonly TransformDefinition Definition = TransformDefinition.Load(Path.Combine("Settings", "Handelsbanken.gdfftransdef"));
        static readonly SalaryLookup Lookup = SalaryLookup.Load(Path.Combine("Settings", "IBAN-uppslag.config"));

        /// <summary>
        /// Takes the lookup as a parameter so a test can swap in an empty or hand-built one while
        /// keeping the shared definition.
        /// </summary>
        static string[] Convert(string sourceFile, SalaryLookup lookup)
        {
            return DataManager.FileRowsToStrings(HandelsbankenManager.Parse(sourceFile, Definition, lookup));
        }

        /// <summary>Saves the example file, changed by edit, to a temporary file.</summary>
        static string ChangedSource(Action<XDocument> edit)
        {
            // Reloads the example on every call, so one test's edits never reach another test's
            // source.
            var xDoc = XDocument.Load(Path.Combine("Data", "pain001.xml"));
            edit(xDoc);
            // GetTempFileName creates an empty file under a unique name, and Save then overwrites
            // it.
            var fileName = Path.GetTempFileName();
            xDoc.Save(fileName);
            return fileName;
        }

        [Fact]
        public void ExampleFileConvertsToHeaderOneRowPerPaymentAndTrailer()
        {
            var lines = Convert(Path.Combine("Data", "pain001.xml"), Lookup);

            // Five lines means one header line, three TR rows and one trailer line.
            Assert.Equal(5, lines.Length);
            Assert.Matches(@"^FH,KUND01,\d{8},\d{6},01100$", lines[0]);
            Assert.Equal("TR,MSG2026120001ABC,20261215,SE,,9900,56781234,0,123450,SEK,GIR,01,BKG,12345678,,,Akeriet AB                         ,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,1234567890", lines[1]);
            Assert.Equal("TR,MSG2026120001ABC,20261215,SE,,,SE4550000000058398257466,0,10000,SEK,GIR,01,BKG,12345678,,,Kontorsvaror i Norr AB             ,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,", lines[2]);
            Assert.Equal("TR,MSG2026120001ABC,20261224,SE,,,SE3550000000054910000003,0,2500000,SEK,GIR,01,PRL,12345678,,,Anna Svensson                      ,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,", lines[3]);
            // The last field is the sum of the three TR amounts: 123450 + 10000 + 2500000 =
            // 2633450. The 3 and 5 agree with the number of TR rows and of all lines.
            Assert.Equal("FT,3,5,2633450", lines[4]);
        }

        [Fact]
        public void AmountIsRoundedToHundredthsAndMissingCategoryIsBankgiro()
        {
            var source = ChangedSource(x =>
            {
                // 0.29 should appear as 29, which shows amounts are written in hundredths without
                // a decimal point.
                x.Descendants(Ns + "InstdAmt").First().Value = "0.29";
                // With the payment type block gone, the row should still carry BKG, exactly as in
                // the unedited line.
                x.Descendants(Ns + "PmtTpInf").First().Remove();
            });

            var lines = Convert(source, Lookup);

            Assert.Equal("TR,MSG2026120001ABC,20261215,SE,,9900,56781234,0,29,SEK,GIR,01,BKG,12345678,,,Akeriet AB                         ,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,1234567890", lines[1]);
            // The trailer sum drops by exactly the change in the first row: 2633450 - 123450 + 29
            // = 2510029.
            Assert.Equal("FT,3,5,2510029", lines[4]);
        }

        [Fact]
        public void SalaryIdNotInLookupIsAnError()
        {
            // An empty lookup holds no Id 1001, so the salary row for Anna Svensson cannot be
            // resolved. Assert.Throws demands exactly Exception, not a subclass.
            var ex = Assert.Throws<Exception>(() => Convert(Path.Combine("Data", "pain001.xml"), new SalaryLookup()));
            Assert.Equal("Inget IBAN angivet för Id \"1001\", Anna Svensson", ex.Message);
        }

        [Fact]
        public void BlankIbanInLookupIsAnError()
        {
            // The Id is present but its IBAN is only whitespace, which gives a different message
            // from a missing Id.
            var lookup = new SalaryLookup() { LookupItems = new[] { new SalaryLookupItem() { Id = "1001", IBAN = " " } } };
            var ex = Assert.Throws<Exception>(() => Convert(Path.Combine("Data", "pain001.xml"), lookup));
            Assert.Equal("Angivet IBAN för Id \"1001\" är tomt.", ex.Message);
        }

        [Fact]
        public void MissingOrEmptyAmountIsAnError()
        {
            var noAmount = ChangedSource(x => x.Descendants(Ns + "Amt").First().Remove());
            // StartsWith is used because this message goes on past its opening words.
            Assert.StartsWith("Ingen nod för belopp hittades", Assert.Throws<Exception>(() => Convert(noAmount, Lookup)).Message);

            var emptyAmount = ChangedSource(x => x.Descendants(Ns + "InstdAmt").First().Value = "");
            Assert.Equal("Beloppet är tomt.", Assert.Throws<Exception>(() => Convert(emptyAmount, Lookup)).Message);
        }

        [Fact]
        public void LookupIsSavedAndLoadedAgain()
        {
            var fileName = Path.GetTempFileName();
            var lookup = new SalaryLookup() { LookupItems = new[] { new SalaryLookupItem() { Id = "7", IBAN = "SE12" } } };

            lookup.Save(fileName);
            var loaded = SalaryLookup.Load(fileName);

            // A round trip through Save and Load keeps the pair: the known Id returns true and its
            // IBAN, and an unknown Id returns false.
            Assert.True(loaded.IBANFromId("7", out string iban));
            Assert.Equal("SE12", iban);
            Assert.False(loaded.IBANFromId("8", out _));
        }
    }
}

/*
 * Tests MainViewModel against a fresh copy of the shipped settings per test. The tests cover how
 * definition files are listed, what setting the definition and then the source derives, and the
 * error when that order is reversed.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;
using XmlToGDFF.Models;

namespace XmlToGDFF.Tests
{
    public class MainViewModelTests
    {
        /// <summary>A new settings folder holding the shipped definition and lookup.</summary>
        static string SettingsFolder()
        {
            // A new GUID folder keeps each test's copied and generated files apart.
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            foreach (var file in Directory.GetFiles("Settings"))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            return folder;
        }

        [Fact]
        public void DefinitionsAreListedByTitleOrFileName()
        {
            var folder = SettingsFolder();
            File.WriteAllText(Path.Combine(folder, "Utan titel.gdfftransdef"), "<TransformDefinition />");
            // A definition with no title and a file that is not XML are both added to check how
            // they are listed.
            File.WriteAllText(Path.Combine(folder, "Trasig.gdfftransdef"), "inte xml");

            // The results are sorted by title because the test does not rely on the listing order.
            var items = new MainViewModel().GetExistingTransDefs(folder).OrderBy(w => w.Title).ToArray();

            // Both the untitled and the unparsable file are listed under their file names without
            // the extension.
            Assert.Equal(new[] { "Handelsbanken till GDFF", "Trasig", "Utan titel" }, items.Select(w => w.Title));
            Assert.Equal(Path.Combine(folder, "Handelsbanken.gdfftransdef"), items[0].FileName);
        }

        [Fact]
        public void ChoosingDefinitionAndSourceLoadsLookupAndNamesDestination()
        {
            var folder = SettingsFolder();
            var source = Path.Combine(folder, "pain001.xml");
            var vm = new MainViewModel();

            // The definition must be set before the source, as the last test shows.
            vm.TransformDefinitionFileName = Path.Combine(folder, "Handelsbanken.gdfftransdef");
            vm.SourceFileName = source;

            Assert.Equal(Path.Combine(folder, "IBAN-uppslag.config"), vm.UsedSalaryFileName);
            Assert.True(vm.UsedSalaryLookup.IBANFromId("1001", out _));
            // Setting the source creates the Omvandlade folder and names the destination inside
            // it.
            Assert.True(Directory.Exists(Path.Combine(folder, "Omvandlade")));
            Assert.Matches(@"^\d{14}GDFF\.txt$", Path.GetFileName(vm.DestinationFileName));
            Assert.Equal(Path.Combine(folder, "Omvandlade"), Path.GetDirectoryName(vm.DestinationFileName));
        }

        [Fact]
        public void SourceChosenBeforeDefinitionIsAnError()
        {
            var vm = new MainViewModel();

            var ex = Assert.Throws<Exception>(() => vm.SourceFileName = "pain001.xml");

            Assert.StartsWith("Ingen transformationsdefinition har valts", ex.Message);
            // The failed assignment leaves the property unset.
            Assert.Null(vm.SourceFileName);
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using WebServices;
using Xunit;

namespace Backend.Tests
{
    // The host's export of the data model (WebResponder.ExportPilotRecords, which runs ODataService.ExportStuff)
    // over the stand-in's dictionary and database 1, into DataModel/ under the current folder.
    public class ExportTests
    {
        [Fact]
        public void ExportWritesTheFieldIndicesModelsMappingsAndOverridesOfTheDictionary()
        {
            var files = Host.EntityTypes.Load(Host.EntityTypes.DataPath());
            WebResponder.Initialize(files);
            var folder = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The export writes DataModel/ under the current directory. The test therefore moves
            // into a fresh temp folder, and it moves back in finally even when the export throws.
            var current = Environment.CurrentDirectory;
            Environment.CurrentDirectory = folder;
            try
            {
                WebResponder.ExportPilotRecords();
            }
            finally
            {
                Environment.CurrentDirectory = current;
            }
            string Read(string path) => File.ReadAllText(Path.Combine(folder, "DataModel", path));

            // FieldIndices.cs: PROCESS (its record name given in mixed case) by the dictionary's field numbers
            var process = files["PROCESS"].Single();
            // The lazy match in single-line mode captures up to the first closing brace after
            // "class Fields {". Only that block of ProcessFields is searched.
            var indices = Regex.Match(Read("FieldIndices.cs"), @"class ProcessFields \{.*?class Fields \{(.*?)\}", RegexOptions.Singleline).Groups[1].Value;
            foreach (var field in process.ElasticProperties.Values)
                Assert.Contains($"public static int {field.PublicName} => {field.Index};", indices);
            // The expected text carries "\n" and sixteen spaces of indent, so it holds only while
            // the generator keeps those line endings and that indent.
            Assert.Contains("public static ushort GetObsFlag(Belrelor.IMMD record) {\n                return record.GetFixedFieldU16(FixedFields.ObsFlag);", Read("FieldIndices.cs"));

            // the model and mapping of NAME: its fields at their indices
            var name = files["NAME"].Single();
            var mapping = Read("FullModel/Models/Mapping/NAMEMapping.cs");
            Assert.Contains($"public static short City => {name.ElasticProperties["City"].Index};", mapping);
            Assert.Contains($"public static short Flag => {name.FixedProperties["Flag"].Offset};", mapping);
            Assert.Contains($"public static short Customer => {name.RelationProperties["Customer"].Index};", mapping);
            Assert.Contains("public System.Collections.Generic.List<string> Address", Read("FullModel/Models/NAME.cs"));
            // its controller's post stores with all five arguments of NAMEMapping.Store
            Assert.Contains("NAMEMapping.Store(itemMMD, item, false, fields, fields);", Read("FullModel/Controllers/NAMEController.cs"));

            // the overrides: a field no record holds twice is singular; NAME's Address (two lines in C100) is not
            var overrides = Read("ODataBuilder.Overrides.Generated.cs");
            Assert.Contains("AutoOverrides.AddOverrides_NAME(ODataBuilder.overrides);", overrides);
            // The match runs from AddOverrides_NAME( to the first line that is a brace indented
            // twelve spaces. That is where this method ends in the generated text.
            var nameOverrides = Regex.Match(overrides, @"void AddOverrides_NAME\(.*?\n            \}", RegexOptions.Singleline).Value;
            Assert.Contains("AddPropertyOverride(\"City\", new WebServices.ElasticOverride(ElasticCollectionType.Singular))", nameOverrides);
            Assert.DoesNotContain("\"Address\"", nameOverrides);
            // The folder is removed only after every assertion has passed.
            Directory.Delete(folder, true);
        }
    }
}

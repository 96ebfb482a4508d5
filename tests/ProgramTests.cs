/*
 * Checks that each sample app's App.xaml StartupUri matches a compiled page in that assembly's
 * resources, and that Node text holds only coordinates.
 */
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Xunit;

namespace Tests
{
    public class ProgramTests
    {
        // WPF opens the StartupUri page from the assembly's compiled pages: the URI without
        // its leading '/', lowercased, with .xaml made .baml.
        [Theory]
        [InlineData("001_DataGrid2", "DataGrid2")]
        [InlineData("002_DataGrid", "DataGrid")]
        public void StartupUriNamesACompiledPage(string folder, string assemblyName)
        {
            var appXaml = Path.Combine(RootFolder(), folder, "src", "App.xaml");
            var startupUri = (string)XDocument.Load(appXaml).Root.Attribute("StartupUri");
            // For example "/MainWindow.xaml" gives "mainwindow.baml"; without a StartupUri
            // attribute, startupUri is null and this line throws.
            var key = Path.ChangeExtension(startupUri.TrimStart('/').ToLowerInvariant(), ".baml");

            var assembly = Assembly.Load(assemblyName);
            using var stream = assembly.GetManifestResourceStream(assemblyName + ".g.resources");
            using var reader = new ResourceReader(stream);
            // The query is lazy, so Assert.Contains enumerates it while the using declarations
            // still keep stream and reader open.
            var keys = reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key);

            Assert.Contains(key, keys);
        }

        [Fact]
        public void NodeLineShowsCoordinatesOnly()
        {
            var node = new DataGrid2.Node { X = 10, Y = 0, IsUConstrained = true };

            // IsUConstrained is set yet must not appear in the text, and a tab separates the
            // fields.
            Assert.Equal("Node X: 10 \t Y: 0", node.ToString());
        }

        private static string RootFolder([CallerFilePath] string path = "")
        {
            // Two steps up from this file's compile-time path reach the folder above tests, where
            // the sample folders sit.
            return Path.GetDirectoryName(Path.GetDirectoryName(path));
        }
    }
}

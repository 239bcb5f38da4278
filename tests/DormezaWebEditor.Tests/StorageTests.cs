using System;
using System.IO;
using FENRORIX;
using Xunit;

namespace DormezaWebEditor.Tests
{
    public class StorageTests : IDisposable
    {
        private readonly string _Dir = Path.Combine(Path.GetTempPath(), "dwe_storage_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(_Dir)) Directory.Delete(_Dir, true);
        }

        [Fact]
        public void PorterFtpSettingsRoundTripCoded()
        {
            string path = Path.Combine(_Dir, "data/settings/PorterFTP_Mini.porte");
            string[] settings = { "ftp.example.org", "user", "pa ss", "www/sub" };

            FENRORIX_Databases_Class.TEXTDatabases._Write_Coded(path, settings, "ke9Yq");

            Assert.DoesNotContain("pa ss", File.ReadAllText(path));
            Assert.Equal(settings, FENRORIX_Databases_Class.TEXTDatabases._ReadArray_Coded(path, "ke9Yq"));
        }

        [Fact]
        public void PlainArraysRoundTrip()
        {
            string path1 = Path.Combine(_Dir, "one.rod");
            string path2 = Path.Combine(_Dir, "two.rod");
            string[] lines = { "Arial", "True", "", "255, 0, 0" };
            string[,] table = { { "a", "b" }, { "c", "" }, { "e", "f" } };

            FENRORIX_IO_Class._Write(path1, lines);
            FENRORIX_Databases_Class.TEXTDatabases._Write(path2, table);

            Assert.Equal(lines, FENRORIX_Databases_Class.TEXTDatabases._ReadArray(path1));
            Assert.Equal(table, FENRORIX_Databases_Class.TEXTDatabases._ReadTwodimensionalArray(path2));
            Assert.Null(FENRORIX_Databases_Class.TEXTDatabases._ReadArray(Path.Combine(_Dir, "missing.rod")));
        }

        [Fact]
        public void SnippetsWithNewlinesReadBackWhole()
        {
            string path = Path.Combine(_Dir, "data/settings/DormezaSnippets.rod");
            string[,] snippets = { { "table", "HTML", "<table>\n<tr>\n\t<td></td>\n</tr>\n</table>" }, { "one", "CSS", "" }, { "js", "JavaScript", "\nalert(1);\n" } };

            FENRORIX_IO_Class._Write_multiline(path, snippets);

            Assert.Equal(snippets, FENRORIX_IO_Class._Read_multiline(path));
        }

        [Fact]
        public void ResourceTemplatesAreReadable()
        {
            string html = FENRORIX.Properties.Resources.Template_html;

            Assert.Contains("<html lang=\"en\">", html);
            Assert.Contains("</head>", html);
        }
    }
}

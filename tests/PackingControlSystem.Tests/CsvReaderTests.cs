/*
 * Writes a two-line temporary file and checks that ReadRow splits plain fields, keeps a comma
 * inside quotes, and turns doubled quotes into one. It also checks that a trailing comma yields an
 * empty field and that the end of the file gives null.
 */
using System.IO;
using PackingControlSystem.lib;
using Xunit;

namespace PackingControlSystem.Tests
{
    public class CsvReaderTests
    {
        [Fact]
        public void ReadsRowsAndQuotedFieldsThenNull()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "a,b,c\n\"x,1\",\"say \"\"hi\"\"\",\n");
            using (CsvReader csv = new CsvReader(path))
            {
                Assert.Equal(new[] { "a", "b", "c" }, csv.ReadRow());
                Assert.Equal(new[] { "x,1", "say \"hi\"", "" }, csv.ReadRow());
                Assert.Null(csv.ReadRow());
            }
        }
    }
}

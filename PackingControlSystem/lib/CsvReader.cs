using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace PackingControlSystem.lib
{
    /// <summary>
    /// Reads comma-separated rows. A field in double quotes may hold commas and doubled quotes.
    /// </summary>
    public class CsvReader : IDisposable
    {
        private StreamReader reader;

        public CsvReader(string path)
        {
            reader = new StreamReader(path);
        }

        /// <summary>
        /// Returns the next row's fields, or null at the end of the file.
        /// </summary>
        public List<string> ReadRow()
        {
            string line = reader.ReadLine();
            if (line == null)
            {
                return null;
            }
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted && c == '"' && i + 1 < line.Length && line[i + 1] == '"')
                {
                    field.Append('"');
                    i++;
                }
                else if (c == '"')
                {
                    quoted = !quoted;
                }
                else if (c == ',' && !quoted)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                {
                    field.Append(c);
                }
            }
            fields.Add(field.ToString());
            return fields;
        }

        public void Dispose()
        {
            reader.Dispose();
        }
    }
}

using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using ExcelDataReader;

namespace Wax.Provider
{
    /// <summary>
    /// Reads tests from the first worksheet of an .xls or .xlsx file. Row 1 is a header; each
    /// further row is a command: Test, Id, Command, Arguments, Find Method, Find Arguments.
    /// Consecutive rows with the same Test value form one test.
    /// </summary>
    public class ExcelDataProvider : WaxDataProviderBase
    {
        public override Collection<Test> ParseFile(string fileName)
        {
            Collection<Test> tests = new Collection<Test>();
            using (FileStream stream = File.OpenRead(fileName))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                // Skips the header row.
                reader.Read();
                while (reader.Read())
                {
                    string[] cells = new string[6];
                    bool blank = true;
                    for (int column = 0; column < cells.Length && column < reader.FieldCount; column++)
                    {
                        cells[column] = Convert.ToString(reader.GetValue(column), CultureInfo.InvariantCulture);
                        blank &= String.IsNullOrEmpty(cells[column]);
                    }
                    if (blank)
                    {
                        continue;
                    }

                    if (tests.Count == 0 || tests[tests.Count - 1].Id != cells[0])
                    {
                        Test test = new Test();
                        test.Id = cells[0];
                        tests.Add(test);
                    }
                    tests[tests.Count - 1].Commands.Add(
                        CommandFactory.Parse(cells[1], cells[2], cells[3], cells[4], cells[5]));
                }
            }
            return tests;
        }
    }
}

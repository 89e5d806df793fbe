/*
 * Checks that a saved alarm row gets a positive, unique id and defaults for the columns that were
 * left unset.
 */
using System;
using System.Data;
using Xunit;

namespace EyeProtectorPro.Tests
{
    public class DB_ManagerTests
    {
        [Fact]
        public void NewRowsGetAnIdAndDefaultsForTheUnguardedReads()
        {
            DataTable table = DB_Manager.Instance.GetTable(DB_Manager.TABLE_NAME.Alarms);
            // Only title, text, date and frequency are set; the rest must come from defaults.
            DataRow row = table.NewRow();
            row["title"] = "t";
            row["text"] = "";
            row["date"] = DateTime.Now.AddDays(1);
            // The frequency goes in as ticks, 5 minutes being 3,000,000,000, and must read back as
            // a TimeSpan.
            row["frequency"] = TimeSpan.FromMinutes(5).Ticks;
            table.Rows.Add(row);
            DB_Manager.Instance.Save(true);

            Assert.True((int)row["id"] > 0);
            Assert.False((bool)row["removed"]);
            Assert.True((bool)row["topMost"]);
            Assert.Equal("", (string)row["note"]);
            Assert.Equal(TimeSpan.FromMinutes(5), (TimeSpan)row["frequency"]);
            // The id matches exactly one row in the table.
            Assert.Single(table.Select(string.Format("id='{0}'", row["id"])));
        }
    }
}

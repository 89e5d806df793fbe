using System.Data;

namespace EyeProtectorPro.timemanager
{
    /// <summary>
    /// The widgets' tables, with the schema in Database.xsd (embedded beside this class).
    /// </summary>
    public class Database : DataSet
    {
        public Database()
        {
            using (System.IO.Stream schema = typeof(Database).Assembly.GetManifestResourceStream("EyeProtectorPro.timemanager.Database.xsd"))
            {
                ReadXmlSchema(schema);
            }
            DataSetName = "Database";
        }
    }
}

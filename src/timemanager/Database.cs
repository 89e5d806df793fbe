using System.Data;

namespace EyeProtectorPro.timemanager
{
    public class Database : DataSet
    {
    }
}

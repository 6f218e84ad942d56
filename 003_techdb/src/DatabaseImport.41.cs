using System.Data.OleDb;
using System.Data.SQLite;

namespace techdb
{
    public partial class DatabaseImport
    {
    }
}

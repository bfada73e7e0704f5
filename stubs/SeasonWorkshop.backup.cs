// Stand-in for SeasonWorkshop.backup, the outside backup tool, which cannot be had. It copies the
// main database file named in the program's config (db_database) to a dated backup file beside it.
using System;
using System.Configuration;
using System.IO;

namespace SeasonWorkshop
{
    public static class backup
    {
        public static bool BackupDirect()
        {
            try
            {
                string _Database = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["db_database"] ?? "rental.db");
                File.Copy(_Database, _Database + "." + DateTime.Now.ToString("yyyyMMddHHmmss") + ".bak", false);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}

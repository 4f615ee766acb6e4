// Stand-in for Crystal Reports (SAP CrystalDecisions runtime), a report renderer that can't run here.
// The document keeps the report file name and the database logon (not the password); it does not
// open or run the .rpt.
namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        public string FileName { get; private set; }
        public string UserID { get; private set; }
        public string ServerName { get; private set; }
        public string DatabaseName { get; private set; }

        public void Load(string filename)
        {
            FileName = filename;
        }

        public void SetDatabaseLogon(string user, string password, string server, string database)
        {
            UserID = user;
            ServerName = server;
            DatabaseName = database;
        }
    }
}

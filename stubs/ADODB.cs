// Stand-in for the ADODB COM library: the connection is opened through ODBC.
using System.Data.Odbc;

namespace ADODB
{
    public interface Connection
    {
        string ConnectionString { get; set; }
        int State { get; }
        void Close();
        void Open(string ConnectionString, string UserID, string Password, int Options);
    }

    public class ConnectionClass : Connection
    {
        private readonly OdbcConnection Odbc = new OdbcConnection();

        public string ConnectionString
        {
            get { return Odbc.ConnectionString; }
            set { Odbc.ConnectionString = value; }
        }

        public void Open(string ConnectionString, string UserID, string Password, int Options)
        {
            // Ignores all four arguments, unlike ADO, whose Open uses a passed connection string,
            // user ID and password.
            Odbc.Open();
        }

        public int State
        {
            get { return (int)Odbc.State; }
        }

        public void Close()
        {
            Odbc.Close();
        }
    }
}

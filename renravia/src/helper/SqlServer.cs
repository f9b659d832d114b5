using System.Configuration;

namespace renravia.helper
{
    /// <summary>
    /// 各客戶(team)的記錄資料庫連線
    /// </summary>
    public class SqlServer
    {
        /// <summary>
        /// The connection string named after the team code in App.config's connectionStrings.
        /// </summary>
        public string GetSqlConnectString(string team)
        {
            return ConfigurationManager.ConnectionStrings[team].ConnectionString;
        }
    }
}

using System;
using System.Collections.Generic;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer
{
    /// <summary>
    /// Forwards every call to a copy of the database profile. SQL and information messages go out
    /// through events, so the host decides where they are recorded.
    /// </summary>
    public class DbAccess
    {
        public EventHandler<LogMessageIssuedEventArgs> SqlLogMessageIssued;
        public event EventHandler<LogMessageIssuedEventArgs> InformationLogMessageIssued;

        private DbOperationProfile dbOperationProfile = null;

        public DbAccess(DbOperationProfile dbOperationProfile)
        {
            // Later calls use the instance returned by CreateCopyInstance, not the profile object
            // the caller passed in.
            this.dbOperationProfile = dbOperationProfile.CreateCopyInstance();
            this.dbOperationProfile.InformationLogMessageIssued += new EventHandler<LogMessageIssuedEventArgs>(InformationLogMessageIssuedEventHandler); // 解放されていない

            // The no-op handlers keep both delegates non-null, so they can be raised without a
            // null check. SqlLogMessageIssued is a plain field, so a caller can still replace or
            // clear it.
            this.SqlLogMessageIssued += (sender, e) =>
            {
            };
            this.InformationLogMessageIssued += (sender, e) =>
            {
            };
        }

        ~DbAccess()
        {
        }

        public bool Exist(string path, string password)
        {
            return this.dbOperationProfile.Exist(path, password);
        }

        // ユーザーバージョン
        public string GetUserVersion(string path, string password)
        {
            return this.dbOperationProfile.GetUserVersion(path, password);
        }

        // テーブル名
        public string[] GetTableNames(string path, string password)
        {
            return this.dbOperationProfile.GetTableNames(path, password);
        }

        // アトリビュート名
        public string[] GetAttributeNames(string path, string password, string tableName)
        {
            return this.dbOperationProfile.GetAttributeNames(path, password, tableName);
        }

        public List<string[]> ExecuteSqlQuery(string path, string password, string sqlQuery) // SQLリザルト(記録多い)
        {
            // The query runs before logging, so a query that throws is never logged.
            List<string[]> dataQueryResult = this.dbOperationProfile.ExecuteSqlQuery(path, password, sqlQuery);

            // Log handler failures are swallowed so that logging cannot fail the call or change
            // its result.
            try
            {
                this.SqlLogMessageIssued.Invoke(this, new LogMessageIssuedEventArgs(string.Format(Misao.PhysicalTargetAccessLayer.Properties.Resources.LogString010, sqlQuery)));
            }
            catch
            {
            }

            return dataQueryResult;
        }

        /// <summary>
        /// Relays profile messages with this object as sender.
        /// </summary>
        private void InformationLogMessageIssuedEventHandler(object sender, LogMessageIssuedEventArgs e)
        {
            try
            {
                this.InformationLogMessageIssued?.Invoke(this, e);
            }
            catch
            {
            }

        }

    }

}

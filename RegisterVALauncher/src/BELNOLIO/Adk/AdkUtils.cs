using Visma.Adk;

namespace BELNOLIO.Adk
{
    /// <summary>
    /// Keeps the open Visma Administration company (and its common files) for later calls.
    /// </summary>
    public static class AdkUtils
    {
        public static AdkCompany DefaultSQLHelper { get; private set; }
        public static AdkCompany CommonFilesHelper { get; private set; }

        public static void InitDefaultSQLHelper(string companyPath, int authMode, string user, string pw)
        {
            DefaultSQLHelper = null;
            DefaultSQLHelper = AdkCompany.Open(companyPath, authMode, user, pw);
        }

        /// <summary>
        /// Opens the common files only when a folder is given.
        /// </summary>
        public static void InitCommonFilesHelper(string commonFiles, string companyPath, int authMode, string user, string pw)
        {
            CommonFilesHelper = null;
            if (!string.IsNullOrEmpty(commonFiles))
                CommonFilesHelper = AdkCompany.Open(commonFiles, authMode, user, pw);
        }
    }
}

/*
 * Exposes named text settings as static properties, each backed by one row of the Setting table.
 * Every get and every set opens its own short-lived context, so there is no caching: each read is
 * a database query, and a value saved by one site is returned to the other on its next read.
 */
using System.Linq;

namespace Common
{
    // Site settings, kept in the database so that both sites read and write the same values.
    public static class Settings
    {
        public static string CompanyName { get { return Get("CompanyName"); } set { Set("CompanyName", value); } }
        public static string CompanyAddress { get { return Get("CompanyAddress"); } set { Set("CompanyAddress", value); } }
        public static string CompanyPhone { get { return Get("CompanyPhone"); } set { Set("CompanyPhone", value); } }
        public static string CompanyEmail { get { return Get("CompanyEmail"); } set { Set("CompanyEmail", value); } }
        public static string CompanyVatNumber { get { return Get("CompanyVatNumber"); } set { Set("CompanyVatNumber", value); } }
        public static string ServiceUrl { get { return Get("ServiceUrl"); } set { Set("ServiceUrl", value); } }
        public static string EmailSubjectCountReconIssue { get { return Get("EmailSubjectCountReconIssue"); } set { Set("EmailSubjectCountReconIssue", value); } }
        public static string EmailBodyCountReconIssue { get { return Get("EmailBodyCountReconIssue"); } set { Set("EmailBodyCountReconIssue", value); } }
        public static string EmailSubjectCondemnIssue { get { return Get("EmailSubjectCondemnIssue"); } set { Set("EmailSubjectCondemnIssue", value); } }
        public static string EmailBodyCondemnIssue { get { return Get("EmailBodyCondemnIssue"); } set { Set("EmailBodyCondemnIssue", value); } }

        private static string Get(string name)
        {
            using (var d = new DataModel())
            {
                // Only the Value column is fetched. A name with no row yields null, so an unset
                // property reads as null.
                return d.Settings.Where(s => s.Name == name).Select(s => s.Value).FirstOrDefault();
            }
        }

        private static void Set(string name, string value)
        {
            using (var d = new DataModel())
            {
                // Find looks up by primary key, which is Name as configured in
                // DataModel.OnModelCreating.
                var setting = d.Settings.Find(name);
                if (setting == null)
                    d.Settings.Add(setting = new Setting { Name = name });
                setting.Value = value;
                // Each set is saved immediately as its own change, with nothing batched across
                // properties.
                d.SaveChanges();
            }
        }
    }
}

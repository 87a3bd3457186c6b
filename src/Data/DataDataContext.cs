namespace Data
{
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using MySqlConnector;

    /// <summary>
    /// The LINQ to SQL data context of the invoice database. Each method calls the stored
    /// procedure of its name with CALL, since the database is MariaDB; the connection string is
    /// invoiceappConnectionString in the program's App.config.
    /// </summary>
    public class DataDataContext : System.Data.Linq.DataContext
    {
        public DataDataContext()
            : base(new MySqlConnection(ConfigurationManager.ConnectionStrings["invoiceappConnectionString"].ConnectionString))
        {
        }

        public IEnumerable<PR_Invoice_SelectByInvoiceNoResult> PR_Invoice_SelectByPK(int? id)
        {
            return this.Query<PR_Invoice_SelectByInvoiceNoResult>("PR_Invoice_SelectByPK", id);
        }

        public int PR_Invoice_DeleteByPK(int? id)
        {
            return this.Command("PR_Invoice_DeleteByPK", id);
        }

        public IEnumerable<PR_InvoiceRow_SelectByInvoicePKResult> PR_InvoiceRow_SelectByInvoicePK(int? invoiceId)
        {
            return this.Query<PR_InvoiceRow_SelectByInvoicePKResult>("PR_InvoiceRow_SelectByInvoicePK", invoiceId);
        }

        public IEnumerable<PR_InvoiceRow_SelectByPKResult> PR_InvoiceRow_SelectByPK(int? id)
        {
            return this.Query<PR_InvoiceRow_SelectByPKResult>("PR_InvoiceRow_SelectByPK", id);
        }

        public int PR_InvoiceRow_DeleteByPK(int? id)
        {
            return this.Command("PR_InvoiceRow_DeleteByPK", id);
        }

        public int PR_InvoiceRow_UpdateByPK(int? id, int? invoiceId, int? rowNo, int? inventoryId, int? quantity)
        {
            return this.Command("PR_InvoiceRow_UpdateByPK", id, invoiceId, rowNo, inventoryId, quantity);
        }

        public IEnumerable<PR_Inventory_SelectAllResult> PR_Inventory_SelectAll()
        {
            return this.Query<PR_Inventory_SelectAllResult>("PR_Inventory_SelectAll");
        }

        public IEnumerable<PR_Profile_SelectByPKResult> PR_Profile_SelectByPK(int? id)
        {
            return this.Query<PR_Profile_SelectByPKResult>("PR_Profile_SelectByPK", id);
        }

        public int PR_Profile_UpdateByPK(int? id, System.DateTime? postDate, string name, string address, string city, string state, string zipCode, string email, string website, int? invoiceNo, bool? inactive, bool? isDeleted)
        {
            return this.Command("PR_Profile_UpdateByPK", id, postDate, name, address, city, state, zipCode, email, website, invoiceNo, inactive, isDeleted);
        }

        private IEnumerable<T> Query<T>(string procedure, params object[] args)
        {
            return this.ExecuteQuery<T>(Call(procedure, args), args.Where(a => a != null).ToArray());
        }

        private int Command(string procedure, params object[] args)
        {
            return this.ExecuteCommand(Call(procedure, args), args.Where(a => a != null).ToArray());
        }

        /// <summary>
        /// Builds "CALL procedure({0}, NULL, {1})": ExecuteQuery and ExecuteCommand refuse a null
        /// argument, so each null is written as NULL and only the other arguments are passed, as
        /// parameters numbered in order.
        /// </summary>
        private static string Call(string procedure, object[] args)
        {
            int n = 0;
            return "CALL " + procedure + "(" + string.Join(", ", args.Select(a => a == null ? "NULL" : "{" + n++ + "}")) + ")";
        }
    }
}

namespace Data
{
    using System.Data.Linq.Mapping;

    /// <summary>
    /// One row of the result set that LINQ to SQL maps from the rows-of-an-invoice stored procedure; only the row id is read.
    /// </summary>
    public class PR_InvoiceRow_SelectByInvoicePKResult
    {
        private int _Id;

        public PR_InvoiceRow_SelectByInvoicePKResult()
        {
        }

        [Column(Storage = "_Id", DbType = "Int NOT NULL")]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                }
            }
        }
    }
}

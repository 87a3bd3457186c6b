/*
 * Declares a row class for one invoice line read by id. Only Id is required; the part reference
 * and the quantity come from nullable Int columns and may be null.
 */
namespace Data
{
    using System.Data.Linq.Mapping;

    /// <summary>
    /// One row of the result set that LINQ to SQL maps from the invoice-row-by-id stored procedure.
    /// </summary>
    public class PR_InvoiceRow_SelectByPKResult
    {
        private int _Id;
        /// <summary>
        /// A column without NOT NULL maps to int?, so a line may carry no part. Check HasValue
        /// before reading Value.
        /// </summary>
        private int? _InventoryId;
        private int? _Quantity;

        public PR_InvoiceRow_SelectByPKResult()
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

        [Column(Storage = "_InventoryId", DbType = "Int")]
        public int? InventoryId
        {
            get
            {
                return this._InventoryId;
            }
            set
            {
                // The comparison on int? is lifted: null against a number counts as unequal, and
                // null against null as equal, so setting null twice writes only once.
                if (this._InventoryId != value)
                {
                    this._InventoryId = value;
                }
            }
        }

        [Column(Storage = "_Quantity", DbType = "Int")]
        public int? Quantity
        {
            get
            {
                return this._Quantity;
            }
            set
            {
                if (this._Quantity != value)
                {
                    this._Quantity = value;
                }
            }
        }
    }
}

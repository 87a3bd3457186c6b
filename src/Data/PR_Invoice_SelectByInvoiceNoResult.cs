/*
 * Holds one row of a stored procedure's result set for LINQ to SQL, which maps each result column
 * onto a private field through the Column attributes. Each public property wraps one of those
 * fields. Its setter assigns only when the new value differs, and raises no events or validation.
 * Nullable CLR types mirror the nullable columns, and non-nullable ones mirror the NOT NULL
 * columns.
 */
namespace Data
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// The mapper creates one instance per returned row. The class has no key or change tracking,
    /// so edits to an instance go nowhere unless other code writes them back.
    /// </summary>
    public class PR_Invoice_SelectByInvoiceNoResult
    {
        /// <summary>
        /// Each Storage string in the attributes below must match one of these field names exactly,
        /// including DownPaymemt's spelling, or the mapping fails to find the field.
        /// </summary>
        private int _Id;
        private int? _CustomerId;
        private string _Name;
        private int? _InvoiceNo;
        private DateTime? _InvoiceDate;
        private int? _CustomerPO;
        private string _Terms;
        private double? _FreightCharge;
        private DateTime? _PostDate;
        /// <summary>
        /// Real columns map to single-precision float? and Float columns to double?. For example, a
        /// stored 0.1 tax reads back as the nearest single, about 0.100000001.
        /// </summary>
        private float? _Tax;
        private float? _DownPaymemt;
        /// <summary>
        /// Total is a plain double because its column is NOT NULL, so there is no null state and an
        /// unset instance reads 0.
        /// </summary>
        private double _Total;
        private string _Comments;

        /// <summary>
        /// The mapper needs this parameterless constructor to create an instance before it fills
        /// the fields.
        /// </summary>
        public PR_Invoice_SelectByInvoiceNoResult()
        {
        }

        /// <summary>
        /// Because Storage names the backing field, LINQ to SQL fills _Id directly, and this setter
        /// is not run while a row is read.
        /// </summary>
        [Column(Storage = "_Id", DbType = "Int NOT NULL")]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // The comparison only skips writing an identical value. Assigning has no side
                // effect, so dropping the check would not change behaviour.
                if (this._Id != value)
                {
                    this._Id = value;
                }
            }
        }

        [Column(Storage = "_CustomerId", DbType = "Int")]
        public int? CustomerId
        {
            get
            {
                return this._CustomerId;
            }
            set
            {
                // Nullable != compares HasValue as well as the value, so null over a stored 0 is
                // still written.
                if (this._CustomerId != value)
                {
                    this._CustomerId = value;
                }
            }
        }

        /// <summary>
        /// VarChar(100) is a database limit only, and this setter accepts a string of any length.
        /// </summary>
        [Column(Storage = "_Name", DbType = "VarChar(100)")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                }
            }
        }

        [Column(Storage = "_InvoiceNo", DbType = "Int")]
        public int? InvoiceNo
        {
            get
            {
                return this._InvoiceNo;
            }
            set
            {
                if (this._InvoiceNo != value)
                {
                    this._InvoiceNo = value;
                }
            }
        }

        [Column(Storage = "_InvoiceDate", DbType = "DateTime")]
        public DateTime? InvoiceDate
        {
            get
            {
                return this._InvoiceDate;
            }
            set
            {
                if (this._InvoiceDate != value)
                {
                    this._InvoiceDate = value;
                }
            }
        }

        [Column(Storage = "_CustomerPO", DbType = "Int")]
        public int? CustomerPO
        {
            get
            {
                return this._CustomerPO;
            }
            set
            {
                if (this._CustomerPO != value)
                {
                    this._CustomerPO = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false tells the mapper the column never holds null. The setter still accepts
        /// null, and nothing here rejects it.
        /// </summary>
        [Column(Storage = "_Terms", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string Terms
        {
            get
            {
                return this._Terms;
            }
            set
            {
                if (this._Terms != value)
                {
                    this._Terms = value;
                }
            }
        }

        /// <summary>
        /// Freight is nullable while Total is not, so code summing them must handle a missing
        /// FreightCharge.
        /// </summary>
        [Column(Storage = "_FreightCharge", DbType = "Float")]
        public double? FreightCharge
        {
            get
            {
                return this._FreightCharge;
            }
            set
            {
                if (this._FreightCharge != value)
                {
                    this._FreightCharge = value;
                }
            }
        }

        [Column(Storage = "_PostDate", DbType = "DateTime")]
        public DateTime? PostDate
        {
            get
            {
                return this._PostDate;
            }
            set
            {
                if (this._PostDate != value)
                {
                    this._PostDate = value;
                }
            }
        }

        [Column(Storage = "_Tax", DbType = "Real")]
        public float? Tax
        {
            get
            {
                return this._Tax;
            }
            set
            {
                if (this._Tax != value)
                {
                    this._Tax = value;
                }
            }
        }

        [Column(Storage = "_DownPaymemt", DbType = "Real")]
        public float? DownPaymemt
        {
            get
            {
                return this._DownPaymemt;
            }
            set
            {
                if (this._DownPaymemt != value)
                {
                    this._DownPaymemt = value;
                }
            }
        }

        [Column(Storage = "_Total", DbType = "Float NOT NULL")]
        public double Total
        {
            get
            {
                return this._Total;
            }
            set
            {
                // With double, NaN != NaN is true, so assigning NaN over a stored NaN still writes
                // the field.
                if (this._Total != value)
                {
                    this._Total = value;
                }
            }
        }

        /// <summary>
        /// Comments is capped at 300 characters in the column, but the setter enforces no length.
        /// </summary>
        [Column(Storage = "_Comments", DbType = "VarChar(300)")]
        public string Comments
        {
            get
            {
                return this._Comments;
            }
            set
            {
                if (this._Comments != value)
                {
                    this._Comments = value;
                }
            }
        }
    }
}

/*
 * Declares a plain row class whose six properties LINQ to SQL fills from the same-named result
 * columns. Each property is backed by the private field named in its Column attribute, and each
 * setter stores a value only when it differs from the current one.
 */
namespace Data
{
    using System.Data.Linq.Mapping;

    /// <summary>
    /// One row of the result set that LINQ to SQL maps from the all-inventory stored procedure; the form boxes these members into its part cache and unboxes them by these exact types.
    /// </summary>
    public class PR_Inventory_SelectAllResult
    {
        private int _Id;
        private string _PartNo;
        private bool _Taxable;
        /// <summary>
        /// Real columns map to float, which is single precision, so a rate or a price such as 2.5
        /// comes back as a float and not as a double or a decimal.
        /// </summary>
        private float _Taxrate;
        private string _Description;
        private float _SalePrice;

        public PR_Inventory_SelectAllResult()
        {
        }

        /// <summary>
        /// Storage names the backing field, so LINQ to SQL sets _Id directly when it builds a row.
        /// NOT NULL is why the type is a plain int rather than int?.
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
                // The inequality check only skips a redundant write. The setter raises no change
                // notification, so skipping has no other effect.
                if (this._Id != value)
                {
                    this._Id = value;
                }
            }
        }

        [Column(Storage = "_PartNo", DbType = "VarChar(50) NOT NULL")]
        public string PartNo
        {
            get
            {
                return this._PartNo;
            }
            set
            {
                // For strings, != compares contents, so assigning an equal string that is a
                // separate object leaves the field unchanged.
                if (this._PartNo != value)
                {
                    this._PartNo = value;
                }
            }
        }

        [Column(Storage = "_Taxable", DbType = "Bit NOT NULL")]
        public bool Taxable
        {
            get
            {
                return this._Taxable;
            }
            set
            {
                if (this._Taxable != value)
                {
                    this._Taxable = value;
                }
            }
        }

        [Column(Storage = "_Taxrate", DbType = "Real NOT NULL")]
        public float Taxrate
        {
            get
            {
                return this._Taxrate;
            }
            set
            {
                // With floats, NaN never equals itself, so assigning NaN always writes the field.
                if (this._Taxrate != value)
                {
                    this._Taxrate = value;
                }
            }
        }

        [Column(Storage = "_Description", DbType = "VarChar(100) NOT NULL")]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if (this._Description != value)
                {
                    this._Description = value;
                }
            }
        }

        [Column(Storage = "_SalePrice", DbType = "Real NOT NULL")]
        public float SalePrice
        {
            get
            {
                return this._SalePrice;
            }
            set
            {
                if (this._SalePrice != value)
                {
                    this._SalePrice = value;
                }
            }
        }
    }
}

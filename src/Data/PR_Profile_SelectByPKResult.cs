/*
 * Declares a row class for one profile record read by id. It holds a post date, a name and postal
 * address, contact details, an invoice number and two flags. No mapped column is NOT NULL, so
 * every value type is wrapped in Nullable and every string may be null. LINQ to SQL writes the
 * private fields through their Storage names, and each setter stores a value only when it differs
 * from the current one.
 */
namespace Data
{
    using System;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// One row of the result set that LINQ to SQL maps from the profile-by-id stored procedure.
    /// </summary>
    public class PR_Profile_SelectByPKResult
    {
        /// <summary>
        /// The type is DateTime? because the column allows NULL; a missing post date reads as null,
        /// not as DateTime.MinValue.
        /// </summary>
        private DateTime? _PostDate;
        private string _Name;
        private string _Address;
        private string _City;
        private string _State;
        /// <summary>
        /// Kept as text of up to ten characters, so leading zeros are preserved, unlike a numeric
        /// type.
        /// </summary>
        private string _ZipCode;
        private string _Email;
        private string _Website;
        /// <summary>
        /// The Int column allows NULL, so a profile may carry no number. Read Value only after
        /// checking HasValue.
        /// </summary>
        private int? _InvoiceNo;
        /// <summary>
        /// These flags have three states: true, false, or null for a NULL Bit. A condition on them
        /// needs == true or GetValueOrDefault, because bool? does not convert implicitly to bool.
        /// </summary>
        private bool? _Inactive;
        private bool? _IsDeleted;

        public PR_Profile_SelectByPKResult()
        {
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
                // The comparison on DateTime? is lifted: two nulls are equal, and null against a
                // date is unequal, so clearing a set date does write null.
                if (this._PostDate != value)
                {
                    this._PostDate = value;
                }
            }
        }

        /// <summary>
        /// VarChar(100) bounds the stored length, but this class does not enforce that limit on
        /// assignment.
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

        [Column(Storage = "_Address", DbType = "VarChar(100)")]
        public string Address
        {
            get
            {
                return this._Address;
            }
            set
            {
                if (this._Address != value)
                {
                    this._Address = value;
                }
            }
        }

        [Column(Storage = "_City", DbType = "VarChar(50)")]
        public string City
        {
            get
            {
                return this._City;
            }
            set
            {
                if (this._City != value)
                {
                    this._City = value;
                }
            }
        }

        [Column(Storage = "_State", DbType = "VarChar(50)")]
        public string State
        {
            get
            {
                return this._State;
            }
            set
            {
                if (this._State != value)
                {
                    this._State = value;
                }
            }
        }

        [Column(Storage = "_ZipCode", DbType = "VarChar(10)")]
        public string ZipCode
        {
            get
            {
                return this._ZipCode;
            }
            set
            {
                if (this._ZipCode != value)
                {
                    this._ZipCode = value;
                }
            }
        }

        [Column(Storage = "_Email", DbType = "VarChar(100)")]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if (this._Email != value)
                {
                    this._Email = value;
                }
            }
        }

        [Column(Storage = "_Website", DbType = "VarChar(100)")]
        public string Website
        {
            get
            {
                return this._Website;
            }
            set
            {
                if (this._Website != value)
                {
                    this._Website = value;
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

        [Column(Storage = "_Inactive", DbType = "Bit")]
        public bool? Inactive
        {
            get
            {
                return this._Inactive;
            }
            set
            {
                // Inequality on bool? treats null as distinct from both true and false, so each of
                // the three states gets stored.
                if (this._Inactive != value)
                {
                    this._Inactive = value;
                }
            }
        }

        [Column(Storage = "_IsDeleted", DbType = "Bit")]
        public bool? IsDeleted
        {
            get
            {
                return this._IsDeleted;
            }
            set
            {
                if (this._IsDeleted != value)
                {
                    this._IsDeleted = value;
                }
            }
        }
    }
}

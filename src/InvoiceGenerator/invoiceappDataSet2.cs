/*
 * Builds a one-table DataSet of customers and an adapter that loads it from MySQL. The dataset
 * creates the Customer table with Id and Name columns and adds it to its Tables collection. The
 * table's overrides make every new row a CustomerRow, so its indexer can cast.
 * CustomerTableAdapter.Fill reads every customer ordered by Id through the connection string named
 * in the application config, clearing the table first only when ClearBeforeFill is set. FillByQ
 * does the same as Fill.
 */
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace InvoiceGenerator
{
    /// <summary>
    /// Typed DataSet of the invoice database that holds the Customer table behind the Customer Id
    /// list.
    /// </summary>
    public class invoiceappDataSet2 : DataSet
    {
        private CustomerDataTable tableCustomer = new CustomerDataTable();

        public invoiceappDataSet2()
        {
            // The table is registered under its name Customer, so lookups through Tables reach the
            // same instance that the Customer property returns.
            this.Tables.Add(this.tableCustomer);
        }

        public CustomerDataTable Customer
        {
            get
            {
                return this.tableCustomer;
            }
        }

        public class CustomerDataTable : DataTable
        {
            public CustomerDataTable()
                : base("Customer")
            {
                // No primary key is set, so a second Fill without clearing appends a copy of every
                // row instead of merging them.
                this.Columns.Add("Id", typeof(int));
                this.Columns.Add("Name", typeof(string));
            }

            public CustomerRow this[int index]
            {
                get
                {
                    // The cast holds because GetRowType and NewRowFromBuilder make this table
                    // build CustomerRow instances. An index outside Rows throws.
                    return (CustomerRow)this.Rows[index];
                }
            }

            protected override System.Type GetRowType()
            {
                return typeof(CustomerRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CustomerRow(builder);
            }
        }

        public class CustomerRow : DataRow
        {
            internal CustomerRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public string Name
            {
                get
                {
                    // A DBNull in Name makes this cast throw, and the Fill query does not exclude
                    // such rows.
                    return (string)this["Name"];
                }
            }
        }
    }
}

namespace InvoiceGenerator.invoiceappDataSet2TableAdapters
{
    /// <summary>
    /// Fills invoiceappDataSet2.Customer from the Customer table of the invoice database.
    /// </summary>
    public class CustomerTableAdapter : System.ComponentModel.Component
    {
        public bool ClearBeforeFill { get; set; }

        public int Fill(invoiceappDataSet2.CustomerDataTable dataTable)
        {
            if (this.ClearBeforeFill)
            {
                dataTable.Clear();
            }
            // If the config has no entry with this name, the indexer returns null and reading
            // ConnectionString throws NullReferenceException.
            var connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["invoiceappConnectionString"].ConnectionString);
            // The adapter opens the closed connection for the query and closes it again. The
            // result is the number of rows added to the table.
            return new MySqlDataAdapter("SELECT Id, Name FROM Customer ORDER BY Id", connection).Fill(dataTable);
        }

        public int FillByQ(invoiceappDataSet2.CustomerDataTable dataTable)
        {
            return this.Fill(dataTable);
        }
    }
}

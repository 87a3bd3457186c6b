/*
 * Drives the invoice form end to end against a live MySQL-protocol database. Each test inserts its
 * own customer, parts and invoice through small ADO helpers, then creates and shows a form. It
 * reaches the form's private controls by reflection, sets their text or clicks buttons, and
 * compares control text and database counts. The tests share nothing but the database, so they
 * find their data by fresh ids and random names rather than fixed values. Rows must be inserted
 * before Start when the form has to list them, because the form loads its lists when shown.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

namespace InvoiceGenerator.Tests
{
    /// <summary>
    /// Runs the form as Main creates it, against the MariaDB database that schema.sql builds, on
    /// rows each test inserts; each handler is run as a click runs it.
    /// </summary>
    public class DeleteInvoiceFormTests : IDisposable
    {
        /// <summary>
        /// Start creates the form in each test. xUnit builds a fresh class instance per test and
        /// calls Dispose after it, so each form is disposed once.
        /// </summary>
        private DeleteInvoiceForm form;

        public void Dispose()
        {
            form.Dispose();
        }

        [Fact]
        public void StartFillsTheListsAndLeavesTheFieldsEmpty()
        {
            Start();
            // The customer list holds every Customer row, so its count matches the whole table as
            // it stood when the form loaded.
            Assert.Equal(Count("Customer"), Get<ComboBox>("cbCustomerId").Items.Count);
            AssertEachPartOnce();
            foreach (var box in new[] { "tbInvoiceId", "tbName", "cbCustomerId", "tbInvoiceNo", "tbInvoiceDate", "tbPostDate", "tbTax", "tbInvoiceTotal", "cbPartNo" })
                Assert.Equal("", Text(box));
            Assert.Equal("No Entry", Text("lbSuccess"));
        }

        [Fact]
        public void RetrieveShowsTheStoredInvoice()
        {
            // Rows are inserted before Start, because the form loads customers and parts once when
            // shown, and later rows would be missing from its lists.
            int invoice = InsertInvoice(out string customer, out int[] parts);
            Start();
            Retrieve(invoice);

            Assert.Equal(customer, Text("tbName"));
            Assert.Equal(customer, Text("cbCustomerId"));
            // tbTotal stays empty after Retrieve, even though the invoice has a stored Total.
            Assert.Equal("", Text("tbTotal"));
            Assert.Equal("42", Text("tbInvoiceNo"));
            Assert.Equal("03/04/2026", Text("tbInvoiceDate"));
            Assert.Equal("03/05/2026", Text("tbPostDate"));
            Assert.Equal("555", Text("tbCustomerPO"));
            Assert.Equal("N 30 Days", Text("cbTerms"));
            Assert.Equal("note", Text("tbComments"));
            Assert.Equal("5", Text("tbFreightCharge"));
            Assert.Equal("10", Text("tbDownPayment"));
            var rows = GridRows();
            // The part id cell holds the Inventory id, not the part number. Line totals are
            // quantity times sale price: 3 × 2.5 = 7.5 and 4 × 1.25 = 5.
            Assert.Equal(new[] { "1", parts[0].ToString(), "T-" + invoice, "Taxed part", "3", "2.5", "7.5" }, rows[0]);
            Assert.Equal(new[] { "2", parts[1].ToString(), "U-" + invoice, "Untaxed part", "4", "1.25", "5" }, rows[1]);
            Assert.Equal(new[] { "3", parts[0].ToString(), "T-" + invoice, "Taxed part", "2", "2.5", "5" }, rows[2]);
            Assert.Equal("2", Text("tbTax"));
            Assert.Equal("34.5", Text("tbInvoiceTotal"));

            // An unknown id empties the form, and Delete then deletes nothing.
            Retrieve(invoice + 1);
            Assert.Equal("", Text("tbInvoiceNo"));
            Assert.Empty(GridRows());
            Click("btDelete");
            Assert.Equal("No Entry", Text("lbSuccess"));
        }

        [Fact]
        public void DeleteRemovesTheInvoiceAndItsRows()
        {
            int invoice = InsertInvoice(out _, out _);
            Start();
            // Before any Retrieve no invoice is chosen, so Delete leaves the status at No Entry.
            Click("btDelete");
            Assert.Equal("No Entry", Text("lbSuccess"));
            Retrieve(invoice);
            Click("btDelete");

            // One click removes both the invoice and every InvoiceRow line that belongs to it.
            Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM Invoice WHERE Id = @p0", invoice));
            Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM InvoiceRow WHERE InvoiceId = @p0", invoice));
            Assert.Equal("Record deleted successfully with id :" + invoice + ".", Text("lbSuccess"));

            // A caller that sets RecordId without Fetch deletes that invoice's rows, not the shown ones.
            int shown = InsertInvoice(out _, out _);
            int other = InsertInvoice(out _, out _);
            Retrieve(shown);
            form.RecordId = other;
            Click("btDelete");
            Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM Invoice WHERE Id = @p0", other));
            Assert.Equal(3L, Scalar("SELECT COUNT(*) FROM InvoiceRow WHERE InvoiceId = @p0", shown));
        }

        [Fact]
        public void GenerateDrawsTheNextNumberEachTime()
        {
            Start();
            // Needs a Profile row with Id 1 and a non-null InvoiceNo, or the unboxing cast throws.
            int number = (int)Scalar("SELECT InvoiceNo FROM Profile WHERE Id = 1");
            Click("btGenerate");
            Assert.Equal(number.ToString(), Text("tbInvoiceNo"));
            Click("btGenerate");
            // Each click shows the stored number and then stores it plus one. For example, with 7
            // stored, the clicks show 7 and 8 and leave 9 stored.
            Assert.Equal((number + 1).ToString(), Text("tbInvoiceNo"));
            Assert.Equal(number + 2, (int)Scalar("SELECT InvoiceNo FROM Profile WHERE Id = 1"));
        }

        [Fact]
        public void RefreshShowsANewCustomerAndChoosingItFillsName()
        {
            Start();
            string name = "Customer " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The customer is inserted after Start, so it appears in the list only after the
            // toolbar refresh reloads it.
            Insert("Customer", "Name", name);
            Get<ToolStripButton>("fillByQToolStripButton").PerformClick();

            var customers = Get<ComboBox>("cbCustomerId");
            // The list is ordered by Id, and the new customer has the highest Id, so it is the
            // last item.
            customers.SelectedIndex = customers.Items.Count - 1;
            Assert.Equal(name, Text("tbName"));
        }

        [Fact]
        public void FreightAndDownPaymentChangeTheTotal()
        {
            Start();
            Get<TextBox>("tbFreightCharge").Text = "5";
            Get<TextBox>("tbDownPayment").Text = "2.5";
            // With no lines, the total is freight plus down payment: 5 + 2.5 = 7.5. An empty
            // freight field counts as zero, which leaves 2.5.
            Assert.Equal("7.5", Text("tbInvoiceTotal"));
            Get<TextBox>("tbFreightCharge").Text = "";
            Assert.Equal("2.5", Text("tbInvoiceTotal"));
        }

        [Fact]
        public void ClearEmptiesTheForm()
        {
            Start();
            // These parts are inserted after Start, so they reach the part list only through
            // Clear. Clear reloads the list without repeating the parts already shown.
            int invoice = InsertInvoice(out _, out _);
            Retrieve(invoice);
            Click("btClearAll");

            foreach (var box in new[] { "tbInvoiceId", "tbName", "tbInvoiceNo", "tbInvoiceDate", "tbPostDate", "tbCustomerPO", "cbTerms", "tbComments", "tbTax", "tbFreightCharge", "tbDownPayment", "tbInvoiceTotal" })
                Assert.Equal("", Text(box));
            Assert.Empty(GridRows());
            Assert.Equal("No Entry", Text("lbSuccess"));
            AssertEachPartOnce();
            var partNo = Get<ComboBox>("cbPartNo");
            partNo.SelectedIndex = partNo.Items.IndexOf("U-" + invoice);
            Assert.Equal("Untaxed part", Text("tbDescription"));
        }

        [Fact]
        public void AddItemAppendsTheChosenPart()
        {
            int invoice = InsertInvoice(out _, out int[] parts);
            Start();
            Get<TextBox>("tbQuantity").Text = "3";
            // No part is chosen yet, so there is no price and the line total stays empty.
            Assert.Equal("", Text("tbTotal"));
            var partNo = Get<ComboBox>("cbPartNo");
            partNo.SelectedIndex = partNo.Items.IndexOf("T-" + invoice);
            Assert.Equal("T-" + invoice, Text("cbPartNo"));
            Assert.Equal("2.5", Text("tbPrice"));
            Get<TextBox>("tbQuantity").Text = "4";
            // Changing the quantity once a price is shown recomputes the line total: 4 × 2.5 = 10.
            Assert.Equal("10", Text("tbTotal"));
            Click("btAddItem");

            Assert.Equal(new[] { "1", parts[0].ToString(), "T-" + invoice, "Taxed part", "4", "2.5", "10" }, GridRows()[0]);
            Assert.Equal("1.6", Text("tbTax"));
            Assert.Equal("11.6", Text("tbInvoiceTotal"));
        }

        [Fact]
        public void EditItemReplacesTheSelectedRow()
        {
            int invoice = InsertInvoice(out _, out _);
            Start();
            Retrieve(invoice);
            SelectRow(0);
            Click("btDeleteItem");
            SelectRow(1);
            Get<TextBox>("tbQuantity").Text = "4";
            Click("btEditItem");

            var rows = GridRows();
            Assert.Equal(new[] { "2", "4", "5" }, new[] { rows[0][0], rows[0][4], rows[0][6] });
            Assert.Equal(new[] { "3", "4", "10" }, new[] { rows[1][0], rows[1][4], rows[1][6] });
            Assert.Equal("1.6", Text("tbTax"));
            Assert.Equal("31.6", Text("tbInvoiceTotal"));

            // The empty line at the bottom is no item: choosing it, Edit Item and Delete Item leave
            // the grid as it is.
            SelectRow(2);
            Click("btEditItem");
            Click("btDeleteItem");
            Assert.Equal(2, GridRows().Length);
            Assert.Equal("31.6", Text("tbInvoiceTotal"));
        }

        [Fact]
        public void DeleteItemRemovesTheSelectedRow()
        {
            int invoice = InsertInvoice(out _, out _);
            Start();
            Retrieve(invoice);
            SelectRow(0);
            Click("btDeleteItem");
            Assert.Equal(".8", Text("tbTax"));
            Assert.Equal("25.8", Text("tbInvoiceTotal"));
            SelectRow(1);
            Click("btDeleteItem");

            Assert.Equal(new[] { "2" }, GridRows().Select(r => r[0]).ToArray());
            Assert.Equal("0.00", Text("tbTax"));
            Assert.Equal("20", Text("tbInvoiceTotal"));
        }

        /// <summary>
        /// An invoice of a new customer with three rows: 3 of a part taxed at 16% at 2.50, 4 of an
        /// untaxed part at 1.25 and 2 of the taxed part; freight 5 and down payment 10. The parts
        /// are numbered by the invoice id.
        /// </summary>
        private static int InsertInvoice(out string customer, out int[] parts)
        {
            // A random suffix keeps customer names distinct across runs against the same database.
            customer = "Customer " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int customerId = Insert("Customer", "Name", customer);
            // The stored Tax of 1.2 and Total of 33.2 differ from the 2 and 34.5 that the lines
            // give. This lets the Retrieve test tell recomputed values from stored ones.
            int invoice = Insert("Invoice", "CustomerId, InvoiceNo, InvoiceDate, CustomerPO, Terms, FreightCharge, PostDate, Tax, DownPaymemt, Total, Comments",
                customerId, 42, new DateTime(2026, 3, 4), 555, "N 30 Days", 5d, new DateTime(2026, 3, 5), 1.2f, 10f, 33.2d, "note");
            // Part numbers include the auto-increment invoice id, so no two calls share a part
            // number, and tests can find their parts in the list by it.
            parts = new[]
            {
                Insert("Inventory", "PartNo, Taxable, Taxrate, Description, SalePrice", "T-" + invoice, true, 16f, "Taxed part", 2.5f),
                Insert("Inventory", "PartNo, Taxable, Taxrate, Description, SalePrice", "U-" + invoice, false, 50f, "Untaxed part", 1.25f),
            };
            Insert("InvoiceRow", "InvoiceId, RowNo, InventoryId, Quantity", invoice, 1, parts[0], 3);
            Insert("InvoiceRow", "InvoiceId, RowNo, InventoryId, Quantity", invoice, 2, parts[1], 4);
            Insert("InvoiceRow", "InvoiceId, RowNo, InventoryId, Quantity", invoice, 3, parts[0], 2);
            return invoice;
        }

        private void Start()
        {
            form = new DeleteInvoiceForm();
            // Show raises Load and makes the controls visible. Button.PerformClick only clicks a
            // control that can be selected, so the handlers would not run on a hidden form.
            form.Show();
        }

        private void Retrieve(int invoice)
        {
            Get<TextBox>("tbInvoiceId").Text = invoice.ToString();
            Click("btRetrieve");
        }

        private void SelectRow(int index)
        {
            var grid = Get<DataGridView>("dvGrid");
            grid.ClearSelection();
            // The handlers act on the selected row; clearing the selection first leaves exactly
            // one row selected.
            grid.Rows[index].Selected = true;
        }

        private void AssertEachPartOnce()
        {
            var parts = new System.Collections.Generic.List<string>();
            using (var connection = Connect())
            using (var reader = new MySqlCommand("SELECT PartNo FROM Inventory ORDER BY Id", connection).ExecuteReader())
                while (reader.Read())
                    parts.Add(reader.GetString(0));
            // The list must equal the table's part numbers in Id order and in count, which shows
            // it was loaded once with no repeats.
            Assert.Equal(parts, Get<ComboBox>("cbPartNo").Items.Cast<string>());
        }

        private string[][] GridRows()
        {
            // Skips the empty row kept for new input. Every remaining cell value must be a string,
            // or the cast throws.
            return Get<DataGridView>("dvGrid").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray()).ToArray();
        }

        private T Get<T>(string field)
        {
            // Reads a private instance field of the form by name. A wrong name yields no
            // FieldInfo, and the call throws NullReferenceException.
            return (T)typeof(DeleteInvoiceForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private string Text(string control)
        {
            return Get<Control>(control).Text;
        }

        private void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        private static int Count(string table)
        {
            // COUNT(*) comes back as a boxed long, so it is unboxed as long before narrowing to
            // int.
            return (int)(long)Scalar("SELECT COUNT(*) FROM " + table);
        }

        private static int Insert(string table, string columns, params object[] values)
        {
            // Three values produce @p0, @p1, @p2, which match the listed columns by position;
            // Scalar binds the same names.
            string parameters = string.Join(", ", values.Select((v, i) => "@p" + i));
            // The INSERT yields no result set, so ExecuteScalar returns LAST_INSERT_ID, which
            // arrives as a boxed ulong.
            return (int)(ulong)Scalar("INSERT INTO " + table + " (" + columns + ") VALUES (" + parameters + "); SELECT LAST_INSERT_ID()", values);
        }

        private static object Scalar(string sql, params object[] values)
        {
            using (var connection = Connect())
            {
                var command = new MySqlCommand(sql, connection);
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                return command.ExecuteScalar();
            }
        }

        private static MySqlConnection Connect()
        {
            // Uses the same named connection string as the application, so the tests and the form
            // work on the same database.
            var connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["invoiceappConnectionString"].ConnectionString);
            connection.Open();
            return connection;
        }
    }
}

/*
 * Loads one stored invoice by id into a form, shows its header, line items and totals, and deletes
 * it: rows first, then the header. The invoice id in _rid links Retrieve, Fetch, FetchRows,
 * DeleteRows and Delete. PopulatePartNo fills inventory and cbPartNo in the same order, and row
 * lookups depend on both. The running figures tax, subtotal, freightcharge and downpayment are
 * shared by the item handlers and the text-change handlers, and each change recomputes the
 * displayed total from all four. Fetch must run PopulatePartNo before FetchRows, because FetchRows
 * finds each row's part in inventory.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace InvoiceGenerator
{
    public class DeleteInvoiceForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Primary key of the invoice shown. RecordId, btRetrieve and Fetch set it, and Fetch sets
        /// it to 0 when the id is not found.
        /// </summary>
        private int _rid;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbInvoiceId;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbPostDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbInvoiceDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox cbInactive;
        private System.Windows.Forms.CheckBox cbRemove;
        private System.Windows.Forms.Button btDelete;
        private System.Windows.Forms.Button btClearAll;
        private System.Windows.Forms.Label lbSuccess;
        private System.Windows.Forms.ComboBox cbCustomerId;
        private invoiceappDataSet2 invoiceappDataSet2;
        private System.Windows.Forms.BindingSource customerBindingSource;
        private invoiceappDataSet2TableAdapters.CustomerTableAdapter customerTableAdapter;
        private System.Windows.Forms.ToolStrip fillByQToolStrip;
        private System.Windows.Forms.ToolStripButton fillByQToolStripButton;
        private System.Windows.Forms.CheckBox cbOverrideTax;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbCustomerPO;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbTerms;
        private System.Windows.Forms.ComboBox cbPartNo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbTotal;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tbPrice;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tbQuantity;
        private System.Windows.Forms.DataGridView dvGrid;
        private System.Windows.Forms.Button btAddItem;
        private System.Windows.Forms.Button btEditItem;
        private System.Windows.Forms.Button btDeleteItem;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbComments;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tbTax;
        private System.Windows.Forms.TextBox tbFreightCharge;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tbDownPayment;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tbInvoiceTotal;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button btGenerate;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox tbInvoiceNo;
        private System.Windows.Forms.Button btClear;
        private System.Windows.Forms.Button btRetrieve;

        /// <summary>
        /// Count of item rows added by FetchRows and AddItem less those removed by DeleteItem;
        /// UpdateRows loops over this many grid rows.
        /// </summary>
        int rowcount = 0;
        /// <summary>
        /// Each entry is an object[] of {Id, PartNo, Taxable, Taxrate, Description, SalePrice},
        /// read back by position 0 to 5.
        /// </summary>
        public System.Collections.ArrayList inventory = new System.Collections.ArrayList();
        #region global param
        private int invoiceid;
        /// <summary>
        /// Last row number handed out for grid column 0. CreateGrid and FetchRows reset it to 0,
        /// and each added row pre-increments it, so the first row gets 1.
        /// </summary>
        private int rowno;
        private double tax;
        private double subtotal;
        private double freightcharge;
        private double downpayment;
        private double total;
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clear runs after InitializeComponent because it writes to the controls and queries the
        /// inventory to fill cbPartNo.
        /// </summary>
        public DeleteInvoiceForm()
        {
            InitializeComponent();
            Clear();
        }

        /// <summary>
        /// Write-only: it sets the id without loading anything, so a caller must call Fetch to show
        /// that invoice.
        /// </summary>
        public int RecordId
        {
            set
            {
                this._rid = value;
            }
        }

        private void btRetrieve_Click(object sender, EventArgs e)
        {
            // int.Parse throws on empty or non-numeric text, so Retrieve needs a whole number in
            // tbInvoiceId.
            this._rid = int.Parse(tbInvoiceId.Text);
            Fetch();
            this.Refresh();
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            Data.DataDataContext db = new Data.DataDataContext();
            // Header deletion and the success message both use this value. An id of 0 left by a
            // failed Fetch deletes nothing and skips the message.
            int? newID = _rid;
            // The invoice's rows are deleted before the invoice itself.
            DeleteRows();
            db.PR_Invoice_DeleteByPK(newID);
            invoiceid = (int)newID;
            // Only lbSuccess changes here; the fields still show the deleted invoice until Clear
            // or another Retrieve.
            if (newID != 0 && newID != null)
            {
                lbSuccess.Text = "Record deleted successfully with id :" + newID.ToString() + ".";
            }
        }

        /// <summary>
        /// Loads the invoice header for _rid and then its rows. An unknown id clears the form and
        /// sets _rid to 0, so Delete then acts on nothing. Each .Value throws when that column is
        /// null, so these columns must be filled.
        /// </summary>
        public void Fetch()
        {
            Data.DataDataContext db = new Data.DataDataContext();
            var dbCol = db.PR_Invoice_SelectByPK(_rid).FirstOrDefault();
            if (dbCol == null)
            {
                Clear();
                _rid = 0;
                return;
            }
            tbName.Text = dbCol.Name;
            tbInvoiceId.Text = dbCol.Id.ToString();
            cbCustomerId.Text = dbCol.CustomerId.ToString();
            string dateFormat = "MM/dd/yyyy";
            tbInvoiceDate.Text = dbCol.InvoiceDate.Value.ToString(dateFormat);
            tbInvoiceNo.Text = dbCol.InvoiceNo.Value.ToString();
            cbTerms.Text = dbCol.Terms;
            tbTax.Text = dbCol.Tax.Value.ToString("#.##");
            tbCustomerPO.Text = dbCol.CustomerPO.Value.ToString("#.##");
            tbPostDate.Text = dbCol.PostDate.Value.ToString(dateFormat);
            cbPartNo.Items.Clear();
            // CreateGrid empties the grid and zeroes rowno, tax and subtotal before the stored
            // rows are loaded again.
            CreateGrid();
            ClearItemEntry();
            tbComments.Text = dbCol.Comments;
            // Setting these texts fires the TextChanged handlers, which parse them into
            // downpayment and freightcharge and write a provisional tbInvoiceTotal. The next
            // assignments to tbInvoiceTotal overwrite that value.
            tbDownPayment.Text = dbCol.DownPaymemt.Value.ToString("#.##");
            tbFreightCharge.Text = dbCol.FreightCharge.Value.ToString("#.##");
            cbCustomerId.Text = dbCol.CustomerId.Value.ToString();
            tbInvoiceTotal.Text = dbCol.Total.ToString("#.##");
            cbInactive.Checked = false;
            cbRemove.Checked = false;
            lbSuccess.Text = "No Entry";

            invoiceid = _rid;
            // Part numbers are added in the same order as the entries in inventory, so a cbPartNo
            // index also indexes inventory.
            PopulatePartNo();
            // With ValueMember "Id", this selects the customer whose Id matches. The selection
            // change then writes that customer's Name into tbName through
            // cbCustomerId_SelectedIndexChanged.
            cbCustomerId.SelectedValue = dbCol.CustomerId.Value;
            cbPartNo.SelectedIndex = -1;
            freightcharge = dbCol.FreightCharge.Value;
            downpayment = dbCol.DownPaymemt.Value;
            // FetchRows resets tax to 0 and sums it again from the rows. With no rows,
            // UpdateTotalAndTax never runs, so tbTax and tbInvoiceTotal keep the stored values set
            // above.
            tax = dbCol.Tax.Value;
            FetchRows();
        }
        private void Clear()
        {
            tbName.Text = "";
            tbInvoiceId.Text = "";
            cbCustomerId.Text = "";
            tbInvoiceDate.Text = "";
            tbInvoiceNo.Text = "";
            cbTerms.Text = "";
            tbTax.Text = "";
            tbCustomerPO.Text = "";
            tbPostDate.Text = "";
            // Blanking tbDownPayment and tbFreightCharge below fires their handlers. An empty text
            // counts as 0 there, so the handlers do not throw.
            CreateGrid();
            ClearItemEntry();
            tbComments.Text = "";
            tbDownPayment.Text = "";
            tbFreightCharge.Text = "";
            cbCustomerId.Text = "";
            tbTotal.Text = "";
            cbInactive.Checked = false;
            cbRemove.Checked = false;
            lbSuccess.Text = "No Entry";

            invoiceid = 0;
            // Reloads inventory from the database each time, so the constructor and the Clear
            // button both run a query.
            PopulatePartNo();
            cbCustomerId.SelectedIndex = -1;
            cbPartNo.SelectedIndex = -1;
            freightcharge = 0;
            downpayment = 0;
            tax = 0;
            tbInvoiceTotal.Text = "";
        }

        private void CreateGrid()
        {
            // Column 1 holds the inventory id. It stays hidden but is read back by UpdateRows, and
            // column 0 holds the row number.
            dvGrid.ColumnCount = 7;
            dvGrid.Columns[0].Name = "Row No";
            dvGrid.Columns[1].Name = "PartID";
            dvGrid.Columns[2].Name = "PartNo.";
            dvGrid.Columns[3].Name = "Description";
            dvGrid.Columns[4].Name = "Quantity";
            dvGrid.Columns[5].Name = "Sale Price";
            dvGrid.Columns[6].Name = "Total";

            dvGrid.DataMember = "ID";
            dvGrid.Columns[1].Visible = false;
            dvGrid.Rows.Clear();
            rowno = 0;
            tax = 0;
            subtotal = 0;
        }

        private void ClearItemEntry()
        {
            tbTotal.Text = "";
            tbQuantity.Text = "";
            tbPrice.Text = "";
            tbDescription.Text = "";
            cbPartNo.Text = "";
        }

        /// <summary>
        /// Issues one update per grid row from 0 to rowcount - 1, each through its own data
        /// context. Each passes invoiceid, the row index, hidden column 1 and column 5.
        /// </summary>
        private void UpdateRows()
        {
            int? newID = 0;
            for (int i = 0; i < rowcount; i++)
            {
                Data.DataDataContext db = new Data.DataDataContext();
                db.PR_InvoiceRow_UpdateByPK(newID,
                                        invoiceid,
                                        i, int.Parse(dvGrid.Rows[i].Cells[1].FormattedValue.ToString()),
                                        int.Parse(dvGrid.Rows[i].Cells[5].FormattedValue.ToString()));
            }
        }

        /// <summary>
        /// Deletes each stored row of invoice _rid, one data context per call.
        /// </summary>
        private void DeleteRows()
        {
            // The id list is materialized with ToList before the loop, so each delete runs on a
            // separate context after the select has finished.
            foreach (int rid in new Data.DataDataContext().PR_InvoiceRow_SelectByInvoicePK(_rid).Select(row => row.Id).ToList())
            {
                Data.DataDataContext db = new Data.DataDataContext();
                db.PR_InvoiceRow_DeleteByPK(rid);
            }
        }
        /// <summary>
        /// Rebuilds the grid and the running totals from the stored rows. Each row's part is the
        /// entry of inventory whose id equals its InventoryId. Tax per line is rate /
        /// 100 * quantity * price, and only for taxable parts. For example, rate 8, quantity 3 and
        /// price 2.50 give a line of 7.50 and tax of 0.60.
        /// </summary>
        private void FetchRows()
        {
            rowno = 0;
            tax = 0;
            subtotal = 0;
            Data.DataDataContext db = new Data.DataDataContext();
            var dbCollist = (from cl in db.PR_InvoiceRow_SelectByInvoicePK(_rid)
                             select cl).ToList();
            rowcount = 0;
            foreach (var dbRow in dbCollist)
            {
                Data.DataDataContext db1 = new Data.DataDataContext();
                // Each row is selected again by its primary key. Only InventoryId and Quantity are
                // read from it; the price and description come from inventory.
                var dbCol = db1.PR_InvoiceRow_SelectByPK(dbRow.Id).FirstOrDefault();
                // First throws InvalidOperationException if no inventory entry has this id. The
                // unbox to int also requires item[0] to be an int.
                object[] item = inventory.Cast<object[]>().First(part => (int)part[0] == dbCol.InventoryId.Value);
                // The price is rounded to two decimals as text and parsed again. A price of 2.499,
                // for example, becomes "2.5", and the line total uses 2.5.
                string itemPrice = ((float)item[5]).ToString("#.##");
                string description = item[4].ToString();
                string[] row = new string[] { (++rowno).ToString(), ((int)item[0]).ToString(), (string)item[1], description, dbCol.Quantity.Value.ToString(), itemPrice, (dbCol.Quantity.Value * double.Parse(itemPrice)).ToString("#.##") };
                dvGrid.Rows.Add(row);
                tax += ((bool)item[2]) ? (float)item[3] / 100d * (dbCol.Quantity.Value * double.Parse(itemPrice)) : 0;
                subtotal += dbCol.Quantity.Value * double.Parse(itemPrice);
                // Called once per row, so tbTax and tbInvoiceTotal end at the sums over all rows.
                UpdateTotalAndTax();
                rowcount++;
            }
        }

        #region item add, edit, delete
        /// <summary>
        /// Refills inventory with every inventory item and cbPartNo with its part number, in
        /// matching order.
        /// </summary>
        private void PopulatePartNo()
        {
            inventory.Clear();
            cbPartNo.Items.Clear();
            Data.DataDataContext db = new Data.DataDataContext();
            var dbCol = db.PR_Inventory_SelectAll();
            foreach (var item in dbCol)
            {
                // Readers unbox item[0] as int, item[2] as bool, and item[3] and item[5] as float.
                // Unboxing needs the exact stored type, so any other property types make those
                // casts throw.
                inventory.Add(new object[] { item.Id, item.PartNo, item.Taxable, item.Taxrate, item.Description, item.SalePrice });
                cbPartNo.Items.Add(item.PartNo);
            }
        }

        /// <summary>
        /// Appends a row from the entry fields. A part must be selected, because index -1 throws
        /// when reading inventory. Quantity must be a whole number and price must be numeric.
        /// </summary>
        private void AddItem()
        {
            object[] item = (object[])inventory[cbPartNo.SelectedIndex];
            // The description and price come from the entry boxes, not inventory, so an edited
            // price is used. For example, quantity 4 at 1.25 gives "5", and at a taxable rate of
            // 10 it adds 0.5 tax.
            string[] row = new string[] { (++rowno).ToString(), ((int)item[0]).ToString(), (string)item[1], tbDescription.Text, tbQuantity.Text, tbPrice.Text, (int.Parse(tbQuantity.Text) * double.Parse(tbPrice.Text)).ToString("#.##") };
            dvGrid.Rows.Add(row);
            tax += ((bool)item[2]) ? (float)item[3] / 100d * (int.Parse(tbQuantity.Text) * double.Parse(tbPrice.Text)) : 0;
            subtotal += int.Parse(tbQuantity.Text) * double.Parse(tbPrice.Text);
            UpdateTotalAndTax();
            rowcount++;
        }

        /// <summary>
        /// Replaces grid row rid with the entry fields and moves the totals by the difference
        /// between line totals. It keeps the row number from column 0 and takes the tax rate from
        /// the selected part.
        /// </summary>
        private void EditItem(int rid)
        {
            object[] item = (object[])inventory[cbPartNo.SelectedIndex];
            double old = double.Parse(dvGrid.Rows[rid].Cells[6].Value.ToString());
            // For example, an old line of 10.00 edited to 3 at 5.00 gives 15, so subtotal rises by
            // 5 and tax by rate% of 5 when the part is taxable.
            double newt = int.Parse(tbQuantity.Text) * double.Parse(tbPrice.Text);
            string[] row = new string[] { (string)dvGrid.Rows[rid].Cells[0].Value, ((int)item[0]).ToString(), (string)item[1], tbDescription.Text, tbQuantity.Text, tbPrice.Text, newt.ToString() };
            dvGrid.Rows.RemoveAt(rid);
            // The new row's column 6 holds newt.ToString() without the "#.##" format used
            // elsewhere.
            dvGrid.Rows.Insert(rid, row);
            tax += ((bool)item[2]) ? (float)item[3] / 100d * (newt - old) : 0;
            subtotal += (newt - old);
            UpdateTotalAndTax();
        }

        /// <summary>
        /// Removes row rid and subtracts its old line total, using the selected part's tax rate.
        /// Later rows keep their row numbers in column 0, so rid is the grid position of the row,
        /// not that number.
        /// </summary>
        private void DeleteItem(int rid)
        {
            object[] item = (object[])inventory[cbPartNo.SelectedIndex];
            double old = double.Parse(dvGrid.Rows[rid].Cells[6].Value.ToString());
            double newt = int.Parse(tbQuantity.Text) * double.Parse(tbPrice.Text);
            dvGrid.Rows.RemoveAt(rid);
            tax += ((bool)item[2]) ? (float)item[3] / 100d * (-old) : 0;
            subtotal += (-old);
            // Keeps rowcount in step with the row just removed from the grid.
            rowcount--;
            UpdateTotalAndTax();
        }
        #endregion

        /// <summary>
        /// "#.##" formats zero as an empty string, so zero is shown as "0.00". For example,
        /// subtotal 100, freight 10, tax 8 and down payment 5 give 123, shown as "123".
        /// </summary>
        private void UpdateTotalAndTax()
        {
            tbTax.Text = tax == 0 ? "0.00" : tax.ToString("#.##");
            // The down payment is added to the total here, the same as in the two TextChanged
            // handlers below.
            total = subtotal + freightcharge + tax + downpayment;
            tbInvoiceTotal.Text = total == 0 ? "0.00" : total.ToString("#.##");
        }

        private void textBox12_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox10_TextChanged(object sender, EventArgs e)
        {

        }

        private void tbAddress_TextChanged(object sender, EventArgs e)
        {

        }

        private void btClearAll_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void DeleteInvoiceForm_Load(object sender, EventArgs e)
        {
            // Filling the table can change cbCustomerId's selection, which writes tbName through
            // its handler, so both are blanked afterward.
            this.customerTableAdapter.Fill(this.invoiceappDataSet2.Customer);
            cbCustomerId.Text = "";
            tbName.Text = "";
        }

        private void fillByQToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the refill is shown in a message box and not rethrown.
                this.customerTableAdapter.FillByQ(this.invoiceappDataSet2.Customer);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        private void cbItemType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbCustomerId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbCustomerId.SelectedIndex != -1)
                tbName.Text = invoiceappDataSet2.Customer[cbCustomerId.SelectedIndex].Name;
            else
                tbName.Text = "";
        }

        /// <summary>
        /// Reserves the next invoice number. It shows the number stored in profile row 1 and writes
        /// that row back with InvoiceNo + 1, copying every other column. A stored 1005, for
        /// example, is shown and the stored value becomes 1006. If profile row 1 is missing, dbCol2
        /// is null and this throws.
        /// </summary>
        private void btGenerate_Click(object sender, EventArgs e)
        {
            var db2 = new Data.DataDataContext();
            var dbCol2 = db2.PR_Profile_SelectByPK(1).FirstOrDefault();
            int newno = (int)dbCol2.InvoiceNo;
            tbInvoiceNo.Text = newno.ToString();
            Data.DataDataContext db = new Data.DataDataContext();
            db.PR_Profile_UpdateByPK(1, dbCol2.PostDate, dbCol2.Name, dbCol2.Address, dbCol2.City, dbCol2.State, dbCol2.ZipCode, dbCol2.Email, dbCol2.Website, dbCol2.InvoiceNo + 1, dbCol2.Inactive, dbCol2.IsDeleted);
        }

        /// <summary>
        /// SelectedIndex indexes inventory because both lists are filled together in
        /// PopulatePartNo.
        /// </summary>
        private void cbPartNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The text check skips the event when the box has been emptied. The index must not be
            // -1 here, or reading inventory throws.
            if (cbPartNo.Text != "")
            {
                object[] item = (object[])inventory[cbPartNo.SelectedIndex];
                cbPartNo.Text = item[1].ToString();
                tbPrice.Text = ((float)item[5]).ToString("#.##");
                tbDescription.Text = item[4].ToString();
            }
        }

        /// <summary>
        /// The line total is recomputed on every keystroke, and left empty while either box is
        /// empty. Otherwise quantity text must parse as an integer and tbPrice as a double, or this
        /// throws.
        /// </summary>
        private void tbQuantity_TextChanged(object sender, EventArgs e)
        {
            if (tbQuantity.Text == "" || tbPrice.Text == "")
            {
                tbTotal.Text = "";
            }
            else
            {
                double newtot = (int.Parse(tbQuantity.Text)) * (double.Parse(tbPrice.Text));
                tbTotal.Text = newtot.ToString("#.##");
            }
        }

        private void btAddItem_Click(object sender, EventArgs e)
        {

            AddItem();
        }

        private void btEditItem_Click(object sender, EventArgs e)
        {
            // IsNewRow excludes the grid's blank append row. Index is the row's grid position,
            // which EditItem and DeleteItem expect.
            if (dvGrid.SelectedRows.Count > 0 && !dvGrid.SelectedRows[0].IsNewRow)
                EditItem(dvGrid.SelectedRows[0].Index);
        }

        private void btDeleteItem_Click(object sender, EventArgs e)
        {
            if (dvGrid.SelectedRows.Count > 0 && !dvGrid.SelectedRows[0].IsNewRow)
                DeleteItem(dvGrid.SelectedRows[0].Index);
        }

        private void btClear_Click(object sender, EventArgs e)
        {
            ClearItemEntry();
        }

        /// <summary>
        /// Copies the selected row into the entry fields so Edit Item and Delete Item act on it.
        /// Column 0 holds the 1-based row number. The empty new-row line at the bottom is skipped.
        /// </summary>
        private void dvGrid_SelectionChanged(object sender, EventArgs e)
        {
            if (dvGrid.SelectedRows.Count > 0 && !dvGrid.SelectedRows[0].IsNewRow)
            {
                int rpart = int.Parse((string)dvGrid.SelectedRows[0].Cells[0].Value);
                cbPartNo.Text = (string)dvGrid.SelectedRows[0].Cells[2].Value;
                tbDescription.Text = dvGrid.SelectedRows[0].Cells[3].Value.ToString();
                // Writing tbQuantity fires tbQuantity_TextChanged while tbPrice still holds its
                // earlier text. The total is computed again when the following lines run.
                tbQuantity.Text = dvGrid.SelectedRows[0].Cells[4].Value.ToString();
                tbPrice.Text = dvGrid.SelectedRows[0].Cells[5].Value.ToString();
                tbTotal.Text = dvGrid.SelectedRows[0].Cells[6].Value.ToString();
            }
        }

        private void tbFreightCharge_TextChanged(object sender, EventArgs e)
        {
            // Empty text counts as 0, and other non-numeric text makes double.Parse throw. Unlike
            // UpdateTotalAndTax, this leaves tbTax unchanged.
            freightcharge = tbFreightCharge.Text == "" ? 0 : double.Parse(tbFreightCharge.Text);
            total = subtotal + freightcharge + tax + downpayment;
            tbInvoiceTotal.Text = total == 0 ? "0.00" : total.ToString("#.##");
        }

        private void tbDownPayment_TextChanged(object sender, EventArgs e)
        {
            // Same rule as the freight handler: empty is 0, and the total is recomputed from the
            // four running figures.
            downpayment = tbDownPayment.Text == "" ? 0 : double.Parse(tbDownPayment.Text);
            total = subtotal + freightcharge + tax + downpayment;
            tbInvoiceTotal.Text = total == 0 ? "0.00" : total.ToString("#.##");
        }

        private void cbTerms_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        protected override void Dispose(bool disposing)
        {
            // components holds only what was registered with the container, such as
            // customerBindingSource. The controls themselves are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and places every control and wires their events. cbCustomerId is bound through
        /// customerBindingSource to the Customer table, showing Name and using Id as its value.
        /// cbTerms is filled with fixed choices, and only tbQuantity, tbFreightCharge and
        /// tbDownPayment react to text changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.tbInvoiceId = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbPostDate = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbInvoiceDate = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbInactive = new System.Windows.Forms.CheckBox();
            this.cbRemove = new System.Windows.Forms.CheckBox();
            this.btDelete = new System.Windows.Forms.Button();
            this.btClearAll = new System.Windows.Forms.Button();
            this.lbSuccess = new System.Windows.Forms.Label();
            this.cbCustomerId = new System.Windows.Forms.ComboBox();
            this.customerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.invoiceappDataSet2 = new InvoiceGenerator.invoiceappDataSet2();
            this.customerTableAdapter = new InvoiceGenerator.invoiceappDataSet2TableAdapters.CustomerTableAdapter();
            this.fillByQToolStrip = new System.Windows.Forms.ToolStrip();
            this.fillByQToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.cbOverrideTax = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tbCustomerPO = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbTerms = new System.Windows.Forms.ComboBox();
            this.cbPartNo = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tbTotal = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbPrice = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbQuantity = new System.Windows.Forms.TextBox();
            this.dvGrid = new System.Windows.Forms.DataGridView();
            this.btAddItem = new System.Windows.Forms.Button();
            this.btEditItem = new System.Windows.Forms.Button();
            this.btDeleteItem = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.tbComments = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tbTax = new System.Windows.Forms.TextBox();
            this.tbFreightCharge = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tbDownPayment = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tbInvoiceTotal = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.btGenerate = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.tbInvoiceNo = new System.Windows.Forms.TextBox();
            this.btClear = new System.Windows.Forms.Button();
            this.btRetrieve = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.customerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceappDataSet2)).BeginInit();
            this.fillByQToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Invoice ID";
            // 
            // tbInvoiceId
            // 
            this.tbInvoiceId.Location = new System.Drawing.Point(114, 25);
            this.tbInvoiceId.Name = "tbInvoiceId";
            this.tbInvoiceId.Size = new System.Drawing.Size(100, 20);
            this.tbInvoiceId.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Name";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(113, 85);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(100, 20);
            this.tbName.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Customer Id";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(428, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Post Date";
            // 
            // tbPostDate
            // 
            this.tbPostDate.Location = new System.Drawing.Point(497, 21);
            this.tbPostDate.Name = "tbPostDate";
            this.tbPostDate.Size = new System.Drawing.Size(100, 20);
            this.tbPostDate.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 163);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Invoice Date";
            // 
            // tbInvoiceDate
            // 
            this.tbInvoiceDate.Location = new System.Drawing.Point(23, 179);
            this.tbInvoiceDate.Name = "tbInvoiceDate";
            this.tbInvoiceDate.Size = new System.Drawing.Size(100, 20);
            this.tbInvoiceDate.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(494, 63);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Inactive";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(494, 92);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Remove";
            // 
            // cbInactive
            // 
            this.cbInactive.AutoSize = true;
            this.cbInactive.Location = new System.Drawing.Point(545, 62);
            this.cbInactive.Name = "cbInactive";
            this.cbInactive.Size = new System.Drawing.Size(15, 14);
            this.cbInactive.TabIndex = 16;
            this.cbInactive.UseVisualStyleBackColor = true;
            // 
            // cbRemove
            // 
            this.cbRemove.AutoSize = true;
            this.cbRemove.Location = new System.Drawing.Point(545, 91);
            this.cbRemove.Name = "cbRemove";
            this.cbRemove.Size = new System.Drawing.Size(15, 14);
            this.cbRemove.TabIndex = 17;
            this.cbRemove.UseVisualStyleBackColor = true;
            // 
            // btDelete
            // 
            this.btDelete.Location = new System.Drawing.Point(461, 564);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(75, 23);
            this.btDelete.TabIndex = 28;
            this.btDelete.Text = "Delete";
            this.btDelete.UseVisualStyleBackColor = true;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // btClearAll
            // 
            this.btClearAll.Location = new System.Drawing.Point(542, 564);
            this.btClearAll.Name = "btClearAll";
            this.btClearAll.Size = new System.Drawing.Size(75, 23);
            this.btClearAll.TabIndex = 29;
            this.btClearAll.Text = "Clear";
            this.btClearAll.UseVisualStyleBackColor = true;
            this.btClearAll.Click += new System.EventHandler(this.btClearAll_Click);
            // 
            // lbSuccess
            // 
            this.lbSuccess.AutoSize = true;
            this.lbSuccess.Location = new System.Drawing.Point(33, 574);
            this.lbSuccess.Name = "lbSuccess";
            this.lbSuccess.Size = new System.Drawing.Size(48, 13);
            this.lbSuccess.TabIndex = 30;
            this.lbSuccess.Text = "No Entry";
            // 
            // cbCustomerId
            // 
            this.cbCustomerId.DataSource = this.customerBindingSource;
            this.cbCustomerId.DisplayMember = "Name";
            this.cbCustomerId.FormattingEnabled = true;
            this.cbCustomerId.Location = new System.Drawing.Point(114, 55);
            this.cbCustomerId.Name = "cbCustomerId";
            this.cbCustomerId.Size = new System.Drawing.Size(121, 21);
            this.cbCustomerId.TabIndex = 31;
            this.cbCustomerId.ValueMember = "Id";
            this.cbCustomerId.SelectedIndexChanged += new System.EventHandler(this.cbCustomerId_SelectedIndexChanged);
            // 
            // customerBindingSource
            // 
            this.customerBindingSource.DataMember = "Customer";
            this.customerBindingSource.DataSource = this.invoiceappDataSet2;
            // 
            // invoiceappDataSet2
            // 
            this.invoiceappDataSet2.DataSetName = "invoiceappDataSet2";
            this.invoiceappDataSet2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // customerTableAdapter
            // 
            this.customerTableAdapter.ClearBeforeFill = true;
            // 
            // fillByQToolStrip
            // 
            this.fillByQToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fillByQToolStripButton});
            this.fillByQToolStrip.Location = new System.Drawing.Point(0, 0);
            this.fillByQToolStrip.Name = "fillByQToolStrip";
            this.fillByQToolStrip.Size = new System.Drawing.Size(679, 25);
            this.fillByQToolStrip.TabIndex = 32;
            this.fillByQToolStrip.Text = "fillByQToolStrip";
            // 
            // fillByQToolStripButton
            // 
            this.fillByQToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.fillByQToolStripButton.Name = "fillByQToolStripButton";
            this.fillByQToolStripButton.Size = new System.Drawing.Size(139, 22);
            this.fillByQToolStripButton.Text = "Refresh Customer Id List";
            this.fillByQToolStripButton.Click += new System.EventHandler(this.fillByQToolStripButton_Click);
            // 
            // cbOverrideTax
            // 
            this.cbOverrideTax.AutoSize = true;
            this.cbOverrideTax.Location = new System.Drawing.Point(370, 62);
            this.cbOverrideTax.Name = "cbOverrideTax";
            this.cbOverrideTax.Size = new System.Drawing.Size(15, 14);
            this.cbOverrideTax.TabIndex = 33;
            this.cbOverrideTax.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(282, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 34;
            this.label2.Text = "Override Tax";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(138, 163);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 13);
            this.label9.TabIndex = 35;
            this.label9.Text = "Customer PO";
            // 
            // tbCustomerPO
            // 
            this.tbCustomerPO.Location = new System.Drawing.Point(141, 179);
            this.tbCustomerPO.Name = "tbCustomerPO";
            this.tbCustomerPO.Size = new System.Drawing.Size(100, 20);
            this.tbCustomerPO.TabIndex = 36;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(261, 163);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 13);
            this.label10.TabIndex = 37;
            this.label10.Text = "Terms";
            // 
            // cbTerms
            // 
            this.cbTerms.FormattingEnabled = true;
            this.cbTerms.Items.AddRange(new object[] {
            "N10 Days",
            "N 20 Days",
            "N 30 Days",
            "1% ON 30",
            "2% ON 30",
            "Special",
            "Upon Receipt"});
            this.cbTerms.Location = new System.Drawing.Point(264, 180);
            this.cbTerms.Name = "cbTerms";
            this.cbTerms.Size = new System.Drawing.Size(121, 21);
            this.cbTerms.TabIndex = 38;
            this.cbTerms.SelectedIndexChanged += new System.EventHandler(this.cbTerms_SelectedIndexChanged);
            // 
            // cbPartNo
            // 
            this.cbPartNo.FormattingEnabled = true;
            this.cbPartNo.Location = new System.Drawing.Point(23, 239);
            this.cbPartNo.Name = "cbPartNo";
            this.cbPartNo.Size = new System.Drawing.Size(100, 21);
            this.cbPartNo.TabIndex = 44;
            this.cbPartNo.SelectedIndexChanged += new System.EventHandler(this.cbPartNo_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(279, 223);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 43;
            this.label11.Text = "Quantity";
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(141, 239);
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(126, 20);
            this.tbDescription.TabIndex = 42;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(138, 223);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 13);
            this.label12.TabIndex = 41;
            this.label12.Text = "Description";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 223);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(36, 13);
            this.label13.TabIndex = 39;
            this.label13.Text = "Part #";
            // 
            // tbTotal
            // 
            this.tbTotal.Location = new System.Drawing.Point(512, 239);
            this.tbTotal.Name = "tbTotal";
            this.tbTotal.Size = new System.Drawing.Size(100, 20);
            this.tbTotal.TabIndex = 48;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(509, 223);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(43, 13);
            this.label15.TabIndex = 47;
            this.label15.Text = "Total($)";
            // 
            // tbPrice
            // 
            this.tbPrice.Location = new System.Drawing.Point(394, 239);
            this.tbPrice.Name = "tbPrice";
            this.tbPrice.Size = new System.Drawing.Size(100, 20);
            this.tbPrice.TabIndex = 46;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(391, 223);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(43, 13);
            this.label16.TabIndex = 45;
            this.label16.Text = "Price($)";
            // 
            // tbQuantity
            // 
            this.tbQuantity.Location = new System.Drawing.Point(280, 239);
            this.tbQuantity.Name = "tbQuantity";
            this.tbQuantity.Size = new System.Drawing.Size(105, 20);
            this.tbQuantity.TabIndex = 49;
            this.tbQuantity.TextChanged += new System.EventHandler(this.tbQuantity_TextChanged);
            // 
            // dvGrid
            // 
            this.dvGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvGrid.Location = new System.Drawing.Point(23, 290);
            this.dvGrid.Name = "dvGrid";
            this.dvGrid.Size = new System.Drawing.Size(589, 150);
            this.dvGrid.TabIndex = 50;
            this.dvGrid.SelectionChanged += new System.EventHandler(this.dvGrid_SelectionChanged);
            // 
            // btAddItem
            // 
            this.btAddItem.Location = new System.Drawing.Point(23, 266);
            this.btAddItem.Name = "btAddItem";
            this.btAddItem.Size = new System.Drawing.Size(75, 23);
            this.btAddItem.TabIndex = 51;
            this.btAddItem.Text = "Add Item";
            this.btAddItem.UseVisualStyleBackColor = true;
            this.btAddItem.Click += new System.EventHandler(this.btAddItem_Click);
            // 
            // btEditItem
            // 
            this.btEditItem.Location = new System.Drawing.Point(123, 265);
            this.btEditItem.Name = "btEditItem";
            this.btEditItem.Size = new System.Drawing.Size(75, 23);
            this.btEditItem.TabIndex = 52;
            this.btEditItem.Text = "Edit Item";
            this.btEditItem.UseVisualStyleBackColor = true;
            this.btEditItem.Click += new System.EventHandler(this.btEditItem_Click);
            // 
            // btDeleteItem
            // 
            this.btDeleteItem.Location = new System.Drawing.Point(222, 266);
            this.btDeleteItem.Name = "btDeleteItem";
            this.btDeleteItem.Size = new System.Drawing.Size(75, 23);
            this.btDeleteItem.TabIndex = 53;
            this.btDeleteItem.Text = "Delete Item";
            this.btDeleteItem.UseVisualStyleBackColor = true;
            this.btDeleteItem.Click += new System.EventHandler(this.btDeleteItem_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(25, 452);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 13);
            this.label14.TabIndex = 54;
            this.label14.Text = "Comments";
            // 
            // tbComments
            // 
            this.tbComments.Location = new System.Drawing.Point(28, 468);
            this.tbComments.Multiline = true;
            this.tbComments.Name = "tbComments";
            this.tbComments.Size = new System.Drawing.Size(266, 74);
            this.tbComments.TabIndex = 55;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(330, 452);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(40, 13);
            this.label17.TabIndex = 56;
            this.label17.Text = "Tax ($)";
            // 
            // tbTax
            // 
            this.tbTax.Location = new System.Drawing.Point(333, 468);
            this.tbTax.Name = "tbTax";
            this.tbTax.Size = new System.Drawing.Size(100, 20);
            this.tbTax.TabIndex = 57;
            // 
            // tbFreightCharge
            // 
            this.tbFreightCharge.Location = new System.Drawing.Point(333, 507);
            this.tbFreightCharge.Name = "tbFreightCharge";
            this.tbFreightCharge.Size = new System.Drawing.Size(100, 20);
            this.tbFreightCharge.TabIndex = 61;
            this.tbFreightCharge.TextChanged += new System.EventHandler(this.tbFreightCharge_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(330, 491);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(87, 13);
            this.label18.TabIndex = 60;
            this.label18.Text = "Freight charge($)";
            // 
            // tbDownPayment
            // 
            this.tbDownPayment.Location = new System.Drawing.Point(512, 468);
            this.tbDownPayment.Name = "tbDownPayment";
            this.tbDownPayment.Size = new System.Drawing.Size(100, 20);
            this.tbDownPayment.TabIndex = 63;
            this.tbDownPayment.TextChanged += new System.EventHandler(this.tbDownPayment_TextChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(509, 452);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(90, 13);
            this.label19.TabIndex = 62;
            this.label19.Text = "Down payment($)";
            // 
            // tbInvoiceTotal
            // 
            this.tbInvoiceTotal.Location = new System.Drawing.Point(512, 507);
            this.tbInvoiceTotal.Name = "tbInvoiceTotal";
            this.tbInvoiceTotal.Size = new System.Drawing.Size(100, 20);
            this.tbInvoiceTotal.TabIndex = 65;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(509, 491);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(43, 13);
            this.label20.TabIndex = 64;
            this.label20.Text = "Total($)";
            // 
            // btGenerate
            // 
            this.btGenerate.Location = new System.Drawing.Point(250, 124);
            this.btGenerate.Name = "btGenerate";
            this.btGenerate.Size = new System.Drawing.Size(75, 23);
            this.btGenerate.TabIndex = 66;
            this.btGenerate.Text = "Generate";
            this.btGenerate.UseVisualStyleBackColor = true;
            this.btGenerate.Click += new System.EventHandler(this.btGenerate_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(23, 127);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(62, 13);
            this.label21.TabIndex = 67;
            this.label21.Text = "Invoice No.";
            // 
            // tbInvoiceNo
            // 
            this.tbInvoiceNo.Location = new System.Drawing.Point(113, 124);
            this.tbInvoiceNo.Name = "tbInvoiceNo";
            this.tbInvoiceNo.Size = new System.Drawing.Size(100, 20);
            this.tbInvoiceNo.TabIndex = 68;
            // 
            // btClear
            // 
            this.btClear.Location = new System.Drawing.Point(333, 266);
            this.btClear.Name = "btClear";
            this.btClear.Size = new System.Drawing.Size(75, 23);
            this.btClear.TabIndex = 69;
            this.btClear.Text = "Clear";
            this.btClear.UseVisualStyleBackColor = true;
            this.btClear.Click += new System.EventHandler(this.btClear_Click);
            // 
            // btRetrieve
            // 
            this.btRetrieve.Location = new System.Drawing.Point(237, 22);
            this.btRetrieve.Name = "btRetrieve";
            this.btRetrieve.Size = new System.Drawing.Size(75, 23);
            this.btRetrieve.TabIndex = 70;
            this.btRetrieve.Text = "Retrieve";
            this.btRetrieve.UseVisualStyleBackColor = true;
            this.btRetrieve.Click += new System.EventHandler(this.btRetrieve_Click);
            // 
            // DeleteInvoiceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 644);
            this.Controls.Add(this.btRetrieve);
            this.Controls.Add(this.btClear);
            this.Controls.Add(this.tbInvoiceNo);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.btGenerate);
            this.Controls.Add(this.tbInvoiceTotal);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.tbDownPayment);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.tbFreightCharge);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.tbTax);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.tbComments);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.btDeleteItem);
            this.Controls.Add(this.btEditItem);
            this.Controls.Add(this.btAddItem);
            this.Controls.Add(this.dvGrid);
            this.Controls.Add(this.tbQuantity);
            this.Controls.Add(this.tbTotal);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.tbPrice);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.cbPartNo);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cbTerms);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbCustomerPO);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbOverrideTax);
            this.Controls.Add(this.fillByQToolStrip);
            this.Controls.Add(this.cbCustomerId);
            this.Controls.Add(this.lbSuccess);
            this.Controls.Add(this.btClearAll);
            this.Controls.Add(this.btDelete);
            this.Controls.Add(this.cbRemove);
            this.Controls.Add(this.cbInactive);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbInvoiceDate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbPostDate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbInvoiceId);
            this.Controls.Add(this.label1);
            this.Name = "DeleteInvoiceForm";
            this.Text = "Create Invoice";
            this.Load += new System.EventHandler(this.DeleteInvoiceForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.customerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceappDataSet2)).EndInit();
            this.fillByQToolStrip.ResumeLayout(false);
            this.fillByQToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

/*
 * Runs a new DeleteInvoiceForm as the main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace InvoiceGenerator
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new DeleteInvoiceForm());
        }
    }
}

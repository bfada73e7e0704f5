/*
 * Declares the report kinds and the contract a report implements: it supplies its data as a
 * DataSet or a single DataTable, carries a title, takes a filter message and applies a grid footer
 * layout read from a stream.
 */
using System.Data;
using System.IO;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using memdb;

namespace rental.Report
{
    public enum ReportType
    { 
        InvoiceGL = 1
        , InvoiceTotalGrouping = 2
        , InvoiceBalanceDetails = 3
        , InvoiceOutstanding = 4
    }

    public interface IReport
    {
        DataSet GetDataSet();
        DataTable GetDataTable();

        string Title { get; set; }

        void SetFilter(string pMessage);
        void SetFooterGridLayout(rental.General.GridFooterControl pGridFooter, MemoryStream pStream);
    }
}

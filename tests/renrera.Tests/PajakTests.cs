/*
 * UI tests for the output-tax form, driven the way a user would drive it but through private
 * members reached by reflection in T. The constructor reseeds three invoices numbered INV-P* and
 * opens the form from the main window's ribbon, so each test starts from the same rows and a fresh
 * window that Dispose closes. Show fills the invoice-number box and runs the search handler, and
 * Focus narrows the grid to one invoice and selects it. Tests then act through the form's handlers
 * and check the grid, the database rows and the exported files. Dialogs raised on the way are
 * answered by T.Answering, whose collected texts are asserted.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OfficeOpenXml;
using renrera.Forms;
using Xunit;

namespace renrera.Tests
{
    /// <summary>
    /// Pajak Keluaran (frmPajak) on invoices numbered INV-P*, opened from the main window's ribbon.
    /// </summary>
    public class PajakTests : IDisposable
    {
        readonly frmMain main;
        readonly frmPajak pajak;
        readonly GridView view;

        public PajakTests()
        {
            T.Start();
            // Child rows are removed first, through the join on the parent, because once the
            // parent rows are deleted the join can no longer find them.
            T.Sql("DELETE c FROM tax_out_c c JOIN tax_out t ON t.id = c.id WHERE t.inv_id LIKE 'INV-P%'");
            T.Sql("DELETE FROM tax_out WHERE inv_id LIKE 'INV-P%'");
            // The seed covers each filter: INV-P1 is module A on 5 December with an NPWP and two
            // items, INV-P2 is module B on 10 December with no NPWP, and INV-P3 is module A in
            // November with status BATAL.
            Invoice("A", "INV-P1", "2026-12-05", "PT Maju Jaya", "01.111.222.3-444.000", null, 1000000, 110000, 200000, 22000);
            Invoice("B", "INV-P2", "2026-12-10", "Budi", "", null, 500000, 55000);
            Invoice("A", "INV-P3", "2026-11-20", "PT Lama", "02.222.333.4-555.000", "BATAL", 300000, 33000);
            main = T.Main();
            // The ribbon item opens the form as an MDI child; Single below throws unless exactly
            // one such child exists.
            T.Get<DevExpress.XtraBars.BarItem>(main, "TaxOut").PerformClick();
            pajak = (frmPajak)main.MdiChildren.Single(f => f.Name == "frmPajak");
            view = T.Get<GridView>(pajak, "gridView1");
        }

        public void Dispose()
        {
            main.Dispose();
        }

        /// <summary>
        /// items alternates DPP and PPN, one pair per item row, so it needs an even count: an odd
        /// count reads past the end at items[i + 1].
        /// </summary>
        static void Invoice(string mod, string inv, string date, string name, string npwp, string status, params double[] items)
        {
            // Every seeded invoice shares the fixed tax-serial number, transaction type 04 and an
            // 11% rate; ref copies the invoice number, and a null status marks an invoice as
            // active.
            T.Sql("INSERT INTO tax_out (cor_id, uni_id, mod_id, inv_id, nsfp_id, cust_type, inv_date, npwp_id, cus_name, cus_address, per_ppn, ref, status) " +
                "VALUES ('01', '01', @p0, @p1, '010.26.12345678', '04', @p2, @p3, @p4, 'Jl. Merdeka 1', 11, @p1, @p5)", mod, inv, date, npwp, name, status);
            for (int i = 0; i < items.Length; i += 2)
                T.Sql("INSERT INTO tax_out_c SELECT id, @p1, 'ITM', 'Barang', @p2, 1, 0, @p2, @p3 FROM tax_out WHERE inv_id = @p0", inv, i, items[i], items[i + 1]);
            // The header totals are rebuilt from the item rows, because the grid and the exports
            // read them from tax_out. For INV-P1 this gives DPP 1,000,000 + 200,000 = 1,200,000
            // and PPN 110,000 + 22,000 = 132,000.
            T.Sql("UPDATE tax_out t SET amt_dpp = (SELECT SUM(amt_dpp) FROM tax_out_c c WHERE c.id = t.id), amt_ppn = (SELECT SUM(amt_ppn) FROM tax_out_c c WHERE c.id = t.id) WHERE inv_id = @p0", inv);
        }

        void Show(string faktur)
        {
            T.Get<TextEdit>(pajak, "txtFaktur").Text = faktur;
            // The private handler of the search button is invoked directly with a null sender, so
            // it filters on whatever values the other filter editors hold at that moment.
            T.Call(pajak, "simpleButton1_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Exactly one row must match before row 0 is focused; the menu handlers called after this
        /// act on the focused row.
        /// </summary>
        void Focus(string inv)
        {
            Show(inv);
            Assert.Equal(1, view.RowCount);
            view.FocusedRowHandle = 0;
        }

        string[] ShownInvoices()
        {
            // Only INV-P* rows are kept, because other seeded invoices can also match a filter,
            // and sorting makes the check independent of the grid's row order.
            return Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "inv_id").ToString()).Where(s => s.StartsWith("INV-P")).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void Tampilkan_filters_sums_and_strikes_out_cancelled_rows()
        {
            Assert.Equal(5, T.Get<Datasets.dstax>(pajak, "dstax").ListMsDept.Rows.Count);
            // An empty invoice number applies no filter, so the grid shows every row in tax_out.
            Show("");
            Assert.Equal(Convert.ToInt32(T.Query("SELECT COUNT(*) FROM tax_out").Rows[0][0]), view.RowCount);

            T.Get<GridLookUpEdit>(pajak, "cbdivisi").EditValue = "A";
            Show("INV-P");
            Assert.Equal(new[] { "INV-P1", "INV-P3" }, ShownInvoices());
            // Each filter is cleared after its check so that it does not narrow the next search.
            T.Get<GridLookUpEdit>(pajak, "cbdivisi").EditValue = "";

            T.Get<DateEdit>(pajak, "dtAwal").EditValue = new DateTime(2026, 12, 5);
            Show("INV-P");
            // A start date of 5 December drops INV-P3 (20 November); adding an end date of 9
            // December then also drops INV-P2 (10 December).
            Assert.Equal(new[] { "INV-P1", "INV-P2" }, ShownInvoices());
            T.Get<DateEdit>(pajak, "dtAkhir").EditValue = new DateTime(2026, 12, 9);
            Show("INV-P");
            Assert.Equal(new[] { "INV-P1" }, ShownInvoices());
            T.Get<DateEdit>(pajak, "dtAwal").EditValue = null;
            T.Get<DateEdit>(pajak, "dtAkhir").EditValue = null;

            T.Get<TextEdit>(pajak, "txtNama").Text = "PT";
            Show("INV-P");
            Assert.Equal(new[] { "INV-P1", "INV-P3" }, ShownInvoices());
            // The footer sums cover INV-P1 and INV-P3: DPP 1,200,000 + 300,000 = 1,500,000 and PPN
            // 132,000 + 33,000 = 165,000.
            Assert.Equal(1500000m, T.Get<GridColumn>(pajak, "colamt_dpp").Summary[0].SummaryValue);
            Assert.Equal(165000m, T.Get<GridColumn>(pajak, "colamt_ppn").Summary[0].SummaryValue);

            int cancelled = Enumerable.Range(0, view.RowCount).Single(i => (string)view.GetRowCellValue(i, "inv_id") == "INV-P3");
            var style = view.GetRowCellStyle(cancelled, T.Get<GridColumn>(pajak, "colcus_name"));
            Assert.True(style.Font.Strikeout);
            Assert.Equal(System.Drawing.Color.Red, style.ForeColor);
            // With exactly two rows shown, 1 - cancelled is the other row; a null font counts as
            // not struck out.
            Assert.False(view.GetRowCellStyle(1 - cancelled, T.Get<GridColumn>(pajak, "colcus_name")).Font?.Strikeout ?? false);
        }

        [Fact]
        public void Export_writes_csv_xml_and_excel_of_shown_rows_without_status()
        {
            Directory.CreateDirectory("C:/tmp");
            // The folder is emptied first so that each Single lookup below finds only the file
            // written by this export.
            foreach (string file in Directory.GetFiles("C:/tmp")) File.Delete(file);
            Show("INV-P");
            var messages = T.Answering(() => T.Call(pajak, "btnExport_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "Export Selesai.... \r\nCek Folder C:\\tmp\\" }, messages);

            string[] faktur = File.ReadAllLines(Directory.GetFiles("C:/tmp", "Faktur*.csv").Single());
            // INV-P3 is cancelled and left out, so only INV-P1 and INV-P2 get a line each.
            Assert.Equal(2, faktur.Length);
            // The tax serial and the NPWP are written as digits only, and the date as
            // day/month/year after separate month and year fields. The totals are 1,200,000 and
            // 132,000 from the two items.
            Assert.StartsWith("FK,04,0,0102612345678,12,2026,05/12/2026,011112223444000,PT Maju Jaya,Jl. Merdeka 1,1200000,132000,", faktur[0]);
            Assert.DoesNotContain(faktur, l => l.Contains("\""));
            string[] objek = File.ReadAllLines(Directory.GetFiles("C:/tmp", "Objek*.csv").Single());
            Assert.Equal(new[] { "OF,ITM,Barang,1000000,1,1000000,0,1000000,110000,0,0", "OF,ITM,Barang,200000,1,200000,0,200000,22000,0,0",
                "OF,ITM,Barang,500000,1,500000,0,500000,55000,0,0" }, objek);

            XElement xml = XDocument.Load(Directory.GetFiles("C:/tmp", "Xml*.xml").Single()).Root;
            Assert.Equal("0012345678901000", xml.Element("TIN").Value);
            var invoices = xml.Element("ListOfTaxInvoice").Elements("TaxInvoice").ToList();
            Assert.Equal(new[] { "PT Maju Jaya", "Budi" }, invoices.Select(i => i.Element("BuyerName").Value));
            Assert.Equal("04", invoices[0].Element("TrxCode").Value);
            // The 15-digit NPWP 011112223444000 is padded with a leading zero to 16 digits.
            Assert.Equal("0011112223444000", invoices[0].Element("BuyerTin").Value);
            XElement good = invoices[0].Element("ListOfGoodService").Elements("GoodService").First();
            // OtherTaxBase for the first item is 1,000,000 × 11 / 12 = 916,666.67, rounded to
            // 916667.
            Assert.Equal(new[] { "A", "870400", "UM.0018", "916667" }, new[] { "Opt", "Code", "Unit", "OtherTaxBase" }.Select(n => good.Element(n).Value));
            good = invoices[1].Element("ListOfGoodService").Element("GoodService");
            Assert.Equal(new[] { "A", "870800", "UM.0021" }, new[] { "Opt", "Code", "Unit" }.Select(n => good.Element(n).Value));

            using (var excel = new ExcelPackage(new FileInfo(Directory.GetFiles("C:/tmp", "Excel*.xlsx").Single())))
            {
                var sheet = excel.Workbook.Worksheets["Faktur"];
                Assert.Equal("0012345678901000", sheet.Cells[1, 3].Value);
                Assert.Equal("PT Maju Jaya", sheet.Cells[4, 15].Value);
                Assert.Equal("Budi", sheet.Cells[5, 15].Value);
                // Rows 4 and 5 hold the two exported invoices and END closes the Faktur sheet on
                // row 6; the detail sheet holds three item rows (2–4) and closes on row 5.
                Assert.Equal("END", sheet.Cells[6, 1].Value);
                var detail = excel.Workbook.Worksheets["DetailFaktur"];
                Assert.Equal("870400", detail.Cells[2, 3].Value);
                Assert.Equal("END", detail.Cells[5, 1].Value);
            }
        }

        [Fact]
        public void Revisi_then_Simpan_saves_customer_fields_with_the_user()
        {
            Focus("INV-P2");
            // Revisi shows the edit panel, bound to the focused invoice.
            T.Call(pajak, "mnRevisi_Click", null, EventArgs.Empty);
            var split = T.Get<SplitContainerControl>(pajak, "splitContainerControl1");
            Assert.Equal(SplitPanelVisibility.Panel2, split.PanelVisibility);
            Assert.Equal("Budi", T.Get<TextEdit>(pajak, "cus_nameTextEdit").EditValue);
            T.Get<TextEdit>(pajak, "cus_nameTextEdit").EditValue = "CV Budi Makmur";
            T.Get<MemoEdit>(pajak, "cus_addressMemoEdit").EditValue = "Jl. Baru 9";
            // Validation pushes the edited values into the bound data before the save handler
            // reads them.
            pajak.ValidateChildren();
            T.Call(pajak, "btnSimpan_Click", null, EventArgs.Empty);

            Assert.Equal(SplitPanelVisibility.Panel1, split.PanelVisibility);
            DataRow saved = T.Query("SELECT cus_name, cus_address, update_by FROM tax_out WHERE inv_id = 'INV-P2'").Rows[0];
            // update_by records the user logged in by T.Start.
            Assert.Equal(new object[] { "CV Budi Makmur", "Jl. Baru 9", "admin" }, saved.ItemArray);

            // Another user deleted the invoice meanwhile: the save is refused and the panel stays open.
            T.Call(pajak, "mnRevisi_Click", null, EventArgs.Empty);
            T.Sql("DELETE FROM tax_out WHERE inv_id = 'INV-P2'");
            T.Get<TextEdit>(pajak, "cus_nameTextEdit").EditValue = "CV Lain";
            pajak.ValidateChildren();
            var messages = T.Answering(() => T.Call(pajak, "btnSimpan_Click", null, EventArgs.Empty));
            Assert.Single(messages);
            Assert.Equal(SplitPanelVisibility.Panel2, split.PanelVisibility);
        }

        [Fact]
        public void Perbaharui_recalculates_the_focused_invoice_from_its_items()
        {
            // Only the item rows change, so the header totals are out of date until Perbaharui
            // recomputes them.
            T.Sql("UPDATE tax_out_c c JOIN tax_out t ON t.id = c.id SET c.amt_dpp = 700000, c.amt_ppn = 77000 WHERE t.inv_id = 'INV-P2'");
            Focus("INV-P2");
            var messages = T.Answering(() => T.Call(pajak, "mnPerbaharui_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "Faktur telah diperbaharui" }, messages);
            DataRow saved = T.Query("SELECT amt_dpp, amt_ppn, update_by FROM tax_out WHERE inv_id = 'INV-P2'").Rows[0];
            Assert.Equal(new object[] { 700000d, 77000d, "admin" }, saved.ItemArray);
            // The grid row is refreshed as well as the database row.
            Assert.Equal(700000d, view.GetRowCellValue(0, "amt_dpp"));
        }

        [Fact]
        public void Batal_cancels_with_a_reason_and_refuses_an_empty_one()
        {
            Focus("INV-P1");
            // The first dialog asks for the reason and gets an empty text; the refusal that
            // follows is closed with the default OK.
            var messages = T.Answering(() => T.Call(pajak, "batalToolStripMenuItem_Click", null, EventArgs.Empty), T.Type(""));
            Assert.Equal(new[] { "Batal Faktur Pajak", "Alasan Batal Faktur Pajak harus diisi!" }, messages);
            Assert.Equal(DBNull.Value, T.Query("SELECT status FROM tax_out WHERE inv_id = 'INV-P1'").Rows[0][0]);

            messages = T.Answering(() => T.Call(pajak, "batalToolStripMenuItem_Click", null, EventArgs.Empty), T.Type("Salah harga"));
            Assert.Equal(new[] { "Batal Faktur Pajak", "Faktur Pajak berhasil dibatalkan!" }, messages);
            // The date is compared in SQL against CURDATE() so that the check does not depend on
            // the test machine's clock.
            DataRow saved = T.Query("SELECT status, cancel_use_id, IF(DATE(cancel_date) = CURDATE(), 'today', ''), cancel_remark FROM tax_out WHERE inv_id = 'INV-P1'").Rows[0];
            Assert.Equal(new object[] { "BATAL", "admin", "today", "Salah harga" }, saved.ItemArray);
            Show("INV-P1");
            Assert.True(view.GetRowCellStyle(0, T.Get<GridColumn>(pajak, "colcus_name")).Font.Strikeout);
        }

        [Fact]
        public void Navigator_Export_opens_a_print_preview()
        {
            Show("INV-P");
            var grid = T.Get<DevExpress.XtraGrid.GridControl>(pajak, "gridControl1");
            grid.EmbeddedNavigator.Items.OfType<ToolStripButton>().Single(b => b.Text == "Export").PerformClick();
            // Exactly one print preview must be open; it is closed so that it does not stay open
            // into later tests.
            Form preview = Application.OpenForms.OfType<PrintPreviewDialog>().Single();
            Assert.Equal("Pajak Keluaran", preview.Text);
            preview.Close();
        }
    }
}

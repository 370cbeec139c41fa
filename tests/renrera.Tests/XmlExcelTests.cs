/*
 * Tests for the XML and Excel exports of output-tax invoices. Each test seeds invoices through
 * Invoice and lists their ids in tblExportTax with ExportList, and that table is what the export
 * forms read. BulkXml opens frmXml and parses the TaxInvoiceBulk.xml it writes, and Goods pulls
 * one field from every item of an invoice. The asserts trace how buyer documents, transaction
 * codes, item codes and tax bases are derived from the customer name, module, item code and PPN
 * rate.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using OfficeOpenXml;
using renrera.Forms;
using Xunit;

namespace renrera.Tests
{
    public class XmlExcelTests
    {
        /// <summary>
        /// Adds an invoice with items (code, name, price, qty, discount) and returns its id.
        /// </summary>
        static int Invoice(string modId, string invId, string cusName, string npwp, decimal perPpn, params object[][] items)
        {
            // inv_date carries a time of day that the exports drop, and ref becomes REF- plus the
            // invoice number, which the XML writes as RefDesc.
            T.Sql("INSERT INTO tax_out (cor_id, uni_id, mod_id, inv_id, inv_date, npwp_id, cus_name, cus_address, per_ppn, ref) " +
                "VALUES ('01', '01', @p0, @p1, '2026-12-05 14:30:00', @p2, @p3, 'Jl. Merdeka 1', @p4, CONCAT('REF-', @p1))", modId, invId, npwp, cusName, perPpn);
            // The auto-assigned id is read back because item rows, the export list and the Excel
            // id column all key on it.
            int id = Convert.ToInt32(T.Query("SELECT id FROM tax_out WHERE mod_id=@p0 AND inv_id=@p1", modId, invId).Rows[0][0]);
            for (int i = 0; i < items.Length; i++)
                T.Sql("INSERT INTO tax_out_c (id, line_no, item_code, item_name, amt, qty, amt_disc) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    id, i + 1, items[i][0], items[i][1], items[i][2], items[i][3], items[i][4]);
            return id;
        }

        static void ExportList(params int[] ids)
        {
            // The table is dropped and recreated on each call, so only the ids given here are
            // exported.
            T.Sql("drop table if exists tblExportTax; CREATE TABLE tblExportTax (id int)");
            foreach (int id in ids) T.Sql("INSERT INTO tblExportTax VALUES (@p0)", id);
        }

        static XElement[] BulkXml(params int[] ids)
        {
            ExportList(ids);
            // The XML file is written while the form is shown, so showing and disposing it is
            // enough to produce TaxInvoiceBulk.xml in the working directory.
            using (var form = new frmXml()) form.Show();
            return XDocument.Load("TaxInvoiceBulk.xml").Root.Element("ListOfTaxInvoice").Elements("TaxInvoice").ToArray();
        }

        static string[] Goods(XElement invoice, string field)
        {
            return invoice.Element("ListOfGoodService").Elements("GoodService").Select(g => g.Element(field).Value).ToArray();
        }

        [Fact]
        public void Create_xml_writes_the_fixed_sample()
        {
            T.Start();
            // The old file is deleted so that a stale output.xml cannot pass the test.
            File.Delete("output.xml");
            using (var main = T.Main())
            {
                T.Get<BarItem>(main, "xml").PerformClick();
            }
            XDocument doc = XDocument.Load("output.xml");
            Assert.Equal("UTF-8", doc.Declaration.Encoding);
            Assert.Equal("Value1", doc.Root.Element("TIN").Value);
            XElement invoice = doc.Root.Element("ListOfTaxInvoice").Element("TaxInvoice");
            // Element order is asserted as well as names and values.
            Assert.Equal(new[] { "TaxInvoiceDate", "TaxInvoiceOpt", "TrxCode", "AddInfo", "CustomDoc", "RefDesc" }, invoice.Elements().Select(e => e.Name.LocalName));
            Assert.Equal(new[] { "2025-01-02", "Normal", "01", "", "", "Test 01" }, invoice.Elements().Select(e => e.Value));
        }

        [Fact]
        public void Xml_file_holds_each_listed_invoice_with_its_own_items()
        {
            T.Start();
            int first = Invoice("A", "X-001", "PT Maju Jaya", "01.111.222.3-444.000", 11m,
                new object[] { "BRG1", "Ban Luar", 100000, 2, 0 }, new object[] { "BRG2", "Ban Dalam", 50000, 1, 0 });
            int second = Invoice("C", "X-002", "Budi", "", 12m, new object[] { "SV1", "Servis", 30000, 1, 0 });
            ExportList(first, second);
            File.Delete("TaxInvoiceBulk.xml");
            using (var main = T.Main())
            {
                T.Get<BarItem>(main, "barButtonItem3").PerformClick();
                T.Get<BarItem>(main, "btnToExcel").PerformClick();
                // The ribbon clicks must leave exactly one frmXml child open.
                Assert.Single(main.MdiChildren, f => f.Name == "frmXml");
            }
            XElement root = XDocument.Load("TaxInvoiceBulk.xml").Root;
            Assert.Equal("0012345678901000", root.Element("TIN").Value);
            XElement[] invoices = root.Element("ListOfTaxInvoice").Elements("TaxInvoice").ToArray();
            Assert.Equal(new[] { "REF-X-001", "REF-X-002" }, invoices.Select(i => i.Element("RefDesc").Value));
            Assert.Equal(new[] { "Ban Luar", "Ban Dalam" }, Goods(invoices[0], "Name"));
            Assert.Equal(new[] { "Servis" }, Goods(invoices[1], "Name"));
            Assert.Equal("2026-12-05", invoices[1].Element("TaxInvoiceDate").Value);
            // SellerIDTKU is the 16-digit TIN followed by six zeros, 22 digits in all.
            Assert.Equal("0012345678901000000000", invoices[1].Element("SellerIDTKU").Value);
        }

        [Fact]
        public void Xml_buyer_document_follows_the_customer_name()
        {
            T.Start();
            XElement[] invoices = BulkXml(
                Invoice("C", "B-001", "PT Sinar", "02.222.333.4-555.000", 11m),
                Invoice("C", "B-002", "CV Abadi", "1234567890123456", 11m),
                Invoice("C", "B-003", "Toko Budi", "03.333.444.5-666.000", 11m));
            // Names starting with PT or CV get TIN, and the third name, which starts with neither,
            // gets National ID even though an NPWP is stored.
            Assert.Equal(new[] { "TIN", "TIN", "National ID" }, invoices.Select(i => i.Element("BuyerDocument").Value));
            // A dotted NPWP becomes 16 digits with a leading zero, a 16-digit one is kept as it
            // is, and a National ID buyer gets sixteen zeros.
            Assert.Equal(new[] { "0022223334555000", "1234567890123456", "0000000000000000" }, invoices.Select(i => i.Element("BuyerTin").Value));
            Assert.Equal(new[] { "-", "-", "0000000000000000" }, invoices.Select(i => i.Element("BuyerDocumentNumber").Value));
            Assert.Equal("0000000000000000000000", invoices[2].Element("BuyerIDTKU").Value);
        }

        [Fact]
        public void Xml_codes_and_tax_bases_follow_module_item_and_ppn_rate()
        {
            T.Start();
            XElement[] invoices = BulkXml(
                Invoice("A", "K-001", "PT A", "", 11m, new object[] { "SV1", "Jasa", 100000, 2, 0 }),
                Invoice("A", "K-002", "PT A", "", 12m, new object[] { "X", "Ban", 100000, 1, 0 }),
                Invoice("C", "K-003", "PT C", "", 11m, new object[] { "Sub Order 5", "Sub", 100000, 2, 10000 },
                    new object[] { "TD1", "Turun", 1000, 1, 0 }));
            // Across these invoices TrxCode is 04 at an 11% rate and 01 at 12%, for both modules.
            Assert.Equal(new[] { "04", "01", "04" }, invoices.Select(i => i.Element("TrxCode").Value));
            Assert.Equal(new[] { "A" }, Goods(invoices[0], "Opt"));
            Assert.Equal(new[] { "870400" }, Goods(invoices[0], "Code"));
            Assert.Equal(new[] { "870300" }, Goods(invoices[1], "Code"));
            Assert.Equal(new[] { "B", "A" }, Goods(invoices[2], "Opt"));
            Assert.Equal(new[] { "200104", "870800" }, Goods(invoices[2], "Code"));
            Assert.Equal(new[] { "UM.0030", "UM.0021" }, Goods(invoices[2], "Unit"));
            // 200000 × 11 / 12 = 183333.33 → 183333, PPN 12% = 21999.96 → 22000; the discount comes off first.
            Assert.Equal(new[] { "200000" }, Goods(invoices[0], "TaxBase"));
            Assert.Equal(new[] { "183333" }, Goods(invoices[0], "OtherTaxBase"));
            Assert.Equal(new[] { "22000" }, Goods(invoices[0], "VAT"));
            // For the third invoice: (100,000 × 2 − 10,000) × 11 / 12 = 174,166.67, rounded to
            // 174167; for the second item, 1,000 × 11 / 12 = 916.67, rounded to 917.
            Assert.Equal(new[] { "174167", "917" }, Goods(invoices[2], "OtherTaxBase"));
        }

        [Fact]
        public void Excel_template_has_faktur_and_detail_sheets_closed_by_END()
        {
            T.Start();
            int first = Invoice("A", "E-001", "PT Excel", "04.444.555.6-777.000", 11m,
                new object[] { "BRG1", "Ban", 100000, 2, 0 }, new object[] { "BRG2", "Velg", 50000, 1, 0 });
            int second = Invoice("C", "E-002", "Andi", "", 12m, new object[] { "SV1", "Servis", 30000, 1, 0 });
            ExportList(first, second);
            File.Delete("EPPlus_excel.xlsx");
            using (var main = T.Main())
            {
                T.Get<BarItem>(main, "btnToExcel").PerformClick();
                // btnToExcel opens frmXml, and simpleButton1 on that form writes
                // EPPlus_excel.xlsx.
                T.Get<SimpleButton>(main.MdiChildren.Single(f => f.Name == "frmXml"), "simpleButton1").PerformClick();
            }
            using (var package = new ExcelPackage(new FileInfo("EPPlus_excel.xlsx")))
            {
                var faktur = package.Workbook.Worksheets["Faktur"];
                var detail = package.Workbook.Worksheets["DetailFaktur"];
                Assert.Equal("0012345678901000", faktur.Cells[1, 3].Value);
                Assert.Equal("Baris", faktur.Cells[3, 1].Value);
                // Row 4 holds the first invoice, starting with its numeric id, which EPPlus reads
                // back as a double.
                Assert.Equal(new object[] { (double)first, "2026-12-05", "Normal", "04", "REF-E-001", "0012345678901000000000", "0044445556777000", "TIN", "IDN", "-", "PT Excel" },
                    new[] { 1, 2, 3, 4, 8, 10, 11, 12, 13, 14, 15 }.Select(c => faktur.Cells[4, c].Value));
                // The second invoice, at 12%, gets TrxCode 01 and the National ID zeros, like the
                // XML.
                Assert.Equal(new object[] { (double)second, "01", "0000000000000000", "National ID", "0000000000000000" },
                    new[] { 1, 4, 11, 12, 14 }.Select(c => faktur.Cells[5, c].Value));
                Assert.Equal("END", faktur.Cells[6, 1].Value);
                Assert.Equal("DPP Nilai Lain", detail.Cells[1, 10].Value);
                // Column 1 of the detail sheet repeats the invoice id on each item row, so the
                // first invoice appears twice before END.
                Assert.Equal(new object[] { (double)first, (double)first, (double)second, "END" }, Enumerable.Range(2, 4).Select(r => detail.Cells[r, 1].Value));
                // Decimal cells are converted to double before comparing. For the first item,
                // 100,000 × 2 = 200,000 is the tax base, 200,000 × 11 / 12 = 183,333 is the other
                // base, and 12% of that base is 22,000.
                Assert.Equal(new object[] { "A", "870400", "Ban", "UM.0021", 100000.0, 2.0, 0.0, 200000.0, 183333.0, 12.0, 22000.0 },
                    Enumerable.Range(2, 11).Select(c => detail.Cells[2, c].Value is decimal d ? (object)(double)d : detail.Cells[2, c].Value));
                Assert.Equal(new object[] { "B", "200104", "UM.0030" }, new[] { 2, 3, 5 }.Select(c => detail.Cells[4, c].Value));
            }
        }
    }
}

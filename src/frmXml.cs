/*
 * Builds tax invoice exports from the ids listed in tblexporttax: for each id it reads the header
 * from tax_out and its lines from tax_out_c, maps them to invoice and line objects, and writes
 * them out. Loading the form produces TaxInvoiceBulk.xml through TaxInvoiceBulk.ToXml. The button
 * runs the same mapping under spreadsheet field names and writes a workbook through GenerateExcel.
 * The seller number comes from the first sy_const row and is normalised by valid_npwp, and
 * sql_value builds every SQL literal.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;

namespace renrera.Forms
{
    public partial class frmXml : DevExpress.XtraEditors.XtraForm
    {
        public frmXml()
        {
            InitializeComponent();
        }

        public string valid_npwp(string nonpwp)
        {
            string npwp = System.Text.RegularExpressions.Regex.Replace(nonpwp, "[^0-9]", "");
            if (npwp.Length < 16)
                return "0" + npwp;
            else
                return npwp;
        }

        /// <summary>
        /// Wraps a value in single quotes, doubling backslashes and single quotes inside it, so
        /// O'Neil becomes 'O''Neil'.
        /// </summary>
        private static string sql_value(object value)
        {
            return "'" + Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Runs on every load, so opening the form regenerates the file. It expects sy_const to
        /// return a row and tax_out to hold one for each id; Rows[0] throws otherwise.
        /// </summary>
        private void frmXml_Load(object sender, EventArgs e)
        {
            TaxInvoiceBulk faktur = new TaxInvoiceBulk();
            DataTable sy_const_dt = new DataTable();
            sybevan._system.ExecuteSql("Select npwp from sy_const limit 1", sy_const_dt);
            // Reused as the bulk TIN and, with six zeros appended, as the seller IDTKU of every
            // invoice.
            string tin = valid_npwp(sy_const_dt.Rows[0][0].ToString());

            DataTable dt_ids = new DataTable();
            sybevan._system.ExecuteSql("Select id from tblexporttax", dt_ids);

            DataTable dt_master = new DataTable();
            DataTable dt_detail = new DataTable();

            List<TaxInvoice> taxs = new List<TaxInvoice>();
            foreach (DataRow row in dt_ids.Rows)
            {
                object id = row[0];
                // Both tables are reused across ids, so clearing them before each fill keeps
                // Rows[0] on the current id's header.
                dt_master.Clear();
                dt_detail.Clear();

                string sqlTxt = "Select * from tax_out where id=" + sql_value(id);
                sybevan._system.ExecuteSql(sqlTxt, dt_master);

                string detail_sqlstr = "Select * from tax_out_c where id=" + sql_value(id);
                sybevan._system.ExecuteSql(detail_sqlstr, dt_detail);

                List<GoodService> listItem = new List<GoodService>();

                foreach (DataRow item in dt_detail.Rows)
                {
                    GoodService gt = new GoodService();
                    // Lines of a header whose mod_id is A or B are always "A". Otherwise the
                    // result is "B" only when item_code contains "Sub Order" or "SV1"; every other
                    // branch also gives "A". The Excel mapping repeats this chain.
                    gt.Opt = (dt_master.Rows[0]["mod_id"].ToString() == "A" ||
                            dt_master.Rows[0]["mod_id"].ToString() == "B") ? "A" :
                            (item["item_code"].ToString().Contains("Sub Order") ||
                             item["item_code"].ToString().Contains("SV1")) ? "B" :
                            (item["item_code"].ToString().Contains("Pecah Ban") ||
                             item["item_code"].ToString().Contains("SR1")) ? "A" :
                            (item["item_code"].ToString().Contains("Turun Dunlop") ||
                             item["item_code"].ToString().Contains("TD1")) ? "A" : "A";

                    // mod_id A picks one of two codes by whether per_ppn prints as "11,00", which
                    // depends on the current culture's decimal separator. Other headers take their
                    // code from Opt.
                    gt.Code = (dt_master.Rows[0]["mod_id"].ToString() == "A" ?
                              (dt_master.Rows[0]["per_ppn"].ToString() == "11,00" ? "870400" : "870300") :
                              (gt.Opt == "A") ? "870800" : "200104");
                    gt.Name = item["item_name"].ToString();
                    gt.Unit = (gt.Opt == "A" ? "UM.0021" : "UM.0030");
                    gt.Price = Convert.ToDecimal(item["amt"]);
                    gt.Qty = Convert.ToDecimal(item["qty"]);
                    gt.TotalDiscount = Convert.ToDecimal(item["amt_disc"]);

                    // Example: qty 2, amt 60000, amt_disc 0, per_ppn 11 gives TaxBase 120000,
                    // OtherTaxBase round(120000 × 11 / 12) = 110000 and VAT round(110000 × 12 /
                    // 100) = 13200. The discount lowers only OtherTaxBase, and Math.Round sends
                    // ties to the even whole number.
                    gt.TaxBase = Convert.ToDecimal(item["qty"]) * Convert.ToDecimal(item["amt"]);
                    gt.OtherTaxBase = Math.Round(((gt.TaxBase - gt.TotalDiscount) *
                                                Convert.ToDecimal(dt_master.Rows[0]["per_ppn"])) / 12, 0);

                    gt.VATRate = 12m;
                    gt.VAT = Math.Round((gt.OtherTaxBase * gt.VATRate / 100), 0);

                    gt.STLGRate = 0m;
                    gt.STLG = 0m;
                    listItem.Add(gt);
                }

                TaxInvoice ts = new TaxInvoice();
                DateTime inv_date = Convert.ToDateTime(dt_master.Rows[0]["inv_date"]);
                // Drops the time of day so only the date is exported.
                ts.TaxInvoiceDate = new DateTime(inv_date.Year, inv_date.Month, inv_date.Day);
                // "04" only when per_ppn's text is exactly "11,00"; any other rate, or the same
                // rate printed with a dot, gives "01".
                ts.TrxCode = dt_master.Rows[0]["per_ppn"].ToString() == "11,00" ? "04" : "01";
                ts.RefDesc = dt_master.Rows[0]["ref"].ToString();
                ts.SellerIDTKU = tin + "000000";
                // A buyer counts as a company when the name contains "PT" or "CV" anywhere,
                // case-sensitively, even inside longer words. Companies get their normalised
                // npwp_id and "-" as document number; everyone else gets sixteen zeros as both.
                ts.BuyerDocument = (dt_master.Rows[0]["cus_name"].ToString().Contains("PT") ||
                    dt_master.Rows[0]["cus_name"].ToString().Contains("CV")) ? "TIN" : "National ID";
                ts.BuyerTin = ts.BuyerDocument == "TIN" ? valid_npwp(dt_master.Rows[0]["npwp_id"].ToString()) : "0000000000000000";
                ts.BuyerDocumentNumber = ts.BuyerDocument == "TIN" ? "-" : ts.BuyerTin;
                ts.BuyerName = dt_master.Rows[0]["cus_name"].ToString();
                ts.BuyerAddress = dt_master.Rows[0]["cus_address"].ToString();
                // The buyer TIN plus six zeros, so non-company buyers get twenty-two zeros.
                ts.BuyerIDTKU = ts.BuyerTin + "000000";
                ts.ListOfGoodService = listItem;
                taxs.Add(ts);
            }

            faktur.TIN = tin;
            faktur.ListOfTaxInvoice = taxs;

            XDocument doc = faktur.ToXml();
            // A relative name, so the file lands in the process's current directory.
            doc.Save("TaxInvoiceBulk.xml");
            Console.WriteLine("XML generated successfully!");
        }

        /// <summary>
        /// Writes two sheets. Faktur has the label in A1 and the seller TIN in C1, column headers
        /// in row 3 and one invoice per row from row 4. DetailFaktur has headers in row 1 and then
        /// the lines of all invoices from row 2, in list order. A line is linked to its invoice
        /// only through Baris.
        /// </summary>
        public void GenerateExcel(FakturBulk fakturs, string filePath)
        {
            using (var package = new OfficeOpenXml.ExcelPackage())
            {
                var worksheet = package.Workbook.Worksheets.Add("Faktur");
                string[] H = {
                    "Baris", "Tanggal Faktur", "Jenis Faktur", "Kode Transaksi",
                    "Keterangan Tambahan", "Dokumen Pendukung", "Period Dok Pendukung", "Referensi", "Cap Fasilitas", "ID TKU Penjual", "NPWP/NIK Pembeli", "Jenis ID Pembeli", "Negara Pembeli", "Nomor Dokumen Pembeli",
                    "Nama Pembeli", "Alamat Pembeli", "Email Pembeli", "ID TKU Pembeli"
                };
                worksheet.Cells[1, 1].Value = "NPWP Penjual";
                worksheet.Cells[1, 3].Value = fakturs.TIN;

                for (int i = 0; i < H.Length; i++)
                    worksheet.Cells[3, i + 1].Value = H[i];

                var worksheet2 = package.Workbook.Worksheets.Add("DetailFaktur");

                string[] D = {
                    "Baris","Barang/Jasa","Kode Barang Jasa","Nama Barang/Jasa","Nama Satuan Ukur","Harga Satuan",
                    "Jumlah Barang Jasa","Total Diskon", "DPP","DPP Nilai Lain","Tarif PPN","PPN","Tarif PPnBM","PPnBM"
                };

                for (int i = 0; i < D.Length; i++)
                    worksheet2.Cells[1, i + 1].Value = D[i];

                int rowIndex = 4;
                int detailIndex = 2;
                foreach (var f in fakturs.ListOfFaktur)
                {
                    // Columns 5, 6, 7 and 9 are left blank.
                    worksheet.Cells[rowIndex, 1].Value = f.Baris;
                    worksheet.Cells[rowIndex, 2].Value = f.TanggalFaktur.ToString("yyyy-MM-dd");
                    worksheet.Cells[rowIndex, 3].Value = f.JenisFaktur;
                    worksheet.Cells[rowIndex, 4].Value = f.KodeTransaksi;
                    worksheet.Cells[rowIndex, 8].Value = f.Referensi;
                    worksheet.Cells[rowIndex, 10].Value = f.IdTkuPenjual;
                    worksheet.Cells[rowIndex, 11].Value = f.NPWPNIKPembeli;
                    worksheet.Cells[rowIndex, 12].Value = f.JenisIdPembeli;
                    worksheet.Cells[rowIndex, 13].Value = f.NegaraPembeli;
                    worksheet.Cells[rowIndex, 14].Value = f.NomorDokumenPembeli;
                    worksheet.Cells[rowIndex, 15].Value = f.NamaPembeli;
                    worksheet.Cells[rowIndex, 16].Value = f.AlamatPembeli;
                    worksheet.Cells[rowIndex, 17].Value = f.EmailPembeli;
                    worksheet.Cells[rowIndex, 18].Value = f.IdTkuPembeli;

                    rowIndex++;

                    foreach (var d in f.ListOfDetailFaktur)
                    {
                        worksheet2.Cells[detailIndex, 1].Value = d.Baris;
                        worksheet2.Cells[detailIndex, 2].Value = d.BarangJasa;
                        worksheet2.Cells[detailIndex, 3].Value = d.KodeBarangJasa;
                        worksheet2.Cells[detailIndex, 4].Value = d.NamaBarangJasa;
                        worksheet2.Cells[detailIndex, 5].Value = d.NamaSatuanUkur;

                        worksheet2.Cells[detailIndex, 6].Value = d.HargaSatuan;
                        worksheet2.Cells[detailIndex, 7].Value = d.JumlahBarangJasa;
                        worksheet2.Cells[detailIndex, 8].Value = d.TotalDiskon;
                        worksheet2.Cells[detailIndex, 9].Value = d.DPP;
                        worksheet2.Cells[detailIndex, 10].Value = d.DPPNilaiLain;
                        worksheet2.Cells[detailIndex, 11].Value = d.TarifPPN;
                        worksheet2.Cells[detailIndex, 12].Value = d.PPN;
                        worksheet2.Cells[detailIndex, 13].Value = d.TarifPPnBM;
                        worksheet2.Cells[detailIndex, 14].Value = d.PPnBM;
                        detailIndex++;
                    }
                }
                // An END marker goes in column 1 of the row after the last data row on each sheet;
                // with no invoices it lands on rows 4 and 2.
                worksheet.Cells[rowIndex, 1].Value = "END";
                worksheet2.Cells[detailIndex, 1].Value = "END";
                worksheet.Cells[worksheet.Dimension.Address].AutoFitColumns();
                worksheet2.Cells[worksheet2.Dimension.Address].AutoFitColumns();
                package.SaveAs(new System.IO.FileInfo(filePath));
            }
        }

        /// <summary>
        /// Repeats the load handler's reads but creates fresh tables for each id and keeps the full
        /// DateTime, which GenerateExcel formats as yyyy-MM-dd.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            FakturBulk faktur = new FakturBulk();
            DataTable sy_const_dt = new DataTable();
            sybevan._system.ExecuteSql("Select npwp from sy_const limit 1", sy_const_dt);
            string tin = valid_npwp(sy_const_dt.Rows[0][0].ToString());

            DataTable dt_ids = new DataTable();
            sybevan._system.ExecuteSql("Select id from tblexporttax", dt_ids);

            List<FakturHeader> taxs = new List<FakturHeader>();

            foreach (DataRow row in dt_ids.Rows)
            {
                DataTable dt_master = new DataTable();
                DataTable dt_detail = new DataTable();
                object id = row[0];

                string sqlTxt = "Select * from tax_out where id=" + sql_value(id);
                sybevan._system.ExecuteSql(sqlTxt, dt_master);

                string detail_sqlstr = "Select * from tax_out_c where id=" + sql_value(id);
                sybevan._system.ExecuteSql(detail_sqlstr, dt_detail);

                FakturHeader ts = new FakturHeader();
                DateTime inv_date = Convert.ToDateTime(dt_master.Rows[0]["inv_date"]);
                // The tax_out id. Each line's Baris below is its own id column, which equals this
                // id because the detail query filters on it, so lines point back to their header.
                ts.Baris = Convert.ToInt32(dt_master.Rows[0]["id"]);
                ts.TanggalFaktur = inv_date;
                ts.JenisFaktur = "Normal";
                ts.KodeTransaksi = dt_master.Rows[0]["per_ppn"].ToString() == "11,00" ? "04" : "01";
                ts.Referensi = dt_master.Rows[0]["ref"].ToString();
                ts.IdTkuPenjual = tin + "000000";

                ts.JenisIdPembeli = (dt_master.Rows[0]["cus_name"].ToString().Contains("PT") ||
                                    dt_master.Rows[0]["cus_name"].ToString().Contains("CV")) ? "TIN" : "National ID";

                ts.NPWPNIKPembeli =
                ts.JenisIdPembeli == "TIN" ?
                valid_npwp(dt_master.Rows[0]["npwp_id"].ToString()) : "0000000000000000";
                // Fixed to IDN here; the XML mapping above sets no country.
                ts.NegaraPembeli = "IDN";
                ts.NomorDokumenPembeli =
                ts.JenisIdPembeli == "TIN" ? "-" : ts.NPWPNIKPembeli;
                ts.NamaPembeli = dt_master.Rows[0]["cus_name"].ToString();
                ts.AlamatPembeli = dt_master.Rows[0]["cus_address"].ToString();
                ts.IdTkuPembeli = ts.NPWPNIKPembeli + "000000";

                List<DetailFaktur> listItem = new List<DetailFaktur>();

                foreach (DataRow item in dt_detail.Rows)
                {
                    DetailFaktur gt = new DetailFaktur();
                    gt.Baris = Convert.ToInt32(item["id"]);

                    gt.BarangJasa = (dt_master.Rows[0]["mod_id"].ToString() == "A" ||
                        dt_master.Rows[0]["mod_id"].ToString() == "B") ? "A" :
                        (item["item_code"].ToString().Contains("Sub Order") ||
                        item["item_code"].ToString().Contains("SV1")) ? "B" :
                        (item["item_code"].ToString().Contains("Pecah Ban") ||
                        item["item_code"].ToString().Contains("SR1")) ? "A" :
                        (item["item_code"].ToString().Contains("Turun Dunlop") ||
                        item["item_code"].ToString().Contains("TD1")) ? "A" : "A";

                    gt.KodeBarangJasa = (dt_master.Rows[0]["mod_id"].ToString() == "A" ?
                       (dt_master.Rows[0]["per_ppn"].ToString() == "11,00" ? "870400": "870300") :
                       (gt.BarangJasa == "A") ? "870800" : "200104");

                    gt.NamaBarangJasa = item["item_name"].ToString();
                    gt.NamaSatuanUkur = (gt.BarangJasa == "A" ? "UM.0021" : "UM.0030");
                    gt.HargaSatuan = Convert.ToDecimal(item["amt"]);
                    gt.JumlahBarangJasa = Convert.ToDecimal(item["qty"]);
                    gt.TotalDiskon = Convert.ToDecimal(item["amt_disc"]);

                    gt.DPP = Convert.ToDecimal(item["qty"]) * Convert.ToDecimal(item["amt"]);
                    // Same arithmetic as the XML mapping: the discount reduces only DPPNilaiLain,
                    // while DPP stays qty × amt.
                    gt.DPPNilaiLain = Math.Round(((gt.DPP - gt.TotalDiskon) *
                                                Convert.ToDecimal(dt_master.Rows[0]["per_ppn"])) / 12, 0);

                    gt.TarifPPN = 12m;
                    gt.PPN = Math.Round((gt.DPPNilaiLain * gt.TarifPPN / 100), 0);

                    gt.TarifPPnBM = 0m;
                    gt.PPnBM = 0m;

                    listItem.Add(gt);
                }

                ts.ListOfDetailFaktur = listItem;
                taxs.Add(ts);
            }

            faktur.TIN = tin;
            faktur.ListOfFaktur = taxs;
            // A relative path, so the workbook is written to the current directory.
            GenerateExcel(faktur, "EPPlus_excel.xlsx");
        }
    }
}

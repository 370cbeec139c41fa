/*
 * Lists output-tax records from the shared dstax dataset, filtered by division, invoice-date
 * range, customer name and invoice number. It exports the rows the user is looking at to two CSV
 * files, an XML file and an Excel workbook under C:\tmp, and lets the user edit, recalculate or
 * cancel a record. The grid is bound to bs, while the edit panel and every save go through
 * taxOutBindingSource. Both sit over the same TaxOut table, and the focus handler keeps their
 * positions in step. The export passes row ids to the database through the tblExportTax table,
 * which the ExportTaxOut call and both file-building passes then read.
 */
using DevExpress.XtraEditors.Controls;
using Microsoft.VisualBasic;
using MySql.Data.MySqlClient;
using OfficeOpenXml;
using sybevan;
using sybevan.DataSets;
using sybevan.DataSets.sybevanDataSetTableAdapters;
using renrera;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace renrera.Forms
{
    public partial class frmPajak : DevExpress.XtraEditors.XtraForm        
    {
        /// <summary>
        /// The grid's data source after a search. The focus handler copies its Position into
        /// taxOutBindingSource, so the bound edit fields follow the grid.
        /// </summary>
        public BindingSource bs = new BindingSource();

        public frmPajak()
        {
            InitializeComponent();
            // Loads the department rows before the form is shown, so the cbdivisi lookup has items
            // to offer.
            listMsDeptTableAdapter.Fill(dstax.ListMsDept);
        }

        /// <summary>
        /// Handles the "Tampilkan" button. Each chosen criterion adds a clause that starts with "
        /// AND ". Substring(5) then removes the first five characters, the leading " AND ". For
        /// example, a name alone gives " AND cus_name like '%x%'", which becomes "cus_name like
        /// '%x%'". With no criteria, an empty string is passed instead.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            string filter = string.Empty;
            if (cbdivisi.EditValue.ToString() != string.Empty)
            {
                filter += " AND mod_id='" + MySqlHelper.EscapeString(cbdivisi.EditValue.ToString()) + "'";
            }
            if (dtAwal.EditValue != null)
            {
                string date1 = dtAwal.Text;
                // The date editors use the dd/MM/yyyy mask. Characters 6–9 are the year, 3–4 the
                // month and 0–1 the day, and they are rearranged into yyyy-MM-dd for the SQL text.
                date1 = date1.Substring(6, 4) + "-" + date1.Substring(3, 2) + "-" + date1.Substring(0, 2);
                // date() drops the time of day, so the start and end bounds both include whole
                // days.
                filter += " AND date(inv_date) >= '" + date1 + "'";
            }
            if (dtAkhir.EditValue != null)
            {
                string date2 = dtAkhir.Text;
                date2 = date2.Substring(6, 4) + "-" + date2.Substring(3, 2) + "-" + date2.Substring(0, 2);
                filter += " AND date(inv_date) <= '" + date2 + "'";
            }
            if (txtNama.Text != string.Empty)
            {
                filter += " AND cus_name like '%" + MySqlHelper.EscapeString(txtNama.Text) + "%'";
            }
            if (txtFaktur.Text != string.Empty)
            {
                filter += " AND inv_id like '%" + MySqlHelper.EscapeString(txtFaktur.Text) + "%'";
            }
            // ClearBeforeFill is set in the designer, so each search replaces the TaxOut rows
            // rather than adding to them.
            taxOutTableAdapter.Fill(dstax.TaxOut, filter == string.Empty ? string.Empty : filter.Substring(5));
            bs.DataSource = dstax.Tables["TaxOut"];
            // The grid is rebound to bs on every search. Because bs wraps the same TaxOut table,
            // the edit panel and the grid show the same rows.
            gridControl1.DataSource = bs;
        }

        /// <summary>
        /// Each export rebuilds the id list and produces four files in turn. First come the two
        /// CSVs from the ExportTaxOut result sets, then an XML file and then an Excel workbook. The
        /// XML and Excel are both built row by row from tax_out and tax_out_c.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Drops and recreates tblExportTax, so only the ids queued by this export are present.
            sybevan._system.ExecuteSql("drop table if exists `tblExportTax`; CREATE TABLE `tblExportTax` (id int);");
            // RowCount covers the rows currently in the view, so whatever the auto-filter row has
            // narrowed down limits what is exported.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                object status = gridView1.GetRowCellValue(i, "status");
                // Only rows with no status are queued. Rows whose status is "BATAL", shown struck
                // out by the grid's format rule, are left out.
                if (status == null || status == DBNull.Value)
                    sybevan._system.ExecuteSql("Insert into `tblExportTax` values (" + gridView1.GetRowCellValue(i, "id").ToString() + ")");
            }

            DataSet ds = new DataSet();
            // The first result set of the call becomes the Faktur CSV and the second becomes the
            // Objek CSV.
            MySqlDataAdapter adapter = new MySqlDataAdapter("Call ExportTaxOut()", sybevan._system.MyCon);
            sybevan._system.MyCon.Open();
            adapter.Fill(ds);
            sybevan._system.MyCon.Close();

            gridView2.OptionsPrint.PrintHeader = false;
            gc_temp.DataSource = ds.Tables[0];
            gc_temp.RefreshDataSource();
            // Each output file's name carries the current time in yyMMdd hhmmss form.
            var filePath = @"C:\tmp\Faktur" + DateTime.Now.ToString("yyMMdd hhmmss") + ".csv";
            gc_temp.ExportToCsv(filePath);
            string text = System.IO.File.ReadAllText(filePath);
            // Removes every double quote from the Faktur CSV. The Objek CSV is written as
            // exported.
            text = text.Replace("\"", string.Empty);
            System.IO.File.WriteAllText(filePath, text);
            gc_temp.DataSource = null;
            gc_temp.DataSource = ds.Tables[1];
            gc_temp.RefreshDataSource();
            filePath = @"C:\tmp\Objek" + DateTime.Now.ToString("yyMMdd hhmmss") + ".csv";
            gc_temp.ExportToCsv(filePath);

            TaxInvoiceBulk xml = new TaxInvoiceBulk();

            DataTable sy_const_dt = new DataTable();
            sybevan._system.ExecuteSql("Select npwp from sy_const limit 1", sy_const_dt);
            // The seller's number comes from the first row of sy_const, reduced to digits by
            // valid_npwp.
            string npwp = valid_npwp(sy_const_dt.Rows[0][0].ToString());

            DataTable dt_ids = new DataTable();
            sybevan._system.ExecuteSql("Select id from tblexporttax", dt_ids);
            DataTable dt_master = new DataTable();
            DataTable dt_detail = new DataTable();
            List<TaxInvoice> invoices = new List<TaxInvoice>();
            foreach (DataRow r in dt_ids.Rows)
            {
                dt_master.Clear();
                dt_detail.Clear();
                object id = r[0];
                // In the XML pass, only headers whose status is still NULL are read. Detail lines
                // with zero quantity are also left out.
                string sqlHeader = "Select * from tax_out where id=" + id.ToString() + " and status IS NULL";
                sybevan._system.ExecuteSql(sqlHeader, dt_master);
                string sqlDetail = "Select * from tax_out_c where id=" + id.ToString() + " and qty <> 0";
                sybevan._system.ExecuteSql(sqlDetail, dt_detail);
                List<GoodService> goods = new List<GoodService>();
                foreach (DataRow dr in dt_detail.Rows)
                {
                    GoodService a = new GoodService();
                    // Decides between "A" and "B". mod_id "E" gives "B", and "A" or "B" give "A".
                    // For any other mod_id, an item_code containing "Sub Order" or "SV1" gives
                    // "B", and everything else gives "A".
                    a.Opt = dt_master.Rows[0]["mod_id"].ToString() == "E" ? "B" : (dt_master.Rows[0]["mod_id"].ToString() == "A" || dt_master.Rows[0]["mod_id"].ToString() == "B") ? "A" : (dr["item_code"].ToString().Contains("Sub Order") || dr["item_code"].ToString().Contains("SV1")) ? "B" : "A";
                    // mod_id "A" gives 870400 when per_ppn prints as "11,00", and 870300
                    // otherwise. "E" gives 000000. For other divisions the code follows Opt: "A"
                    // gives 870800, and anything else gives 200104.
                    a.Code = dt_master.Rows[0]["mod_id"].ToString() == "A" ? dt_master.Rows[0]["per_ppn"].ToString() == "11,00" ? "870400" : "870300" : dt_master.Rows[0]["mod_id"].ToString() == "E" ? "000000" : a.Opt == "A" ? "870800" : "200104";
                    a.Name = dr["item_name"].ToString();
                    // The unit is chosen the same way: by mod_id "A" or "E" first, then by Opt.
                    a.Unit = dt_master.Rows[0]["mod_id"].ToString() == "A" ? "UM.0018" : dt_master.Rows[0]["mod_id"].ToString() == "E" ? "UM.0033" : a.Opt == "A" ? "UM.0021" : "UM.0030";
                    a.Price = Convert.ToDecimal(dr["amt"]);
                    a.Qty = Convert.ToDecimal(dr["qty"]);
                    a.TotalDiscount = Convert.ToDecimal(dr["amt_disc"]);
                    a.TaxBase = Convert.ToDecimal(dr["amt_dpp"]);
                    // Rounds TaxBase × per_ppn / 12 to a whole number. For example, a TaxBase of
                    // 1,200,000 with per_ppn 11 gives 1,100,000.
                    a.OtherTaxBase = Math.Round(a.TaxBase * Convert.ToDecimal(dt_master.Rows[0]["per_ppn"]) / 12, 0);
                    // The XML carries a fixed rate of 12 for every line, whatever per_ppn is.
                    a.VATRate = 12;
                    a.VAT = Convert.ToDecimal(dr["amt_ppn"]);
                    a.STLGRate = 0;
                    a.STLG = 0;
                    goods.Add(a);
                }
                TaxInvoice h = new TaxInvoice();
                DateTime dt = Convert.ToDateTime(dt_master.Rows[0]["inv_date"]);
                // Rebuilds the date from its year, month and day only, so the time of day is not
                // carried into the XML.
                h.TaxInvoiceDate = new DateTime(dt.Year, dt.Month, dt.Day);
                // per_ppn may print with a decimal comma. Swapping the comma for a dot and parsing
                // with the invariant culture reads "11,00" as 11.
                decimal ppn = Convert.ToDecimal(dt_master.Rows[0]["per_ppn"].ToString().Replace(",", "."), CultureInfo.InvariantCulture);
                // A rate of exactly 11 gives transaction code "04", and any other rate gives "01".
                h.TrxCode = ppn == 11.00M ? "04" : "01";
                h.RefDesc = dt_master.Rows[0]["ref"].ToString();
                // The seller ID is the normalized number followed by six zeros. The buyer ID is
                // built the same way further down.
                h.SellerIDTKU = npwp + "000000";
                h.BuyerDocument = "TIN";
                h.BuyerTin = valid_npwp(dt_master.Rows[0]["npwp_id"].ToString());
                // BuyerDocument is always "TIN" here, so the document number is always "-".
                h.BuyerDocumentNumber = h.BuyerDocument == "TIN" ? "-" : h.BuyerTin;
                h.BuyerName = dt_master.Rows[0]["cus_name"].ToString();
                h.BuyerAddress = dt_master.Rows[0]["cus_address"].ToString();
                h.BuyerIDTKU = h.BuyerTin + "000000";
                h.ListOfGoodService = goods;
                invoices.Add(h);
            }
            xml.TIN = npwp;
            xml.ListOfTaxInvoice = invoices;
            XDocument x = xml.ToXml();
            x.Save(@"C:\tmp\Xml" + DateTime.Now.ToString("yyMMdd hhmmss") + ".xml");

            FakturBulk excel = new FakturBulk();
            List<FakturHeader> fakturs = new List<FakturHeader>();
            // The Excel pass runs the same queries again without the status and quantity
            // conditions. Lines with zero quantity therefore appear in the workbook even though
            // the XML skips them.
            foreach (DataRow r in dt_ids.Rows)
            {
                dt_master.Clear();
                dt_detail.Clear();
                object id = r[0];
                string sqlHeader = "Select * from tax_out where id=" + id.ToString();
                sybevan._system.ExecuteSql(sqlHeader, dt_master);
                string sqlDetail = "Select * from tax_out_c where id=" + id.ToString();
                sybevan._system.ExecuteSql(sqlDetail, dt_detail);
                FakturHeader h = new FakturHeader();
                DateTime dt = Convert.ToDateTime(dt_master.Rows[0]["inv_date"]);
                // Baris holds the tax_out id. The detail rows below take their id from tax_out_c
                // rows selected by that same id, so they carry the same Baris and link back to
                // this header.
                h.Baris = Convert.ToInt32(dt_master.Rows[0]["id"]);
                h.TanggalFaktur = dt;
                h.JenisFaktur = "Normal";
                decimal ppn = Convert.ToDecimal(dt_master.Rows[0]["per_ppn"].ToString().Replace(",", "."), CultureInfo.InvariantCulture);
                h.KodeTransaksi = ppn == 11.00M ? "04" : "01";
                h.Referensi = dt_master.Rows[0]["ref"].ToString();
                h.IdTkuPenjual = npwp + "000000";
                h.JenisIdPembeli = "TIN";
                h.NPWPNIKPembeli = valid_npwp(dt_master.Rows[0]["npwp_id"].ToString());
                h.NegaraPembeli = "IDN";
                // JenisIdPembeli is fixed at "TIN", so NomorDokumenPembeli is always "-".
                h.NomorDokumenPembeli = h.JenisIdPembeli == "TIN" ? "-" : h.NPWPNIKPembeli;
                h.NamaPembeli = dt_master.Rows[0]["cus_name"].ToString();
                h.AlamatPembeli = dt_master.Rows[0]["cus_address"].ToString();
                h.IdTkuPembeli = h.NPWPNIKPembeli + "000000";
                List<DetailFaktur> details = new List<DetailFaktur>();
                foreach (DataRow dr in dt_detail.Rows)
                {
                    DetailFaktur d = new DetailFaktur();
                    d.Baris = Convert.ToInt32(dr["id"]);
                    d.BarangJasa = dt_master.Rows[0]["mod_id"].ToString() == "E" ? "B" : (dt_master.Rows[0]["mod_id"].ToString() == "A" || dt_master.Rows[0]["mod_id"].ToString() == "B") ? "A" : (dr["item_code"].ToString().Contains("Sub Order") || dr["item_code"].ToString().Contains("SV1")) ? "B" : "A";
                    d.KodeBarangJasa = dt_master.Rows[0]["mod_id"].ToString() == "A" ? dt_master.Rows[0]["per_ppn"].ToString() == "11,00" ? "870400" : "870300" : dt_master.Rows[0]["mod_id"].ToString() == "E" ? "000000" : d.BarangJasa == "A" ? "870800" : "200104";
                    d.NamaBarangJasa = dr["item_name"].ToString();
                    d.NamaSatuanUkur = dt_master.Rows[0]["mod_id"].ToString() == "A" ? "UM.0018" : dt_master.Rows[0]["mod_id"].ToString() == "E" ? "UM.0033" : d.BarangJasa == "A" ? "UM.0021" : "UM.0030";
                    d.HargaSatuan = Convert.ToDecimal(dr["amt"]);
                    d.JumlahBarangJasa = Convert.ToDecimal(dr["qty"]);
                    d.TotalDiskon = Convert.ToDecimal(dr["amt_disc"]);
                    d.DPP = Convert.ToDecimal(dr["amt_dpp"]);
                    d.DPPNilaiLain = Math.Round(d.DPP * Convert.ToDecimal(dt_master.Rows[0]["per_ppn"]) / 12, 0);
                    d.TarifPPN = 12;
                    d.PPN = Convert.ToDecimal(dr["amt_ppn"]);
                    d.TarifPPnBM = 0;
                    d.PPnBM = 0;
                    details.Add(d);
                }
                h.ListOfDetailFaktur = details;
                fakturs.Add(h);
            }
            excel.TIN = npwp;
            excel.ListOfFaktur = fakturs;
            GenerateExcel(excel, @"C:\tmp\Excel" + DateTime.Now.ToString("yyMMdd hhmmss") + ".xlsx");
            MessageBox.Show("Export Selesai.... \r\nCek Folder C:\\tmp\\");
        }

        /// <summary>
        /// Shows only the edit panel. Its fields are bound to taxOutBindingSource, so they show the
        /// row focused in the grid.
        /// </summary>
        private void mnRevisi_Click(object sender, EventArgs e)
        {
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // The form returns to the grid only when actSave reports success. On failure the edit
            // panel stays open so the user can correct the values.
            if (!actSave()) return;
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        }

        /// <summary>
        /// Handles the navigator's custom button, whose Tag "Export" is set in the designer. It
        /// opens a print preview of the grid; the file export is handled by btnExport.
        /// </summary>
        private void gridControl1_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            string ItemName = e.Button.Tag.ToString();
            if (ItemName == "Export")
            {
                gridControl1.ShowPrintPreview();
                return;
            }
        }

        private void mnPerbaharui_Click(object sender, EventArgs e)
        {
            DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (dr == null) return;
            // Asks the database to recalculate the focused record, passing its id and the current
            // user.
            string sqlMerge = "CALL RecalTaxOut(" + dr["id"].ToString() + ",'" + sybevan._system.UserId + "')";
            sybevan._system.ExecuteSql(sqlMerge);
            DataRow row = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (row["id"] == null) return;
            try
            {
                // Discards any pending local edits first, so the only change sent back is the
                // trigger_revise flag set on the next line.
                dstax.TaxOut.RejectChanges();
                row["trigger_revise"] = (byte)1;
                taxOutBindingSource.EndEdit();
                taxOutTableAdapter.Update(dstax.TaxOut);
                MessageBox.Show("Faktur telah diperbaharui", "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (MySqlException ex)
            {
                // Tries the database's stored error text first, and uses the exception message
                // when that text is empty.
                string errMsg = Convert.ToString(new QueriesTableAdapter().GetErrMsg());
                if (String.IsNullOrEmpty(errMsg))
                {
                    errMsg = ex.Message;
                }
                MessageBox.Show(errMsg, "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void batalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (dr == null || dr["id"] == null)
            {
                return;
            }
            string xid = dr["id"].ToString();
            // InputBox returns an empty string both for an empty entry and for Cancel, so either
            // one stops the cancellation below.
            string xRemark = Interaction.InputBox("Masukkan alasan Batal", "Batal Faktur Pajak", "", Width / 2, Height / 2);
            if (String.IsNullOrEmpty(xRemark))
            {
                MessageBox.Show("Alasan Batal Faktur Pajak harus diisi!", "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            object[][] param_var = { new string[] { "pid", xid }, new string[] { "puse_id", sybevan._system.UserId }, new string[] { "premark", xRemark } };
            // Passes the id, user and reason as parameters. The local row is flagged only when
            // this call reports success.
            object val; bool flag = sybevan._system.ExecuteSql("CALL CancelTaxOut(@pid,@puse_id,@premark)", param_var, out val);
            if (flag)
            {
                try
                {
                    // Pending local edits are discarded so the update sends only trigger_cancel.
                    dstax.TaxOut.RejectChanges();
                    dr["trigger_cancel"] = (byte)1;
                    taxOutBindingSource.EndEdit();
                    taxOutTableAdapter.Update(dstax.TaxOut);
                    MessageBox.Show("Faktur Pajak berhasil dibatalkan!", "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (MySqlException ex)
                {
                    string errMsg = Convert.ToString(new QueriesTableAdapter().GetErrMsg());
                    if (String.IsNullOrEmpty(errMsg))
                    {
                        errMsg = ex.Message;
                    }
                    MessageBox.Show(errMsg, "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Commits any pending edit from the bound fields and stamps the current user into
        /// whichever of update_by, update_use_id or edit_by the table has. It then writes TaxOut
        /// back to the database. It returns false on a MySQL, concurrency or constraint error,
        /// after showing a message or marking the row's RowError. Other exceptions are not caught
        /// here.
        /// </summary>
        protected bool actSave()
        {
            bool retVal = true;
            try
            {
                taxOutBindingSource.EndEdit();
                if (taxOutBindingSource.Current != null)
                {
                    DataRow row = ((DataRowView)taxOutBindingSource.Current).Row;
                    if (row.Table.Columns.Contains("update_by"))
                    {
                        row["update_by"] = sybevan._system.UserId;
                    }
                    if (row.Table.Columns.Contains("update_use_id"))
                    {
                        row["update_use_id"] = sybevan._system.UserId;
                    }
                    if (row.Table.Columns.Contains("edit_by"))
                    {
                        row["edit_by"] = sybevan._system.UserId;
                    }
                    taxOutBindingSource.EndEdit();
                    taxOutTableAdapter.Update(dstax.TaxOut);
                }
            }
            catch (MySqlException myEx)
            {
                retVal = false;
                string errMsg = GetMyError(myEx);
                MessageBox.Show(errMsg, "Update Gagal", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((DataRowView)taxOutBindingSource.Current).Row.RowError = errMsg;
            }
            catch (DBConcurrencyException dbEx)
            {
                retVal = false;
                MessageBox.Show(dbEx.Message, "Update Gagal", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (ConstraintException cs)
            {
                retVal = false;
                ((DataRowView)taxOutBindingSource.Current).Row.RowError = cs.Message;
                // On a constraint violation, the row is marked and the pending edit on the binding
                // source is abandoned.
                taxOutBindingSource.CancelEdit();
            }
            return retVal;
        }

        /// <summary>
        /// Opens the shared connection and reads the message returned by GetErrMsg(). If that
        /// message is empty, it falls back to the original exception text. If the lookup itself
        /// fails, that error is shown and an empty string is returned. The connection is closed in
        /// every case.
        /// </summary>
        private string GetMyError(MySqlException myEx)
        {
            string errMsg = string.Empty;
            try
            {
                sybevan._system.MyCon.Open();

                MySqlCommand cmd = new MySqlCommand("CALL GetErrMsg()", sybevan._system.MyCon);
                errMsg = Convert.ToString(cmd.ExecuteScalar());
                if (errMsg == null || errMsg == string.Empty)
                {
                    errMsg = myEx.Message;
                }
            }
            catch (MySqlException xEx)
            {
                MessageBox.Show(xEx.Message);
            }
            finally
            {
                sybevan._system.MyCon.Close();
            }
            return errMsg;
        }

        private void gridView1_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            // Copies the grid source's position into taxOutBindingSource. The edit fields, and the
            // row that actSave stamps, then match the focused row.
            taxOutBindingSource.Position = bs.Position;
        }

        public string valid_npwp(string nonpwp)
        {
            // Keeps only digits. If fewer than 16 remain, a single "0" is put in front. A 15-digit
            // value becomes 16 digits, but a 14-digit value becomes only 15.
            string npwp = Regex.Replace(nonpwp, @"[^0-9]", "");
            if (npwp.Length < 16) npwp = "0" + npwp;
            return npwp;
        }

        /// <summary>
        /// Builds two sheets with EPPlus. "Faktur" has one row per header and "DetailFaktur" has
        /// one row per line, and the two are linked by Baris. Each sheet ends with an "END" marker
        /// row. Columns are auto-fitted, and the package is saved to filePath.
        /// </summary>
        public void GenerateExcel(FakturBulk fakturs, string filePath)
        {
            using (var package = new ExcelPackage())
            {
                // Membuat Sheet Pertama (Faktur)
                var worksheetFaktur = package.Workbook.Worksheets.Add("Faktur");

                // Menambahkan Header
                string[] headersFaktur = {
                "Baris", "Tanggal Faktur", "Jenis Faktur", "Kode Transaksi",
                "Keterangan Tambahan", "Dokumen Pendukung", "Period Dok Pendukung",
                "Referensi", "Cap Fasilitas", "ID TKU Penjual", "NPWP/NIK Pembeli",
                "Jenis ID Pembeli", "Negara Pembeli", "Nomor Dokumen Pembeli",
                "Nama Pembeli", "Alamat Pembeli", "Email Pembeli", "ID TKU Pembeli"
            };
                // The seller label goes in A1 and the seller number in C1. Row 2 is left empty,
                // and the column headers go in row 3.
                worksheetFaktur.Cells[1, 1].Value = "NPWP Penjual";
                worksheetFaktur.Cells[1, 3].Value = fakturs.TIN;
                for (int i = 0; i < headersFaktur.Length; i++)
                    worksheetFaktur.Cells[3, i + 1].Value = headersFaktur[i];

                // Membuat Sheet Kedua (DetailFaktur)
                var worksheetDetail = package.Workbook.Worksheets.Add("DetailFaktur");

                // Menambahkan Header
                string[] headersDetail = {
                "Baris", "Barang/Jasa", "Kode Barang Jasa", "Nama Barang/Jasa",
                "Nama Satuan Ukur", "Harga Satuan", "Jumlah Barang Jasa",
                "Total Diskon", "DPP", "DPP Nilai Lain", "Tarif PPN",
                "PPN", "Tarif PPnBM", "PPnBM"
            };
                for (int i = 0; i < headersDetail.Length; i++)
                    worksheetDetail.Cells[1, i + 1].Value = headersDetail[i];

                // Headers start at row 4 on the first sheet and at row 2 on the detail sheet.
                // Columns 5–7 and 9 on the header sheet are never filled.
                int rowFaktur = 4; // Mulai dari baris ke-4 setelah header
                int rowDetail = 2; // Mulai dari baris ke-2 setelah header
                foreach (var faktur in fakturs.ListOfFaktur)
                {
                    worksheetFaktur.Cells[rowFaktur, 1].Value = faktur.Baris;
                    worksheetFaktur.Cells[rowFaktur, 2].Value = faktur.TanggalFaktur.ToString("yyyy-MM-dd");
                    worksheetFaktur.Cells[rowFaktur, 3].Value = faktur.JenisFaktur;
                    worksheetFaktur.Cells[rowFaktur, 4].Value = faktur.KodeTransaksi;
                    worksheetFaktur.Cells[rowFaktur, 8].Value = faktur.Referensi;
                    worksheetFaktur.Cells[rowFaktur, 10].Value = faktur.IdTkuPenjual;
                    worksheetFaktur.Cells[rowFaktur, 11].Value = faktur.NPWPNIKPembeli;
                    worksheetFaktur.Cells[rowFaktur, 12].Value = faktur.JenisIdPembeli;
                    worksheetFaktur.Cells[rowFaktur, 13].Value = faktur.NegaraPembeli;
                    worksheetFaktur.Cells[rowFaktur, 14].Value = faktur.NomorDokumenPembeli;
                    worksheetFaktur.Cells[rowFaktur, 15].Value = faktur.NamaPembeli;
                    worksheetFaktur.Cells[rowFaktur, 16].Value = faktur.AlamatPembeli;
                    worksheetFaktur.Cells[rowFaktur, 17].Value = faktur.EmailPembeli;
                    worksheetFaktur.Cells[rowFaktur, 18].Value = faktur.IdTkuPembeli;
                    rowFaktur++;

                    // Menulis data ke worksheet DetailFaktur
                    foreach (var detail in faktur.ListOfDetailFaktur)
                    {
                        worksheetDetail.Cells[rowDetail, 1].Value = detail.Baris;
                        worksheetDetail.Cells[rowDetail, 2].Value = detail.BarangJasa;
                        worksheetDetail.Cells[rowDetail, 3].Value = detail.KodeBarangJasa;
                        worksheetDetail.Cells[rowDetail, 4].Value = detail.NamaBarangJasa;
                        worksheetDetail.Cells[rowDetail, 5].Value = detail.NamaSatuanUkur;
                        worksheetDetail.Cells[rowDetail, 6].Value = detail.HargaSatuan;
                        worksheetDetail.Cells[rowDetail, 7].Value = detail.JumlahBarangJasa;
                        worksheetDetail.Cells[rowDetail, 8].Value = detail.TotalDiskon;
                        worksheetDetail.Cells[rowDetail, 9].Value = detail.DPP;
                        worksheetDetail.Cells[rowDetail, 10].Value = detail.DPPNilaiLain;
                        worksheetDetail.Cells[rowDetail, 11].Value = detail.TarifPPN;
                        worksheetDetail.Cells[rowDetail, 12].Value = detail.PPN;
                        worksheetDetail.Cells[rowDetail, 13].Value = detail.TarifPPnBM;
                        worksheetDetail.Cells[rowDetail, 14].Value = detail.PPnBM;
                        rowDetail++;
                    }
                }
                // rowFaktur and rowDetail already point one past the last written row, so "END"
                // lands directly below the data.
                worksheetFaktur.Cells[rowFaktur, 1].Value = "END";
                worksheetDetail.Cells[rowDetail, 1].Value = "END";

                // Mengatur auto-fit columns
                worksheetFaktur.Cells[worksheetFaktur.Dimension.Address].AutoFitColumns();
                worksheetDetail.Cells[worksheetDetail.Dimension.Address].AutoFitColumns();

                // Menyimpan file
                package.SaveAs(new FileInfo(filePath));
            }
        }
    }
}

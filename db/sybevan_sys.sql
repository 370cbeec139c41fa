-- The database of the output-tax program: tables, procedures and the rows a start needs.
-- Load into a MariaDB server started with --lower-case-table-names=1.
DROP DATABASE IF EXISTS sybevan_sys;
CREATE DATABASE sybevan_sys CHARACTER SET utf8mb4;
USE sybevan_sys;

-- Company captions and the seller NPWP; the first row is the one in use.
CREATE TABLE sy_const (
  cor_id VARCHAR(2) NOT NULL,
  uni_id VARCHAR(2) NOT NULL,
  cor_name VARCHAR(100) NOT NULL,
  uni_name VARCHAR(100) NOT NULL,
  npwp VARCHAR(25) NOT NULL,
  db_alias VARCHAR(50) NOT NULL,
  period_current DATE NOT NULL,
  PRIMARY KEY (cor_id, uni_id)
);

CREATE TABLE ws_sy_const (
  con_id VARCHAR(20) NOT NULL PRIMARY KEY,
  value_int32 INT
);

CREATE TABLE ms_dept (
  dep_id VARCHAR(5) NOT NULL PRIMARY KEY,
  dep_name VARCHAR(50) NOT NULL
);

-- Tax-number ranges; last_number is the last number used, 0 while none is.
CREATE TABLE ms_nofa (
  number_start BIGINT NOT NULL PRIMARY KEY,
  number_end BIGINT NOT NULL,
  dvs VARCHAR(5) NOT NULL,
  effective_date DATE,
  batch VARCHAR(5),
  year VARCHAR(4),
  spare INT NOT NULL DEFAULT 0,
  last_number BIGINT NOT NULL DEFAULT 0,
  db_alias VARCHAR(50)
);

CREATE TABLE tax_out (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  cor_id VARCHAR(2) NOT NULL,
  uni_id VARCHAR(2) NOT NULL,
  mod_id VARCHAR(5) NOT NULL,
  inv_id VARCHAR(50) NOT NULL,
  nsfp_id VARCHAR(25),
  cust_type VARCHAR(2),
  revise_no VARCHAR(1) DEFAULT '0',
  inv_date DATETIME,
  npwp_id VARCHAR(25),
  cus_name VARCHAR(250),
  cus_address VARCHAR(250),
  amt_dpp DOUBLE NOT NULL DEFAULT 0,
  amt_ppn DOUBLE NOT NULL DEFAULT 0,
  amt_ppnbm DOUBLE NOT NULL DEFAULT 0,
  per_ppn DECIMAL(5,2) NOT NULL DEFAULT 11,
  remark VARCHAR(250),
  dp_code VARCHAR(20),
  amt_dp_dpp DOUBLE NOT NULL DEFAULT 0,
  amt_dp_ppn DOUBLE NOT NULL DEFAULT 0,
  amt_dp_ppnbm DOUBLE NOT NULL DEFAULT 0,
  ref VARCHAR(250),
  status VARCHAR(10),
  is_cancel TINYINT NOT NULL DEFAULT 0,
  cancel_use_id VARCHAR(50),
  cancel_date DATETIME,
  cancel_remark VARCHAR(250),
  date_ins DATETIME DEFAULT CURRENT_TIMESTAMP,
  date_upd DATETIME,
  update_by VARCHAR(50),
  UNIQUE KEY (cor_id, uni_id, mod_id, inv_id)
);

-- Invoice items; id is the invoice's id.
CREATE TABLE tax_out_c (
  id INT NOT NULL,
  line_no INT NOT NULL,
  item_code VARCHAR(50),
  item_name VARCHAR(250),
  amt DOUBLE NOT NULL DEFAULT 0,
  qty DOUBLE NOT NULL DEFAULT 0,
  amt_disc DOUBLE NOT NULL DEFAULT 0,
  amt_dpp DOUBLE NOT NULL DEFAULT 0,
  amt_ppn DOUBLE NOT NULL DEFAULT 0,
  PRIMARY KEY (id, line_no)
);

-- The core's tables: titles, users, the module's menus, each title's menus, the change log.
CREATE TABLE sy_title (
  tit_id VARCHAR(20) NOT NULL PRIMARY KEY,
  tit_name VARCHAR(100) NOT NULL
);

CREATE TABLE sy_user (
  use_id VARCHAR(50) NOT NULL PRIMARY KEY,
  use_name VARCHAR(100) NOT NULL,
  password CHAR(64) NOT NULL,
  tit_id VARCHAR(20) NOT NULL
);

CREATE TABLE sy_modul_menu (
  mod_id VARCHAR(5) NOT NULL,
  menu_id VARCHAR(20) NOT NULL,
  menu_name VARCHAR(100) NOT NULL,
  PRIMARY KEY (mod_id, menu_id)
);

CREATE TABLE sy_title_menu (
  tit_id VARCHAR(20) NOT NULL,
  mod_id VARCHAR(5) NOT NULL,
  menu_id VARCHAR(20) NOT NULL,
  PRIMARY KEY (tit_id, mod_id, menu_id)
);

CREATE TABLE sy_change_log (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  mod_id VARCHAR(5) NOT NULL,
  log_date DATE NOT NULL,
  version VARCHAR(20) NOT NULL,
  description VARCHAR(500) NOT NULL
);

DELIMITER //

-- pmod_id is a WHERE condition built by the caller; empty or NULL selects every row.
CREATE PROCEDURE SelectTaxOut(IN pmod_id TEXT)
BEGIN
  SET @sql = CONCAT('SELECT id, cor_id, uni_id, mod_id, inv_id, nsfp_id, nsfp_id AS fp_id, cust_type, revise_no,',
    ' inv_date, npwp_id, cus_name, cus_address, amt_dpp, amt_ppn, amt_ppnbm, per_ppn, remark, dp_code,',
    ' amt_dp_dpp, amt_dp_ppn, amt_dp_ppnbm, ref, status, is_cancel, cancel_use_id, cancel_date, cancel_remark,',
    ' date_ins, date_upd, update_by FROM tax_out',
    IF(IFNULL(pmod_id, '') = '', '', CONCAT(' WHERE ', pmod_id)), ' ORDER BY inv_date, inv_id');
  PREPARE stmt FROM @sql;
  EXECUTE stmt;
  DEALLOCATE PREPARE stmt;
END //

-- Saves the customer fields of one invoice, then hands every stored value back.
CREATE PROCEDURE UpdateTaxOut(IN pcor_id VARCHAR(2), IN puni_id VARCHAR(2), IN pmod_id VARCHAR(5), IN pinv_id VARCHAR(50),
  INOUT pnsfp_id VARCHAR(25), INOUT pinv_date DATETIME, INOUT pnpwp_id VARCHAR(25), INOUT pcus_name VARCHAR(250),
  INOUT pcus_address VARCHAR(250), INOUT pamt_dpp DOUBLE, INOUT pamt_ppn DOUBLE, INOUT pamt_ppnbm DOUBLE,
  INOUT premark VARCHAR(250), INOUT pdp_code VARCHAR(20), INOUT pamt_dp_dpp DOUBLE, INOUT pamt_dp_ppn DOUBLE,
  INOUT pamt_dp_ppnbm DOUBLE, INOUT pref VARCHAR(250), INOUT pupdate_by VARCHAR(50), INOUT pupdate_dt DATETIME)
BEGIN
  UPDATE tax_out SET npwp_id = pnpwp_id, cus_name = pcus_name, cus_address = pcus_address,
    update_by = IFNULL(pupdate_by, update_by), date_upd = NOW()
  WHERE cor_id = pcor_id AND uni_id = puni_id AND mod_id = pmod_id AND inv_id = pinv_id;
  SELECT nsfp_id, inv_date, npwp_id, cus_name, cus_address, amt_dpp, amt_ppn, amt_ppnbm, remark, dp_code,
    amt_dp_dpp, amt_dp_ppn, amt_dp_ppnbm, ref, update_by, date_upd
  INTO pnsfp_id, pinv_date, pnpwp_id, pcus_name, pcus_address, pamt_dpp, pamt_ppn, pamt_ppnbm, premark, pdp_code,
    pamt_dp_dpp, pamt_dp_ppn, pamt_dp_ppnbm, pref, pupdate_by, pupdate_dt
  FROM tax_out WHERE cor_id = pcor_id AND uni_id = puni_id AND mod_id = pmod_id AND inv_id = pinv_id;
END //

-- The e-Faktur import rows of the invoices listed in tblexporttax: invoices (FK), then items (OF).
CREATE PROCEDURE ExportTaxOut()
BEGIN
  SELECT 'FK' AS FK, t.cust_type AS KD_JENIS_TRANSAKSI, t.revise_no AS FG_PENGGANTI,
    REGEXP_REPLACE(IFNULL(t.nsfp_id, ''), '[^0-9]', '') AS NOMOR_FAKTUR, MONTH(t.inv_date) AS MASA_PAJAK,
    YEAR(t.inv_date) AS TAHUN_PAJAK, DATE_FORMAT(t.inv_date, '%d/%m/%Y') AS TANGGAL_FAKTUR,
    REGEXP_REPLACE(IFNULL(t.npwp_id, ''), '[^0-9]', '') AS NPWP, t.cus_name AS NAMA, t.cus_address AS ALAMAT_LENGKAP,
    FLOOR(t.amt_dpp) AS JUMLAH_DPP, FLOOR(t.amt_ppn) AS JUMLAH_PPN, FLOOR(t.amt_ppnbm) AS JUMLAH_PPNBM,
    '' AS ID_KETERANGAN_TAMBAHAN, 0 AS FG_UANG_MUKA, FLOOR(t.amt_dp_dpp) AS UANG_MUKA_DPP,
    FLOOR(t.amt_dp_ppn) AS UANG_MUKA_PPN, FLOOR(t.amt_dp_ppnbm) AS UANG_MUKA_PPNBM, t.ref AS REFERENSI
  FROM tblexporttax e JOIN tax_out t ON t.id = e.id ORDER BY t.id;
  SELECT 'OF' AS `OF`, c.item_code AS KODE_OBJEK, c.item_name AS NAMA, c.amt AS HARGA_SATUAN,
    c.qty AS JUMLAH_BARANG, c.amt * c.qty AS HARGA_TOTAL, c.amt_disc AS DISKON, FLOOR(c.amt_dpp) AS DPP,
    FLOOR(c.amt_ppn) AS PPN, 0 AS TARIF_PPNBM, 0 AS PPNBM
  FROM tblexporttax e JOIN tax_out_c c ON c.id = e.id ORDER BY c.id, c.line_no;
END //

-- Recomputes an invoice's DPP and PPN from its items.
CREATE PROCEDURE RecalTaxOut(IN pid INT, IN puse_id VARCHAR(50))
BEGIN
  UPDATE tax_out t SET
    t.amt_dpp = (SELECT IFNULL(SUM(c.amt_dpp), 0) FROM tax_out_c c WHERE c.id = t.id),
    t.amt_ppn = (SELECT IFNULL(SUM(c.amt_ppn), 0) FROM tax_out_c c WHERE c.id = t.id),
    t.update_by = puse_id, t.date_upd = NOW()
  WHERE t.id = pid;
END //

CREATE PROCEDURE CancelTaxOut(IN pid INT, IN puse_id VARCHAR(50), IN premark VARCHAR(250))
BEGIN
  UPDATE tax_out SET status = 'BATAL', is_cancel = 1, cancel_use_id = puse_id, cancel_date = NOW(),
    cancel_remark = premark
  WHERE id = pid;
END //

-- The message of the session's last refused change, empty when there is none.
CREATE PROCEDURE GetErrMsg()
BEGIN
  SELECT IFNULL(@err_msg, '') AS err_msg;
END //

DELIMITER ;

INSERT INTO sy_const VALUES ('01', '01', 'PT Contoh Sejahtera', 'Kantor Pusat', '01.234.567.8-901.000', 'Pusat', '2026-12-01');
INSERT INTO ws_sy_const VALUES ('WARN_NEW_WO', 300);
INSERT INTO ms_dept VALUES ('A', 'Divisi A'), ('B', 'Divisi B'), ('C', 'Divisi C'), ('D', 'Divisi D'), ('E', 'Divisi E');
INSERT INTO sy_modul_menu VALUES ('TX', 'NFP', 'Nomor Faktur'), ('TX', 'NOFA', 'Permintaan NOFA'),
  ('TX', 'TOUT', 'Pajak Keluaran'), ('TX', 'REFRESH', 'Perbaharui'), ('TX', 'TITLE', 'Jabatan'), ('TX', 'USER', 'User');
INSERT INTO sy_title VALUES ('ADMIN', 'Administrator');
INSERT INTO sy_title_menu SELECT 'ADMIN', mod_id, menu_id FROM sy_modul_menu WHERE mod_id = 'TX';
INSERT INTO sy_user VALUES ('admin', 'Administrator', SHA2('admin', 256), 'ADMIN');
INSERT INTO sy_change_log (mod_id, log_date, version, description) VALUES
  ('TX', '2026-12-01', '1.0.0', 'Pajak Keluaran, Nomor Faktur, ekspor CSV, XML dan Excel.');

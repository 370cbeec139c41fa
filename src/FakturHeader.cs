/*
 * Plain data holders for rows read from the Excel template. Each FakturHeader keeps the fields of
 * one Faktur-sheet row and, in ListOfDetailFaktur, the DetailFaktur rows that belong to it.
 * Neither type has any logic; whatever reads the sheets fills them.
 */
using System;
using System.Collections.Generic;

namespace renrera.Forms
{
    /// <summary>
    /// One row of the Excel template's Faktur sheet, with its DetailFaktur rows.
    /// </summary>
    public class FakturHeader
    {
        /// <summary>
        /// Baris holds the row's position in its sheet, so messages can point back to the Excel
        /// row.
        /// </summary>
        public int Baris { get; set; }
        public DateTime TanggalFaktur { get; set; }
        public string JenisFaktur { get; set; }
        public string KodeTransaksi { get; set; }
        public string Referensi { get; set; }
        public string IdTkuPenjual { get; set; }
        public string NPWPNIKPembeli { get; set; }
        public string JenisIdPembeli { get; set; }
        public string NegaraPembeli { get; set; }
        public string NomorDokumenPembeli { get; set; }
        public string NamaPembeli { get; set; }
        public string AlamatPembeli { get; set; }
        public string EmailPembeli { get; set; }
        public string IdTkuPembeli { get; set; }
        /// <summary>
        /// No initializer, so this is null until a caller assigns a list; code that adds details
        /// must create the list first.
        /// </summary>
        public List<DetailFaktur> ListOfDetailFaktur { get; set; }
    }

    /// <summary>
    /// One row of the Excel template's DetailFaktur sheet.
    /// </summary>
    public class DetailFaktur
    {
        public int Baris { get; set; }
        public string BarangJasa { get; set; }
        public string KodeBarangJasa { get; set; }
        public string NamaBarangJasa { get; set; }
        public string NamaSatuanUkur { get; set; }
        /// <summary>
        /// The money, quantity and rate fields are decimal, so amounts keep exact decimal
        /// fractions.
        /// </summary>
        public decimal HargaSatuan { get; set; }
        public decimal JumlahBarangJasa { get; set; }
        public decimal TotalDiskon { get; set; }
        public decimal DPP { get; set; }
        public decimal DPPNilaiLain { get; set; }
        public decimal TarifPPN { get; set; }
        public decimal PPN { get; set; }
        public decimal TarifPPnBM { get; set; }
        public decimal PPnBM { get; set; }
    }
}

/*
 * Builds an XML document for a batch of tax invoices. TaxInvoice carries one invoice's seller,
 * buyer and line data, and TaxInvoiceBulk holds the batch under a TIN. ToXml puts the TIN and the
 * invoices under a TaxInvoiceBulk root. It calls GenerateInvoices, which calls GenerateGoods for
 * each invoice's lines. The lists are read when ToXml runs, not when they are filled.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace renrera.Forms
{
    /// <summary>
    /// The preset defaults (option Normal, code 01, country IDN, email dash) are written out unless
    /// overwritten; other strings start null and become empty elements.
    /// </summary>
    public class TaxInvoice
    {
        public DateTime TaxInvoiceDate { get; set; }
        public string TaxInvoiceOpt { get; set; } = "Normal";
        public string TrxCode { get; set; } = "01";
        public string RefDesc { get; set; }
        public string SellerIDTKU { get; set; }
        public string BuyerTin { get; set; }
        public string BuyerDocument { get; set; }
        public string BuyerCountry { get; set; } = "IDN";
        public string BuyerDocumentNumber { get; set; }
        public string BuyerName { get; set; }
        public string BuyerAddress { get; set; }
        public string BuyerEmail { get; set; } = "-";
        public string BuyerIDTKU { get; set; }
        /// <summary>
        /// Starts empty, so an invoice with no lines yields an empty ListOfGoodService element;
        /// setting it to null makes ToXml throw.
        /// </summary>
        public List<GoodService> ListOfGoodService { get; set; } = new List<GoodService>();
    }

    public class TaxInvoiceBulk
    {
        public string TIN { get; set; }
        public List<TaxInvoice> ListOfTaxInvoice { get; set; } = new List<TaxInvoice>();

        public XDocument ToXml()
        {
            XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
            XNamespace xsd = "http://www.w3.org/2001/XMLSchema";

            // The xsd and xsi prefixes are declared on the root only; no element here uses them.
            var el = new XElement("TaxInvoiceBulk",
                new XAttribute(XNamespace.Xmlns + "xsd", xsd), 
                new XAttribute(XNamespace.Xmlns + "xsi", xsi),
                new XElement("TIN", TIN), 
                new XElement("ListOfTaxInvoice", GenerateInvoices()));
            // A null standalone value leaves that attribute out of the declaration.
            return new XDocument(new XDeclaration("1.0", "utf-8", null), el);
        }

        private IEnumerable<XElement> GenerateInvoices()
        {
            // The XElement constructor in ToXml enumerates this iterator at once.
            foreach (var inv in ListOfTaxInvoice)
                yield return new XElement("TaxInvoice",
                    new XElement("TaxInvoiceDate", inv.TaxInvoiceDate.ToString("yyyy-MM-dd")),
                    new XElement("TaxInvoiceOpt", inv.TaxInvoiceOpt),
                    new XElement("TrxCode", inv.TrxCode),
                    new XElement("AddInfo"),
                    new XElement("CustomDoc"),
                    new XElement("CustomDocMonthYear"),
                    new XElement("RefDesc", inv.RefDesc),
                    new XElement("FacilityStamp"),
                    new XElement("SellerIDTKU", inv.SellerIDTKU),
                    new XElement("BuyerTin", inv.BuyerTin),
                    new XElement("BuyerDocument", inv.BuyerDocument),
                    new XElement("BuyerCountry", inv.BuyerCountry),
                    string.IsNullOrEmpty(inv.BuyerDocumentNumber) ? null : new XElement("BuyerDocumentNumber", inv.BuyerDocumentNumber), 
                    new XElement("BuyerName", inv.BuyerName),
                    new XElement("BuyerAdress", inv.BuyerAddress),
                    new XElement("BuyerEmail", inv.BuyerEmail),
                    new XElement("BuyerIDTKU", inv.BuyerIDTKU),
                    new XElement("ListOfGoodService", GenerateGoods(inv.ListOfGoodService))
                );
        }

        private IEnumerable<XElement> GenerateGoods(List<GoodService> goods)
        {
            // Element order here is the order of the tags in the output.
            foreach (var g in goods)
                yield return new XElement("GoodService",
                    new XElement("Opt", g.Opt),
                    new XElement("Code", g.Code),
                    new XElement("Name", g.Name),
                    new XElement("Unit", g.Unit),
                    new XElement("Price", g.Price),
                    new XElement("Qty", g.Qty),
                    new XElement("TotalDiscount", g.TotalDiscount),
                    new XElement("TaxBase", g.TaxBase),
                    new XElement("OtherTaxBase", g.OtherTaxBase),
                    new XElement("VATRate", g.VATRate),
                    new XElement("VAT", g.VAT),
                    new XElement("STLGRate", g.STLGRate),
                    new XElement("STLG", g.STLG)
                );

        }
    }
}

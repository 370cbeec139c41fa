/*
 * Each instance stands for one line item and has only properties, no logic. Price, Qty, the
 * discount, the tax bases, the rates and the tax amounts are decimal, so fractions stay exact; the
 * string fields stay null until set.
 */
namespace renrera.Forms
{
    /// <summary>
    /// One GoodService line of a TaxInvoice in the XML bulk file.
    /// </summary>
    public class GoodService
    {
        public string Opt { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Unit { get; set; }
        public decimal Price { get; set; }
        public decimal Qty { get; set; }
        public decimal TotalDiscount { get; set; }
        public decimal TaxBase { get; set; }
        public decimal OtherTaxBase { get; set; }
        public decimal VATRate { get; set; }
        public decimal VAT { get; set; }
        public decimal STLGRate { get; set; }
        public decimal STLG { get; set; }
    }
}

/*
 * Holds a taxpayer identifier with a list of faktur headers.
 */
using System.Collections.Generic;

namespace renrera.Forms
{
    public class FakturBulk
    {
        public string TIN { get; set; }
        public List<FakturHeader> ListOfFaktur { get; set; }
    }
}

/*
 * Runs the main ribbon window as an MDI container. The constructor disables ribbon buttons that
 * the current user or module lacks, and Load fills the status bar from shared values in
 * sybevan._system and opens the change log. Each ribbon click opens a child form, or brings an
 * open one forward through is_activeform. A timer polls the ListMsNofaExhaust table, shows the
 * reused frmWarnFp dialog when it has rows, and then rereads its own interval from a database
 * constant. One handler writes a fixed XML document to disk instead of opening a form.
 */
using System;
using System.Windows.Forms;
using sybevan;
using MySql.Data.MySqlClient;
using DevExpress.XtraBars;
using System.Xml;
using System.Linq;

namespace renrera.Forms
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        MySqlConnection kon;
        String koneksi;

        /// <summary>
        /// One warning form is created with the main form and reused on every tick. fillData
        /// refreshes its content before each ShowDialog, and timer1_Tick checks its Visible flag so
        /// it is never opened twice.
        /// </summary>
        frmWarnFp frmWarnFp = new frmWarnFp();

        public frmMain()
        {
            InitializeComponent();
            frmWarnFp.TopMost = true;
            // The designer already enables the timer at 1000 ms, so the first poll comes about a
            // second after the message loop starts; the database value later replaces that
            // interval.
            timer1.Start();

            // update menu
            foreach (BarItem barItem in ribbon.Manager.Items)
            {
                // Only tagged items take part in the privilege check; untagged items such as
                // Dokumentasi, Create Xml, Xml File and Excel Template keep their designer state
                // whatever the user's rights.
                if (barItem.Tag != null)
                {
                    // The tag is trimmed and wrapped in pipes before lookup, e.g. Tag "NFP"
                    // becomes "|NFP|", so the collections are searched for the delimited form.
                    String _id = "|" + barItem.Tag.ToString().Trim() + "|";
                    //---USER PRIVILEGES--------

                    if ((sybevan._system.userMenuCollection.Contains(_id) == false) && barItem.GetType().ToString() != "DevExpress.XtraBars.BarSubItem")
                    {
                        // Sub-menu items are exempt from the user check but still face the module
                        // check below.
                        barItem.Enabled = false;
                    }

                    // Either check alone disables the item: it must be granted both to the user
                    // and to the module to stay enabled.
                    if (sybevan._system.menuCollection.Contains(_id) == false) { barItem.Enabled = false; }


                }
            }

        }

        private void frmMainRibbon_Load(object sender, EventArgs e)
        {

            // Loads ListMsNofaExhaust into dstax before any tick; each tick clears and refills the
            // same table.
            listMsNofaExhaustTableAdapter.Fill(this.dstax.ListMsNofaExhaust);

            this.Text = sybevan._system.cCorporateName + " - " + sybevan._system.cUnitName;
            barStaticUser.Caption = sybevan._system.UserId;
            barStaticTitle.Caption = sybevan._system.UserTitle;
            barStaticHost.Caption = sybevan._system.serverIP;
            barStaticDatabase.Caption = sybevan._system.cDbAlias + " [" + sybevan._system.cDbName + "]";
            // Shows the full month name followed by the four-digit year, formatted in the current
            // culture.
            barStaticPeriod.Caption = sybevan._system.dPeriodCurrent.ToString("MMMM yyyy");
            // Version and version differ only in case, so they are distinct identifiers; the
            // caption joins the two values with a tab.
            barStaticItemVersion.Caption =  "IBS TAX Ver." + _system.Version +"\t Core Ver." + sybevan._system.version;

            // The change log opens by itself at startup, the same way the Dokumentasi button opens
            // it.
            if (!is_activeform("frmChangeLog"))
            {
                sybevan.Forms.frmChangeLog pChangeLog = new sybevan.Forms.frmChangeLog(sybevan._system.ModulId);
                pChangeLog.MdiParent = this;
                pChangeLog.Show();
            }
            

        }

        /// <summary>
        /// Walks the children of xtraTabbedMdiManager1.MdiParent, which the designer sets to this
        /// form, comparing each child's Name with frmName. The first match is activated and true is
        /// returned, so callers create a new form only on false. A form whose Name differs from the
        /// string passed is never found, and a second copy opens.
        /// </summary>
        private Boolean is_activeform(String frmName)
        {
            foreach (Form t in xtraTabbedMdiManager1.MdiParent.MdiChildren)
            {
                if (t.Name == frmName)
                {
                    t.Activate();
                    return true;
                }
            }

            return false;
        }

        #region On Click
        /// <summary>
        /// TaxOut, btntax and barUpdate all check the name "frmPajak", so whichever is clicked
        /// first owns the single open instance.
        /// </summary>
        private void TaxOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!is_activeform("frmPajak"))
            {
                frmPajak formpajak = new frmPajak();
                formpajak.MdiParent = this;
                formpajak.Show();
            }
        }

        /// <summary>
        /// Nomor Faktur and Permintaan NOFA both open frmmsnofa under the same name check, so the
        /// two buttons share one window.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!is_activeform("frmmsnofa"))
            {
                frmmsnofa formnsfp = new frmmsnofa();
                formnsfp.MdiParent = this;
                formnsfp.Show();
            }
        }

        private void btntax_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!is_activeform("frmPajak"))
            {
                frmPajak formkeluaran = new frmPajak();
                formkeluaran.MdiParent = this;
                formkeluaran.Show();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // This early return stops a tick that arrives while the modal warning is open, or
            // while the main window is hidden, from refilling the table and calling ShowDialog
            // again.
            if (this.frmWarnFp.Visible || !this.Visible)
            {
                return;
            }

            // ClearBeforeFill is set again so each refill replaces the rows rather than adding to
            // the previous tick's results.
            listMsNofaExhaustTableAdapter.ClearBeforeFill = true;
            this.listMsNofaExhaustTableAdapter.Fill(this.dstax.ListMsNofaExhaust);
            if (listMsNofaExhaustBindingSource.Count > 0)
            {
                this.frmWarnFp.fillData(this.dstax.ListMsNofaExhaust);
                // ShowDialog blocks here until the user closes the warning; only then does the
                // tick go on to read the interval.
                frmWarnFp.ShowDialog();
            }


            // The shared connection is opened and closed within this tick; Close runs also when the
            // query throws.
            sybevan._system.MyCon.Open();
            try
            {
                MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand();
                cmd.Connection = sybevan._system.MyCon;
                cmd.CommandText = "SELECT value_int32 FROM ws_sy_const WHERE con_id='WARN_NEW_WO'";
                object objVal = cmd.ExecuteScalar();

                if (objVal != null && objVal != DBNull.Value)
                {
                    // A stored zero stops polling for the rest of the session; nothing in this
                    // form starts the timer again.
                    if ((int)objVal == 0)
                    {
                        timer1.Enabled = false;
                    }
                    else
                    {
                        // The stored value is in seconds, e.g. 300 gives a 300000 ms interval. The
                        // cast assumes the column comes back as a boxed int; a missing row or a NULL
                        // value leaves the interval unchanged.
                        timer1.Interval = (int)objVal * 1000;
                    }
                }
            }
            finally
            {
                sybevan._system.MyCon.Close();
            }
        }

        private void btndokumentasi_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!is_activeform("frmChangeLog"))
            {
                sybevan.Forms.frmChangeLog pChangeLog = new sybevan.Forms.frmChangeLog(sybevan._system.ModulId);
                pChangeLog.MdiParent = this;
                pChangeLog.Show();
            }
        }

        private void btnjabatan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!is_activeform("frmSyTitle"))
            {
                sybevan.Forms.frmSyTitle pSyTitle = new sybevan.Forms.frmSyTitle(sybevan._system.ModulId);
                pSyTitle.MdiParent = this;
                pSyTitle.Show();
            }
        }

        private void btnuser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!is_activeform("frmSyUser"))
            {
                sybevan.Forms.frmSyUser pSyUser = new sybevan.Forms.frmSyUser(sybevan._system.ModulId);
                pSyUser.MdiParent = this;
                pSyUser.Show();
            }
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!is_activeform("frmmsnofa"))
            {
                frmmsnofa frmminta = new frmmsnofa();
                frmminta.MdiParent = this;
                frmminta.Show();
            }
        }
        #endregion

        private void barUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
             
            if (!is_activeform("frmPajak"))
            {
                frmPajak formpajak = new frmPajak();
                formpajak.MdiParent = this;
                formpajak.Show();
            }
            
        }

        /// <summary>
        /// Builds a fixed TaxInvoiceBulk document holding one TaxInvoice and saves it to
        /// output.xml. That relative path resolves against the process's current directory, and any
        /// earlier file there is overwritten. Nothing is read from dstax or the database.
        /// </summary>
        private void xml_ItemClick(object sender, ItemClickEventArgs e)
        {
           

            string filePath = "output.xml";

       
            XmlDocument doc = new XmlDocument();

          
            XmlDeclaration xmlDeclaration = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            // DocumentElement is still null on an empty document, so InsertBefore with a null
            // reference appends the declaration, which makes it the first node.
            XmlElement root = doc.DocumentElement;
            doc.InsertBefore(xmlDeclaration, root);

           
            XmlElement taxInvoiceBulk = doc.CreateElement("TaxInvoiceBulk");
            // The namespace declarations are added as plain attributes named xmlns:xsd and
            // xmlns:xsi; no element is created in those namespaces.
            XmlAttribute xsdAttr = doc.CreateAttribute("xmlns:xsd");
            xsdAttr.Value = "http://www.w3.org/2001/XMLSchema";
            taxInvoiceBulk.Attributes.Append(xsdAttr);

            XmlAttribute xsiAttr = doc.CreateAttribute("xmlns:xsi");
            xsiAttr.Value = "http://www.w3.org/2001/XMLSchema-instance";
            taxInvoiceBulk.Attributes.Append(xsiAttr);

            doc.AppendChild(taxInvoiceBulk);



            XmlElement tin = doc.CreateElement("TIN");
            tin.InnerText = "Value1";
            taxInvoiceBulk.AppendChild(tin);

          
            XmlElement listOfTaxInvoice = doc.CreateElement("ListOfTaxInvoice");
            taxInvoiceBulk.AppendChild(listOfTaxInvoice);

            XmlElement taxInvoice = doc.CreateElement("TaxInvoice");
            listOfTaxInvoice.AppendChild(taxInvoice);

          
            XmlElement taxInvoiceDate = doc.CreateElement("TaxInvoiceDate");
            taxInvoiceDate.InnerText = "2025-01-02";
            taxInvoice.AppendChild(taxInvoiceDate);

            XmlElement taxInvoiceOpt = doc.CreateElement("TaxInvoiceOpt");
            taxInvoiceOpt.InnerText = "Normal";
            taxInvoice.AppendChild(taxInvoiceOpt);

            XmlElement trxCode = doc.CreateElement("TrxCode");
            trxCode.InnerText = "01";
            taxInvoice.AppendChild(trxCode);

          

            // AddInfo and CustomDoc are written as empty elements.
            XmlElement addInfo = doc.CreateElement("AddInfo");
            taxInvoice.AppendChild(addInfo);

            XmlElement customDoc = doc.CreateElement("CustomDoc");
            taxInvoice.AppendChild(customDoc);

            XmlElement refDesc = doc.CreateElement("RefDesc");
            refDesc.InnerText = "Test 01";
            taxInvoice.AppendChild(refDesc);


            doc.Save(filePath);
            Console.WriteLine($"XML file saved to {filePath}");
        }

        /// <summary>
        /// Xml File and Excel Template both open frmXml under the same name check, so they share
        /// one window.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!is_activeform("frmXml"))
            {
                frmXml formkeluaran = new frmXml();
                formkeluaran.MdiParent = this;
                formkeluaran.Show();
            }
        }

        private void btnToExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!is_activeform("frmXml"))
            {
                frmXml formexceltot = new frmXml();
                formexceltot.MdiParent = this;
                formexceltot.Show();
            }
        }
    }
}

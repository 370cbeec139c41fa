/*
 * Fills the dstax tables from MySQL and inserts new tax-number ranges. SelectTableAdapter holds
 * the shared path: the first use of Adapter builds a connection from Settings.Default.connString
 * and a data adapter on the subclass's SelectText, then lets InitAdapter add more commands. Each
 * Fill method goes through FillTable, which empties the table first unless ClearBeforeFill is off.
 * TableAdapterManager and the three empty adapter classes only carry properties for the designers.
 */
using System.ComponentModel;
using System.Data;
using MySql.Data.MySqlClient;

namespace renrera.Datasets.dstaxTableAdapters
{
    /// <summary>
    /// Shared part of the list adapters: a select on the connString connection, filled like
    /// TaxOutTableAdapter.Fill.
    /// </summary>
    [DesignerCategory("code")]
    public abstract class SelectTableAdapter : Component
    {
        /// <summary>
        /// Built lazily by Adapter and kept for the adapter's life, so every Fill reuses one
        /// connection object and its commands.
        /// </summary>
        private MySqlDataAdapter _adapter;

        protected SelectTableAdapter()
        {
            // On by default, so each Fill replaces the table's rows instead of appending to them.
            this.ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// Read once, when Adapter first builds the data adapter; a later value is not used.
        /// </summary>
        protected abstract string SelectText { get; }

        protected internal MySqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                {
                    MySqlConnection connection = new MySqlConnection(global::renrera.Properties.Settings.Default.connString);
                    this._adapter = new MySqlDataAdapter(this.SelectText, connection);
                    this.InitAdapter(this._adapter);
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Called once, after the select command and its connection exist, so an override can reuse
        /// adapter.SelectCommand.Connection.
        /// </summary>
        protected virtual void InitAdapter(MySqlDataAdapter adapter)
        {
        }

        protected int FillTable(DataTable dataTable)
        {
            if (this.ClearBeforeFill)
            {
                dataTable.Clear();
            }
            // Fill opens and closes a closed connection by itself and returns the number of rows
            // added.
            return this.Adapter.Fill(dataTable);
        }
    }

    public class ListMsDeptTableAdapter : SelectTableAdapter
    {
        protected override string SelectText
        {
            get { return "SELECT dep_id, CONCAT(dep_id, ' - ', dep_name) AS dep_id_name FROM ms_dept ORDER BY dep_id"; }
        }

        public virtual int Fill(dstax.ListMsDeptDataTable dataTable)
        {
            return FillTable(dataTable);
        }
    }

    /// <summary>
    /// One row per division whose ranges have no more numbers left than its spare.
    /// </summary>
    public class ListMsNofaExhaustTableAdapter : SelectTableAdapter
    {
        protected override string SelectText
        {
            get
            {
                // sisa adds up, over all ranges of a division, the numbers not yet used:
                // number_end minus the greater of last_number and number_start - 1. For a range
                // 101 to 200 with last_number 150 that is 200 - 150 = 50; with last_number 0 it is
                // 200 - 100 = 100.
                return "SELECT dvs, MAX(number_end) AS number_end, MAX(last_number) AS last_number, " +
                    "SUM(number_end - GREATEST(last_number, number_start - 1)) AS sisa, MAX(spare) AS spare " +
                    "FROM ms_nofa GROUP BY dvs HAVING sisa <= spare ORDER BY dvs";
            }
        }

        public virtual int Fill(dstax.ListMsNofaExhaustDataTable dataTable)
        {
            return FillTable(dataTable);
        }
    }

    /// <summary>
    /// The tax-number ranges. New ranges are inserted; the numbers left come back into the row.
    /// </summary>
    public class MsNofaTableAdapter : SelectTableAdapter
    {
        protected override string SelectText
        {
            get
            {
                // sisa here is the same count of numbers left, but for each range on its own.
                return "SELECT dvs, effective_date, batch, year, number_start, number_end, spare, last_number, db_alias, " +
                    "number_end - GREATEST(last_number, number_start - 1) AS sisa FROM ms_nofa ORDER BY dvs, number_start";
            }
        }

        protected override void InitAdapter(MySqlDataAdapter adapter)
        {
            // When the row's db_alias is null, the insert takes db_alias from the first row of
            // sy_const. The trailing select reads back db_alias and sisa of the row with the new
            // number_start, and FirstReturnedRecord copies them into the inserted DataRow.
            MySqlCommand insert = new MySqlCommand(
                "INSERT INTO ms_nofa (dvs, effective_date, batch, year, number_start, number_end, spare, last_number, db_alias) " +
                "VALUES (@dvs, @effective_date, @batch, @year, @number_start, @number_end, @spare, @last_number, " +
                "IFNULL(@db_alias, (SELECT db_alias FROM sy_const LIMIT 1))); " +
                "SELECT db_alias, number_end - GREATEST(last_number, number_start - 1) AS sisa FROM ms_nofa WHERE number_start = @number_start",
                adapter.SelectCommand.Connection);
            foreach (string column in new string[] { "dvs", "effective_date", "batch", "year", "number_start", "number_end", "spare", "last_number", "db_alias" })
            {
                // Each parameter is bound to the column of the same name, so Update takes the
                // values from every row it inserts.
                insert.Parameters.Add(new MySqlParameter("@" + column, null) { SourceColumn = column });
            }
            insert.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
            adapter.InsertCommand = insert;
        }

        public virtual int Fill(dstax.MsNofaDataTable dataTable)
        {
            return FillTable(dataTable);
        }

        /// <summary>
        /// Inserts the added rows. Ranges are not edited (frmmsnofa's _allowUpdate), but Mono's
        /// bindings write a combo box's unchanged text back when a form is activated, which leaves
        /// a row marked modified with the same values.
        /// </summary>
        public virtual int Update(dstax.MsNofaDataTable dataTable)
        {
            // Only rows in the Added state are passed, so modified or deleted rows are never
            // written and keep their row state.
            return this.Adapter.Update(dataTable.Select("", "", DataViewRowState.Added));
        }
    }

    // Adapters of tables this program does not fill; the designers only clear them.
    public class MsNofaDvsTableAdapter : Component { }

    public class MsNofaMainTableAdapter : Component { }

    public class cms_nofa_dealerTableAdapter : Component { }

    [DesignerCategory("code")]
    public class TableAdapterManager : Component
    {
        public enum UpdateOrderOption
        {
            InsertUpdateDelete = 0,
            UpdateInsertDelete = 1,
        }

        public UpdateOrderOption UpdateOrder { get; set; }

        public bool BackupDataSetBeforeUpdate { get; set; }

        public TaxOutTableAdapter TaxOutTableAdapter { get; set; }

        public MsNofaTableAdapter MsNofaTableAdapter { get; set; }

        public MsNofaDvsTableAdapter MsNofaDvsTableAdapter { get; set; }

        public MsNofaMainTableAdapter MsNofaMainTableAdapter { get; set; }

        public cms_nofa_dealerTableAdapter cms_nofa_dealerTableAdapter { get; set; }
    }
}

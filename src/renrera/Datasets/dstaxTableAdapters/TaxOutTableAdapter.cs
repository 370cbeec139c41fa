/*
 * Loads and saves rows of the TaxOut table in the typed dstax dataset by calling MySQL stored
 * procedures. Every working object is built lazily: the first read of Connection makes a
 * connection from the connString application setting, the first read of CommandCollection builds
 * one select command that calls SelectTaxOut with a pmod_id filter, and the first read of Adapter
 * builds the adapter and its update command that calls UpdateTaxOut with twenty parameters. Fill
 * and GetData point the adapter's SelectCommand at that select command and run it. The Update
 * overloads either let the adapter send changed rows through the update command, or fill its
 * parameters by position, run it once and copy the procedure's output values back into the ref
 * arguments. Setting Connection or Transaction later repoints every command already built, which
 * lets a caller share one connection or transaction across them.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.CodeDom.Compiler;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Linq;

using MySql.Data.MySqlClient;

namespace renrera.Datasets.dstaxTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class TaxOutTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Created on the first read of Adapter, never in the constructor, so an adapter that is
        /// never used opens no resources and builds no parameters.
        /// </summary>
        private MySql.Data.MySqlClient.MySqlDataAdapter _adapter;

        /// <summary>
        /// Stays null until Connection is first read or set. When it is read while still null, a
        /// new connection is built from application settings.
        /// </summary>
        private MySql.Data.MySqlClient.MySqlConnection _connection;

        /// <summary>
        /// Has no default and is not used until a caller sets Transaction. Until then every command
        /// keeps whatever transaction it already had.
        /// </summary>
        private MySql.Data.MySqlClient.MySqlTransaction _transaction;

        /// <summary>
        /// Holds a single entry, the SelectTaxOut command at index 0. Fill and GetData both reuse
        /// that same command object and overwrite its parameter value on each call.
        /// </summary>
        private MySql.Data.MySqlClient.MySqlCommand[] _commandCollection;

        /// <summary>
        /// Decides whether Fill empties the target table before loading. When false, loaded rows
        /// are merged into the rows already in the table.
        /// </summary>
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public TaxOutTableAdapter() {
            // Fill therefore replaces the table's contents by default. A caller must set
            // ClearBeforeFill to false to keep existing rows.
            this.ClearBeforeFill = true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal MySql.Data.MySqlClient.MySqlDataAdapter Adapter {
            // Lazy getter: the first call runs InitAdapter, and every later call returns that same
            // instance, so the update command and its parameters are built once per table adapter.
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal MySql.Data.MySqlClient.MySqlConnection Connection {
            // Lazy getter: a null field is filled from InitConnection, so reading Connection never
            // returns null, even after null was assigned through the setter.
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is stored before Adapter is touched, so that if reading Adapter builds
                // the update command now, InitAdapter picks up this new connection and not a
                // default one.
                this._connection = value;
                // Only the update command is ever built by InitAdapter. The insert and delete
                // checks are always false here, and only UpdateCommand is actually repointed.
                if ((this.Adapter.InsertCommand != null))
                {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null))
                {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null))
                {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection may build the select command at this point, and the
                // loop then rebinds it to the new connection as well.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal MySql.Data.MySqlClient.MySqlTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                // The transaction is copied onto each command now, not looked up when a command
                // runs. A transaction set before the commands are rebuilt is therefore what they
                // hold.
                this._transaction = value;
                // Reading CommandCollection here builds the select command if needed, so both the
                // select and update commands end up enlisted in the same transaction.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                // Reading Adapter builds it on demand, so this also builds the update command and
                // its parameters if they did not yet exist.
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected MySql.Data.MySqlClient.MySqlCommand[] CommandCollection {
            get {
                // Built on first use, like Adapter and Connection. Index 0 is the only slot and
                // holds the SelectTaxOut command.
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            // Builds the adapter with a table mapping and an update command only. No insert or
            // delete command is set, so saving through the adapter only covers rows in the
            // Modified state.
            this._adapter = new MySql.Data.MySqlClient.MySqlDataAdapter();
            System.Data.Common.DataTableMapping tableMapping = new System.Data.Common.DataTableMapping();
            // "Table" is the name DbDataAdapter gives the first result set. Mapping it to TaxOut
            // makes Fill load the procedure's rows into the typed TaxOut table.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "TaxOut";
            // Each column maps to a column of the same name. Result columns the procedure returns
            // that are not in this list fall under the adapter's missing-mapping rules rather than
            // these entries.
            tableMapping.ColumnMappings.Add("cor_id", "cor_id");
            tableMapping.ColumnMappings.Add("uni_id", "uni_id");
            tableMapping.ColumnMappings.Add("mod_id", "mod_id");
            tableMapping.ColumnMappings.Add("inv_id", "inv_id");
            tableMapping.ColumnMappings.Add("nsfp_id", "nsfp_id");
            tableMapping.ColumnMappings.Add("inv_date", "inv_date");
            tableMapping.ColumnMappings.Add("npwp_id", "npwp_id");
            tableMapping.ColumnMappings.Add("cus_name", "cus_name");
            tableMapping.ColumnMappings.Add("cus_address", "cus_address");
            tableMapping.ColumnMappings.Add("amt_dpp", "amt_dpp");
            tableMapping.ColumnMappings.Add("amt_ppn", "amt_ppn");
            tableMapping.ColumnMappings.Add("amt_ppnbm", "amt_ppnbm");
            tableMapping.ColumnMappings.Add("remark", "remark");
            tableMapping.ColumnMappings.Add("dp_code", "dp_code");
            tableMapping.ColumnMappings.Add("amt_dp_dpp", "amt_dp_dpp");
            tableMapping.ColumnMappings.Add("amt_dp_ppn", "amt_dp_ppn");
            tableMapping.ColumnMappings.Add("amt_dp_ppnbm", "amt_dp_ppnbm");
            tableMapping.ColumnMappings.Add("ref", "ref");
            tableMapping.ColumnMappings.Add("status", "status");
            tableMapping.ColumnMappings.Add("date_ins", "date_ins");
            tableMapping.ColumnMappings.Add("date_upd", "date_upd");
            tableMapping.ColumnMappings.Add("update_by", "update_by");
            // The same 22 names listed here are the ones SourceColumn refers to below. Twenty of
            // them feed UpdateTaxOut; status and date_ins are mapped for loading only.
            this._adapter.TableMappings.Add(tableMapping);
            // Parameters are added in a fixed order. The twenty-argument Update overload reads and
            // writes them by index, 0 pcor_id through 19 pupdate_dt, so inserting or reordering a
            // parameter here shifts every index it uses.
            this._adapter.UpdateCommand = new MySql.Data.MySqlClient.MySqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // The backticked schema-qualified name is sent as the stored procedure name because
            // CommandType is StoredProcedure.
            this._adapter.UpdateCommand.CommandText = "`sybevan_sys`.`UpdateTaxOut`";
            this._adapter.UpdateCommand.CommandType = System.Data.CommandType.StoredProcedure;
            // Each parameter's SourceColumn tells the adapter which column of a changed row
            // supplies its value when Update is given rows or a table.
            MySql.Data.MySqlClient.MySqlParameter par = new MySql.Data.MySqlClient.MySqlParameter();
            par.ParameterName = "pcor_id";
            par.DbType = System.Data.DbType.String;
            par.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            // The first four parameters (pcor_id, puni_id, pmod_id, pinv_id) keep the default
            // Input direction, so the procedure reads them but nothing is copied back for them.
            par.Size = 2;
            par.IsNullable = true;
            par.SourceColumn = "cor_id";
            this._adapter.UpdateCommand.Parameters.Add(par);
            par = new MySql.Data.MySqlClient.MySqlParameter();
            par.ParameterName = "puni_id";
            par.DbType = System.Data.DbType.String;
            par.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            par.Size = 2;
            par.IsNullable = true;
            par.SourceColumn = "uni_id";
            this._adapter.UpdateCommand.Parameters.Add(par);
            par = new MySql.Data.MySqlClient.MySqlParameter();
            par.ParameterName = "pmod_id";
            par.DbType = System.Data.DbType.String;
            par.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            par.Size = 5;
            par.IsNullable = true;
            par.SourceColumn = "mod_id";
            this._adapter.UpdateCommand.Parameters.Add(par);
            par = new MySql.Data.MySqlClient.MySqlParameter();
            par.ParameterName = "pinv_id";
            par.DbType = System.Data.DbType.String;
            par.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            par.Size = 50;
            par.IsNullable = true;
            par.SourceColumn = "inv_id";
            this._adapter.UpdateCommand.Parameters.Add(par);
            par = new MySql.Data.MySqlClient.MySqlParameter();
            par.ParameterName = "pnsfp_id";
            par.DbType = System.Data.DbType.String;
            par.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            par.Size = 25;
            // From pnsfp_id onward every parameter is InputOutput, so the value the procedure
            // leaves in it is read back after execution. The twenty-argument Update copies those
            // values into its ref arguments.
            par.Direction = System.Data.ParameterDirection.InputOutput;
            par.IsNullable = true;
            par.SourceColumn = "nsfp_id";
            this._adapter.UpdateCommand.Parameters.Add(par);
            par = new MySql.Data.MySqlClient.MySqlParameter();
            par.ParameterName = "pinv_date";
            par.DbType = System.Data.DbType.DateTime;
            par.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            // Non-string parameters use int.MaxValue as Size, so no length cap is applied to the
            // dates and doubles.
            par.Size = 2147483647;
            par.Direction = System.Data.ParameterDirection.InputOutput;
            par.IsNullable = true;
            par.SourceColumn = "inv_date";
            this._adapter.UpdateCommand.Parameters.Add(par);
            par = new MySql.Data.MySqlClient.MySqlParameter();
            par.ParameterName = "pnpwp_id";
            par.DbType = System.Data.DbType.String;
            par.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            par.Size = 25;
            par.Direction = System.Data.ParameterDirection.InputOutput;
            par.IsNullable = true;
            par.SourceColumn = "npwp_id";
            this._adapter.UpdateCommand.Parameters.Add(par);
            par = new MySql.Data.MySqlClient.MySqlParameter();
            par.ParameterName = "pcus_name";
            par.DbType = System.Data.DbType.String;
            par.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            par.Size = 250;
            par.Direction = System.Data.ParameterDirection.InputOutput;
            par.IsNullable = true;
            par.SourceColumn = "cus_name";
            this._adapter.UpdateCommand.Parameters.Add(par);
            par = new MySql.Data.MySqlClient.MySqlParameter();
            par.ParameterName = "pcus_address";
            par.DbType = System.Data.DbType.String;
            par.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            par.Size = 250;
            par.Direction = System.Data.ParameterDirection.InputOutput;
            par.IsNullable = true;
            par.SourceColumn = "cus_address";
            this._adapter.UpdateCommand.Parameters.Add(par);
            par = new MySql.Data.MySqlClient.MySqlParameter();
            par.ParameterName = "pamt_dpp";
            par.DbType = System.Data.DbType.Double;
            par.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Double;
            par.Size = 2147483647;
            par.Direction = System.Data.ParameterDirection.InputOutput;
            par.IsNullable = true;
            par.SourceColumn = "amt_dpp";
            this._adapter.UpdateCommand.Parameters.Add(par);
            par = new MySql.Data.MySqlClient.MySqlParameter();
            par.ParameterName = "pamt_ppn";
            par.DbType = System.Data.DbType.Double;
            par.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Double;
            par.Size = 2147483647;
            par.Direction = System.Data.ParameterDirection.InputOutput;
            par.IsNullable = true;
            par.SourceColumn = "amt_ppn";
            this._adapter.UpdateCommand.Parameters.Add(par);
            par = new MySql.Data.MySqlClient.MySqlParameter();
            par.ParameterName = "pamt_ppnbm";
            par.DbType = System.Data.DbType.Double;
            par.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Double;
            par.Size = 2147483647;
            par.Direction = System.Data.ParameterDirection.InputOutput;
            par.IsNullable = true;
            par.SourceColumn = "amt_ppnbm";
            this._adapter.UpdateCommand.Parameters.Add(par);
            par = new MySql.Data.MySqlClient.MySqlParameter();
            par.ParameterName = "premark";
            par.DbType = System.Data.DbType.String;
            par.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            par.Size = 250;
            par.Direction = System.Data.ParameterDirection.InputOutput;
            par.IsNullable = true;
            par.SourceColumn = "remark";
            this._adapter.UpdateCommand.Parameters.Add(par);
            par = new MySql.Data.MySqlClient.MySqlParameter();
            par.ParameterName = "pdp_code";
            par.DbType = System.Data.DbType.Object;
            // dp_code is sent as a Blob with DbType Object. The twenty-argument Update passes
            // whatever object the caller supplies, and hands back DBNull.Value rather than null
            // when the result is empty.
            par.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Blob;
            par.Size = 2147483647;
            par.Direction = System.Data.ParameterDirection.InputOutput;
            par.IsNullable = true;
            par.SourceColumn = "dp_code";
            this._adapter.UpdateCommand.Parameters.Add(par);
            par = new MySql.Data.MySqlClient.MySqlParameter();
            par.ParameterName = "pamt_dp_dpp";
            par.DbType = System.Data.DbType.Double;
            par.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Double;
            par.Size = 2147483647;
            par.Direction = System.Data.ParameterDirection.InputOutput;
            par.IsNullable = true;
            par.SourceColumn = "amt_dp_dpp";
            this._adapter.UpdateCommand.Parameters.Add(par);
            par = new MySql.Data.MySqlClient.MySqlParameter();
            par.ParameterName = "pamt_dp_ppn";
            par.DbType = System.Data.DbType.Double;
            par.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Double;
            par.Size = 2147483647;
            par.Direction = System.Data.ParameterDirection.InputOutput;
            par.IsNullable = true;
            par.SourceColumn = "amt_dp_ppn";
            this._adapter.UpdateCommand.Parameters.Add(par);
            par = new MySql.Data.MySqlClient.MySqlParameter();
            par.ParameterName = "pamt_dp_ppnbm";
            par.DbType = System.Data.DbType.Double;
            par.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Double;
            par.Size = 2147483647;
            par.Direction = System.Data.ParameterDirection.InputOutput;
            par.IsNullable = true;
            par.SourceColumn = "amt_dp_ppnbm";
            this._adapter.UpdateCommand.Parameters.Add(par);
            par = new MySql.Data.MySqlClient.MySqlParameter();
            par.ParameterName = "pref";
            par.DbType = System.Data.DbType.String;
            par.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            par.Size = 250;
            par.Direction = System.Data.ParameterDirection.InputOutput;
            par.IsNullable = true;
            par.SourceColumn = "ref";
            this._adapter.UpdateCommand.Parameters.Add(par);
            par = new MySql.Data.MySqlClient.MySqlParameter();
            par.ParameterName = "pupdate_by";
            par.DbType = System.Data.DbType.String;
            par.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            par.Size = 50;
            par.Direction = System.Data.ParameterDirection.InputOutput;
            par.IsNullable = true;
            par.SourceColumn = "update_by";
            this._adapter.UpdateCommand.Parameters.Add(par);
            // pupdate_dt is fed from the date_upd column. Its name differs from its SourceColumn,
            // unlike the other parameters, whose names are the column name with a "p" prefix.
            par = new MySql.Data.MySqlClient.MySqlParameter();
            par.ParameterName = "pupdate_dt";
            par.DbType = System.Data.DbType.DateTime;
            par.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            par.Size = 2147483647;
            par.Direction = System.Data.ParameterDirection.InputOutput;
            par.IsNullable = true;
            par.SourceColumn = "date_upd";
            this._adapter.UpdateCommand.Parameters.Add(par);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            // Only the connection string is set here; the connection is not opened. Fill and the
            // adapter's Update open and close it as needed, and the twenty-argument Update does so
            // itself.
            this._connection = new MySql.Data.MySqlClient.MySqlConnection();
            this._connection.ConnectionString = global::renrera.Properties.Settings.Default.connString;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            // The collection has one slot. Both Fill and GetData hard-code index 0.
            this._commandCollection = new MySql.Data.MySqlClient.MySqlCommand[1];
            this._commandCollection[0] = new MySql.Data.MySqlClient.MySqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "`sybevan_sys`.`SelectTaxOut`";
            this._commandCollection[0].CommandType = System.Data.CommandType.StoredProcedure;
            // The single input parameter pmod_id has no SourceColumn because it is only set
            // directly by Fill and GetData, never from a row.
            MySql.Data.MySqlClient.MySqlParameter par = new MySql.Data.MySqlClient.MySqlParameter();
            par.ParameterName = "pmod_id";
            par.DbType = System.Data.DbType.String;
            par.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.VarChar;
            par.Size = 5;
            par.IsNullable = true;
            this._commandCollection[0].Parameters.Add(par);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dstax.TaxOutDataTable dataTable, string pmod_id) {
            // Fill and GetData assign the same shared command to SelectCommand on every call, so
            // the most recent pmod_id value is what stays on the command afterwards.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // A null filter is sent as DBNull.Value, i.e. SQL NULL. How SelectTaxOut treats NULL
            // is decided by the procedure.
            if ((pmod_id == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(pmod_id));
            }
            // With the default true, the table's existing rows are removed first. For example, a
            // table holding 10 rows that is filled with 3 returned rows ends with 3 rows, not 13.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Returns the count DbDataAdapter.Fill reports for rows added or refreshed. An empty
            // result gives 0 and leaves the table empty if it was cleared.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual dstax.TaxOutDataTable GetData(string pmod_id) {
            // Same parameter handling as Fill, but the result goes into a fresh table, so
            // ClearBeforeFill plays no part here.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((pmod_id == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(pmod_id));
            }
            // A new TaxOutDataTable is made on each call. The caller owns it, and the row count
            // Fill returns is discarded.
            dstax.TaxOutDataTable dataTable = new dstax.TaxOutDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstax.TaxOutDataTable dataTable) {
            // Sends each changed row through the adapter's commands. Only the update command
            // exists, so the rows processed are in practice the modified ones, each run once
            // through UpdateTaxOut with values taken from its SourceColumns.
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dstax dataSet) {
            // Saves only the dataset's TaxOut table, using the same update command as the table
            // overload.
            return this.Adapter.Update(dataSet, "TaxOut");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            // Wraps a single row in a one-element array so it goes through the same row-array path
            // as the next overload.
            return this.Adapter.Update(new System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            // Returns the adapter's count of rows it reports as successfully updated.
            return this.Adapter.Update(dataRows);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string pcor_id, string puni_id, string pmod_id, string pinv_id, ref string pnsfp_id, ref System.Nullable<System.DateTime> pinv_date, ref string pnpwp_id, ref string pcus_name, ref string pcus_address, ref System.Nullable<double> pamt_dpp, ref System.Nullable<double> pamt_ppn, ref System.Nullable<double> pamt_ppnbm, ref string premark, ref object pdp_code, ref System.Nullable<double> pamt_dp_dpp, ref System.Nullable<double> pamt_dp_ppn, ref System.Nullable<double> pamt_dp_ppnbm, ref string pref, ref string pupdate_by, ref System.Nullable<System.DateTime> pupdate_dt) {
            // This overload bypasses row state entirely: it writes each argument straight into the
            // update command's parameter by index. A null or empty nullable becomes DBNull.Value,
            // so for example passing pamt_dpp as null sends SQL NULL.
            if ((pcor_id == null)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((string)(pcor_id));
            }
            if ((puni_id == null)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(puni_id));
            }
            if ((pmod_id == null)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(pmod_id));
            }
            if ((pinv_id == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(pinv_id));
            }
            // For InputOutput parameters the value is stored as an object. After execution it may
            // be replaced by whatever UpdateTaxOut leaves in the parameter.
            if ((pnsfp_id == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(pnsfp_id));
            }
            if ((pinv_date.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((System.DateTime)(pinv_date.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((pnpwp_id == null)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(pnpwp_id));
            }
            if ((pcus_name == null)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((object)(pcus_name));
            }
            if ((pcus_address == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((object)(pcus_address));
            }
            if ((pamt_dpp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((double)(pamt_dpp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((pamt_ppn.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((double)(pamt_ppn.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((pamt_ppnbm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((double)(pamt_ppnbm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((premark == null)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((object)(premark));
            }
            // pdp_code is an object rather than a string or nullable, so only a null reference is
            // turned into DBNull.Value. A DBNull passed in goes through unchanged.
            if ((pdp_code == null)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((object)(pdp_code));
            }
            if ((pamt_dp_dpp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((double)(pamt_dp_dpp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((pamt_dp_ppn.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((double)(pamt_dp_ppn.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((pamt_dp_ppnbm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((double)(pamt_dp_ppnbm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((pref == null)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((object)(pref));
            }
            if ((pupdate_by == null)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(pupdate_by));
            }
            if ((pupdate_dt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((System.DateTime)(pupdate_dt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            // The state is recorded before any change, so the finally block can return the
            // connection to how the caller left it.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flag set, so the test masks out Open. Closed (0) and Broken
            // both lack the Open bit and lead to Open() being called here.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                // The affected-row count from the driver becomes the return value. If execution
                // throws, none of the ref arguments below are written, so they keep the caller's
                // input values.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                // Each output is read back only after a successful execute: a null or DBNull value
                // becomes null in the ref argument, and anything else is cast to the argument's
                // type. For example, if pnsfp_id went in as "A" and the procedure set it to "B",
                // the caller sees "B".
                if (((this.Adapter.UpdateCommand.Parameters[4].Value == null) 
                            || (this.Adapter.UpdateCommand.Parameters[4].Value.GetType() == typeof(global::System.DBNull)))) {
                    pnsfp_id = null;
                }
                else {
                    pnsfp_id = ((string)(this.Adapter.UpdateCommand.Parameters[4].Value));
                }
                if (((this.Adapter.UpdateCommand.Parameters[5].Value == null) 
                            || (this.Adapter.UpdateCommand.Parameters[5].Value.GetType() == typeof(global::System.DBNull)))) {
                    pinv_date = null;
                }
                else {
                    // The boxed DateTime is unboxed into the nullable type. The DBNull case was
                    // already handled above, so only real date values reach this cast.
                    pinv_date = ((System.Nullable<System.DateTime>)(this.Adapter.UpdateCommand.Parameters[5].Value));
                }
                if (((this.Adapter.UpdateCommand.Parameters[6].Value == null) 
                            || (this.Adapter.UpdateCommand.Parameters[6].Value.GetType() == typeof(global::System.DBNull)))) {
                    pnpwp_id = null;
                }
                else {
                    pnpwp_id = ((string)(this.Adapter.UpdateCommand.Parameters[6].Value));
                }
                if (((this.Adapter.UpdateCommand.Parameters[7].Value == null) 
                            || (this.Adapter.UpdateCommand.Parameters[7].Value.GetType() == typeof(global::System.DBNull)))) {
                    pcus_name = null;
                }
                else {
                    pcus_name = ((string)(this.Adapter.UpdateCommand.Parameters[7].Value));
                }
                if (((this.Adapter.UpdateCommand.Parameters[8].Value == null) 
                            || (this.Adapter.UpdateCommand.Parameters[8].Value.GetType() == typeof(global::System.DBNull)))) {
                    pcus_address = null;
                }
                else {
                    pcus_address = ((string)(this.Adapter.UpdateCommand.Parameters[8].Value));
                }
                if (((this.Adapter.UpdateCommand.Parameters[9].Value == null) 
                            || (this.Adapter.UpdateCommand.Parameters[9].Value.GetType() == typeof(global::System.DBNull)))) {
                    pamt_dpp = null;
                }
                else {
                    pamt_dpp = ((System.Nullable<double>)(this.Adapter.UpdateCommand.Parameters[9].Value));
                }
                if (((this.Adapter.UpdateCommand.Parameters[10].Value == null) 
                            || (this.Adapter.UpdateCommand.Parameters[10].Value.GetType() == typeof(global::System.DBNull)))) {
                    pamt_ppn = null;
                }
                else {
                    pamt_ppn = ((System.Nullable<double>)(this.Adapter.UpdateCommand.Parameters[10].Value));
                }
                if (((this.Adapter.UpdateCommand.Parameters[11].Value == null) 
                            || (this.Adapter.UpdateCommand.Parameters[11].Value.GetType() == typeof(global::System.DBNull)))) {
                    pamt_ppnbm = null;
                }
                else {
                    pamt_ppnbm = ((System.Nullable<double>)(this.Adapter.UpdateCommand.Parameters[11].Value));
                }
                if (((this.Adapter.UpdateCommand.Parameters[12].Value == null) 
                            || (this.Adapter.UpdateCommand.Parameters[12].Value.GetType() == typeof(global::System.DBNull)))) {
                    premark = null;
                }
                else {
                    premark = ((string)(this.Adapter.UpdateCommand.Parameters[12].Value));
                }
                if (((this.Adapter.UpdateCommand.Parameters[13].Value == null) 
                            || (this.Adapter.UpdateCommand.Parameters[13].Value.GetType() == typeof(global::System.DBNull)))) {
                    // Unlike the other outputs, an empty dp_code is handed back as DBNull.Value
                    // rather than null, so callers must test for DBNull rather than null.
                    pdp_code = global::System.DBNull.Value;
                }
                else {
                    pdp_code = this.Adapter.UpdateCommand.Parameters[13].Value;
                }
                if (((this.Adapter.UpdateCommand.Parameters[14].Value == null) 
                            || (this.Adapter.UpdateCommand.Parameters[14].Value.GetType() == typeof(global::System.DBNull)))) {
                    pamt_dp_dpp = null;
                }
                else {
                    pamt_dp_dpp = ((System.Nullable<double>)(this.Adapter.UpdateCommand.Parameters[14].Value));
                }
                if (((this.Adapter.UpdateCommand.Parameters[15].Value == null) 
                            || (this.Adapter.UpdateCommand.Parameters[15].Value.GetType() == typeof(global::System.DBNull)))) {
                    pamt_dp_ppn = null;
                }
                else {
                    pamt_dp_ppn = ((System.Nullable<double>)(this.Adapter.UpdateCommand.Parameters[15].Value));
                }
                if (((this.Adapter.UpdateCommand.Parameters[16].Value == null) 
                            || (this.Adapter.UpdateCommand.Parameters[16].Value.GetType() == typeof(global::System.DBNull)))) {
                    pamt_dp_ppnbm = null;
                }
                else {
                    pamt_dp_ppnbm = ((System.Nullable<double>)(this.Adapter.UpdateCommand.Parameters[16].Value));
                }
                if (((this.Adapter.UpdateCommand.Parameters[17].Value == null) 
                            || (this.Adapter.UpdateCommand.Parameters[17].Value.GetType() == typeof(global::System.DBNull)))) {
                    pref = null;
                }
                else {
                    pref = ((string)(this.Adapter.UpdateCommand.Parameters[17].Value));
                }
                if (((this.Adapter.UpdateCommand.Parameters[18].Value == null) 
                            || (this.Adapter.UpdateCommand.Parameters[18].Value.GetType() == typeof(global::System.DBNull)))) {
                    pupdate_by = null;
                }
                else {
                    pupdate_by = ((string)(this.Adapter.UpdateCommand.Parameters[18].Value));
                }
                if (((this.Adapter.UpdateCommand.Parameters[19].Value == null) 
                            || (this.Adapter.UpdateCommand.Parameters[19].Value.GetType() == typeof(global::System.DBNull)))) {
                    pupdate_dt = null;
                }
                else {
                    pupdate_dt = ((System.Nullable<System.DateTime>)(this.Adapter.UpdateCommand.Parameters[19].Value));
                }
            }
            finally {
                // The connection is closed only if it started Closed, whether or not execution
                // threw. A connection the caller had opened, for example to share with a
                // transaction, stays open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // The returned count is the value ExecuteNonQuery reported for the single UpdateTaxOut
            // call, not the number of ref arguments changed.
            return returnValue;
        }
    }
}
#pragma warning restore 1591

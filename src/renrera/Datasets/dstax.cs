using System;
using System.Data;

namespace renrera.Datasets
{
    /// <summary>
    /// The typed data set of the tax screens. Every table has its columns from construction, so
    /// the designers can bind editors and grid columns to them by name before any fill.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class dstax : DataSet
    {
        public dstax()
        {
            DataSetName = "dstax";
            Tables.Add(new TaxOutDataTable());
            Tables.Add(new ListMsDeptDataTable());
            Tables.Add(new ListMsNofaExhaustDataTable());
            Tables.Add(new MsNofaDataTable());
        }

        public TaxOutDataTable TaxOut { get { return (TaxOutDataTable)Tables["TaxOut"]; } }
        public ListMsDeptDataTable ListMsDept { get { return (ListMsDeptDataTable)Tables["ListMsDept"]; } }
        public ListMsNofaExhaustDataTable ListMsNofaExhaust { get { return (ListMsNofaExhaustDataTable)Tables["ListMsNofaExhaust"]; } }
        public MsNofaDataTable MsNofa { get { return (MsNofaDataTable)Tables["MsNofa"]; } }

        /// <summary>
        /// Adds columns given as name and type pairs.
        /// </summary>
        private static void AddColumns(DataTable table, params object[] nameTypePairs)
        {
            for (int i = 0; i < nameTypePairs.Length; i += 2)
            {
                table.Columns.Add((string)nameTypePairs[i], (Type)nameTypePairs[i + 1]);
            }
        }

        /// <summary>
        /// The output-tax invoices of SelectTaxOut; trigger_revise and trigger_cancel live only
        /// here and mark the row that Perbaharui or Batal saves.
        /// </summary>
        public class TaxOutDataTable : DataTable
        {
            public TaxOutDataTable() : base("TaxOut")
            {
                AddColumns(this, "id", typeof(int), "cor_id", typeof(string), "uni_id", typeof(string),
                    "mod_id", typeof(string), "inv_id", typeof(string), "nsfp_id", typeof(string),
                    "fp_id", typeof(string), "cust_type", typeof(string), "revise_no", typeof(string),
                    "inv_date", typeof(DateTime), "npwp_id", typeof(string), "cus_name", typeof(string),
                    "cus_address", typeof(string), "amt_dpp", typeof(double), "amt_ppn", typeof(double),
                    "amt_ppnbm", typeof(double), "per_ppn", typeof(decimal), "remark", typeof(string),
                    "dp_code", typeof(string), "amt_dp_dpp", typeof(double), "amt_dp_ppn", typeof(double),
                    "amt_dp_ppnbm", typeof(double), "ref", typeof(string), "status", typeof(string),
                    "is_cancel", typeof(int), "cancel_use_id", typeof(string), "cancel_date", typeof(DateTime),
                    "cancel_remark", typeof(string), "date_ins", typeof(DateTime), "date_upd", typeof(DateTime),
                    "update_by", typeof(string), "trigger_revise", typeof(byte), "trigger_cancel", typeof(byte));
            }
        }

        public class ListMsDeptDataTable : DataTable
        {
            public ListMsDeptDataTable() : base("ListMsDept")
            {
                AddColumns(this, "dep_id", typeof(string), "dep_id_name", typeof(string));
            }
        }

        /// <summary>
        /// The divisions whose tax numbers left (sisa) are no more than their spare.
        /// </summary>
        public class ListMsNofaExhaustDataTable : DataTable
        {
            public ListMsNofaExhaustDataTable() : base("ListMsNofaExhaust")
            {
                AddColumns(this, "dvs", typeof(string), "number_end", typeof(long), "last_number", typeof(long),
                    "sisa", typeof(long), "spare", typeof(int));
            }
        }

        public class MsNofaDataTable : DataTable
        {
            public MsNofaDataTable() : base("MsNofa")
            {
                AddColumns(this, "dvs", typeof(string), "effective_date", typeof(DateTime), "batch", typeof(string),
                    "year", typeof(string), "number_start", typeof(long), "number_end", typeof(long),
                    "spare", typeof(int), "last_number", typeof(long), "db_alias", typeof(string), "sisa", typeof(long));
                Columns["spare"].DefaultValue = 0;
                Columns["last_number"].DefaultValue = 0L;
            }
        }
    }
}

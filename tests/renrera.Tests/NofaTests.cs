/*
 * Tests the frmmsnofa screen opened from frmMain's ribbon, and frmMain's timer that warns when a
 * division runs low on numbers in ms_nofa. The screen tests type into the editors, press the base
 * form's buttons, and then compare the ms_nofa table as rendered by Ranges and the grid's sisa
 * column, which counts the numbers left in a range. Each test that adds ms_nofa rows deletes them
 * in a finally block, and the timer test also sets WARN_NEW_WO back to 300.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using renrera.Forms;
using Xunit;

namespace renrera.Tests
{
    public class NofaTests
    {
        /// <summary>
        /// A range from 2000 to 2100 whose last_number is 2040, so its sisa is 2100 - 2040 = 60;
        /// effective_date, batch, year and db_alias stay NULL.
        /// </summary>
        const string Taken = "INSERT INTO ms_nofa (number_start, number_end, dvs, spare, last_number) VALUES (2000, 2100, 'FA', 5, 2040)";

        static frmmsnofa Open(frmMain main, string item)
        {
            T.Get<BarItem>(main, item).PerformClick();
            T.Pump();
            // OfType with Single requires exactly one open frmmsnofa among the MDI children.
            return main.MdiChildren.OfType<frmmsnofa>().Single();
        }

        /// <summary>Focuses the editor, types the text and pumps, as a user moving through the fields.</summary>
        static void Type(Form form, string editor, string text)
        {
            Control c = T.Get<Control>(form, editor);
            c.Focus();
            c.Text = text;
            T.Pump();
        }

        /// <summary>Clicks a button of the base form; the click takes the focus from the last editor first.</summary>
        static void Click(Form form, string button)
        {
            SimpleButton b = T.Get<SimpleButton>(form, button);
            b.Focus();
            T.Pump();
            b.PerformClick();
            T.Pump();
        }

        static SplitPanelVisibility Panels(Form form)
        {
            // Panel1 alone while browsing ranges, and Both while a new range is being entered, as
            // the tests assert.
            return T.Get<SplitContainerControl>(form, "splitContainer").PanelVisibility;
        }

        static string Ranges()
        {
            // The fields of each row are joined by '|' and the rows by ';', in number_start order;
            // NULL fields come out empty, so Taken renders as 2000|2100|FA||||5|2040|.
            return string.Join(";", T.Query("SELECT number_start, number_end, dvs, DATE_FORMAT(effective_date, '%Y-%m-%d'), batch, year, spare, last_number, db_alias FROM ms_nofa ORDER BY number_start")
                .Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
        }

        [Fact]
        public void Nomor_Faktur_saves_a_range_typed_into_the_editors_and_shows_its_numbers_left()
        {
            T.Start();
            T.Sql(Taken);
            try
            {
                using (var main = T.Main())
                {
                    frmmsnofa form = Open(main, "barButtonItem1");
                    GridView view = T.Get<GridView>(form, "gridView1");
                    Assert.Equal(60L, view.GetRowCellValue(0, "sisa"));
                    Assert.Equal(SplitPanelVisibility.Panel1, Panels(form));

                    // btnNew shows the editor panel beside the grid.
                    Click(form, "btnNew");
                    Assert.Equal(SplitPanelVisibility.Both, Panels(form));
                    Type(form, "dvsComboBox", "SL");
                    // Typed day first, so it is saved as 2026-12-01.
                    Type(form, "effective_dateDateEdit", "01/12/2026");
                    Type(form, "batchTextEdit", "001");
                    Type(form, "yearTextEdit", "2026");
                    Type(form, "number_startTextEdit", "5000");
                    Type(form, "number_endTextEdit", "5010");
                    Type(form, "spareSpinEdit", "3");
                    // The save must give no message.
                    Assert.Empty(T.Answering(() => Click(form, "btnSave")));

                    // The new range gets last_number 0 and db_alias Pusat, although neither was
                    // typed.
                    Assert.Equal("2000|2100|FA||||5|2040|;5000|5010|SL|2026-12-01|001|2026|3|0|Pusat", Ranges());
                    Assert.Equal(SplitPanelVisibility.Panel1, Panels(form));
                    Assert.Equal(2, view.RowCount);
                    // The DataGridView named Grid inside gridControl1 must also hold both rows,
                    // not just the view.
                    Assert.Equal(2, T.Get<DataGridView>(T.Get<Control>(form, "gridControl1"), "Grid").Rows.Count);
                    // With last_number 0 the whole range counts, 5010 - 5000 + 1 = 11, while Taken
                    // still has 60.
                    Assert.Equal(new object[] { 60L, 11L }, new[] { view.GetRowCellValue(0, "sisa"), view.GetRowCellValue(1, "sisa") });
                    Assert.Equal("Pusat", view.GetRowCellValue(1, "db_alias"));
                }
            }
            finally { T.Sql("DELETE FROM ms_nofa"); }
        }

        [Fact]
        public void Permintaan_NOFA_opens_the_same_screen_once()
        {
            T.Start();
            using (var main = T.Main())
            {
                frmmsnofa form = Open(main, "barButtonItem2");
                // barButtonItem2 opens frmmsnofa with this caption, and barButtonItem1 then
                // returns the same instance, so the screen is open only once.
                Assert.Equal("Nomor Faktur Pajak", form.Text);
                Assert.Same(form, Open(main, "barButtonItem1"));
            }
        }

        [Fact]
        public void Batal_drops_the_new_row_a_taken_number_is_refused_and_ranges_stay_closed_to_edits()
        {
            T.Start();
            T.Sql(Taken);
            try
            {
                using (var main = T.Main())
                {
                    frmmsnofa form = Open(main, "barButtonItem1");
                    GridView view = T.Get<GridView>(form, "gridView1");
                    DataTable table = T.Get<renrera.Datasets.dstax>(form, "dstax").MsNofa;
                    string before = Ranges();
                    // Saved ranges cannot be edited or deleted: both buttons are disabled and the
                    // view is read-only.
                    Assert.False(T.Get<SimpleButton>(form, "btnEdit").Enabled);
                    Assert.False(T.Get<SimpleButton>(form, "btnDelete").Enabled);
                    Assert.False(view.OptionsBehavior.Editable);

                    // Unsaved: the new row is still pending in the binding source.
                    Click(form, "btnNew");
                    Type(form, "dvsComboBox", "WS");
                    Type(form, "number_startTextEdit", "6000");
                    Click(form, "btnCancel");
                    // Batal removes the pending row, so only the FA range remains and the form
                    // goes back to browsing.
                    Assert.Equal(1, view.RowCount);
                    Assert.Equal("FA", view.GetRowCellValue(0, "dvs"));
                    Assert.Equal(SplitPanelVisibility.Panel1, Panels(form));

                    // Refused by the database: the row is in the table until Batal.
                    Click(form, "btnNew");
                    Type(form, "dvsComboBox", "WS");
                    Type(form, "number_startTextEdit", "2000");
                    Type(form, "number_endTextEdit", "2005");
                    // 2000 is Taken's number_start, the primary key, so the database refuses the
                    // save and the editor panel stays open.
                    Assert.Equal(new[] { "Duplicate entry '2000' for key 'PRIMARY'" }, T.Answering(() => Click(form, "btnSave")));
                    Assert.Equal(SplitPanelVisibility.Both, Panels(form));
                    Click(form, "btnCancel");
                    // After Batal the refused row is gone from the dataset table, and ms_nofa
                    // matches the snapshot taken before.
                    Assert.Equal(1, table.Rows.Count);
                    Assert.Equal(before, Ranges());

                    // A range added outside the form shows up only after btnRefresh, as the first
                    // row, with all ten numbers from 7000 to 7009 left.
                    T.Sql("INSERT INTO ms_nofa (number_start, number_end, dvs) VALUES (7000, 7009, 'BR')");
                    Click(form, "btnRefresh");
                    Assert.Equal(2, view.RowCount);
                    Assert.Equal(10L, view.GetRowCellValue(0, "sisa"));
                }
            }
            finally { T.Sql("DELETE FROM ms_nofa"); }
        }

        static GridView Grid(Form warn)
        {
            return T.Get<GridView>(warn, "gridView1");
        }

        /// <summary>Ticks the row's OK box through the dialog's grid, as a click on it does.</summary>
        static void Tick(Form warn, int row)
        {
            DataGridView grid = T.Get<DataGridView>(T.Get<Control>(warn, "gridControl1"), "Grid");
            // The tick box is taken to be the last column of Grid, and row counts from 0 in
            // display order.
            grid.Rows[row].Cells[grid.Columns.Count - 1].Value = true;
        }

        static bool[] Ticked(Form warn)
        {
            var check = T.Get<DevExpress.XtraGrid.Columns.GridColumn>(warn, "colCheck");
            // Reads colCheck for each row; the cast requires every value to be a bool.
            return Enumerable.Range(0, Grid(warn).RowCount).Select(h => (bool)Grid(warn).GetRowCellValue(h, check)).ToArray();
        }

        [Fact]
        public void Timer_warns_of_divisions_at_their_spare_until_each_is_ticked_and_follows_WARN_NEW_WO()
        {
            T.Start();
            // sisa: SL 3 of spare 5, WS 2 of spare 2 (listed); FA 60 and BR 0 + 10 over spare 5 (not listed).
            T.Sql(Taken);
            // A division is listed when the sisa of all its ranges adds up to at most its spare:
            // SL 1010 - 1007 = 3 <= 5 and WS 3003 - 3001 = 2 <= 2 pass, but BR 0 + 10 = 10 > 5 and
            // FA 60 > 5 do not.
            T.Sql("INSERT INTO ms_nofa (number_start, number_end, dvs, spare, last_number) VALUES (1000, 1010, 'SL', 5, 1007), " +
                "(3000, 3003, 'WS', 2, 3001), (4000, 4002, 'BR', 5, 4002), (4100, 4109, 'BR', 5, 0)");
            // A value of 7 should set the timer interval to 7000 milliseconds.
            T.Sql("UPDATE ws_sy_const SET value_int32 = 7 WHERE con_id = 'WARN_NEW_WO'");
            try
            {
                using (var main = T.Main())
                {
                    // Stopped while the window opens, then started right before the tick the test calls.
                    Timer timer = T.Get<Timer>(main, "timer1");
                    T.Pump();
                    const string refusal = "Semua Divisi harus diCheck-List terlebih dahulu!";
                    Form warn = null;
                    object[] listed = null;
                    var closes = new System.Collections.Generic.List<System.Collections.Generic.List<string>>();
                    timer.Start();
                    // The handler is called directly, and the callback keeps the warning dialog it
                    // gets as warn; seen must then hold exactly one empty string.
                    var seen = T.Answering(() => T.Call(main, "timer1_Tick", timer, EventArgs.Empty), dialog =>
                    {
                        warn = dialog;
                        listed = Enumerable.Range(0, Grid(warn).RowCount).SelectMany(h => new[] { Grid(warn).GetRowCellValue(h, "dvs"), Grid(warn).GetRowCellValue(h, "sisa") }).ToArray();
                        // Closing with no row ticked, and then with only row 0 ticked, is refused
                        // with the same message; once both rows are ticked the dialog closes with
                        // no message.
                        closes.Add(T.Answering(warn.Close));
                        Tick(warn, 0);
                        closes.Add(T.Answering(warn.Close));
                        Tick(warn, 1);
                        closes.Add(T.Answering(warn.Close));
                    });
                    Assert.Equal(new[] { "" }, seen);
                    Assert.Equal(new object[] { "SL", 3L, "WS", 2L }, listed);
                    Assert.Equal(new[] { new[] { refusal }, new[] { refusal }, new string[0] }, closes.Select(c => c.ToArray()));
                    Assert.False(warn.Visible);
                    Assert.Equal(7000, timer.Interval);
                    Assert.True(timer.Enabled);

                    // A NULL WARN_NEW_WO leaves the timer as it is and closes the shared connection.
                    T.Sql("UPDATE ws_sy_const SET value_int32 = NULL WHERE con_id = 'WARN_NEW_WO'");
                    T.Answering(() => T.Call(main, "timer1_Tick", timer, EventArgs.Empty), dialog => { Tick(dialog, 0); Tick(dialog, 1); dialog.Close(); });
                    Assert.Equal(7000, timer.Interval);
                    Assert.True(timer.Enabled);
                    Assert.Equal(ConnectionState.Closed, sybevan._system.MyCon.State);

                    // Zero stops the timer; this dialog starts with both boxes clear, so ticks
                    // from the earlier dialogs are not kept.
                    T.Sql("UPDATE ws_sy_const SET value_int32 = 0 WHERE con_id = 'WARN_NEW_WO'");
                    bool[] shown = null;
                    seen = T.Answering(() => T.Call(main, "timer1_Tick", timer, EventArgs.Empty),
                        dialog => { shown = Ticked(dialog); Tick(dialog, 0); Tick(dialog, 1); dialog.Close(); });
                    Assert.Equal(new[] { "" }, seen);
                    Assert.Equal(new[] { false, false }, shown);
                    Assert.False(timer.Enabled);
                }
            }
            finally
            {
                // Runs whatever the outcome, so that later tests find no leftover ranges and the
                // constant back at 300.
                T.Sql("DELETE FROM ms_nofa");
                T.Sql("UPDATE ws_sy_const SET value_int32 = 300 WHERE con_id = 'WARN_NEW_WO'");
            }
        }
    }
}

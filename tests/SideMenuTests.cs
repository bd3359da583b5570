/*
 * Drives the main window's side menu and pane toggles through their private handlers, then checks
 * the layout: where a group's panel sits, its header arrow, the control count, and the pane row
 * and column sizes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tongrami.Tests
{
    public class SideMenuTests
    {
        static void Click(frm_Main main, string label)
        {
            // Calls the label's protected OnClick, so the form's click handlers run without the
            // window being shown.
            TestUtil.Call(TestUtil.Get<Label>(main, label), "OnClick", EventArgs.Empty);
        }

        [Fact]
        public void A_group_opens_under_its_header_closes_again_and_its_entries_reach_their_jobs()
        {
            using (var main = new frm_Main())
            {
                var side = TestUtil.Get<TableLayoutPanel>(main, "TlpSideMenu");
                var header = TestUtil.Get<TableLayoutPanel>(main, "TlpGraph");
                var panel = TestUtil.Get<TableLayoutPanel>(main, "TlpGraphNew");

                Click(main, "lbGraph");
                // The opened panel sits in the row just under its header.
                Assert.Equal(side.GetRow(header) + 1, side.GetRow(panel));
                Assert.Equal("∨", TestUtil.Get<Label>(main, "lbGraph2").Text);

                // Opening statistics removes the graph panel and resets its arrow; a second click
                // closes statistics, leaving the closed menu's ten controls.
                Click(main, "lbStatistics");
                Assert.False(side.Controls.Contains(panel));
                Assert.Equal("<", TestUtil.Get<Label>(main, "lbGraph2").Text);
                Click(main, "lbStatistics");
                Assert.Equal(10, side.Controls.Count);

                Click(main, "lbGraph");
                // With no variable names in the new window, each entry answers with only this
                // message.
                Assert.Equal(new[] { "변수명이 없습니다." }, TestUtil.Answering(() => Click(main, "lbBar")));
                Click(main, "lbStatistics");
                Assert.Equal(new[] { "변수명이 없습니다." }, TestUtil.Answering(() => Click(main, "lbCross")));
            }
        }

        [Fact]
        public void The_variable_setting_entry_opens_one_dialog_after_both_edit_and_conversion_were_opened()
        {
            using (var main = new frm_Main())
            {
                Click(main, "lbEdit");
                Click(main, "lbconversion");
                Click(main, "lbEdit");
                Assert.Same(TestUtil.Get<TableLayoutPanel>(main, "TlpEditNew"), TestUtil.Get<Label>(main, "lbEditSet").Parent);

                int opened = 0;
                // Counts setting dialogs among the forms that open on one click; it must be
                // exactly one.
                TestUtil.Answering(() => Click(main, "lbEditSet"), f => opened += f is Valiable_Setting ? 1 : 0);
                Assert.Equal(1, opened);
            }
        }

        [Fact]
        public void Panes_close_and_reopen_by_the_flag_rules()
        {
            using (var main = new frm_Main())
            {
                // Shown so that Visible on the panel can read true; an unshown form's children
                // report false.
                main.Show();
                var rows = TestUtil.Get<TableLayoutPanel>(main, "TplMaterial_Document").RowStyles;
                var columns = TestUtil.Get<TableLayoutPanel>(main, "TlpMainPanel").ColumnStyles;

                TestUtil.Call(main, "lbMaterialClose_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { 0F, 100F }, new[] { rows[0].Height, rows[1].Height });

                TestUtil.Call(main, "lbVariableColse_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { 100F, 0F }, new[] { columns[0].Width, columns[1].Width });

                // Reopening the material pane restores a 50/50 split but leaves the closed
                // variable column at 100/0.
                TestUtil.Call(main, "lbMaterial_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { 50F, 50F }, new[] { rows[0].Height, rows[1].Height });
                Assert.Equal(new[] { 100F, 0F }, new[] { columns[0].Width, columns[1].Width });

                TestUtil.Call(main, "lbMaterialClose_Click", null, EventArgs.Empty);
                TestUtil.Call(main, "lbDocumentClose_Click", null, EventArgs.Empty);
                // With both material and document closed, the whole main panel hides; opening the
                // document alone brings it back with the material row still at zero.
                Assert.False(TestUtil.Get<TableLayoutPanel>(main, "TlpMainPanel").Visible);

                TestUtil.Call(main, "lbDocument_MouseClick", null, null);
                Assert.True(TestUtil.Get<TableLayoutPanel>(main, "TlpMainPanel").Visible);
                Assert.Equal(new[] { 0F, 100F }, new[] { rows[0].Height, rows[1].Height });
                Assert.Equal(new[] { 100F, 0F }, new[] { columns[0].Width, columns[1].Width });
            }
        }
    }
}

/*
 * Runs the group report analysis screen over members built with Member, whose sex, checked state
 * and diagnosis set up the counts it computes. Open points the group box at the group by putting
 * its id in Tag and its name in Text. The tests check the totals, rates and tables after
 * btnAnalyse_Click, the printer rule before a preview, the template type and content dialogs
 * answered through MessageBoxes handlers and OK, and analysing a single batch.
 */
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.GroupCheckUps
{
    /// <summary>The group report analysis as the main window opens it (items 40 and 43).</summary>
    public class FrmXtabGroupTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>A member of the group, checked (an item done) with that diagnosis or not checked (null).</summary>
        void Member(int group, string name, int sex, string diagnosis)
        {
            // Each member gets one item. Only with a diagnosis is it marked checked and a
            // zj_mc_diagnose row written, so a null diagnosis leaves a registered but unchecked
            // member.
            string barcode = Desk.Register(name, group);
            int regId = Desk.RegId(barcode);
            q.execSql("update kh_client set sex_id = ? where cid = (select cid from tj_regist where reg_id = ?)", sex, regId);
            int item = Desk.AddItem(barcode, name + "检查");
            if (diagnosis != null)
            {
                q.execSql("update tj_check_item set is_checked = 1 where check_item_id = ?", item);
                q.execSql("insert into zj_mc_diagnose (mc_diagnose_id, reg_id, diagnose_result) values (seq_zj_mc_diagnose.nextval, ?, ?)", regId, diagnosis);
            }
        }

        static FrmXtabGroup Open(int group, string name)
        {
            FrmXtabGroup f = new FrmXtabGroup(Desk.Worker());
            f.Show();
            ButtonEdit txtGroup = Desk.Get<ButtonEdit>(f, "txtGroup");
            txtGroup.Tag = group.ToString();
            txtGroup.Text = name;
            return f;
        }

        static DataTable Grid(Form f, string name)
        {
            return (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, name).DataSource;
        }

        /// <summary>确定 of a template dialog.</summary>
        static void OK(FrmEditTemplate d)
        {
            // btnOK_Click is non-public, so it is found by reflection and invoked with the dialog
            // as sender and empty event args.
            typeof(FrmEditTemplate).GetMethod("btnOK_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(d, new object[] { d, System.EventArgs.Empty });
        }

        [Fact]
        public void AGroupIsAnalysedAndItsReportPreviewed()
        {
            // Three members are registered and two are checked, both with 高血压 (one man, one
            // woman); the third stays unchecked.
            int group = Desk.Group("分析团体");
            Member(group, "分析甲", 1, "高血压");
            Member(group, "分析乙", 2, "高血压");
            Member(group, "分析丙", 1, null);
            using (var boxes = new MessageBoxes())
            using (FrmXtabGroup f = Open(group, "分析团体"))
            {
                Desk.Call(f, "btnAnalyse_Click");
                // 3 registered, 2 checked, so 2/3 = 66.67%. 高血压 has a 100.00% rate because both
                // checked members have it, and its row counts 2.
                Assert.Equal("3", Desk.Get<TextEdit>(f, "textEdit1").Text);
                Assert.Equal("2", Desk.Get<TextEdit>(f, "textEdit3").Text);
                Assert.Equal("66.67%", Desk.Get<TextEdit>(f, "textEdit2").Text);
                Assert.Equal("2", Desk.Get<TextEdit>(f, "textEdit9").Text);
                Assert.Equal("100.00%", Grid(f, "gridControl3").Rows[0]["患病率"]);
                Assert.Equal("高血压", Grid(f, "gridControl6").Rows[0]["疾病名称"]);
                Assert.Equal(2, System.Convert.ToInt32(Grid(f, "gridControl9").Rows[0]["人数"]));
                Assert.Equal(1, Grid(f, "gridControl1").Select("年龄段 = '40-49岁'")[0]["女"]);

                // Creating before a printer is chosen is refused; with a printer named and all
                // rows selected, it goes on to a preview.
                Desk.Call(f, "btnCreate_Click");
                Assert.Contains("请先选择打印机", boxes.All);
                Desk.Get<ComboBoxEdit>(f, "com_Print").Text = "报告打印机";
                Desk.Call(f, "全选ToolStripMenuItem_Click");
                Desk.Call(f, "btnCreate_Click");
                // DoEvents runs queued window messages, so the preview's message is shown before
                // it is checked.
                Application.DoEvents();
                Assert.Contains("预览", boxes.All);
            }
        }

        [Fact]
        public void AnAnalysisTemplateIsWrittenAndTakenIntoTheConclusion()
        {
            // These handlers fill and confirm the two dialogs the menu items open. The type dialog
            // names 血压类, and the content dialog picks that type by its newest id and writes the
            // text.
            using (var boxes = new MessageBoxes()
                .On<FrmEditAnalyseType>(d => { Desk.Get<TextEdit>(d, "txtName").Text = "血压类"; OK(d); })
                .On<FrmEditAnalyse>(d =>
                {
                    Desk.Get<LookUpEdit>(d, "lueType").EditValue = q.GetInt("select max(analyse_m_type_id) from tt_analyse_m_type where analyse_m_type_name = '血压类'");
                    Desk.Get<MemoEdit>(d, "txtContent").Text = "血压偏高者宜低盐饮食";
                    OK(d);
                }))
            using (FrmXtabGroup f = new FrmXtabGroup(Desk.Worker()))
            {
                f.Show();
                Desk.Call(f, "添加模板类型ToolStripMenuItem_Click");
                Assert.Equal("血压类", Desk.Get<GridView>(f, "gridView10").GetFocusedRowCellValue("模板类型名称"));
                // Clicking the type row loads its contents, so the content added next belongs to
                // it and is focused in gridView11.
                Desk.Call(f, "gridView10_Click");
                Desk.Call(f, "添加模板内容ToolStripMenuItem_Click");
                Assert.Equal("血压偏高者宜低盐饮食", Desk.Get<GridView>(f, "gridView11").GetFocusedRowCellValue("模板内容"));
                Desk.Call(f, "gridView11_DoubleClick");
                // Double-clicking a content appends it to the conclusion, numbered from 1、 and
                // followed by six spaces, which the comparison includes.
                Assert.Equal("1、血压偏高者宜低盐饮食      ", Desk.Get<MemoEdit>(f, "memoTjList").Text);
            }
            // A content dialog confirmed with neither type nor content is refused.
            using (var boxes = new MessageBoxes())
            using (FrmEditAnalyse d = new FrmEditAnalyse(null, true, Desk.Worker().Worker_id))
            {
                d.Show();
                OK(d);
                Assert.Contains("模板类型和模板内容不能为空", boxes.All);
            }
        }
    

        [Fact]
        public void ABatchIsAnalysedAloneOnceChosen()
        {
            // Two members are given 脂肪肝, and only the newest registration is moved into a batch
            // made here from the sequence.
            int group = Desk.Group("批次分析团体");
            Member(group, "批次分析甲", 1, "脂肪肝");
            Member(group, "批次分析乙", 1, "脂肪肝");
            int batch = q.GetInt("select seq_tt_gr_batch.nextval from dual");
            q.execSql("insert into tt_gr_batch (gr_batch_id, group_id, batch_name) values (?, ?, '一批')", batch, group);
            q.execSql("update tj_regist set gr_batch_id = ? where reg_id = (select max(reg_id) from tj_regist where reg_group_code = ?)", batch, group);
            using (var boxes = new MessageBoxes())
            using (FrmXtabGroup f = Open(group, "批次分析团体"))
            {
                Desk.Get<CheckEdit>(f, "cheBatch").Checked = true;
                Desk.Call(f, "btnAnalyse_Click");
                // With cheBatch ticked, analysing before a batch is chosen is refused, and the
                // button lists the group's batches, of which there is one here.
                Assert.Contains("请选择批次信息", boxes.All);
                Desk.Call(f, "btnComString_ButtonClick", f, null);
                Assert.Contains("共 1 条记录", boxes.All);
                // Typing the batch id in makes the analysis count only that batch's one member.
                Desk.Get<ButtonEdit>(f, "btnComString").Text = batch.ToString();
                Desk.Call(f, "btnAnalyse_Click");
                Assert.Equal("1", Desk.Get<TextEdit>(f, "textEdit1").Text);
            }
        }
    }
}

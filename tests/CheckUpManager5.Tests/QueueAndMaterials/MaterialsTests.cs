/*
 * Drives the materials windows the way a user would and checks what they write to the g_ tables.
 * Pick answers the pick list a handler opens, and Said collects the message boxes a handler shows.
 * Goods and GoodsInStore create goods, and 10 of them in store 1, straight through the business
 * classes, with Code giving each test a new goods code. The dialog tests clear the static
 * SelectRow before opening a dialog and read the static IsRefresh after its OK button. The stock
 * tests compare g_wpkc and the detail tables with GetKCLByWPBHAndStoreID.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using Xunit;

namespace CheckUpManager5.Tests.QueueAndMaterials
{
    /// <summary>
    /// The materials (物资管理, FrmWzMain): goods added, taken into a store and handed out of it, and
    /// the consumables that departments and items use.
    /// </summary>
    public class MaterialsTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>
        /// Runs the handler; the pick list it opens is filtered to the text and its row chosen. What
        /// the message boxes shown after the choice said.
        /// </summary>
        internal static string Pick(string text, Action handler)
        {
            // Stays null unless a tick finds the pick list. It is created only after the choice is
            // made, so it catches just the boxes shown after that.
            MessageBoxes boxes = null;
            // A WinForms timer ticks on the UI thread, so it can only act while the handler is
            // pumping messages, as it does while a modal pick list is open. At 50 ms it checks
            // about twenty times a second.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    // The list is matched by type name, and only once it is visible, so Filter and
                    // Choose act on a list that is already shown.
                    if (f.GetType().Name == "FrmConSult" && f.Visible)
                    {
                        // The timer is stopped first, so a later tick can't filter and choose a
                        // second time.
                        timer.Stop();
                        // Filter is public and takes the search text. Choose is non-public, so
                        // finding it needs the Instance and NonPublic flags.
                        f.GetType().GetMethod("Filter").Invoke(f, new object[] { text });
                        f.GetType().GetMethod("Choose", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, null);
                        boxes = new MessageBoxes();
                        return;
                    }
                }
            };
            timer.Start();
            // Blocks until the handler returns: the chosen row has closed the list and any boxes
            // that followed have been answered.
            handler();
            timer.Dispose();
            // No pick list was seen, so no boxes were caught and the empty string is returned.
            if (boxes == null)
            {
                return "";
            }
            boxes.Dispose();
            return boxes.All;
        }

        /// <summary>Runs the handler, answering its message boxes; what they said.</summary>
        static string Said(object form, string handler)
        {
            using (var boxes = new MessageBoxes())
            {
                Desk.Call(form, handler);
                return boxes.All;
            }
        }

        /// <summary>A new goods item of the code, in boxes of 10 at 12.50; its g_wp_id.</summary>
        internal static int Goods(string code, string name)
        {
            string ret = "";
            // Insert reports failure through ret, and an empty ret means the goods were saved. The
            // Assert makes a failed setup fail right here rather than at a later query.
            new G_wpBF().Insert(new G_wpBE { Wpbh = code, Wpmc = name, Wpdw = 9301, Wpxdw = 9302, Dwsl = 10, Jhj = 12.5m, Chj = 15, Gg = "10支/盒", Is_show = 1 }, ref ret, 6);
            Assert.Equal("", ret);
            // The id is read back by the code, which Code makes new for each call.
            return new QueryBF().GetInt("select g_wp_id from g_wp where wpbh = ?", code);
        }

        static string Code()
        {
            // Codes made within the same millisecond can be equal.
            return "WP" + DateTime.Now.ToString("HHmmssfff");
        }

        [Fact]
        public void AGoodsItemIsAddedFromTheMaterialsWindowWithItsStockRecord()
        {
            string code = Code();
            using (FrmWzMain hub = new FrmWzMain(Desk.Worker()))
            using (new MessageBoxes().On<FrmWPAcs>(f =>
            {
                Desk.Get<Control>(f, "txtwpbh").Text = code;
                Desk.Get<Control>(f, "txtwpmc").Text = "采血针";
                Desk.Get<DevExpress.XtraEditors.LookUpEdit>(f, "lookUpDW").EditValue = 9301;
                Desk.Get<DevExpress.XtraEditors.LookUpEdit>(f, "lookUpXDW").EditValue = 9302;
                Desk.Get<Control>(f, "spinIncludeNum").Text = "100";
                Desk.Get<Control>(f, "spinJHJ").Text = "30";
                Desk.Call(f, "btnOK_Click");
            }))
            {
                hub.Show();
                Desk.Call(hub, "btnGoods_Click");
            }
            // IsRefresh is static, so it can still be read after both windows are disposed.
            Assert.True(FrmWPAcs.IsRefresh);
            Assert.Equal("采血针", q.GetScalar("select wpmc from v_g_wp where wpbh = ?", code));
            Assert.Equal("盒", q.GetScalar("select wpdw from v_g_wp where wpbh = ?", code));
            Assert.Equal(100, q.GetInt("select dwsl from g_wp where wpbh = ?", code));
            // Saving through the window also creates exactly one stock row in g_wpkc for the new
            // goods.
            Assert.Equal(1, q.GetInt("select count(*) from g_wpkc k join g_wp g on g.g_wp_id = k.g_wp_id where g.wpbh = ?", code));
        }

        [Fact]
        public void AGoodsItemNeedsANameAndAPositiveCountAUnit()
        {
            // SelectRow is static and could be left over from another test, so it is cleared
            // before the dialog opens.
            FrmWPAcs.SelectRow = null;
            using (FrmWPAcs f = new FrmWPAcs(Desk.Worker()))
            using (var boxes = new MessageBoxes())
            {
                f.Show();
                Desk.Call(f, "btnOK_Click");
                // boxes.All gathers every box shown in the using block. So the second check below
                // finds text added after the first message.
                Assert.Contains("请输入物品名称后再操作", boxes.All);
                Desk.Get<Control>(f, "txtwpmc").Text = "棉签";
                Desk.Get<Control>(f, "spinIncludeNum").Text = "0";
                Desk.Call(f, "btnOK_Click");
                Assert.Contains("每个单位的数量必须大于零", boxes.All);
                Assert.False(FrmWPAcs.IsRefresh);
            }
            // Neither refused save wrote a goods row.
            Assert.Equal(0, q.GetInt("select count(*) from g_wp where wpmc = '棉签'"));
        }

        [Fact]
        public void AGoodsCodeAlreadyUsedIsRefusedAndTheWindowStaysOpen()
        {
            string code = Code();
            int old = Goods(code, "旧针");
            FrmWPAcs.SelectRow = null;
            using (FrmWPAcs f = new FrmWPAcs(Desk.Worker()))
            {
                f.Show();
                Desk.Get<Control>(f, "txtwpbh").Text = code;
                Desk.Get<Control>(f, "txtwpmc").Text = "新针";
                Desk.Get<Control>(f, "spinIncludeNum").Text = "10";
                Assert.Contains("物品编号已存在", Said(f, "btnOK_Click"));
                Assert.False(FrmWPAcs.IsRefresh);
            }
            // Goods writes no g_wpkc row, so a count of 0 shows the refused save added none under
            // the old id.
            Assert.Equal(0, q.GetInt("select count(*) from g_wpkc where g_wp_id = ?", old));
        }

        [Fact]
        public void GoodsTakenIntoAStoreRaiseItsStock()
        {
            q.execSql("delete from g_rkmx");
            string code = Code();
            int id = Goods(code, "试管" + code);
            FrmInSotreAcs.SelectRow = null;
            using (FrmInSotreAcs f = new FrmInSotreAcs())
            {
                f.Show();
                // The pick list opens from the name button, and the Leave handler that runs next
                // fills in the goods' details. The 12.5 purchase price set in Goods is shown as
                // 12.50.
                Pick(code, () => Desk.Call(f, "btnEditWPMC_ButtonClick", f, null));
                Desk.Call(f, "btnEditWPMC_Leave");
                Pick("耗材库", () => Desk.Call(f, "btnEditStoreMC_ButtonClick", f, null));
                Assert.Equal("12.50", Desk.Get<Control>(f, "txtPrice").Text);
                Desk.Get<Control>(f, "txtInNum").Text = "20";
                Desk.Get<Control>(f, "txtPH").Text = "B01";
                Desk.Call(f, "btnOK_Click");
                Assert.True(FrmInSotreAcs.IsRefresh);
            }
            // ckid 1 is the store chosen here as 耗材库.
            Assert.Equal(20, q.GetInt("select rksl from g_rkmx where wpbh = ? and ckid = 1", code));
            Assert.NotEqual(0, q.GetInt("select g_rkmx_id from g_rkmx where wpbh = ?", code));
            Assert.Equal(9301, q.GetInt("select dw from g_rkmx where wpbh = ?", code));
            Assert.Equal(20, new G_wpBF().GetKCLByWPBHAndStoreID(code, "1"));
            Assert.Equal(20, q.GetInt("select kcl from g_wpkc where g_wp_id = ?", id));
            // The batch B01 and the amount of 20 are also written to g_wpxhqkmxb.
            Assert.Equal("B01", q.GetScalar("select scph from g_wpxhqkmxb where g_wp_id = ? and sl = 20", id));
        }

        [Fact]
        public void TakingInNeedsGoodsAStoreACountAndAPrice()
        {
            string code = Code();
            Goods(code, "纱布" + code);
            FrmInSotreAcs.SelectRow = null;
            using (FrmInSotreAcs f = new FrmInSotreAcs())
            {
                f.Show();
                // The checks come in a fixed order: goods, store, count, price. Each Said call
                // comes after one more field has been filled.
                Assert.Contains("请先选择物品后再操作！", Said(f, "btnOK_Click"));
                Pick(code, () => Desk.Call(f, "btnEditWPMC_ButtonClick", f, null));
                Assert.Contains("请先选择仓库后再操作！", Said(f, "btnOK_Click"));
                Pick("耗材库", () => Desk.Call(f, "btnEditStoreMC_ButtonClick", f, null));
                Assert.Contains("请先输入入库数量后再操作！", Said(f, "btnOK_Click"));
                Desk.Get<Control>(f, "txtInNum").Text = "5";
                // The price was filled from the chosen goods, so it is cleared to reach the last
                // check.
                Desk.Get<Control>(f, "txtPrice").Text = "";
                Assert.Contains("请先输入进货价后再操作！", Said(f, "btnOK_Click"));
            }
            Assert.Equal(0, q.GetInt("select count(*) from g_rkmx where wpbh = ?", code));
        }

        /// <summary>Goods of a new code with 10 taken into the store 耗材库.</summary>
        string GoodsInStore(out int id)
        {
            string code = Code(), msg = "";
            id = Goods(code, "手套" + code);
            // Both calls are needed. The hand-out tests read a stock of 10 in the window and
            // expect 6 in g_wpkc after 4 are handed out.
            new G_rkmxBF().Insert(new G_rkmxBE { Wpbh = code, Ckid = 1, Rksl = 10, Dj = 12.5m, SCPH = "C01", Create_time = DateTime.Now }, ref msg, 6);
            new G_wpxhqkmxbBF().Upd_Wpxhqkb_WPSYCQL_KuChunliang(id, 10, "C01", "");
            return code;
        }

        [Fact]
        public void GoodsHandedOutOfTheirStoreLowerItsStockAndTheReagentCount()
        {
            int id;
            string code = GoodsInStore(out id);
            q.execSql("delete from g_ckmx");
            XmlControl config = new XmlControl();
            string type = config.GetNodeValue("Config/WPType");
            // WPType is changed for this window only and restored in finally, so a failing assert
            // doesn't leave the setting changed for other tests.
            config.SetNodeValue("Config/WPType", "2");
            try
            {
                FrmOutSotreAcs.SelectRow = null;
                using (FrmOutSotreAcs f = new FrmOutSotreAcs(0, 2))
                {
                    f.Show();
                    Pick(code, () => Desk.Call(f, "btnEditWPMC_ButtonClick", f, null));
                    // Choosing the goods fills in the store and the current stock by itself; the
                    // 10 comes from GoodsInStore.
                    Assert.Equal("耗材库", Desk.Get<Control>(f, "btnEditStoreMC").Text);
                    Assert.Equal("10", Desk.Get<Control>(f, "txtDqkc").Text);
                    Desk.Get<Control>(f, "txtInNum").Text = "4";
                    Desk.Call(f, "btnOK_Click");
                    Assert.True(FrmOutSotreAcs.IsRefresh);
                }
            }
            finally
            {
                config.SetNodeValue("Config/WPType", type);
            }
            Assert.Equal(4, q.GetInt("select cksl from g_ckmx where wpbh = ? and ckid = 1", code));
            Assert.NotEqual(0, q.GetInt("select g_ckmx_id from g_ckmx where wpbh = ?", code));
            // 10 taken in and 4 handed out leave 6, as both the business class and g_wpkc show.
            Assert.Equal(6, new G_wpBF().GetKCLByWPBHAndStoreID(code, "1"));
            Assert.Equal(6, q.GetInt("select kcl from g_wpkc where g_wp_id = ?", id));
        }

        [Fact]
        public void NoMoreIsHandedOutThanTheStoreHoldsAndNothingThatWasNeverTakenIn()
        {
            int id;
            string code = GoodsInStore(out id), never = Code();
            Goods(never, "口罩" + never);
            FrmOutSotreAcs.SelectRow = null;
            using (FrmOutSotreAcs f = new FrmOutSotreAcs())
            {
                f.Show();
                // Pick returns the boxes shown after the choice. Goods never taken in are refused,
                // and the name box is emptied.
                Assert.Contains("选择的物品暂无入库信息，请入库后再出库", Pick(never, () => Desk.Call(f, "btnEditWPMC_ButtonClick", f, null)));
                Assert.Equal("", Desk.Get<Control>(f, "btnEditWPMC").Text);
                Pick(code, () => Desk.Call(f, "btnEditWPMC_ButtonClick", f, null));
                // 11 is one more than the 10 in store.
                Desk.Get<Control>(f, "txtInNum").Text = "11";
                Assert.Contains("出库数量大于当前的库存量，不能出库！", Said(f, "btnOK_Click"));
            }
            // Neither refusal wrote a hand-out row for either code.
            Assert.Equal(0, q.GetInt("select count(*) from g_ckmx where wpbh in (?, ?)", code, never));
        }

        [Fact]
        public void ADepartmentIsGivenTheConsumableItUsesOnce()
        {
            string code = Code();
            Goods(code, "酒精" + code);
            FrmKStoHCAcs.SelectRow = null;
            using (FrmKStoHCAcs f = new FrmKStoHCAcs(Desk.Worker(), 2))
            {
                f.Show();
                // OK with nothing chosen fails on the required fields.
                Assert.Contains("红色部分必须输入，请确认！", Said(f, "btnOK_Click"));
                Pick(code, () => Desk.Call(f, "btnEdtHCMC1_ButtonClick", f, null));
                Desk.Get<Control>(f, "spinXHL").Text = "3";
                Desk.Get<Control>(f, "spinTS").Text = "30";
                Desk.Call(f, "btnOK_Click");
                Assert.True(FrmKStoHCAcs.IsRefresh);
            }
            Assert.Equal(3, q.GetInt("select xhl from g_wpksgx where ksbh = 2 and wpbh = ?", code));
            Assert.Equal(30, q.GetInt("select ts from g_wpksgx where ksbh = 2 and wpbh = ?", code));
            // A second dialog for the same department and goods is refused, which leaves one
            // g_wpksgx row.
            using (FrmKStoHCAcs f = new FrmKStoHCAcs(Desk.Worker(), 2))
            {
                f.Show();
                Pick(code, () => Desk.Call(f, "btnEdtHCMC1_ButtonClick", f, null));
                Assert.Contains("该科室已有此耗材", Said(f, "btnOK_Click"));
            }
            Assert.Equal(1, q.GetInt("select count(*) from g_wpksgx where ksbh = 2 and wpbh = ?", code));
        }

        /// <summary>
        /// The department's and the item's consumable dialogs, made by their factories, which hand
        /// them no worker, save as the worker who logged in.
        /// </summary>
        [Fact]
        public void TheConsumableDialogsMadeByTheirFactoriesSaveAsTheLoggedInWorker()
        {
            string code = Code();
            Goods(code, "棉球" + code);
            // The factory-made dialogs take no worker, so the logged-in worker is set on CommonVar
            // first. The 6 asserted below for create_by and create_id is that worker's id.
            CommonAccess.CommonVar.GetWorkerBE = Desk.Worker();
            FrmKStoHCAcs.SelectRow = null;
            using (FrmKStoHCAcs f = FrmKStoHCAcs.Init_FrmKStoHCAcs(2))
            {
                f.Show();
                Pick(code, () => Desk.Call(f, "btnEdtHCMC1_ButtonClick", f, null));
                Desk.Call(f, "btnOK_Click");
                Assert.True(FrmKStoHCAcs.IsRefresh);
            }
            Assert.Equal(6, q.GetInt("select create_by from g_wpksgx where ksbh = 2 and wpbh = ?", code));
            FrmXMtoHCAcs.SelectRow = null;
            using (FrmXMtoHCAcs f = FrmXMtoHCAcs.Init_FrmXMtoHCAcs(31))
            {
                f.Show();
                Pick(code, () => Desk.Call(f, "btnEdtHCMC1_ButtonClick", f, null));
                // The item dialog also needs a use rule, picked here as 按人次.
                Pick("按人次", () => Desk.Call(f, "btnUseRule_ButtonClick", f, null));
                Desk.Call(f, "btnOK_Click");
                Assert.True(FrmXMtoHCAcs.IsRefresh);
            }
            Assert.Equal(6, q.GetInt("select create_id from g_xmdyhc where xmbh = 31 and wpbh = ?", code));
        }

        /// <summary>
        /// Presses the materials window's button; the department or item of that id is picked in the
        /// tree it shows, and the consumable dialog that follows is filled in and confirmed.
        /// </summary>
        static void FromMaterialsWindow<T>(string handler, int itemId, Action<T> fill) where T : Form
        {
            using (FrmWzMain hub = new FrmWzMain(Desk.Worker()))
            using (new MessageBoxes().On<FrmSectionItem>(tree =>
            {
                tree.treeItem.FocusedNode = tree.treeItem.FindNodeByFieldValue("ITEM_ID", itemId);
                Desk.Call(tree, "treeItem_DoubleClick");
            }).On<T>(f =>
            {
                fill(f);
                Desk.Call(f, "btnOK_Click");
                // The dialog is closed after OK so that Desk.Call on the hub can return.
                f.Close();
            }))
            {
                hub.Show();
                Desk.Call(hub, handler);
            }
        }

        [Fact]
        public void TheMaterialsWindowGivesTheDepartmentPickedInItsTreeAConsumable()
        {
            string code = Code();
            Goods(code, "碘伏" + code);
            FromMaterialsWindow<FrmKStoHCAcs>("btnKsToHC_Click", 3, f =>
            {
                // Tag carries the goods code and Text the name, which is what the pick list would
                // leave behind.
                Desk.Get<Control>(f, "btnEdtHCMC1").Tag = code;
                Desk.Get<Control>(f, "btnEdtHCMC1").Text = "碘伏" + code;
                Desk.Get<Control>(f, "spinXHL").Text = "4";
            });
            Assert.True(FrmKStoHCAcs.IsRefresh);
            Assert.Equal(4, q.GetInt("select xhl from g_wpksgx where ksbh = 3 and wpbh = ?", code));
        }

        [Fact]
        public void TheMaterialsWindowGivesTheItemPickedInItsTreeAConsumable()
        {
            string code = Code();
            Goods(code, "采血管" + code);
            FromMaterialsWindow<FrmXMtoHCAcs>("btnXmToHC_Click", 32, f =>
            {
                Desk.Get<Control>(f, "btnEdtHCMC1").Tag = code;
                Desk.Get<Control>(f, "btnEdtHCMC1").Text = "采血管" + code;
                // Tag 9201 with the text 按人次 is saved as sygzlx, as the assert below checks.
                Desk.Get<Control>(f, "btnUseRule").Tag = 9201;
                Desk.Get<Control>(f, "btnUseRule").Text = "按人次";
            });
            Assert.True(FrmXMtoHCAcs.IsRefresh);
            Assert.Equal(9201, q.GetInt("select sygzlx from g_xmdyhc where xmbh = 32 and wpbh = ?", code));
        }

        [Fact]
        public void AnItemIsGivenItsConsumableDoseAndUseRule()
        {
            // The spare code gets a B so it differs from code even if both are made in the same
            // millisecond.
            string code = Code(), spare = Code() + "B";
            Goods(code, "试剂" + code);
            Goods(spare, "备用试剂" + code);
            FrmXMtoHCAcs.SelectRow = null;
            using (FrmXMtoHCAcs f = new FrmXMtoHCAcs(Desk.Worker(), 31))
            {
                f.Show();
                Pick(code, () => Desk.Call(f, "btnEdtHCMC1_ButtonClick", f, null));
                // With only the first consumable chosen, OK is refused. The spare, the rule and
                // the three numbers are filled in before trying again.
                Assert.Contains("红色部分必须输入，请确认！", Said(f, "btnOK_Click"));
                Pick(spare, () => Desk.Call(f, "btnEdtHCMC2_ButtonClick", f, null));
                Pick("按人次", () => Desk.Call(f, "btnUseRule_ButtonClick", f, null));
                Desk.Get<Control>(f, "spinUseNum1").Text = "0.5";
                Desk.Get<Control>(f, "spinTestNum").Text = "2";
                Desk.Get<Control>(f, "spinARC").Text = "1";
                Desk.Call(f, "btnOK_Click");
                Assert.True(FrmXMtoHCAcs.IsRefresh);
            }
            Assert.Equal(spare, q.GetScalar("select ycwpbh from g_xmdyhc where xmbh = 31 and wpbh = ?", code));
            // 0.5 is saved with two decimals. The dose unit jldw is the goods' small unit, 9302,
            // set in Goods.
            Assert.Equal("0.50", q.GetScalar("select syjl from g_xmdyhc where xmbh = 31 and wpbh = ?", code));
            Assert.Equal(9302, q.GetInt("select jldw from g_xmdyhc where xmbh = 31 and wpbh = ?", code));
            Assert.Equal(9201, q.GetInt("select sygzlx from g_xmdyhc where xmbh = 31 and wpbh = ?", code));
        }
    }
}

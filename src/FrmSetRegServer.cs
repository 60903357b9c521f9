/*
 * Lets a worker assign service contents to one customer registration, chosen by the static regId,
 * and remove them again. On load it builds its entity and business objects, then fills the left
 * grid with the services already assigned to that registration and the right tree with the
 * services not yet assigned. Double-clicking a grid row deletes that assignment, and
 * double-clicking a tree node inserts a new one. After either succeeds, both queries are rerun so
 * the two views reflect the change.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using DevExpress.XtraTreeList;
using CheckUpBF;

namespace CheckUpManager5
{
    public partial class FrmSetRegServer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Its Worker_id is passed to every insert and delete, so the form must be built with the
        /// constructor that takes a worker before either double-click handler runs.
        /// </summary>
        CheckUpBE.Jb_worker_lstBE jb_worker;
        CheckUpBE.Fw_serverbodysBE fw_serverbodysBE;
        CheckUpBF.Fw_serverbodysBF fw_serverbodysBF;
        /// <summary>
        /// One entity instance is reused by both handlers: delete sets only Reg_srvbody_id, insert
        /// sets Reg_id and Body_id, so values from an earlier call stay on the object.
        /// </summary>
        CheckUpBE.Fw_reg_srvbodyBE Fw_reg_srvbodyBE;
        CheckUpBF.Fw_reg_srvbodyBF Fw_reg_srvbodyBF;

        /// <summary>
        /// Static, so it is shared by every instance and must be set before the form loads; 0 makes
        /// both loaders skip their queries and leave the views unbound.
        /// </summary>
        public static int regId = 0;
  
        #region----------------------------构造-----------------------------------
        public FrmSetRegServer()
        {
            InitializeComponent();
        }
        public FrmSetRegServer(CheckUpBE.Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
        }

        /// <summary>
        /// Creating the business objects here serves both constructors; they must exist before the
        /// two loaders run.
        /// </summary>
        private void FrmSetRegServer_Load(object sender, EventArgs e)
        {
            fw_serverbodysBE = new CheckUpBE.Fw_serverbodysBE();
            fw_serverbodysBF = new CheckUpBF.Fw_serverbodysBF();
            Fw_reg_srvbodyBE = new CheckUpBE.Fw_reg_srvbodyBE();
            Fw_reg_srvbodyBF = new CheckUpBF.Fw_reg_srvbodyBF();
            
            this.Init_CusToSrvBody();
            this.Init_ServerBody();
        }
        #endregion

        #region-------------------------初始化-------------------------------
        /// <summary>
        /// 查询客户登记服务信息
        /// </summary>
        private void Init_CusToSrvBody()
        {
            if (regId != 0)
            {
                DataTable table = Fw_reg_srvbodyBF.GetDateByRegId(regId);
                this.gridControl2.DataSource = table;
                // Key and status columns are hidden so the grid mainly shows the service name.
                CommonAccess.GridClass.SetCellVisible(gridView2, "REG_SRVBODY_ID", false);
                CommonAccess.GridClass.SetCellVisible(gridView2, "BODY_ID", false);
                CommonAccess.GridClass.SetCellVisible(gridView2, "REG_ID", false);
                CommonAccess.GridClass.SetCellVisible(gridView2, "IS_FINISHED", false);
                CommonAccess.GridClass.SetCellVisible(gridView2, "FINISH_TIME", false);
                CommonAccess.GridClass.DeSetHeaderCaption(gridView2, "BODY_NAME", "健康服务内容");
            }
        }

        /// <summary>
        /// 查询客户没有的服务信息
        /// </summary>
        private void Init_ServerBody()
        {
            if (regId != 0)
            {
                // The designer sets the tree's key and parent fields to body_id and father, which
                // turns this flat table into a hierarchy; the column lookups below expect each
                // named column in the result.
                DataTable table = fw_serverbodysBF.GetDataNotInReg_SrvBody(regId);
                this.treeBodyType.DataSource = table;
                this.treeBodyType.Columns["BODY_ID"].Visible = false;
                this.treeBodyType.Columns["FATHER"].Visible = false;
                this.treeBodyType.Columns["ISUSE"].Visible = false;
                this.treeBodyType.Columns["ISMODIFYDEL"].Visible = false;
                this.treeBodyType.Columns["CREATE_BY_ID"].Visible = false;
                this.treeBodyType.Columns["CREATE_TIME"].Visible = false;
                this.treeBodyType.Columns["BODYTYPE_ID"].Visible = false;
                this.treeBodyType.Columns["BODYNODE_TYPE_ID"].Visible = false;
                this.treeBodyType.Columns["SRVBOY_CRERULE_ID"].Visible = false;
                this.treeBodyType.Columns["TYPENAME"].Caption = "内容类型的节点类型";
                this.treeBodyType.Columns["BODYTYPE_NAME"].Caption = "服务内容类型";
                this.treeBodyType.Columns["BODY_NAME"].Caption = "服务内容名称";
                this.treeBodyType.Columns["RULENAME"].Caption = "规则名";
                this.treeBodyType.Columns["BODYRULE_CODE"].Caption = "服务内容的规则编号";
                this.treeBodyType.BestFitColumns();
            }
        }
        #endregion

        #region-------------------------事件-------------------------------
        private void gridView2_DoubleClick(object sender, EventArgs e)
        {
            if (this.gridView2.DataRowCount > 0)
            {
                Fw_reg_srvbodyBE.Reg_srvbody_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(gridView2, -1, "REG_SRVBODY_ID"));

                string Msg = "";
                // Failure is reported by filling Msg: an empty string counts as success and
                // reloads both views, otherwise the message is shown and nothing is reloaded.
                Fw_reg_srvbodyBF.Delete(Fw_reg_srvbodyBE, ref Msg, jb_worker.Worker_id);

                if (Msg == "")
                {
                    Init_CusToSrvBody();
                    Init_ServerBody();
                }
                else DevExpress.XtraEditors.XtraMessageBox.Show(Msg, "错误");

            }

        }

        private void treeBodyType_DoubleClick(object sender, EventArgs e)
        {
            // With no bound data or no focused node there is no service to add.
            if(this.treeBodyType.DataSource==null||this.treeBodyType.FocusedNode==null)
                return;

            Fw_reg_srvbodyBE.Reg_id = regId;
            // The new assignment pairs the current regId with the focused node's BODY_ID.
            Fw_reg_srvbodyBE.Body_id = CommonAccess.StaticTool.ToInt(this.treeBodyType.FocusedNode.GetValue("BODY_ID"));

            string Msg = "";

            // Same Msg convention as the delete handler.
            Fw_reg_srvbodyBF.Insert(Fw_reg_srvbodyBE, ref Msg, jb_worker.Worker_id);

            if (Msg == "")
            {
                Init_CusToSrvBody();
                Init_ServerBody();
            }
            else DevExpress.XtraEditors.XtraMessageBox.Show(Msg, "错误");
        }

        #endregion


    }
}

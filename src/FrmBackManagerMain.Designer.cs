namespace CheckUpManager5
{
    partial class FrmBackManagerMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBackManagerMain));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem15 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem9 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem10 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem11 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem12 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem13 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem17 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem18 = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem13 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem16 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem18 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem17 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem19 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem20 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem21 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem20 = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem22 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem23 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem25 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem21 = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem34 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem26 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem27 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem28 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem29 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem30 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem31 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem32 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem33 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem35 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem36 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem39 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem63 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem22 = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem37 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem38 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem40 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem23 = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem41 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem42 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem43 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem44 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem45 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem115 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem24 = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem47 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem48 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem49 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem50 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem52 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem51 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem53 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem56 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem55 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem54 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem25 = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem57 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem58 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem60 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem61 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem65 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem66 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem59 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem62 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem26 = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem68 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem69 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem70 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem71 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem72 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem73 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem74 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem75 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem77 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem76 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem78 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem79 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem80 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem81 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem82 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem83 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem112 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem27 = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem85 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem86 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem87 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem88 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem89 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem90 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem91 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem92 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem93 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem94 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem95 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem96 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem97 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem98 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem99 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem100 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem101 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem102 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem28 = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem104 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem105 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem106 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem107 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem108 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem109 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem110 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem111 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem114 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem29 = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem116 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem117 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem118 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem119 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem14 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem16 = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem5 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem6 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem7 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem8 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem9 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMulCus = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem10 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem14 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem11 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem120 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem113 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem3 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem6 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem7 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem12 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem13 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem14 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem15 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem17 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBar_ComType = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_IsResult = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_MealType = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_PipeColorType = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_CheckState = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_TjState = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_DataSource = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_Qst_Item = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_Qst_Item_Type = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_Qst_Result_Mdl = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem16 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBar_Sec_TJ_Item_UI_Type = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem20 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem21 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem22 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem23 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem24 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem25 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem26 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem27 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem11 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem4 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem10 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem28 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem36 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem35 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem29 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup4 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBar_MainChek_Diagnose_Type = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_MainCheck_Type = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_MainCheck_Group_Type = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_MainAdvice_Type = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem5 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_WebMainCheckErr = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem30 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem32 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem34 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_JoinMainCheck = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup5 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBar_RecordType = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_CardType = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_GradeType = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_IllType = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_ClientLevel = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarCleintLevelToDiscount = new DevExpress.XtraNavBar.NavBarItem();
            this.navbarItem_Question = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup6 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBar_BarItem_NameType = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_BarGroup_Type = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_BarRule_Type = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_BarGroup_Name = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem9 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem33 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup7 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBar_Touch_Type = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_Persons_Type = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_Country_Type = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_Marr_Type = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_Nation_Type = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_Sex = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_WrkStation_Code_Type = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_ErrListInfo_Type = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_Department = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem8 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup8 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBar_Pay_Type = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_Capture = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup9 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBar_CusType = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_Group_Grade = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_State_Type = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_Che_Result_Flag_Type = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_Discount_Type = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_Use_State = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_Print_State = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_Trace_Type = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_Direction_Back_State = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_Group_Discount_Type = new DevExpress.XtraNavBar.NavBarItem();
            this.navBar_Check_Result_Flag = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem18 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem19 = new DevExpress.XtraNavBar.NavBarItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem4 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem12 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem19 = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem15 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem24 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem46 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem64 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem67 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem84 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem103 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.navBarItem31 = new DevExpress.XtraNavBar.NavBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(951, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 659);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(951, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 659);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(951, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 659);
            // 
            // unused bar items
            // 
            this.barSubItem2.Id = -1;
            this.barSubItem2.Name = "barSubItem2";
            this.barSubItem15.Id = -1;
            this.barSubItem15.Name = "barSubItem15";
            this.barSubItem4.Id = -1;
            this.barSubItem4.Name = "barSubItem4";
            this.barSubItem5.Id = -1;
            this.barSubItem5.Name = "barSubItem5";
            this.barSubItem6.Id = -1;
            this.barSubItem6.Name = "barSubItem6";
            this.barSubItem7.Id = -1;
            this.barSubItem7.Name = "barSubItem7";
            this.barSubItem8.Id = -1;
            this.barSubItem8.Name = "barSubItem8";
            this.barSubItem9.Id = -1;
            this.barSubItem9.Name = "barSubItem9";
            this.barSubItem10.Id = -1;
            this.barSubItem10.Name = "barSubItem10";
            this.barSubItem11.Id = -1;
            this.barSubItem11.Name = "barSubItem11";
            this.barSubItem12.Id = -1;
            this.barSubItem12.Name = "barSubItem12";
            this.barSubItem13.Id = -1;
            this.barSubItem13.Name = "barSubItem13";
            this.barSubItem17.Id = -1;
            this.barSubItem17.Name = "barSubItem17";
            this.barSubItem18.Id = -1;
            this.barSubItem18.Name = "barSubItem18";
            this.barLargeButtonItem13.Id = -1;
            this.barLargeButtonItem13.Name = "barLargeButtonItem13";
            this.barLargeButtonItem16.Id = -1;
            this.barLargeButtonItem16.Name = "barLargeButtonItem16";
            this.barLargeButtonItem18.Id = -1;
            this.barLargeButtonItem18.Name = "barLargeButtonItem18";
            this.barLargeButtonItem17.Id = -1;
            this.barLargeButtonItem17.Name = "barLargeButtonItem17";
            this.barLargeButtonItem19.Id = -1;
            this.barLargeButtonItem19.Name = "barLargeButtonItem19";
            this.barLargeButtonItem20.Id = -1;
            this.barLargeButtonItem20.Name = "barLargeButtonItem20";
            this.barLargeButtonItem21.Id = -1;
            this.barLargeButtonItem21.Name = "barLargeButtonItem21";
            this.barSubItem20.Id = -1;
            this.barSubItem20.Name = "barSubItem20";
            this.barLargeButtonItem22.Id = -1;
            this.barLargeButtonItem22.Name = "barLargeButtonItem22";
            this.barLargeButtonItem23.Id = -1;
            this.barLargeButtonItem23.Name = "barLargeButtonItem23";
            this.barLargeButtonItem25.Id = -1;
            this.barLargeButtonItem25.Name = "barLargeButtonItem25";
            this.barSubItem21.Id = -1;
            this.barSubItem21.Name = "barSubItem21";
            this.barLargeButtonItem34.Id = -1;
            this.barLargeButtonItem34.Name = "barLargeButtonItem34";
            this.barLargeButtonItem26.Id = -1;
            this.barLargeButtonItem26.Name = "barLargeButtonItem26";
            this.barLargeButtonItem27.Id = -1;
            this.barLargeButtonItem27.Name = "barLargeButtonItem27";
            this.barLargeButtonItem28.Id = -1;
            this.barLargeButtonItem28.Name = "barLargeButtonItem28";
            this.barLargeButtonItem29.Id = -1;
            this.barLargeButtonItem29.Name = "barLargeButtonItem29";
            this.barLargeButtonItem30.Id = -1;
            this.barLargeButtonItem30.Name = "barLargeButtonItem30";
            this.barLargeButtonItem31.Id = -1;
            this.barLargeButtonItem31.Name = "barLargeButtonItem31";
            this.barLargeButtonItem32.Id = -1;
            this.barLargeButtonItem32.Name = "barLargeButtonItem32";
            this.barLargeButtonItem33.Id = -1;
            this.barLargeButtonItem33.Name = "barLargeButtonItem33";
            this.barLargeButtonItem35.Id = -1;
            this.barLargeButtonItem35.Name = "barLargeButtonItem35";
            this.barLargeButtonItem36.Id = -1;
            this.barLargeButtonItem36.Name = "barLargeButtonItem36";
            this.barLargeButtonItem39.Id = -1;
            this.barLargeButtonItem39.Name = "barLargeButtonItem39";
            this.barLargeButtonItem63.Id = -1;
            this.barLargeButtonItem63.Name = "barLargeButtonItem63";
            this.barSubItem22.Id = -1;
            this.barSubItem22.Name = "barSubItem22";
            this.barLargeButtonItem37.Id = -1;
            this.barLargeButtonItem37.Name = "barLargeButtonItem37";
            this.barLargeButtonItem38.Id = -1;
            this.barLargeButtonItem38.Name = "barLargeButtonItem38";
            this.barLargeButtonItem40.Id = -1;
            this.barLargeButtonItem40.Name = "barLargeButtonItem40";
            this.barSubItem23.Id = -1;
            this.barSubItem23.Name = "barSubItem23";
            this.barLargeButtonItem41.Id = -1;
            this.barLargeButtonItem41.Name = "barLargeButtonItem41";
            this.barLargeButtonItem42.Id = -1;
            this.barLargeButtonItem42.Name = "barLargeButtonItem42";
            this.barLargeButtonItem43.Id = -1;
            this.barLargeButtonItem43.Name = "barLargeButtonItem43";
            this.barLargeButtonItem44.Id = -1;
            this.barLargeButtonItem44.Name = "barLargeButtonItem44";
            this.barLargeButtonItem45.Id = -1;
            this.barLargeButtonItem45.Name = "barLargeButtonItem45";
            this.barLargeButtonItem115.Id = -1;
            this.barLargeButtonItem115.Name = "barLargeButtonItem115";
            this.barSubItem24.Id = -1;
            this.barSubItem24.Name = "barSubItem24";
            this.barLargeButtonItem47.Id = -1;
            this.barLargeButtonItem47.Name = "barLargeButtonItem47";
            this.barLargeButtonItem48.Id = -1;
            this.barLargeButtonItem48.Name = "barLargeButtonItem48";
            this.barLargeButtonItem49.Id = -1;
            this.barLargeButtonItem49.Name = "barLargeButtonItem49";
            this.barLargeButtonItem50.Id = -1;
            this.barLargeButtonItem50.Name = "barLargeButtonItem50";
            this.barLargeButtonItem52.Id = -1;
            this.barLargeButtonItem52.Name = "barLargeButtonItem52";
            this.barLargeButtonItem51.Id = -1;
            this.barLargeButtonItem51.Name = "barLargeButtonItem51";
            this.barLargeButtonItem53.Id = -1;
            this.barLargeButtonItem53.Name = "barLargeButtonItem53";
            this.barLargeButtonItem56.Id = -1;
            this.barLargeButtonItem56.Name = "barLargeButtonItem56";
            this.barLargeButtonItem55.Id = -1;
            this.barLargeButtonItem55.Name = "barLargeButtonItem55";
            this.barLargeButtonItem54.Id = -1;
            this.barLargeButtonItem54.Name = "barLargeButtonItem54";
            this.barSubItem25.Id = -1;
            this.barSubItem25.Name = "barSubItem25";
            this.barLargeButtonItem57.Id = -1;
            this.barLargeButtonItem57.Name = "barLargeButtonItem57";
            this.barLargeButtonItem58.Id = -1;
            this.barLargeButtonItem58.Name = "barLargeButtonItem58";
            this.barLargeButtonItem60.Id = -1;
            this.barLargeButtonItem60.Name = "barLargeButtonItem60";
            this.barLargeButtonItem61.Id = -1;
            this.barLargeButtonItem61.Name = "barLargeButtonItem61";
            this.barLargeButtonItem65.Id = -1;
            this.barLargeButtonItem65.Name = "barLargeButtonItem65";
            this.barLargeButtonItem66.Id = -1;
            this.barLargeButtonItem66.Name = "barLargeButtonItem66";
            this.barLargeButtonItem59.Id = -1;
            this.barLargeButtonItem59.Name = "barLargeButtonItem59";
            this.barLargeButtonItem62.Id = -1;
            this.barLargeButtonItem62.Name = "barLargeButtonItem62";
            this.barSubItem26.Id = -1;
            this.barSubItem26.Name = "barSubItem26";
            this.barLargeButtonItem68.Id = -1;
            this.barLargeButtonItem68.Name = "barLargeButtonItem68";
            this.barLargeButtonItem69.Id = -1;
            this.barLargeButtonItem69.Name = "barLargeButtonItem69";
            this.barLargeButtonItem70.Id = -1;
            this.barLargeButtonItem70.Name = "barLargeButtonItem70";
            this.barLargeButtonItem71.Id = -1;
            this.barLargeButtonItem71.Name = "barLargeButtonItem71";
            this.barLargeButtonItem72.Id = -1;
            this.barLargeButtonItem72.Name = "barLargeButtonItem72";
            this.barLargeButtonItem73.Id = -1;
            this.barLargeButtonItem73.Name = "barLargeButtonItem73";
            this.barLargeButtonItem74.Id = -1;
            this.barLargeButtonItem74.Name = "barLargeButtonItem74";
            this.barLargeButtonItem75.Id = -1;
            this.barLargeButtonItem75.Name = "barLargeButtonItem75";
            this.barLargeButtonItem77.Id = -1;
            this.barLargeButtonItem77.Name = "barLargeButtonItem77";
            this.barLargeButtonItem76.Id = -1;
            this.barLargeButtonItem76.Name = "barLargeButtonItem76";
            this.barLargeButtonItem78.Id = -1;
            this.barLargeButtonItem78.Name = "barLargeButtonItem78";
            this.barLargeButtonItem79.Id = -1;
            this.barLargeButtonItem79.Name = "barLargeButtonItem79";
            this.barLargeButtonItem80.Id = -1;
            this.barLargeButtonItem80.Name = "barLargeButtonItem80";
            this.barLargeButtonItem81.Id = -1;
            this.barLargeButtonItem81.Name = "barLargeButtonItem81";
            this.barLargeButtonItem82.Id = -1;
            this.barLargeButtonItem82.Name = "barLargeButtonItem82";
            this.barLargeButtonItem83.Id = -1;
            this.barLargeButtonItem83.Name = "barLargeButtonItem83";
            this.barLargeButtonItem112.Id = -1;
            this.barLargeButtonItem112.Name = "barLargeButtonItem112";
            this.barSubItem27.Id = -1;
            this.barSubItem27.Name = "barSubItem27";
            this.barLargeButtonItem85.Id = -1;
            this.barLargeButtonItem85.Name = "barLargeButtonItem85";
            this.barLargeButtonItem86.Id = -1;
            this.barLargeButtonItem86.Name = "barLargeButtonItem86";
            this.barLargeButtonItem87.Id = -1;
            this.barLargeButtonItem87.Name = "barLargeButtonItem87";
            this.barLargeButtonItem88.Id = -1;
            this.barLargeButtonItem88.Name = "barLargeButtonItem88";
            this.barLargeButtonItem89.Id = -1;
            this.barLargeButtonItem89.Name = "barLargeButtonItem89";
            this.barLargeButtonItem90.Id = -1;
            this.barLargeButtonItem90.Name = "barLargeButtonItem90";
            this.barLargeButtonItem91.Id = -1;
            this.barLargeButtonItem91.Name = "barLargeButtonItem91";
            this.barLargeButtonItem92.Id = -1;
            this.barLargeButtonItem92.Name = "barLargeButtonItem92";
            this.barLargeButtonItem93.Id = -1;
            this.barLargeButtonItem93.Name = "barLargeButtonItem93";
            this.barLargeButtonItem94.Id = -1;
            this.barLargeButtonItem94.Name = "barLargeButtonItem94";
            this.barLargeButtonItem95.Id = -1;
            this.barLargeButtonItem95.Name = "barLargeButtonItem95";
            this.barLargeButtonItem96.Id = -1;
            this.barLargeButtonItem96.Name = "barLargeButtonItem96";
            this.barLargeButtonItem97.Id = -1;
            this.barLargeButtonItem97.Name = "barLargeButtonItem97";
            this.barLargeButtonItem98.Id = -1;
            this.barLargeButtonItem98.Name = "barLargeButtonItem98";
            this.barLargeButtonItem99.Id = -1;
            this.barLargeButtonItem99.Name = "barLargeButtonItem99";
            this.barLargeButtonItem100.Id = -1;
            this.barLargeButtonItem100.Name = "barLargeButtonItem100";
            this.barLargeButtonItem101.Id = -1;
            this.barLargeButtonItem101.Name = "barLargeButtonItem101";
            this.barLargeButtonItem102.Id = -1;
            this.barLargeButtonItem102.Name = "barLargeButtonItem102";
            this.barSubItem28.Id = -1;
            this.barSubItem28.Name = "barSubItem28";
            this.barLargeButtonItem104.Id = -1;
            this.barLargeButtonItem104.Name = "barLargeButtonItem104";
            this.barLargeButtonItem105.Id = -1;
            this.barLargeButtonItem105.Name = "barLargeButtonItem105";
            this.barLargeButtonItem106.Id = -1;
            this.barLargeButtonItem106.Name = "barLargeButtonItem106";
            this.barLargeButtonItem107.Id = -1;
            this.barLargeButtonItem107.Name = "barLargeButtonItem107";
            this.barLargeButtonItem108.Id = -1;
            this.barLargeButtonItem108.Name = "barLargeButtonItem108";
            this.barLargeButtonItem109.Id = -1;
            this.barLargeButtonItem109.Name = "barLargeButtonItem109";
            this.barLargeButtonItem110.Id = -1;
            this.barLargeButtonItem110.Name = "barLargeButtonItem110";
            this.barLargeButtonItem111.Id = -1;
            this.barLargeButtonItem111.Name = "barLargeButtonItem111";
            this.barLargeButtonItem114.Id = -1;
            this.barLargeButtonItem114.Name = "barLargeButtonItem114";
            this.barSubItem29.Id = -1;
            this.barSubItem29.Name = "barSubItem29";
            this.barLargeButtonItem116.Id = -1;
            this.barLargeButtonItem116.Name = "barLargeButtonItem116";
            this.barLargeButtonItem117.Id = -1;
            this.barLargeButtonItem117.Name = "barLargeButtonItem117";
            this.barLargeButtonItem118.Id = -1;
            this.barLargeButtonItem118.Name = "barLargeButtonItem118";
            this.barLargeButtonItem119.Id = -1;
            this.barLargeButtonItem119.Name = "barLargeButtonItem119";
            this.barSubItem14.Id = -1;
            this.barSubItem14.Name = "barSubItem14";
            this.barSubItem16.Id = -1;
            this.barSubItem16.Name = "barSubItem16";
            this.barLargeButtonItem2.Id = -1;
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            this.barLargeButtonItem5.Id = -1;
            this.barLargeButtonItem5.Name = "barLargeButtonItem5";
            this.barLargeButtonItem6.Id = -1;
            this.barLargeButtonItem6.Name = "barLargeButtonItem6";
            this.barLargeButtonItem7.Id = -1;
            this.barLargeButtonItem7.Name = "barLargeButtonItem7";
            this.barLargeButtonItem8.Id = -1;
            this.barLargeButtonItem8.Name = "barLargeButtonItem8";
            this.barLargeButtonItem9.Id = -1;
            this.barLargeButtonItem9.Name = "barLargeButtonItem9";
            this.barMulCus.Id = -1;
            this.barMulCus.Name = "barMulCus";
            this.barLargeButtonItem10.Id = -1;
            this.barLargeButtonItem10.Name = "barLargeButtonItem10";
            this.barLargeButtonItem14.Id = -1;
            this.barLargeButtonItem14.Name = "barLargeButtonItem14";
            this.barLargeButtonItem11.Id = -1;
            this.barLargeButtonItem11.Name = "barLargeButtonItem11";
            this.barLargeButtonItem120.Id = -1;
            this.barLargeButtonItem120.Name = "barLargeButtonItem120";
            this.barLargeButtonItem113.Id = -1;
            this.barLargeButtonItem113.Name = "barLargeButtonItem113";
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("5b81fb46-ec94-4c0c-a582-68893c9118d2");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowDockTop = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 659);
            this.dockPanel1.SavedSizeFactor = 0D;
            this.dockPanel1.Size = new System.Drawing.Size(200, 659);
            this.dockPanel1.Text = "基础信息";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.navBarControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 26);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(193, 631);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup3;
            this.navBarControl1.ContentButtonHint = null;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup2,
            this.navBarGroup3,
            this.navBarGroup4,
            this.navBarGroup5,
            this.navBarGroup6,
            this.navBarGroup7,
            this.navBarGroup8,
            this.navBarGroup9});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem1,
            this.navBarItem2,
            this.navBarItem3,
            this.navBar_ComType,
            this.navBar_IsResult,
            this.navBarItem6,
            this.navBarItem7,
            this.navBar_MealType,
            this.navBar_PipeColorType,
            this.navBar_CheckState,
            this.navBar_TjState,
            this.navBarItem12,
            this.navBarItem13,
            this.navBar_DataSource,
            this.navBar_Qst_Item,
            this.navBar_Qst_Item_Type,
            this.navBar_Qst_Result_Mdl,
            this.navBar_Sec_TJ_Item_UI_Type,
            this.navBarItem20,
            this.navBarItem21,
            this.navBarItem22,
            this.navBarItem23,
            this.navBarItem24,
            this.navBarItem25,
            this.navBarItem26,
            this.navBarItem27,
            this.navBar_MainChek_Diagnose_Type,
            this.navBar_MainCheck_Type,
            this.navBar_MainCheck_Group_Type,
            this.navBar_MainAdvice_Type,
            this.navBar_RecordType,
            this.navBar_CardType,
            this.navBar_GradeType,
            this.navBar_IllType,
            this.navBar_BarItem_NameType,
            this.navBar_BarGroup_Type,
            this.navBar_BarRule_Type,
            this.navBar_BarGroup_Name,
            this.navBar_Touch_Type,
            this.navBar_Persons_Type,
            this.navBar_Country_Type,
            this.navBar_Marr_Type,
            this.navBar_Nation_Type,
            this.navBar_Sex,
            this.navBar_WrkStation_Code_Type,
            this.navBar_ErrListInfo_Type,
            this.navBar_Pay_Type,
            this.navBar_Capture,
            this.navBar_CusType,
            this.navBar_Group_Grade,
            this.navBar_State_Type,
            this.navBar_Che_Result_Flag_Type,
            this.navBar_Discount_Type,
            this.navBar_Use_State,
            this.navBar_Print_State,
            this.navBar_Trace_Type,
            this.navBar_Direction_Back_State,
            this.navBar_Group_Discount_Type,
            this.navBar_Check_Result_Flag,
            this.navBarItem4,
            this.navBarItem5,
            this.navBarItem9,
            this.navBarItem10,
            this.navBarItem11,
            this.navBarItem14,
            this.navBarItem15,
            this.navBar_Department,
            this.navBarItem8,
            this.navBar_ClientLevel,
            this.navBarCleintLevelToDiscount,
            this.navBarItem16,
            this.navBarItem17,
            this.navBarItem18,
            this.navBarItem19,
            this.navBarItem28,
            this.navBar_WebMainCheckErr,
            this.navBarItem29,
            this.navbarItem_Question,
            this.navBarItem30,
            this.navBarItem32,
            this.navBarItem33,
            this.navBarItem34,
            this.navBarItem36,
            this.navBarItem35,
            this.navBarItem_JoinMainCheck});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 193;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl1.Size = new System.Drawing.Size(193, 631);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarControl1.View = new DevExpress.XtraNavBar.ViewInfo.XP2ViewInfoRegistrator();
            this.navBarControl1.Click += new System.EventHandler(this.navBarControl1_Click);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "系统参数";
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem3),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem6),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem7),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem12),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem13),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem14),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem15),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem17)});
            this.navBarGroup1.Name = "navBarGroup1";
            this.navBarGroup1.TopVisibleLinkIndex = 3;
            // 
            // navBarItem1
            // 
            this.navBarItem1.Caption = "学科档案";
            this.navBarItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem1.ImageOptions.LargeImage")));
            this.navBarItem1.Name = "navBarItem1";
            this.navBarItem1.Visible = false;
            // 
            // navBarItem2
            // 
            this.navBarItem2.Caption = "学历档案";
            this.navBarItem2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem2.ImageOptions.LargeImage")));
            this.navBarItem2.Name = "navBarItem2";
            this.navBarItem2.Visible = false;
            // 
            // navBarItem3
            // 
            this.navBarItem3.Caption = "错误信息类型";
            this.navBarItem3.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem3.ImageOptions.LargeImage")));
            this.navBarItem3.Name = "navBarItem3";
            this.navBarItem3.Visible = false;
            // 
            // navBarItem6
            // 
            this.navBarItem6.Caption = "参考范围";
            this.navBarItem6.Enabled = false;
            this.navBarItem6.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem6.ImageOptions.LargeImage")));
            this.navBarItem6.Name = "navBarItem6";
            this.navBarItem6.Tag = "1";
            this.navBarItem6.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem6_LinkClicked);
            // 
            // navBarItem7
            // 
            this.navBarItem7.Caption = "公共使用状态";
            this.navBarItem7.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem7.ImageOptions.LargeImage")));
            this.navBarItem7.Name = "navBarItem7";
            this.navBarItem7.Tag = "0";
            this.navBarItem7.Visible = false;
            this.navBarItem7.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem7_LinkClicked);
            // 
            // navBarItem12
            // 
            this.navBarItem12.Caption = "用户管理";
            this.navBarItem12.Enabled = false;
            this.navBarItem12.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem12.ImageOptions.LargeImage")));
            this.navBarItem12.Name = "navBarItem12";
            this.navBarItem12.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem12_LinkClicked);
            // 
            // navBarItem13
            // 
            this.navBarItem13.Caption = "权限对应控件";
            this.navBarItem13.Enabled = false;
            this.navBarItem13.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem13.ImageOptions.LargeImage")));
            this.navBarItem13.Name = "navBarItem13";
            this.navBarItem13.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem13_LinkClicked);
            // 
            // navBarItem14
            // 
            this.navBarItem14.Caption = "系统参数设置";
            this.navBarItem14.Enabled = false;
            this.navBarItem14.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem14.ImageOptions.LargeImage")));
            this.navBarItem14.Name = "navBarItem14";
            this.navBarItem14.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem14_LinkClicked);
            // 
            // navBarItem15
            // 
            this.navBarItem15.Caption = "医生对应科室权限";
            this.navBarItem15.Enabled = false;
            this.navBarItem15.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem15.ImageOptions.LargeImage")));
            this.navBarItem15.Name = "navBarItem15";
            this.navBarItem15.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem15_LinkClicked);
            // 
            // navBarItem17
            // 
            this.navBarItem17.Caption = "医生对应客户等级";
            this.navBarItem17.Enabled = false;
            this.navBarItem17.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem17.ImageOptions.LargeImage")));
            this.navBarItem17.Name = "navBarItem17";
            this.navBarItem17.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem17_LinkClicked);
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "体检参数";
            this.navBarGroup2.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_ComType),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_IsResult),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_MealType),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_PipeColorType),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_CheckState),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_TjState),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_DataSource),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_Qst_Item),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_Qst_Item_Type),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_Qst_Result_Mdl),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem16)});
            this.navBarGroup2.Name = "navBarGroup2";
            this.navBarGroup2.TopVisibleLinkIndex = 4;
            this.navBarGroup2.CalcGroupClientHeight += new DevExpress.XtraNavBar.NavBarCalcGroupClientHeightEventHandler(this.calcgroupclientheight);
            // 
            // navBar_ComType
            // 
            this.navBar_ComType.Caption = "组合类型";
            this.navBar_ComType.Enabled = false;
            this.navBar_ComType.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_ComType.ImageOptions.LargeImage")));
            this.navBar_ComType.Name = "navBar_ComType";
            this.navBar_ComType.Tag = "0";
            this.navBar_ComType.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_ComType_LinkClicked);
            // 
            // navBar_IsResult
            // 
            this.navBar_IsResult.Caption = "是否所做结果都不算异常";
            this.navBar_IsResult.Name = "navBar_IsResult";
            this.navBar_IsResult.Tag = "1";
            this.navBar_IsResult.Visible = false;
            this.navBar_IsResult.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_ComType_LinkClicked);
            // 
            // navBar_MealType
            // 
            this.navBar_MealType.Caption = "套餐类型";
            this.navBar_MealType.Enabled = false;
            this.navBar_MealType.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_MealType.ImageOptions.LargeImage")));
            this.navBar_MealType.Name = "navBar_MealType";
            this.navBar_MealType.Tag = "2";
            this.navBar_MealType.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_ComType_LinkClicked);
            // 
            // navBar_PipeColorType
            // 
            this.navBar_PipeColorType.Caption = "管型颜色类型";
            this.navBar_PipeColorType.Enabled = false;
            this.navBar_PipeColorType.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_PipeColorType.ImageOptions.LargeImage")));
            this.navBar_PipeColorType.Name = "navBar_PipeColorType";
            this.navBar_PipeColorType.Tag = "3";
            this.navBar_PipeColorType.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_ComType_LinkClicked);
            // 
            // navBar_CheckState
            // 
            this.navBar_CheckState.Caption = "审核状态";
            this.navBar_CheckState.Enabled = false;
            this.navBar_CheckState.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_CheckState.ImageOptions.LargeImage")));
            this.navBar_CheckState.Name = "navBar_CheckState";
            this.navBar_CheckState.Tag = "4";
            this.navBar_CheckState.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_ComType_LinkClicked);
            // 
            // navBar_TjState
            // 
            this.navBar_TjState.Caption = "体检状态";
            this.navBar_TjState.Enabled = false;
            this.navBar_TjState.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_TjState.ImageOptions.LargeImage")));
            this.navBar_TjState.Name = "navBar_TjState";
            this.navBar_TjState.Tag = "5";
            this.navBar_TjState.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_ComType_LinkClicked);
            // 
            // navBar_DataSource
            // 
            this.navBar_DataSource.Caption = "检查的数据来源";
            this.navBar_DataSource.Enabled = false;
            this.navBar_DataSource.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_DataSource.ImageOptions.LargeImage")));
            this.navBar_DataSource.Name = "navBar_DataSource";
            this.navBar_DataSource.Tag = "6";
            this.navBar_DataSource.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_ComType_LinkClicked);
            // 
            // navBar_Qst_Item
            // 
            this.navBar_Qst_Item.Caption = "问卷项目名称";
            this.navBar_Qst_Item.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_Qst_Item.ImageOptions.LargeImage")));
            this.navBar_Qst_Item.Name = "navBar_Qst_Item";
            this.navBar_Qst_Item.Tag = "7";
            this.navBar_Qst_Item.Visible = false;
            this.navBar_Qst_Item.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_ComType_LinkClicked);
            // 
            // navBar_Qst_Item_Type
            // 
            this.navBar_Qst_Item_Type.Caption = "问卷项目类型";
            this.navBar_Qst_Item_Type.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_Qst_Item_Type.ImageOptions.LargeImage")));
            this.navBar_Qst_Item_Type.Name = "navBar_Qst_Item_Type";
            this.navBar_Qst_Item_Type.Tag = "8";
            this.navBar_Qst_Item_Type.Visible = false;
            this.navBar_Qst_Item_Type.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_ComType_LinkClicked);
            // 
            // navBar_Qst_Result_Mdl
            // 
            this.navBar_Qst_Result_Mdl.Caption = "问卷结果名称";
            this.navBar_Qst_Result_Mdl.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_Qst_Result_Mdl.ImageOptions.LargeImage")));
            this.navBar_Qst_Result_Mdl.Name = "navBar_Qst_Result_Mdl";
            this.navBar_Qst_Result_Mdl.Tag = "9";
            this.navBar_Qst_Result_Mdl.Visible = false;
            this.navBar_Qst_Result_Mdl.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_ComType_LinkClicked);
            // 
            // navBarItem16
            // 
            this.navBarItem16.Caption = "交接类型";
            this.navBarItem16.Enabled = false;
            this.navBarItem16.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem16.ImageOptions.LargeImage")));
            this.navBarItem16.Name = "navBarItem16";
            this.navBarItem16.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem16_LinkClicked_1);
            // 
            // navBarGroup3
            // 
            this.navBarGroup3.Caption = "项目参数";
            this.navBarGroup3.Expanded = true;
            this.navBarGroup3.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_Sec_TJ_Item_UI_Type),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem20),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem21),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem22),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem23),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem24),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem25),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem26),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem27),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem11),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem4),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem10),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem28),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem36),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem35),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem29)});
            this.navBarGroup3.Name = "navBarGroup3";
            this.navBarGroup3.TopVisibleLinkIndex = 9;
            // 
            // navBar_Sec_TJ_Item_UI_Type
            // 
            this.navBar_Sec_TJ_Item_UI_Type.Caption = "科室体检项目界面类型";
            this.navBar_Sec_TJ_Item_UI_Type.Enabled = false;
            this.navBar_Sec_TJ_Item_UI_Type.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_Sec_TJ_Item_UI_Type.ImageOptions.LargeImage")));
            this.navBar_Sec_TJ_Item_UI_Type.Name = "navBar_Sec_TJ_Item_UI_Type";
            this.navBar_Sec_TJ_Item_UI_Type.Tag = "0";
            this.navBar_Sec_TJ_Item_UI_Type.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_Sec_TJ_Item_UI_Type_LinkClicked);
            // 
            // navBarItem20
            // 
            this.navBarItem20.Caption = "项目性质";
            this.navBarItem20.Enabled = false;
            this.navBarItem20.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem20.ImageOptions.LargeImage")));
            this.navBarItem20.Name = "navBarItem20";
            this.navBarItem20.Tag = "1";
            this.navBarItem20.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_Sec_TJ_Item_UI_Type_LinkClicked);
            // 
            // navBarItem21
            // 
            this.navBarItem21.Caption = "项目右键弹出类型";
            this.navBarItem21.Enabled = false;
            this.navBarItem21.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem21.ImageOptions.LargeImage")));
            this.navBarItem21.Name = "navBarItem21";
            this.navBarItem21.Tag = "2";
            this.navBarItem21.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_Sec_TJ_Item_UI_Type_LinkClicked);
            // 
            // navBarItem22
            // 
            this.navBarItem22.Caption = "体检项目类型";
            this.navBarItem22.Enabled = false;
            this.navBarItem22.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem22.ImageOptions.LargeImage")));
            this.navBarItem22.Name = "navBarItem22";
            this.navBarItem22.Tag = "3";
            this.navBarItem22.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_Sec_TJ_Item_UI_Type_LinkClicked);
            // 
            // navBarItem23
            // 
            this.navBarItem23.Caption = "项目结果类型";
            this.navBarItem23.Enabled = false;
            this.navBarItem23.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem23.ImageOptions.LargeImage")));
            this.navBarItem23.Name = "navBarItem23";
            this.navBarItem23.Tag = "4";
            this.navBarItem23.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_Sec_TJ_Item_UI_Type_LinkClicked);
            // 
            // navBarItem24
            // 
            this.navBarItem24.Caption = "加减项性质";
            this.navBarItem24.Enabled = false;
            this.navBarItem24.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem24.ImageOptions.LargeImage")));
            this.navBarItem24.Name = "navBarItem24";
            this.navBarItem24.Tag = "5";
            this.navBarItem24.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_Sec_TJ_Item_UI_Type_LinkClicked);
            // 
            // navBarItem25
            // 
            this.navBarItem25.Caption = "加减项类型";
            this.navBarItem25.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem25.ImageOptions.LargeImage")));
            this.navBarItem25.Name = "navBarItem25";
            this.navBarItem25.Tag = "6";
            this.navBarItem25.Visible = false;
            this.navBarItem25.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_Sec_TJ_Item_UI_Type_LinkClicked);
            // 
            // navBarItem26
            // 
            this.navBarItem26.Caption = "节点类型";
            this.navBarItem26.Enabled = false;
            this.navBarItem26.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem26.ImageOptions.LargeImage")));
            this.navBarItem26.Name = "navBarItem26";
            this.navBarItem26.Tag = "7";
            this.navBarItem26.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_Sec_TJ_Item_UI_Type_LinkClicked);
            // 
            // navBarItem27
            // 
            this.navBarItem27.Caption = "检查结果类型";
            this.navBarItem27.Name = "navBarItem27";
            this.navBarItem27.Tag = "8";
            this.navBarItem27.Visible = false;
            this.navBarItem27.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_Sec_TJ_Item_UI_Type_LinkClicked);
            // 
            // navBarItem11
            // 
            this.navBarItem11.Caption = "科室项目设置";
            this.navBarItem11.Enabled = false;
            this.navBarItem11.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem11.ImageOptions.LargeImage")));
            this.navBarItem11.Name = "navBarItem11";
            this.navBarItem11.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem11_LinkClicked);
            // 
            // navBarItem4
            // 
            this.navBarItem4.Caption = "组合对应项目";
            this.navBarItem4.Enabled = false;
            this.navBarItem4.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem4.ImageOptions.LargeImage")));
            this.navBarItem4.Name = "navBarItem4";
            this.navBarItem4.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem4_LinkClicked_1);
            // 
            // navBarItem10
            // 
            this.navBarItem10.Caption = "套餐对应组合";
            this.navBarItem10.Enabled = false;
            this.navBarItem10.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem10.ImageOptions.LargeImage")));
            this.navBarItem10.Name = "navBarItem10";
            this.navBarItem10.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem10_LinkClicked);
            // 
            // navBarItem28
            // 
            this.navBarItem28.Caption = "组合互斥设置";
            this.navBarItem28.Enabled = false;
            this.navBarItem28.ImageOptions.LargeImage = global::CheckUpManagerFifthly.Properties.Resources.fanxuan_32x32;
            this.navBarItem28.Name = "navBarItem28";
            this.navBarItem28.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem28_LinkClicked);
            // 
            // navBarItem36
            // 
            this.navBarItem36.Caption = "组合关联设置";
            this.navBarItem36.Enabled = false;
            this.navBarItem36.ImageOptions.LargeImage = global::CheckUpManagerFifthly.Properties.Resources.alignhorizontalcenter2_32x32;
            this.navBarItem36.Name = "navBarItem36";
            this.navBarItem36.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem36_LinkClicked);
            // 
            // navBarItem35
            // 
            this.navBarItem35.Caption = "组合加项包";
            this.navBarItem35.Enabled = false;
            this.navBarItem35.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem35.ImageOptions.LargeImage")));
            this.navBarItem35.Name = "navBarItem35";
            this.navBarItem35.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem35_LinkClicked_1);
            // 
            // navBarItem29
            // 
            this.navBarItem29.Caption = "重要阳性指标类型";
            this.navBarItem29.Enabled = false;
            this.navBarItem29.ImageOptions.ImageUri.Uri = "Paste";
            this.navBarItem29.Name = "navBarItem29";
            this.navBarItem29.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem29_LinkClicked);
            // 
            // navBarGroup4
            // 
            this.navBarGroup4.Caption = "主检参数";
            this.navBarGroup4.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_MainChek_Diagnose_Type),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_MainCheck_Type),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_MainCheck_Group_Type),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_MainAdvice_Type),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem5),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_WebMainCheckErr),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem30),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem32),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem34),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_JoinMainCheck)});
            this.navBarGroup4.Name = "navBarGroup4";
            this.navBarGroup4.TopVisibleLinkIndex = 3;
            // 
            // navBar_MainChek_Diagnose_Type
            // 
            this.navBar_MainChek_Diagnose_Type.Caption = "主检诊断类型";
            this.navBar_MainChek_Diagnose_Type.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_MainChek_Diagnose_Type.ImageOptions.LargeImage")));
            this.navBar_MainChek_Diagnose_Type.Name = "navBar_MainChek_Diagnose_Type";
            this.navBar_MainChek_Diagnose_Type.Tag = "0";
            this.navBar_MainChek_Diagnose_Type.Visible = false;
            this.navBar_MainChek_Diagnose_Type.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_MainChek_Diagnose_Type_LinkClicked);
            // 
            // navBar_MainCheck_Type
            // 
            this.navBar_MainCheck_Type.Caption = "主检状态";
            this.navBar_MainCheck_Type.Enabled = false;
            this.navBar_MainCheck_Type.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_MainCheck_Type.ImageOptions.LargeImage")));
            this.navBar_MainCheck_Type.Name = "navBar_MainCheck_Type";
            this.navBar_MainCheck_Type.Tag = "1";
            this.navBar_MainCheck_Type.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_MainChek_Diagnose_Type_LinkClicked);
            // 
            // navBar_MainCheck_Group_Type
            // 
            this.navBar_MainCheck_Group_Type.Caption = "主检组合建议分组类型";
            this.navBar_MainCheck_Group_Type.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_MainCheck_Group_Type.ImageOptions.LargeImage")));
            this.navBar_MainCheck_Group_Type.Name = "navBar_MainCheck_Group_Type";
            this.navBar_MainCheck_Group_Type.Tag = "2";
            this.navBar_MainCheck_Group_Type.Visible = false;
            this.navBar_MainCheck_Group_Type.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_MainChek_Diagnose_Type_LinkClicked);
            // 
            // navBar_MainAdvice_Type
            // 
            this.navBar_MainAdvice_Type.Caption = "主检建议类型";
            this.navBar_MainAdvice_Type.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_MainAdvice_Type.ImageOptions.LargeImage")));
            this.navBar_MainAdvice_Type.Name = "navBar_MainAdvice_Type";
            this.navBar_MainAdvice_Type.Tag = "3";
            this.navBar_MainAdvice_Type.Visible = false;
            this.navBar_MainAdvice_Type.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_MainChek_Diagnose_Type_LinkClicked);
            // 
            // navBarItem5
            // 
            this.navBarItem5.Caption = "条码组与项目对应";
            this.navBarItem5.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem5.ImageOptions.LargeImage")));
            this.navBarItem5.Name = "navBarItem5";
            this.navBarItem5.Visible = false;
            this.navBarItem5.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem5_LinkClicked);
            // 
            // navBar_WebMainCheckErr
            // 
            this.navBar_WebMainCheckErr.Caption = "网络主检无纸化异常记录";
            this.navBar_WebMainCheckErr.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_WebMainCheckErr.ImageOptions.LargeImage")));
            this.navBar_WebMainCheckErr.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBar_WebMainCheckErr.ImageOptions.SmallImage")));
            this.navBar_WebMainCheckErr.Name = "navBar_WebMainCheckErr";
            this.navBar_WebMainCheckErr.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_WebMainCheckErr_LinkClicked);
            // 
            // navBarItem30
            // 
            this.navBarItem30.Caption = "主检建议维护";
            this.navBarItem30.ImageOptions.ImageUri.Uri = "CustomizeGrid";
            this.navBarItem30.Name = "navBarItem30";
            this.navBarItem30.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem30_LinkClicked);
            // 
            // navBarItem32
            // 
            this.navBarItem32.Caption = "职业病主检建议维护";
            this.navBarItem32.ImageOptions.ImageUri.Uri = "CustomizeGrid";
            this.navBarItem32.Name = "navBarItem32";
            this.navBarItem32.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem32_LinkClicked);
            // 
            // navBarItem34
            // 
            this.navBarItem34.Caption = "工种维护";
            this.navBarItem34.ImageOptions.ImageUri.Uri = "Customization";
            this.navBarItem34.Name = "navBarItem34";
            this.navBarItem34.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem34_LinkClicked);
            // 
            // navBarItem_JoinMainCheck
            // 
            this.navBarItem_JoinMainCheck.Caption = "主检合并设置";
            this.navBarItem_JoinMainCheck.ImageOptions.LargeImage = global::CheckUpManagerFifthly.Properties.Resources.alignhorizontalcenter2_32x321;
            this.navBarItem_JoinMainCheck.Name = "navBarItem_JoinMainCheck";
            this.navBarItem_JoinMainCheck.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_JoinMainCheck_LinkClicked);
            this.navBarItem_JoinMainCheck.ItemChanged += new System.EventHandler(this.navBarItem_JoinMainCheck_ItemChanged);
            // 
            // navBarGroup5
            // 
            this.navBarGroup5.Caption = "健康服务";
            this.navBarGroup5.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_RecordType),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_CardType),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_GradeType),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_IllType),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_ClientLevel),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarCleintLevelToDiscount),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navbarItem_Question)});
            this.navBarGroup5.Name = "navBarGroup5";
            // 
            // navBar_RecordType
            // 
            this.navBar_RecordType.Caption = "记录类型";
            this.navBar_RecordType.Enabled = false;
            this.navBar_RecordType.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_RecordType.ImageOptions.LargeImage")));
            this.navBar_RecordType.Name = "navBar_RecordType";
            this.navBar_RecordType.Tag = "0";
            this.navBar_RecordType.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_RecordType_LinkClicked);
            // 
            // navBar_CardType
            // 
            this.navBar_CardType.Caption = "卡类型";
            this.navBar_CardType.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_CardType.ImageOptions.LargeImage")));
            this.navBar_CardType.Name = "navBar_CardType";
            this.navBar_CardType.Tag = "1";
            this.navBar_CardType.Visible = false;
            this.navBar_CardType.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_RecordType_LinkClicked);
            // 
            // navBar_GradeType
            // 
            this.navBar_GradeType.Caption = "客户等级类型";
            this.navBar_GradeType.Enabled = false;
            this.navBar_GradeType.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_GradeType.ImageOptions.LargeImage")));
            this.navBar_GradeType.Name = "navBar_GradeType";
            this.navBar_GradeType.Tag = "2";
            this.navBar_GradeType.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_RecordType_LinkClicked);
            // 
            // navBar_IllType
            // 
            this.navBar_IllType.Caption = "疾病类型";
            this.navBar_IllType.Enabled = false;
            this.navBar_IllType.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_IllType.ImageOptions.LargeImage")));
            this.navBar_IllType.Name = "navBar_IllType";
            this.navBar_IllType.Tag = "3";
            this.navBar_IllType.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_RecordType_LinkClicked);
            // 
            // navBar_ClientLevel
            // 
            this.navBar_ClientLevel.Caption = "客户级别";
            this.navBar_ClientLevel.Enabled = false;
            this.navBar_ClientLevel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_ClientLevel.ImageOptions.LargeImage")));
            this.navBar_ClientLevel.Name = "navBar_ClientLevel";
            this.navBar_ClientLevel.Tag = "4";
            this.navBar_ClientLevel.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_RecordType_LinkClicked);
            // 
            // navBarCleintLevelToDiscount
            // 
            this.navBarCleintLevelToDiscount.Caption = "客户等级折扣对应";
            this.navBarCleintLevelToDiscount.Enabled = false;
            this.navBarCleintLevelToDiscount.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarCleintLevelToDiscount.ImageOptions.LargeImage")));
            this.navBarCleintLevelToDiscount.Name = "navBarCleintLevelToDiscount";
            this.navBarCleintLevelToDiscount.Tag = "5";
            this.navBarCleintLevelToDiscount.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_RecordType_LinkClicked);
            // 
            // navbarItem_Question
            // 
            this.navbarItem_Question.Caption = "问卷维护";
            this.navbarItem_Question.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navbarItem_Question.ImageOptions.LargeImage")));
            this.navbarItem_Question.Name = "navbarItem_Question";
            this.navbarItem_Question.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navbarItem_Question_LinkClicked);
            // 
            // navBarGroup6
            // 
            this.navBarGroup6.Caption = "打印相关";
            this.navBarGroup6.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_BarItem_NameType),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_BarGroup_Type),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_BarRule_Type),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_BarGroup_Name),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem9),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem33)});
            this.navBarGroup6.Name = "navBarGroup6";
            // 
            // navBar_BarItem_NameType
            // 
            this.navBar_BarItem_NameType.Caption = "条码组显示的项目名称";
            this.navBar_BarItem_NameType.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_BarItem_NameType.ImageOptions.LargeImage")));
            this.navBar_BarItem_NameType.Name = "navBar_BarItem_NameType";
            this.navBar_BarItem_NameType.Tag = "0";
            this.navBar_BarItem_NameType.Visible = false;
            this.navBar_BarItem_NameType.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_BarItem_NameType_LinkClicked);
            // 
            // navBar_BarGroup_Type
            // 
            this.navBar_BarGroup_Type.Caption = "条码组类型";
            this.navBar_BarGroup_Type.Enabled = false;
            this.navBar_BarGroup_Type.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_BarGroup_Type.ImageOptions.LargeImage")));
            this.navBar_BarGroup_Type.Name = "navBar_BarGroup_Type";
            this.navBar_BarGroup_Type.Tag = "1";
            this.navBar_BarGroup_Type.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_BarItem_NameType_LinkClicked);
            // 
            // navBar_BarRule_Type
            // 
            this.navBar_BarRule_Type.Caption = "条码编码规则类型";
            this.navBar_BarRule_Type.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_BarRule_Type.ImageOptions.LargeImage")));
            this.navBar_BarRule_Type.Name = "navBar_BarRule_Type";
            this.navBar_BarRule_Type.Tag = "2";
            this.navBar_BarRule_Type.Visible = false;
            this.navBar_BarRule_Type.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_BarItem_NameType_LinkClicked);
            // 
            // navBar_BarGroup_Name
            // 
            this.navBar_BarGroup_Name.Caption = "条码组名称";
            this.navBar_BarGroup_Name.Enabled = false;
            this.navBar_BarGroup_Name.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_BarGroup_Name.ImageOptions.LargeImage")));
            this.navBar_BarGroup_Name.Name = "navBar_BarGroup_Name";
            this.navBar_BarGroup_Name.Tag = "3";
            this.navBar_BarGroup_Name.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_BarItem_NameType_LinkClicked);
            // 
            // navBarItem9
            // 
            this.navBarItem9.Caption = "条码组对应的收费项目";
            this.navBarItem9.Enabled = false;
            this.navBarItem9.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem9.ImageOptions.LargeImage")));
            this.navBarItem9.Name = "navBarItem9";
            this.navBarItem9.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem9_LinkClicked);
            // 
            // navBarItem33
            // 
            this.navBarItem33.Caption = "报表映射关系";
            this.navBarItem33.ImageOptions.ImageUri.Uri = "Replace";
            this.navBarItem33.Name = "navBarItem33";
            this.navBarItem33.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem33_LinkClicked);
            // 
            // navBarGroup7
            // 
            this.navBarGroup7.Caption = "基本参数";
            this.navBarGroup7.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_Touch_Type),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_Persons_Type),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_Country_Type),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_Marr_Type),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_Nation_Type),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_Sex),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_WrkStation_Code_Type),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_ErrListInfo_Type),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_Department),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem8)});
            this.navBarGroup7.Name = "navBarGroup7";
            this.navBarGroup7.TopVisibleLinkIndex = 3;
            // 
            // navBar_Touch_Type
            // 
            this.navBar_Touch_Type.Caption = "联系类型";
            this.navBar_Touch_Type.Enabled = false;
            this.navBar_Touch_Type.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_Touch_Type.ImageOptions.LargeImage")));
            this.navBar_Touch_Type.Name = "navBar_Touch_Type";
            this.navBar_Touch_Type.Tag = "0";
            this.navBar_Touch_Type.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_Touch_Type_LinkClicked);
            // 
            // navBar_Persons_Type
            // 
            this.navBar_Persons_Type.Caption = "人群类型";
            this.navBar_Persons_Type.Enabled = false;
            this.navBar_Persons_Type.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_Persons_Type.ImageOptions.LargeImage")));
            this.navBar_Persons_Type.Name = "navBar_Persons_Type";
            this.navBar_Persons_Type.Tag = "1";
            this.navBar_Persons_Type.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_Touch_Type_LinkClicked);
            // 
            // navBar_Country_Type
            // 
            this.navBar_Country_Type.Caption = "国家类型";
            this.navBar_Country_Type.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_Country_Type.ImageOptions.LargeImage")));
            this.navBar_Country_Type.Name = "navBar_Country_Type";
            this.navBar_Country_Type.Tag = "2";
            this.navBar_Country_Type.Visible = false;
            this.navBar_Country_Type.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_Touch_Type_LinkClicked);
            // 
            // navBar_Marr_Type
            // 
            this.navBar_Marr_Type.Caption = "婚姻类型";
            this.navBar_Marr_Type.Enabled = false;
            this.navBar_Marr_Type.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_Marr_Type.ImageOptions.LargeImage")));
            this.navBar_Marr_Type.Name = "navBar_Marr_Type";
            this.navBar_Marr_Type.Tag = "3";
            this.navBar_Marr_Type.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_Touch_Type_LinkClicked);
            // 
            // navBar_Nation_Type
            // 
            this.navBar_Nation_Type.Caption = "民族类型";
            this.navBar_Nation_Type.Enabled = false;
            this.navBar_Nation_Type.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_Nation_Type.ImageOptions.LargeImage")));
            this.navBar_Nation_Type.Name = "navBar_Nation_Type";
            this.navBar_Nation_Type.Tag = "4";
            this.navBar_Nation_Type.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_Touch_Type_LinkClicked);
            // 
            // navBar_Sex
            // 
            this.navBar_Sex.Caption = "性别";
            this.navBar_Sex.Enabled = false;
            this.navBar_Sex.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_Sex.ImageOptions.LargeImage")));
            this.navBar_Sex.Name = "navBar_Sex";
            this.navBar_Sex.Tag = "5";
            this.navBar_Sex.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_Touch_Type_LinkClicked);
            // 
            // navBar_WrkStation_Code_Type
            // 
            this.navBar_WrkStation_Code_Type.Caption = "工作站特征码类型";
            this.navBar_WrkStation_Code_Type.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_WrkStation_Code_Type.ImageOptions.LargeImage")));
            this.navBar_WrkStation_Code_Type.Name = "navBar_WrkStation_Code_Type";
            this.navBar_WrkStation_Code_Type.Tag = "6";
            this.navBar_WrkStation_Code_Type.Visible = false;
            this.navBar_WrkStation_Code_Type.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_Touch_Type_LinkClicked);
            // 
            // navBar_ErrListInfo_Type
            // 
            this.navBar_ErrListInfo_Type.Caption = "错误详细信息类型";
            this.navBar_ErrListInfo_Type.Name = "navBar_ErrListInfo_Type";
            this.navBar_ErrListInfo_Type.Tag = "7";
            this.navBar_ErrListInfo_Type.Visible = false;
            this.navBar_ErrListInfo_Type.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_Touch_Type_LinkClicked);
            // 
            // navBar_Department
            // 
            this.navBar_Department.Caption = "部门";
            this.navBar_Department.Enabled = false;
            this.navBar_Department.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_Department.ImageOptions.LargeImage")));
            this.navBar_Department.Name = "navBar_Department";
            this.navBar_Department.Tag = "8";
            this.navBar_Department.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_Touch_Type_LinkClicked);
            // 
            // navBarItem8
            // 
            this.navBarItem8.Caption = "医院设置";
            this.navBarItem8.Enabled = false;
            this.navBarItem8.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem8.ImageOptions.LargeImage")));
            this.navBarItem8.Name = "navBarItem8";
            this.navBarItem8.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem8_LinkClicked);
            // 
            // navBarGroup8
            // 
            this.navBarGroup8.Caption = "财务参数";
            this.navBarGroup8.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_Pay_Type),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_Capture)});
            this.navBarGroup8.Name = "navBarGroup8";
            // 
            // navBar_Pay_Type
            // 
            this.navBar_Pay_Type.Caption = "支付方式";
            this.navBar_Pay_Type.Enabled = false;
            this.navBar_Pay_Type.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_Pay_Type.ImageOptions.LargeImage")));
            this.navBar_Pay_Type.Name = "navBar_Pay_Type";
            this.navBar_Pay_Type.Tag = "0";
            this.navBar_Pay_Type.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_Pay_Type_LinkClicked);
            // 
            // navBar_Capture
            // 
            this.navBar_Capture.Caption = "缴费类型";
            this.navBar_Capture.Enabled = false;
            this.navBar_Capture.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_Capture.ImageOptions.LargeImage")));
            this.navBar_Capture.Name = "navBar_Capture";
            this.navBar_Capture.Tag = "1";
            this.navBar_Capture.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_Pay_Type_LinkClicked);
            // 
            // navBarGroup9
            // 
            this.navBarGroup9.Caption = "通用参数";
            this.navBarGroup9.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_CusType),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_Group_Grade),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_State_Type),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_Che_Result_Flag_Type),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_Discount_Type),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_Use_State),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_Print_State),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_Trace_Type),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_Direction_Back_State),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_Group_Discount_Type),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBar_Check_Result_Flag)});
            this.navBarGroup9.Name = "navBarGroup9";
            this.navBarGroup9.TopVisibleLinkIndex = 4;
            // 
            // navBar_CusType
            // 
            this.navBar_CusType.Caption = "用户类型";
            this.navBar_CusType.Enabled = false;
            this.navBar_CusType.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_CusType.ImageOptions.LargeImage")));
            this.navBar_CusType.Name = "navBar_CusType";
            this.navBar_CusType.Tag = "0";
            this.navBar_CusType.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_CusType_LinkClicked);
            // 
            // navBar_Group_Grade
            // 
            this.navBar_Group_Grade.Caption = "团体等级";
            this.navBar_Group_Grade.Name = "navBar_Group_Grade";
            this.navBar_Group_Grade.Tag = "1";
            this.navBar_Group_Grade.Visible = false;
            this.navBar_Group_Grade.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_CusType_LinkClicked);
            // 
            // navBar_State_Type
            // 
            this.navBar_State_Type.Caption = "状态类型";
            this.navBar_State_Type.Name = "navBar_State_Type";
            this.navBar_State_Type.Tag = "2";
            this.navBar_State_Type.Visible = false;
            this.navBar_State_Type.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_CusType_LinkClicked);
            // 
            // navBar_Che_Result_Flag_Type
            // 
            this.navBar_Che_Result_Flag_Type.Caption = "检查结果标志类型";
            this.navBar_Che_Result_Flag_Type.Name = "navBar_Che_Result_Flag_Type";
            this.navBar_Che_Result_Flag_Type.Tag = "3";
            this.navBar_Che_Result_Flag_Type.Visible = false;
            this.navBar_Che_Result_Flag_Type.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_CusType_LinkClicked);
            // 
            // navBar_Discount_Type
            // 
            this.navBar_Discount_Type.Caption = "客户折扣类型";
            this.navBar_Discount_Type.Enabled = false;
            this.navBar_Discount_Type.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_Discount_Type.ImageOptions.LargeImage")));
            this.navBar_Discount_Type.Name = "navBar_Discount_Type";
            this.navBar_Discount_Type.Tag = "4";
            this.navBar_Discount_Type.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_CusType_LinkClicked);
            // 
            // navBar_Use_State
            // 
            this.navBar_Use_State.Caption = "使用状态";
            this.navBar_Use_State.Name = "navBar_Use_State";
            this.navBar_Use_State.Tag = "5";
            this.navBar_Use_State.Visible = false;
            this.navBar_Use_State.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_CusType_LinkClicked);
            // 
            // navBar_Print_State
            // 
            this.navBar_Print_State.Caption = "打印状态";
            this.navBar_Print_State.Enabled = false;
            this.navBar_Print_State.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_Print_State.ImageOptions.LargeImage")));
            this.navBar_Print_State.Name = "navBar_Print_State";
            this.navBar_Print_State.Tag = "6";
            this.navBar_Print_State.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_CusType_LinkClicked);
            // 
            // navBar_Trace_Type
            // 
            this.navBar_Trace_Type.Caption = "行业类型";
            this.navBar_Trace_Type.Enabled = false;
            this.navBar_Trace_Type.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_Trace_Type.ImageOptions.LargeImage")));
            this.navBar_Trace_Type.Name = "navBar_Trace_Type";
            this.navBar_Trace_Type.Tag = "7";
            this.navBar_Trace_Type.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_CusType_LinkClicked);
            // 
            // navBar_Direction_Back_State
            // 
            this.navBar_Direction_Back_State.Caption = "指引单回收状态";
            this.navBar_Direction_Back_State.Enabled = false;
            this.navBar_Direction_Back_State.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_Direction_Back_State.ImageOptions.LargeImage")));
            this.navBar_Direction_Back_State.Name = "navBar_Direction_Back_State";
            this.navBar_Direction_Back_State.Tag = "8";
            this.navBar_Direction_Back_State.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_CusType_LinkClicked);
            // 
            // navBar_Group_Discount_Type
            // 
            this.navBar_Group_Discount_Type.Caption = "团体折扣类型";
            this.navBar_Group_Discount_Type.Name = "navBar_Group_Discount_Type";
            this.navBar_Group_Discount_Type.Tag = "9";
            this.navBar_Group_Discount_Type.Visible = false;
            this.navBar_Group_Discount_Type.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_CusType_LinkClicked);
            // 
            // navBar_Check_Result_Flag
            // 
            this.navBar_Check_Result_Flag.Caption = "检查结果标志";
            this.navBar_Check_Result_Flag.Enabled = false;
            this.navBar_Check_Result_Flag.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBar_Check_Result_Flag.ImageOptions.LargeImage")));
            this.navBar_Check_Result_Flag.Name = "navBar_Check_Result_Flag";
            this.navBar_Check_Result_Flag.Tag = "10";
            this.navBar_Check_Result_Flag.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_CusType_LinkClicked);
            // 
            // navBarItem18
            // 
            this.navBarItem18.Caption = "套餐设置";
            this.navBarItem18.Name = "navBarItem18";
            // 
            // navBarItem19
            // 
            this.navBarItem19.Caption = "组合设置";
            this.navBarItem19.Name = "navBarItem19";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "barSubItem1";
            this.barSubItem1.Id = 1;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "barSubItem3";
            this.barSubItem3.Id = 3;
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Id = -1;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // barLargeButtonItem3
            // 
            this.barLargeButtonItem3.Id = -1;
            this.barLargeButtonItem3.Name = "barLargeButtonItem3";
            // 
            // barLargeButtonItem4
            // 
            this.barLargeButtonItem4.Id = -1;
            this.barLargeButtonItem4.Name = "barLargeButtonItem4";
            // 
            // barLargeButtonItem12
            // 
            this.barLargeButtonItem12.Caption = "barLargeButtonItem12";
            this.barLargeButtonItem12.Id = 34;
            this.barLargeButtonItem12.Name = "barLargeButtonItem12";
            // 
            // barSubItem19
            // 
            this.barSubItem19.Caption = "套餐类型";
            this.barSubItem19.Id = 37;
            this.barSubItem19.Name = "barSubItem19";
            // 
            // barLargeButtonItem15
            // 
            this.barLargeButtonItem15.Id = -1;
            this.barLargeButtonItem15.Name = "barLargeButtonItem15";
            // 
            // barLargeButtonItem24
            // 
            this.barLargeButtonItem24.Caption = "缴费明细";
            this.barLargeButtonItem24.Id = 49;
            this.barLargeButtonItem24.Name = "barLargeButtonItem24";
            // 
            // barLargeButtonItem46
            // 
            this.barLargeButtonItem46.Caption = "barLargeButtonItem46";
            this.barLargeButtonItem46.Id = 74;
            this.barLargeButtonItem46.Name = "barLargeButtonItem46";
            // 
            // barLargeButtonItem64
            // 
            this.barLargeButtonItem64.Caption = "疾病档案";
            this.barLargeButtonItem64.Id = 94;
            this.barLargeButtonItem64.Name = "barLargeButtonItem64";
            // 
            // barLargeButtonItem67
            // 
            this.barLargeButtonItem67.Caption = "科室项目";
            this.barLargeButtonItem67.Id = 97;
            this.barLargeButtonItem67.Name = "barLargeButtonItem67";
            // 
            // barLargeButtonItem84
            // 
            this.barLargeButtonItem84.Caption = "团体和卡";
            this.barLargeButtonItem84.Id = 115;
            this.barLargeButtonItem84.Name = "barLargeButtonItem84";
            // 
            // barLargeButtonItem103
            // 
            this.barLargeButtonItem103.Caption = "系统参数";
            this.barLargeButtonItem103.Id = 135;
            this.barLargeButtonItem103.Name = "barLargeButtonItem103";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 160);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(884, 320);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // navBarItem31
            // 
            this.navBarItem31.Caption = "主检建议导入";
            this.navBarItem31.ImageOptions.ImageUri.Uri = "CustomizeGrid";
            this.navBarItem31.Name = "navBarItem31";
            // 
            // FrmBackManagerMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(951, 659);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IsMdiContainer = true;
            this.Name = "FrmBackManagerMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "后台管理界面";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmBackManagerMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarSubItem barSubItem6;
        private DevExpress.XtraBars.BarSubItem barSubItem7;
        private DevExpress.XtraBars.BarSubItem barSubItem8;
        private DevExpress.XtraBars.BarSubItem barSubItem9;
        private DevExpress.XtraBars.BarSubItem barSubItem10;
        private DevExpress.XtraBars.BarSubItem barSubItem11;
        private DevExpress.XtraBars.BarSubItem barSubItem12;
        private DevExpress.XtraBars.BarSubItem barSubItem13;
        private DevExpress.XtraBars.BarSubItem barSubItem14;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem4;
        private DevExpress.XtraBars.BarSubItem barSubItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem16;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem5;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem6;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem7;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem8;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem9;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem14;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem10;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem11;
        private DevExpress.XtraBars.BarLargeButtonItem barMulCus;
        private DevExpress.XtraBars.BarSubItem barSubItem17;
        private DevExpress.XtraBars.BarSubItem barSubItem18;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem13;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem12;
        private DevExpress.XtraBars.BarSubItem barSubItem19;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem15;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem16;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem18;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem17;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem19;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem20;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem21;
        private DevExpress.XtraBars.BarSubItem barSubItem20;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem22;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem23;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem25;
        private DevExpress.XtraBars.BarSubItem barSubItem21;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem26;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem27;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem24;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem28;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem29;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem30;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem31;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem34;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem32;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem33;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem35;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem36;
        private DevExpress.XtraBars.BarSubItem barSubItem22;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem37;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem38;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem39;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem40;
        private DevExpress.XtraBars.BarSubItem barSubItem23;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem41;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem42;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem43;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem44;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem45;
        private DevExpress.XtraBars.BarSubItem barSubItem24;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem47;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem48;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem49;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem50;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem46;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem51;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem52;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem53;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem54;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem63;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem55;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem56;
        private DevExpress.XtraBars.BarSubItem barSubItem25;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem57;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem58;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem59;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem60;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem61;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem62;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem64;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem65;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem66;
        private DevExpress.XtraBars.BarSubItem barSubItem26;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem68;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem69;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem70;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem71;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem72;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem73;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem67;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem74;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem75;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem77;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem76;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem78;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem79;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem80;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem81;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem82;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem83;
        private DevExpress.XtraBars.BarSubItem barSubItem27;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem85;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem86;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem87;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem88;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem89;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem90;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem84;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem91;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem92;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem93;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem94;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem95;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem96;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem97;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem98;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem99;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem100;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem101;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem102;
        private DevExpress.XtraBars.BarSubItem barSubItem28;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem104;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem105;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem103;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem106;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem107;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem108;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem109;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem110;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem111;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem112;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem113;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem114;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem115;
        private DevExpress.XtraBars.BarSubItem barSubItem29;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem116;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem117;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem118;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem119;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem120;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarItem navBarItem2;
        private DevExpress.XtraNavBar.NavBarItem navBarItem3;
        private DevExpress.XtraNavBar.NavBarItem navBar_ComType;
        private DevExpress.XtraNavBar.NavBarItem navBar_IsResult;
        private DevExpress.XtraNavBar.NavBarItem navBarItem6;
        private DevExpress.XtraNavBar.NavBarItem navBarItem7;
        private DevExpress.XtraNavBar.NavBarItem navBar_MealType;
        private DevExpress.XtraNavBar.NavBarItem navBar_PipeColorType;
        private DevExpress.XtraNavBar.NavBarItem navBar_CheckState;
        private DevExpress.XtraNavBar.NavBarItem navBar_TjState;
        private DevExpress.XtraNavBar.NavBarItem navBar_DataSource;
        private DevExpress.XtraNavBar.NavBarItem navBar_Qst_Item;
        private DevExpress.XtraNavBar.NavBarItem navBar_Qst_Item_Type;
        private DevExpress.XtraNavBar.NavBarItem navBar_Qst_Result_Mdl;
        private DevExpress.XtraNavBar.NavBarItem navBarItem12;
        private DevExpress.XtraNavBar.NavBarItem navBarItem13;
        private DevExpress.XtraNavBar.NavBarItem navBar_Sec_TJ_Item_UI_Type;
        private DevExpress.XtraNavBar.NavBarItem navBarItem20;
        private DevExpress.XtraNavBar.NavBarItem navBarItem21;
        private DevExpress.XtraNavBar.NavBarItem navBarItem22;
        private DevExpress.XtraNavBar.NavBarItem navBarItem23;
        private DevExpress.XtraNavBar.NavBarItem navBarItem24;
        private DevExpress.XtraNavBar.NavBarItem navBarItem25;
        private DevExpress.XtraNavBar.NavBarItem navBarItem26;
        private DevExpress.XtraNavBar.NavBarItem navBarItem27;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup5;
        private DevExpress.XtraNavBar.NavBarItem navBar_RecordType;
        private DevExpress.XtraNavBar.NavBarItem navBar_CardType;
        private DevExpress.XtraNavBar.NavBarItem navBar_GradeType;
        private DevExpress.XtraNavBar.NavBarItem navBar_IllType;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup4;
        private DevExpress.XtraNavBar.NavBarItem navBar_MainChek_Diagnose_Type;
        private DevExpress.XtraNavBar.NavBarItem navBar_MainCheck_Type;
        private DevExpress.XtraNavBar.NavBarItem navBar_MainCheck_Group_Type;
        private DevExpress.XtraNavBar.NavBarItem navBar_MainAdvice_Type;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup7;
        private DevExpress.XtraNavBar.NavBarItem navBar_Touch_Type;
        private DevExpress.XtraNavBar.NavBarItem navBar_Persons_Type;
        private DevExpress.XtraNavBar.NavBarItem navBar_Country_Type;
        private DevExpress.XtraNavBar.NavBarItem navBar_Marr_Type;
        private DevExpress.XtraNavBar.NavBarItem navBar_Nation_Type;
        private DevExpress.XtraNavBar.NavBarItem navBar_Sex;
        private DevExpress.XtraNavBar.NavBarItem navBar_WrkStation_Code_Type;
        private DevExpress.XtraNavBar.NavBarItem navBar_ErrListInfo_Type;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup6;
        private DevExpress.XtraNavBar.NavBarItem navBar_BarItem_NameType;
        private DevExpress.XtraNavBar.NavBarItem navBar_BarGroup_Type;
        private DevExpress.XtraNavBar.NavBarItem navBar_BarRule_Type;
        private DevExpress.XtraNavBar.NavBarItem navBar_BarGroup_Name;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup8;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup9;
        private DevExpress.XtraNavBar.NavBarItem navBar_CusType;
        private DevExpress.XtraNavBar.NavBarItem navBar_Group_Grade;
        private DevExpress.XtraNavBar.NavBarItem navBar_State_Type;
        private DevExpress.XtraNavBar.NavBarItem navBar_Che_Result_Flag_Type;
        private DevExpress.XtraNavBar.NavBarItem navBar_Discount_Type;
        private DevExpress.XtraNavBar.NavBarItem navBar_Use_State;
        private DevExpress.XtraNavBar.NavBarItem navBar_Print_State;
        private DevExpress.XtraNavBar.NavBarItem navBar_Trace_Type;
        private DevExpress.XtraNavBar.NavBarItem navBar_Direction_Back_State;
        private DevExpress.XtraNavBar.NavBarItem navBar_Group_Discount_Type;
        private DevExpress.XtraNavBar.NavBarItem navBar_Check_Result_Flag;
        private DevExpress.XtraNavBar.NavBarItem navBar_Pay_Type;
        private DevExpress.XtraNavBar.NavBarItem navBar_Capture;
        private DevExpress.XtraNavBar.NavBarItem navBarItem4;
        private DevExpress.XtraNavBar.NavBarItem navBarItem5;
        private DevExpress.XtraNavBar.NavBarItem navBarItem9;
        private DevExpress.XtraNavBar.NavBarItem navBarItem10;
        private DevExpress.XtraNavBar.NavBarItem navBarItem11;
        private DevExpress.XtraNavBar.NavBarItem navBarItem14;
        private DevExpress.XtraNavBar.NavBarItem navBarItem15;
        private DevExpress.XtraNavBar.NavBarItem navBar_Department;
        private DevExpress.XtraNavBar.NavBarItem navBarItem8;
        private DevExpress.XtraNavBar.NavBarItem navBar_ClientLevel;
        private DevExpress.XtraNavBar.NavBarItem navBarCleintLevelToDiscount;
        private DevExpress.XtraNavBar.NavBarItem navBarItem16;
        private DevExpress.XtraNavBar.NavBarItem navBarItem17;
        private DevExpress.XtraNavBar.NavBarItem navBarItem18;
        private DevExpress.XtraNavBar.NavBarItem navBarItem19;
        private DevExpress.XtraNavBar.NavBarItem navBarItem28;
        private DevExpress.XtraNavBar.NavBarItem navBar_WebMainCheckErr;
        private DevExpress.XtraNavBar.NavBarItem navBarItem29;
        private DevExpress.XtraNavBar.NavBarItem navbarItem_Question;
        private DevExpress.XtraNavBar.NavBarItem navBarItem30;
        private DevExpress.XtraNavBar.NavBarItem navBarItem32;
        private DevExpress.XtraNavBar.NavBarItem navBarItem31;
        private DevExpress.XtraNavBar.NavBarItem navBarItem33;
        private DevExpress.XtraNavBar.NavBarItem navBarItem34;
        private DevExpress.XtraNavBar.NavBarItem navBarItem36;
        private DevExpress.XtraNavBar.NavBarItem navBarItem35;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_JoinMainCheck;
    }
}

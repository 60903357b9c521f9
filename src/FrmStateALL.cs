/*
 * Declares the fields of FrmStateALL, a DevExpress XtraForm. There are two DataTable fields, one
 * CheckUpBF.GroupReportModleBF field and one CheckUpBE.Jb_worker_lstBE field. More than five
 * hundred UI component fields follow: tab controls and pages, grids with their views, columns and
 * in-place editors, layout items, text, date, lookup and check editors, split containers, context
 * menus with their items, a chart and a save-file dialog. No constructor or method is declared
 * here and no field has an initializer, so by C# default every field is null until code assigns
 * it. The using block adds two aliases: the bare name TabControl means the WinForms tab control in
 * this file, and MySetAlignment stands for DevExpress.Utils.FormatType.
 */
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using TabControl = System.Windows.Forms.TabControl;
using MySetAlignment = DevExpress.Utils.FormatType;
using DevExpress.XtraBars;
using System.Drawing.Imaging;
using LogHelper;

namespace CheckUpManager5
{
	public partial class FrmStateALL : XtraForm
	{
		/// <summary>
		/// Has no access modifier, so C# makes it private, the same as the explicitly private
		/// control fields below. It is an instance field, so every member of this form instance
		/// reads and writes the same table, and it stays null until something assigns it; code that
		/// reads it must handle that null.
		/// </summary>
		DataTable illResult;

		/// <summary>
		/// A second private DataTable with the same lifetime rules as illResult: one per form
		/// instance and null until assigned. Nothing in these declarations ties the two tables
		/// together, so each must be filled and checked on its own.
		/// </summary>
		DataTable abnormityResult;

		/// <summary>
		/// Written with its CheckUpBF namespace prefix even though the file also imports CheckUpBF,
		/// so either spelling names the same type. With no initializer it holds null until an
		/// instance is created and assigned, so any call through it before that throws a
		/// NullReferenceException.
		/// </summary>
		CheckUpBF.GroupReportModleBF groupReportModleBF;

		/// <summary>
		/// No using directive imports CheckUpBE, so this type must keep its namespace prefix;
		/// removing the prefix would stop the file compiling. Like the fields above, it is private
		/// by default and null until assigned.
		/// </summary>
		CheckUpBE.Jb_worker_lstBE jb_worker;

		/// <summary>
		/// The UI component fields start here. Each is explicitly private and written with its full
		/// namespace, so these declarations do not depend on the using block at the top.
		/// </summary>
		private DevExpress.XtraEditors.GroupControl groupControl1;
		/// <summary>
		/// An XtraTabControl shows one XtraTabPage at a time. The pages declared after it are
		/// separate fields, and a declaration alone does not place a page inside any particular tab
		/// control.
		/// </summary>
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtpTJInfo;
		private DevExpress.XtraTab.XtraTabPage xtpFinance;
		/// <summary>
		/// GridControl is the DevExpress grid container, and GridView is a view that lays out its
		/// rows and columns. A grid and a view declared next to each other are not linked by their
		/// declarations; the link exists only once the view is attached to that grid.
		/// </summary>
		private DevExpress.XtraGrid.GridControl gridControl2;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.CheckEdit checkEdit1;
		private DevExpress.XtraTab.XtraTabPage xtpResultQuery;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
		private DevExpress.XtraEditors.GroupControl groupControl10;
		private DevExpress.XtraEditors.SplitterControl splitterControl1;
		private DevExpress.XtraEditors.GroupControl groupControl6;
		private DevExpress.XtraGrid.GridControl grdIllPerson;
		private DevExpress.XtraGrid.Views.Grid.GridView grvIllPerson;
		private DevExpress.XtraEditors.GroupControl groupControl11;
		private DevExpress.XtraEditors.SplitterControl splitterControl2;
		private DevExpress.XtraEditors.GroupControl groupControl7;
		private DevExpress.XtraGrid.GridControl gridControl5;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
		private DevExpress.XtraTab.XtraTabPage xtpGroupReport;
		private DevExpress.XtraEditors.PanelControl panelControl5;
		private DevExpress.XtraTab.XtraTabPage xtpRecords;
		/// <summary>
		/// A LayoutControl arranges its hosted controls through LayoutControlItem objects. Those
		/// items are layout elements, not controls themselves, so the LayoutControlItem fields
		/// below have no window of their own.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.CheckEdit cheTime;
		private DevExpress.XtraEditors.SimpleButton btnQueryUsers;
		private DevExpress.XtraEditors.CheckEdit cheGroup;
		private DevExpress.XtraEditors.CheckEdit cheSex;
		/// <summary>
		/// DateEdit is a DevExpress date editor. This field and dateOpenStart below are two
		/// separate editors, and nothing in these declarations makes one limit the other.
		/// </summary>
		private DevExpress.XtraEditors.DateEdit dateOpenEnd;
		private DevExpress.XtraEditors.DateEdit dateOpenStart;
		private DevExpress.XtraEditors.TextEdit txtPhone;
		private DevExpress.XtraEditors.TextEdit txtAge;
		/// <summary>
		/// LookUpEdit shows a drop-down list of rows from a data source and keeps the selected key
		/// in its EditValue. Until a data source is set, the list is empty.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit lookUp_Sex;
		private DevExpress.XtraEditors.TextEdit txtPYM;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
		private DevExpress.XtraEditors.TextEdit txtBarCode;
		private DevExpress.XtraEditors.TextEdit txtRecodeCode;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		/// <summary>
		/// C# allows Unicode letters in identifiers, so menu item fields such as the ones below are
		/// valid names as written. Renaming one means updating every reference to it, including any
		/// event handler wiring.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem 已检未检项目ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 体检历史对比ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip MenuSelectForMan;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl9;
		private DevExpress.XtraEditors.GroupControl groupControl15;
		private DevExpress.XtraEditors.GroupControl groupControl18;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl4;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage13;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage14;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl5;
		private DevExpress.XtraTab.XtraTabControl xtcGroupReport;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage21;
		private DevExpress.XtraGrid.GridControl gridControl9;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
		private DevExpress.XtraEditors.PanelControl panelControl15;
		private DevExpress.XtraEditors.CheckEdit checkEdit8;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage26;
		private DevExpress.XtraLayout.LayoutControl layoutControl3;
		private DevExpress.XtraEditors.TextEdit textEdit9;
		private DevExpress.XtraEditors.TextEdit textEdit8;
		private DevExpress.XtraEditors.TextEdit textEdit7;
		private DevExpress.XtraEditors.TextEdit textEdit6;
		private DevExpress.XtraEditors.TextEdit textEdit5;
		private DevExpress.XtraEditors.TextEdit textEdit4;
		private DevExpress.XtraEditors.TextEdit textEdit3;
		private DevExpress.XtraEditors.TextEdit textEdit2;
		private DevExpress.XtraEditors.TextEdit textEdit1;
		private DevExpress.XtraEditors.CheckEdit checkEdit13;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage22;
		private DevExpress.XtraGrid.GridControl gridControl23;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView23;
		private DevExpress.XtraEditors.PanelControl panelControl16;
		private DevExpress.XtraEditors.CheckEdit checkEdit9;
		private DevExpress.XtraTab.XtraTabPage xtpMealIll;
		private DevExpress.XtraEditors.PanelControl panelControl17;
		private DevExpress.XtraEditors.CheckEdit checkEdit10;
		private DevExpress.XtraTab.XtraTabPage xtpFemealIll;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl16;
		private DevExpress.XtraGrid.GridControl grdWomenIll;
		private DevExpress.XtraGrid.Views.Grid.GridView grvWomenIll;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl17;
		private DevExpress.XtraEditors.GroupControl groupControl29;
		private DevExpress.XtraEditors.GroupControl groupControl30;
		private DevExpress.XtraGrid.GridControl gridControl29;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView29;
		private DevExpress.XtraEditors.SplitterControl splitterControl8;
		private DevExpress.XtraGrid.GridControl gridControl30;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView30;
		private DevExpress.XtraEditors.GroupControl groupControl31;
		private DevExpress.XtraEditors.GroupControl groupControl32;
		private DevExpress.XtraGrid.GridControl gridControl31;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView31;
		private DevExpress.XtraEditors.SplitterControl splitterControl9;
		private DevExpress.XtraGrid.GridControl gridControl32;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView32;
		private DevExpress.XtraEditors.PanelControl panelControl18;
		private DevExpress.XtraEditors.CheckEdit checkEdit11;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage25;
		private DevExpress.XtraGrid.GridControl gridControl33;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView33;
		/// <summary>
		/// A RepositoryItemMemoEdit is an in-place editor definition for grid cells, not a visible
		/// control. It only takes effect once it is registered with a grid and assigned to a column
		/// as that column's editor.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit MemoEditForMeal;
		private DevExpress.XtraEditors.PanelControl panelControl19;
		private DevExpress.XtraEditors.CheckEdit checkEdit12;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl7;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage27;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl18;
		private DevExpress.XtraEditors.GroupControl groupControl33;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage28;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage18;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage19;
		private DevExpress.XtraEditors.GroupControl groupControl19;
		private DevExpress.XtraEditors.GroupControl groupControl20;
		private DevExpress.XtraEditors.SplitContainerControl split_Person_Charge_Sum;
		private DevExpress.XtraGrid.GridControl grdAccount;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView18;
		/// <summary>
		/// The counts of GridControl and GridView fields do not match. gridView18 and gridView19
		/// both come right after the single grdAccount, because a GridControl can hold more than
		/// one view.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView gridView19;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl12;
		private DevExpress.XtraEditors.GroupControl groupControl21;
		private DevExpress.XtraGrid.GridControl gridControl18;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView20;
		private DevExpress.XtraEditors.GroupControl groupControl22;
		private DevExpress.XtraGrid.GridControl gridControl19;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView21;
		private DevExpress.XtraGrid.GridControl gridControl21;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView34;
		private DevExpress.XtraEditors.GroupControl groupControl34;
		private DevExpress.XtraEditors.CheckEdit checkEdit5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
		private DevExpress.XtraEditors.PanelControl panelControl6;
		private DevExpress.XtraEditors.CheckEdit checkEdit4;
		private DevExpress.XtraEditors.SimpleButton btnCreate;
		private DevExpress.XtraEditors.SimpleButton btnAnalyse;
		/// <summary>
		/// These two radio buttons are plain WinForms RadioButton controls, not DevExpress editors,
		/// so they use the WinForms Checked property rather than an EditValue.
		/// </summary>
		private System.Windows.Forms.RadioButton rdoYL;
		private System.Windows.Forms.RadioButton rdoDY;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		/// <summary>
		/// ComboBoxEdit keeps its choices in Properties.Items and the current choice in EditValue
		/// or Text. Typed text is accepted unless the editor is set to allow only listed values.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit com_Print;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.CheckEdit checkEdit6;
		/// <summary>
		/// A second tab control, separate from xtraTabControl1. The pages that follow it are
		/// declared as independent fields, just like the pages of the first one.
		/// </summary>
		private DevExpress.XtraTab.XtraTabControl xtcIllResult;
		private DevExpress.XtraTab.XtraTabPage xtpIll;
		private DevExpress.XtraGrid.GridControl grdIll;
		private DevExpress.XtraGrid.Views.Grid.GridView grvIll;
		private DevExpress.XtraTab.XtraTabPage xtpResult;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl13;
		private DevExpress.XtraEditors.GroupControl groupControl24;
		private DevExpress.XtraGrid.GridControl grdResultName;
		private DevExpress.XtraGrid.Views.Grid.GridView grvResultName;
		private DevExpress.XtraEditors.GroupControl groupControl23;
		private DevExpress.XtraGrid.GridControl grdResult;
		private DevExpress.XtraGrid.Views.Grid.GridView grvResult;
		private DevExpress.XtraTab.XtraTabPage xtpIllPaiming;
		private DevExpress.XtraTab.XtraTabPage xtpResultPaiming;
		private DevExpress.XtraEditors.PanelControl panelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.TextEdit txtPaiming;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.CheckEdit checkEdit3;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage17;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage20;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl9;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage30;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private DevExpress.XtraEditors.CheckEdit checkEdit2;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage31;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraEditors.TextEdit textEdit13;
		private DevExpress.XtraEditors.TextEdit textEdit14;
		private DevExpress.XtraEditors.TextEdit textEdit15;
		private DevExpress.XtraEditors.TextEdit textEdit16;
		private DevExpress.XtraEditors.TextEdit textEdit17;
		private DevExpress.XtraEditors.TextEdit textEdit18;
		private DevExpress.XtraEditors.TextEdit textEdit19;
		private DevExpress.XtraEditors.TextEdit textEdit20;
		private DevExpress.XtraEditors.TextEdit textEdit21;
		private DevExpress.XtraEditors.CheckEdit checkEdit14;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl10;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage32;
		private DevExpress.XtraGrid.GridControl gridControl12;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
		private DevExpress.XtraEditors.PanelControl panelControl9;
		private DevExpress.XtraEditors.CheckEdit checkEdit15;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage33;
		private DevExpress.XtraLayout.LayoutControl layoutControl4;
		private DevExpress.XtraEditors.TextEdit textEdit22;
		private DevExpress.XtraEditors.TextEdit textEdit23;
		private DevExpress.XtraEditors.TextEdit textEdit24;
		private DevExpress.XtraEditors.TextEdit textEdit25;
		private DevExpress.XtraEditors.TextEdit textEdit26;
		private DevExpress.XtraEditors.TextEdit textEdit27;
		private DevExpress.XtraEditors.TextEdit textEdit28;
		private DevExpress.XtraEditors.TextEdit textEdit29;
		private DevExpress.XtraEditors.TextEdit textEdit30;
		private DevExpress.XtraEditors.CheckEdit checkEdit16;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage40;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage41;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage42;
		/// <summary>
		/// Each of the following CheckEdit fields is a DevExpress check box with its own Checked
		/// state. Their declarations do not group them, so code that reads them must read each one.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit chkml;
		private DevExpress.XtraEditors.CheckEdit chkfwjg;
		private DevExpress.XtraEditors.CheckEdit chkfm;
		private DevExpress.XtraEditors.CheckEdit chkjbqk;
		private DevExpress.XtraEditors.CheckEdit chkfwln;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage29;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
		private DevExpress.XtraEditors.GroupControl groupControl17;
		private DevExpress.XtraGrid.GridControl gridControl14;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView14;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
		private DevExpress.XtraGrid.GridControl grdCheckState;
		private DevExpress.XtraGrid.Views.Grid.GridView grvCheckState;
		private DevExpress.XtraGrid.GridControl grdRecodes;
		private DevExpress.XtraGrid.Views.Grid.GridView grvRecodes;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl6;
		private DevExpress.XtraEditors.GroupControl groupControl5;
		private DevExpress.XtraEditors.GroupControl groupControl4;
		private DevExpress.XtraGrid.GridControl grdKS;
		private DevExpress.XtraGrid.Views.Grid.GridView grvKS;
		private DevExpress.XtraEditors.CheckEdit chkCustomer;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraEditors.CheckEdit checkEdit23;
		private DevExpress.XtraEditors.CheckEdit chkGroup;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
		private DevExpress.XtraLayout.LayoutControl layoutControl5;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
		private DevExpress.XtraEditors.PanelControl panelControl8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
		private DevExpress.XtraTab.XtraTabControl xtcTJInfo;
		private DevExpress.XtraTab.XtraTabPage xtpCustomer;
		private DevExpress.XtraTab.XtraTabPage xtpGroup;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		private DevExpress.XtraGrid.GridControl grdTJGroup;
		private DevExpress.XtraGrid.Views.Grid.GridView grvTJGroup;
		private DevExpress.XtraEditors.PanelControl panelControl7;
		private DevExpress.XtraEditors.CheckEdit checkEdit7;
		/// <summary>
		/// gridView8 is declared without a GridControl right before it. As with gridView19, the
		/// declaration alone does not say which grid, if any, shows this view.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
		/// <summary>
		/// A plain WinForms Label in a form that otherwise mostly uses DevExpress LabelControl, so
		/// it takes WinForms property names such as Text and AutoSize.
		/// </summary>
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
		private System.Windows.Forms.ContextMenuStrip cmsGroup;
		private System.Windows.Forms.ToolStripMenuItem 显示整体信息ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 查看详细信息ToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip cmsCustomer;
		private System.Windows.Forms.ToolStripMenuItem 显示所有ToolStripMenuItem;
		private DevExpress.XtraEditors.SplitContainerControl split_Group_Charge_Sum;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraGrid.GridControl gridControl7;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
		private DevExpress.XtraEditors.SplitContainerControl split_Group_Charge_Sum_Sub;
		private DevExpress.XtraGrid.GridControl gridControl17;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView17;
		private DevExpress.XtraGrid.GridControl gridControl6;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
		/// <summary>
		/// Context menus are declared as separate fields from their items. An item appears in a
		/// menu only once it is added to that menu's Items collection, and a menu appears only once
		/// it is attached to a control or shown from code.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip contextMenu_Group_Charge_Sum_LW;
		private System.Windows.Forms.ToolStripMenuItem 隐藏ToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip contextMenu_Person_Charge_Sum_LW;
		private System.Windows.Forms.ToolStripMenuItem 隐藏ToolStripMenuItem1;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraGrid.GridControl gridControl8;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private DevExpress.XtraGrid.GridControl gridControl10;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
		private DevExpress.XtraGrid.GridControl gridControl13;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView13;
		private DevExpress.XtraEditors.GroupControl groupControl8;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
		private DevExpress.XtraGrid.GridControl grdGroupRecoder;
		private DevExpress.XtraGrid.Views.Grid.GridView grvGroupRecoder;
		private DevExpress.XtraGrid.GridControl gridControl16;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView16;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView36;
		private System.Windows.Forms.ToolStripMenuItem 显示整体ToolStripMenuItem;
		private DevExpress.XtraEditors.GroupControl groupControl9;
		private DevExpress.XtraEditors.GroupControl groupControl12;
		private DevExpress.XtraGrid.GridControl grdIllPaiming;
		private DevExpress.XtraGrid.Views.Grid.GridView grvIllPaiming;
		/// <summary>
		/// cmbPicStyle is another ComboBoxEdit, so its choices live in Properties.Items. Nothing in
		/// this declaration fixes which values those items hold.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit cmbPicStyle;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
		/// <summary>
		/// ChartControl comes from DevExpress.XtraCharts, which the using block imports. It draws
		/// nothing until series are added to it and bound to data.
		/// </summary>
		private DevExpress.XtraCharts.ChartControl chartResult;
		private DevExpress.XtraTab.XtraTabPage TabGroupReportSet;
		private DevExpress.XtraEditors.PanelControl panelControl10;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit textEdit10;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.TextEdit textEdit11;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.CheckEdit checkEdit24;
		private DevExpress.XtraEditors.CheckEdit chkjbpm;
		private DevExpress.XtraEditors.CheckEdit chkjbfzjy;
		private DevExpress.XtraEditors.SimpleButton btnGroupReportSet;
		private DevExpress.XtraEditors.CheckEdit chkzyyq;
		private DevExpress.XtraEditors.CheckEdit chktcnr;
		/// <summary>
		/// The MyControl qualifier picks its GridLookUpEdit rather than the
		/// DevExpress.XtraEditors.GridLookUpEdit that the file's imports also make visible. Without
		/// the prefix the name could resolve to a different type or become ambiguous.
		/// </summary>
		private MyControl.GridLookUpEdit gluePici;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
		/// <summary>
		/// GridColumn fields such as grdTime and gridColumn2 let code reach particular columns
		/// directly instead of looking them up by field name at run time. Despite its prefix,
		/// grdTime is declared as a column, not a grid.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn grdTime;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraEditors.CheckEdit chkjbhbmd;
		private DevExpress.XtraEditors.CheckEdit chkwjmd;
		private DevExpress.XtraEditors.CheckEdit chkdjmd;
		private DevExpress.XtraEditors.CheckEdit chkjbbj;
		private DevExpress.XtraEditors.CheckEdit chkjbpmxbnlfb;
		private DevExpress.XtraEditors.GroupControl groupControl13;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl7;
		private DevExpress.XtraEditors.GroupControl groupControl14;
		private DevExpress.XtraEditors.GroupControl groupControl16;
		private DevExpress.XtraGrid.GridControl grdIllName;
		private DevExpress.XtraGrid.Views.Grid.GridView grvIllName;
		private DevExpress.XtraLayout.LayoutControl layoutControl6;
		private DevExpress.XtraEditors.TextEdit txtIllQuickFind;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
		private DevExpress.XtraEditors.SimpleButton btnShowIllResult;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
		/// <summary>
		/// An EmptySpaceItem fills space inside a LayoutControl and hosts no control, so nothing in
		/// this form reads a value from it.
		/// </summary>
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private System.Windows.Forms.ContextMenuStrip cmsIllName;
		private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 取消全选ToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip cmsIll;
		private System.Windows.Forms.ToolStripMenuItem 选择疾病ToolStripMenuItem;
		private DevExpress.XtraEditors.SimpleButton btnExportTo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
		private DevExpress.XtraEditors.ComboBoxEdit cmbExportType;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
		/// <summary>
		/// SaveFileDialog returns DialogResult.OK from ShowDialog only when the user confirms a
		/// file; the chosen path is then in FileName. On cancel, no file name should be used.
		/// </summary>
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl14;
		private DevExpress.XtraGrid.GridControl grdManIll;
		private DevExpress.XtraGrid.Views.Grid.GridView grvManIll;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl15;
		private DevExpress.XtraEditors.GroupControl groupControl25;
		private DevExpress.XtraGrid.GridControl grdIllResonForMan;
		private DevExpress.XtraGrid.Views.Grid.GridView grvIllResonForMan;
		private DevExpress.XtraEditors.SplitterControl splitterControl3;
		private DevExpress.XtraEditors.GroupControl groupControl26;
		private DevExpress.XtraGrid.GridControl gridControl25;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView25;
		private DevExpress.XtraEditors.GroupControl groupControl27;
		private DevExpress.XtraEditors.SplitterControl splitterControl4;
		private DevExpress.XtraEditors.GroupControl groupControl28;
		private DevExpress.XtraGrid.GridControl gridControl27;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView27;
		private DevExpress.XtraEditors.CheckEdit chkrsbj;
		private DevExpress.XtraEditors.CheckEdit chktjqkfx;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl22;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl10;
		private DevExpress.XtraEditors.GroupControl groupControl35;
		private DevExpress.XtraGrid.GridControl gridControl3;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl11;
		private DevExpress.XtraEditors.GroupControl groupControl36;
		private DevExpress.XtraGrid.GridControl gridControl11;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
		private DevExpress.XtraEditors.GroupControl groupControl37;
		/// <summary>
		/// MemoEdit is the DevExpress multi-line text editor, so its Text can span several lines.
		/// </summary>
		private DevExpress.XtraEditors.MemoEdit memoTjList;
		private DevExpress.XtraGrid.GridControl gridControl4;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView24;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
		private DevExpress.XtraLayout.LayoutControl layoutControl7;
		private DevExpress.XtraEditors.SimpleButton btnShowResult;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraEditors.TextEdit txtResQuickFind;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
		private System.Windows.Forms.ContextMenuStrip cmsYCName;
		private System.Windows.Forms.ContextMenuStrip cmsYC;
		private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem 取消全选ToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem 选择异常ToolStripMenuItem;
		private DevExpress.XtraGrid.GridControl grdResultPaiming;
		private DevExpress.XtraGrid.Views.Grid.GridView grvResultPaiming;
		private DevExpress.XtraTab.XtraTabPage xtpRecoderPerson;
		private DevExpress.XtraGrid.GridControl grdRecoderPerson;
		private DevExpress.XtraGrid.Views.Grid.GridView grvRecoderPerson;
		private DevExpress.XtraEditors.CheckEdit chkycrs;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.TextEdit txtycpmCount;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.CheckEdit chkycry;
		private DevExpress.XtraEditors.CheckEdit chkycpm;
		private DevExpress.XtraEditors.GroupControl groupControl38;
		private DevExpress.XtraEditors.GroupControl groupControl39;
		private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem 取消全选ToolStripMenuItem2;
		private System.Windows.Forms.ContextMenuStrip cmsMaleIllReason;
		private System.Windows.Forms.ToolStripMenuItem 添加治病原因模板ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 修改致病原因模板ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 删除治病原因模板ToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip cmsMaleIllSum;
		private System.Windows.Forms.ToolStripMenuItem 添加总结类型ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 修改总结类型ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 删除总结类型ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 添加总结ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 修改总结ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 删除总结ToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip cmsAnalyseType;
		private System.Windows.Forms.ToolStripMenuItem 添加模板类型ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 修改模板类型ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 删除模板类型ToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip cmsAnalyse;
		private System.Windows.Forms.ToolStripMenuItem 添加模板内容ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 修改模板内容ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 删除模板内容ToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip cmsFemaleIllSum;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
		private System.Windows.Forms.ContextMenuStrip cmsFemaleIllReason;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
		private System.Windows.Forms.ContextMenuStrip MenuSelectForWoMan;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
		private System.Windows.Forms.ToolStripMenuItem 团体横向体检结果包含子团体ToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem 团体横向体检结果不包含子团体ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 团体横向体检结果包含子团体ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 团体横向体检结果不包含子团体ToolStripMenuItem1;
		private System.Windows.Forms.ContextMenuStrip context_1;
		private System.Windows.Forms.ToolStripMenuItem 个人横向体检结果ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 团体横向体检结果包含子团体ToolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem 团体横向体检结果不包含子团体ToolStripMenuItem2;
		private System.Windows.Forms.ContextMenuStrip context_2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
		/// <summary>
		/// A second LookUpEdit on the form. Like lookUp_Sex, it shows no rows until a data source
		/// is assigned.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit lookUpEditGrade;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
		private System.Windows.Forms.ContextMenuStrip cmsCrl2;
		private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem1;
		private System.Windows.Forms.ContextMenuStrip cmsCtl14;
		private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem2;
		private System.Windows.Forms.ContextMenuStrip cmsCtl7;
		private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem3;
		private System.Windows.Forms.ContextMenuStrip cmsAccount;
		private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem4;
		private System.Windows.Forms.ContextMenuStrip cmsCtl8;
		private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem5;
		private System.Windows.Forms.ContextMenuStrip cmsCtl10;
		private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem6;
		private System.Windows.Forms.ContextMenuStrip cmsCtl13;
		private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem7;
		private DevExpress.XtraEditors.TextEdit txtAgeEnd;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
		private DevExpress.XtraEditors.CheckEdit chkClass;
		private DevExpress.XtraEditors.CheckEdit chkAge;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
		private DevExpress.XtraEditors.SimpleButton simpleButton3;
		/// <summary>
		/// ButtonEdit is a text editor with one or more embedded buttons. A click on those buttons
		/// raises ButtonClick, separate from any change to the text.
		/// </summary>
		private DevExpress.XtraEditors.ButtonEdit btnEditGrp;
		private DevExpress.XtraEditors.CheckEdit chkGroups;
		private System.Windows.Forms.ContextMenuStrip cms19;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
		private System.Windows.Forms.ContextMenuStrip cms20;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
		private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem8;
		private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem9;
		/// <summary>
		/// Declared as a ButtonEdit, like btnEditGrp above, not as a LookUpEdit. Code must use
		/// ButtonEdit members on it.
		/// </summary>
		private DevExpress.XtraEditors.ButtonEdit lueGroupName;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
		/// <summary>
		/// System.Windows.Forms.SplitContainer is the standard WinForms splitter with Panel1 and
		/// Panel2. It is a different type from the DevExpress SplitContainerControl fields
		/// elsewhere on the form, and its property names differ too.
		/// </summary>
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private DevExpress.XtraGrid.GridControl grdCustomer;
		private DevExpress.XtraGrid.Views.Grid.GridView grvUsers;
		/// <summary>
		/// select is only a contextual keyword in C#, reserved inside query expressions, so it is a
		/// legal field name here. A column field named select can still be confusing inside a LINQ
		/// query, where select has its keyword meaning.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn select;
		/// <summary>
		/// A RepositoryItemCheckEdit renders a grid cell as a check box once it is assigned to a
		/// column. It is an editor definition, not a standalone control.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSelected;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.GridControl grdYiChang;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView15;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		/// <summary>
		/// A second check-box editor definition, declared apart from chkSelected. Each column that
		/// should show a check box must be given one of these.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private System.Windows.Forms.SplitContainer splitContainer3;
		/// <summary>
		/// A plain WinForms Button, unlike the DevExpress SimpleButton fields on the form, so it
		/// raises the standard WinForms Click event and takes WinForms styling.
		/// </summary>
		private System.Windows.Forms.Button btnNotSelectAll;
		private System.Windows.Forms.SplitContainer splitContainer4;
		private System.Windows.Forms.Button btnNotSelectAll2;
		private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem10;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
		private DevExpress.XtraGrid.GridControl gridControl15;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView22;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
		private DevExpress.XtraGrid.GridControl gridControl20;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView26;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
		private DevExpress.XtraGrid.GridControl gridControl22;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView28;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
		private DevExpress.XtraGrid.GridControl gridControl24;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView35;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
		private DevExpress.XtraGrid.GridControl gridControl26;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView37;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit5;
		/// <summary>
		/// Another DevExpress SimpleButton. Its behavior comes from whatever Click handler is
		/// attached to it.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton simpleButton4;
		/// <summary>
		/// The last context menu on the form. As with the others, it shows its item only once that
		/// item is in its Items collection.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
		private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem11;
	}
}

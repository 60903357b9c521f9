using System.Windows.Forms;
using CheckUpBE;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 主检初审分配: the chief check's first reviews given to doctors, the registrations not given to
    /// anyone yet beside those given (one window for all).
    /// </summary>
    public class FrmCMCheckMain_Split : XtraForm
    {
        static FrmCMCheckMain_Split instance;

        /// <summary>The worker who gives the reviews to doctors.</summary>
        public Jb_worker_lstBE jb_worker;
        private DocumentManager documentManager1;
        private WidgetView widgetView1;
        public Document doc_chuShen_notSplit;
        public Document doc_chuShen_Splited;

        /// <summary>The one window, made again once it was closed.</summary>
        public static FrmCMCheckMain_Split Init_FrmCMCheckMain_Split(Jb_worker_lstBE jb_worker)
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new FrmCMCheckMain_Split(jb_worker);
            }
            return instance;
        }

        FrmCMCheckMain_Split(Jb_worker_lstBE jb_worker)
        {
            this.jb_worker = jb_worker;
            documentManager1 = new DocumentManager();
            widgetView1 = new WidgetView();
            doc_chuShen_notSplit = new Document { Caption = "初审待分配", ColumnIndex = 0 };
            doc_chuShen_Splited = new Document { Caption = "初审已分配", ColumnIndex = 1 };
            documentManager1.BeginInit();
            widgetView1.Columns.Add(new ColumnDefinition());
            widgetView1.Columns.Add(new ColumnDefinition());
            widgetView1.Rows.Add(new RowDefinition());
            widgetView1.Documents.Add(doc_chuShen_notSplit);
            widgetView1.Documents.Add(doc_chuShen_Splited);
            widgetView1.QueryControl += new QueryControlEventHandler(widgetView1_QueryControl);
            documentManager1.ContainerControl = this;
            documentManager1.View = widgetView1;
            Text = "主检初审分配";
            ClientSize = new System.Drawing.Size(1280, 600);
            StartPosition = FormStartPosition.CenterScreen;
            documentManager1.EndInit();
        }

        /// <summary>The list each document shows.</summary>
        private void widgetView1_QueryControl(object sender, QueryControlEventArgs e)
        {
            if (e.Document == doc_chuShen_notSplit)
            {
                e.Control = new uc_chuShen_notSplit();
            }
            else if (e.Document == doc_chuShen_Splited)
            {
                e.Control = new uc_chuShen_Splited();
            }
        }
    }
}

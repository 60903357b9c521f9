/*
 * Renders one of two fixed-layout pages onto a PrintDocument, which is shown in a docked preview
 * control and can be sent to the printer. The constructor argument chooses the layout: "Cover"
 * draws the cover page, and any other value, including the empty default, draws the finance
 * invoice from the values given to SetInvoicePar. Both drawing methods reload ReportConfig.xml
 * through XmlFiles for every page they draw and read each field's position from it. The print menu
 * item sets printString and then calls Print, which raises printDoc_PrintPage again, this time for
 * the printer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Common;
using CheckUpManager5;
using System.Drawing.Printing;
using System.Xml;
using System.Data.OleDb;
using CommonAccess;
namespace CheckUpManager5
{
    public partial class InvoiceCode : Form
    {
        /// <summary>
        /// The next seven fields hold the invoice values stored by SetInvoicePar and read by
        /// DrawFinanceInvoice at print time; until SetInvoicePar runs they are null.
        /// </summary>
        private string userName;
        private string cid;
        private string barCode;
        private string money;
        private string skDate;
        private string sTeller;
        private string sInputType;
        private string user;
        private string comInputType;
        /// <summary>
        /// Only stores the values and redraws nothing, so call it before the form is shown or
        /// printed, because the preview control renders with whatever is stored at that moment.
        /// </summary>
        public void SetInvoicePar(string userName, string cid, string barCode, string money, string skDate, string teller, string inputType)
        {
            this.userName = userName;
            this.cid = cid;
            this.barCode = barCode;
            this.money = money;
            this.skDate = skDate;
            this.sTeller = teller;
            this.sInputType = inputType;
        }

        /// <summary>
        /// Set by the print menu handler and checked in printDoc_PrintPage; nothing clears it, so
        /// it stays set after the first print.
        /// </summary>
        private string printString = "";
        /// <summary>
        /// Selects the layout in printDoc_PrintPage: "Cover" draws DrawCover, and anything else,
        /// including this empty default, draws DrawFinanceInvoice.
        /// </summary>
        private string printType = "";
        /// <summary>
        /// The layout file sits next to the executable; both drawing methods open it again for
        /// every page, so edits to it show up on the next render without a restart.
        /// </summary>
        private string xmlName = Application.StartupPath + "\\ReportConfig.xml";
        private string rmb = "0";

        /// <summary>
        /// Leaves printType empty, so a form built this way always draws the finance invoice.
        /// </summary>
        public InvoiceCode()
        {
            InitializeComponent();
            // Replaces the fractional zoom from the designer with 100% so the page is previewed at
            // actual size.
            PPC.Zoom = 1;
            PPC.Document = printDoc;
        }

        public InvoiceCode(string printType)
        {
            InitializeComponent();
            PPC.Zoom = 1;
            PPC.Document = printDoc;
            // Pass "Cover" for the cover page; the comparison is exact and case-sensitive, so any
            // other text falls back to the finance invoice.
            this.printType = printType;
        }

        private void WinCode_Load(object sender, EventArgs e)
        {
            PPC.Document = printDoc;
            // This name is what the print system reports as the job's document name.
            printDoc.DocumentName = "1";
        }

        /// <summary>
        /// Raised for each page both when the preview renders and when Print runs; HasMorePages is
        /// never set, so every job is a single page.
        /// </summary>
        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Only a job started from the print menu goes through this branch; the preview path
            // leaves Cancel at its default.
            if (printString == "打印")
            {
                e.Cancel = false;
            }
            if (printType == "Cover")
            {
                DrawCover(e.Graphics);
            }
            else
            {
                DrawFinanceInvoice(e.Graphics);
            }
        }

        /// <summary>
        /// 财务发票打印
        /// </summary>
        /// <param name="gra"></param>
        public void DrawFinanceInvoice(Graphics gra)
        {
            // Switching to millimetres makes every x/y from ReportConfig.xml a distance in mm,
            // e.g. x=20, y=35 places the text 20 mm right of and 35 mm below the Graphics origin.
            gra.PageUnit = GraphicsUnit.Millimeter;

            int UserNamex, UserNamey, CIDx, CIDy, BarCodeX, BarCodeY, BarCode2X, BarCode2Y, Moneyx, Moneyy,
            Money2x, Money2y, RMBx, RMBy, GatheringDatex, GatheringDatey, GatheringDate2x, GatheringDate2y, Teller,
            Tellery, InputType, InputTypey;
            // No FindNode result is checked for null, so a missing element throws
            // NullReferenceException, and non-integer text throws FormatException from
            // Convert.ToInt32, which aborts the page.
            XmlFiles xmlFile = new XmlFiles(xmlName);
            XmlNode xmlNode;
            xmlNode = xmlFile.FindNode("Report/FinanceInvoice/UserName/x");
            UserNamex = Convert.ToInt32(Convert.ToInt32(xmlNode.InnerText));
            xmlNode = xmlFile.FindNode("Report/FinanceInvoice/UserName/y");
            UserNamey = Convert.ToInt32(xmlNode.InnerText);

            xmlNode = xmlFile.FindNode("Report/FinanceInvoice/CID/x");
            CIDx = Convert.ToInt32(xmlNode.InnerText);
            xmlNode = xmlFile.FindNode("Report/FinanceInvoice/CID/y");
            CIDy = Convert.ToInt32(xmlNode.InnerText);

            xmlNode = xmlFile.FindNode("Report/FinanceInvoice/BarCode/x");
            BarCodeX = Convert.ToInt32(xmlNode.InnerText);
            xmlNode = xmlFile.FindNode("Report/FinanceInvoice/BarCode/y");
            BarCodeY = Convert.ToInt32(xmlNode.InnerText);

            xmlNode = xmlFile.FindNode("Report/FinanceInvoice/BarCode2/x");
            BarCode2X = Convert.ToInt32(xmlNode.InnerText);
            xmlNode = xmlFile.FindNode("Report/FinanceInvoice/BarCode2/y");
            BarCode2Y = Convert.ToInt32(xmlNode.InnerText);

            xmlNode = xmlFile.FindNode("Report/FinanceInvoice/Money/x");
            Moneyx = Convert.ToInt32(xmlNode.InnerText);
            xmlNode = xmlFile.FindNode("Report/FinanceInvoice/Money/y");
            Moneyy = Convert.ToInt32(xmlNode.InnerText);

            xmlNode = xmlFile.FindNode("Report/FinanceInvoice/Money2/x");
            Money2x = Convert.ToInt32(xmlNode.InnerText);
            xmlNode = xmlFile.FindNode("Report/FinanceInvoice/Money2/y");
            Money2y = Convert.ToInt32(xmlNode.InnerText);
            xmlNode = xmlFile.FindNode("Report/FinanceInvoice/RMB/x");
            RMBx = Convert.ToInt32(xmlNode.InnerText);
            xmlNode = xmlFile.FindNode("Report/FinanceInvoice/RMB/y");
            RMBy = Convert.ToInt32(xmlNode.InnerText);

            xmlNode = xmlFile.FindNode("Report/FinanceInvoice/GatheringDate/x");
            GatheringDatex = Convert.ToInt32(xmlNode.InnerText);
            xmlNode = xmlFile.FindNode("Report/FinanceInvoice/GatheringDate/y");
            GatheringDatey = Convert.ToInt32(xmlNode.InnerText);
            xmlNode = xmlFile.FindNode("Report/FinanceInvoice/GatheringDate2/x");
            GatheringDate2x = Convert.ToInt32(xmlNode.InnerText);
            xmlNode = xmlFile.FindNode("Report/FinanceInvoice/GatheringDate2/y");
            GatheringDate2y = Convert.ToInt32(xmlNode.InnerText);

            xmlNode = xmlFile.FindNode("Report/FinanceInvoice/Teller/x");
            Teller = Convert.ToInt32(xmlNode.InnerText);
            xmlNode = xmlFile.FindNode("Report/FinanceInvoice/Teller/y");
            Tellery = Convert.ToInt32(xmlNode.InnerText);

            xmlNode = xmlFile.FindNode("Report/FinanceInvoice/InputType/x");
            InputType = Convert.ToInt32(xmlNode.InnerText);
            xmlNode = xmlFile.FindNode("Report/FinanceInvoice/InputType/y");
            InputTypey = Convert.ToInt32(xmlNode.InnerText);

            // The font comes from the first three attributes of the FinanceInvoice element by
            // position, not by name (family, size, colour in that order), so reordering them in
            // the file swaps their meaning.
            xmlNode = xmlFile.FindNode("Report/FinanceInvoice");
            string fontFamily = xmlNode.Attributes[0].InnerText;
            string fontSize = xmlNode.Attributes[1].InnerText;
            string fontColor = xmlNode.Attributes[2].InnerText;
            FontFamily ff = new FontFamily(fontFamily);
            // Color.FromName gives an ARGB value of zero for a name it does not know, which yields
            // invisible text rather than an error.
            Color color = Color.FromName(fontColor);
            // The size is in points because this Font constructor uses GraphicsUnit.Point whatever
            // the page unit is; e.g. "10" gives 10-point bold text.
            Font printFont = new Font(fontFamily, (float)Convert.ToDouble(fontSize), FontStyle.Bold);

            string strUserName = "";
            string strCid = "";
            string strBarCode = "";
            string strMoney = "";
            string strRMB = "";
            string strSKDate = "";

            strUserName = this.userName;
            strCid = cid;
            strBarCode = barCode;
            strMoney = money;
            MoneyConvert mc = new MoneyConvert();
            // The amount string goes to NumToChn unchanged; its result is drawn at the RMB
            // position, while the raw amount is drawn at both Money positions.
            strRMB = mc.NumToChn(money);
            strSKDate = skDate;

            SolidBrush drawBrush = new SolidBrush(color);
            gra.DrawString(strUserName, printFont, drawBrush, UserNamex, UserNamey);
            gra.DrawString(strCid, printFont, drawBrush, CIDx, CIDy);
            gra.DrawString(strBarCode, printFont, drawBrush, BarCodeX, BarCodeY);
            // Barcode, amount and date are each drawn twice, at their first and second configured
            // positions, so the same value appears at two places on the page.
            gra.DrawString(strBarCode, printFont, drawBrush, BarCode2X, BarCode2Y);
            gra.DrawString(strMoney, printFont, drawBrush, Moneyx, Moneyy);
            gra.DrawString(strMoney, printFont, drawBrush, Money2x, Money2y);
            gra.DrawString(strRMB, printFont, drawBrush, RMBx, RMBy);
            gra.DrawString(strSKDate, printFont, drawBrush, GatheringDatex, GatheringDatey);
            gra.DrawString(strSKDate, printFont, drawBrush, GatheringDate2x, GatheringDate2y);
            // Teller and InputType are x coordinates despite their names; the strings drawn are
            // the sTeller and sInputType values from SetInvoicePar.
            gra.DrawString(sTeller, printFont, drawBrush, Teller, Tellery);
            gra.DrawString(sInputType, printFont, drawBrush, InputType, InputTypey);

        }
        //体检封面
        public void DrawCover(Graphics gra)
        {
            // Same millimetre convention as the invoice; positions come from Report/Cover, while
            // the values printed are assigned inside this method.
            gra.PageUnit = GraphicsUnit.Millimeter;
            string Cbarcode = "";
            string Cid = "";
            string RepTypeName = "";
            string RegNowTime = "";
            string UserName = "";
            string Sex = "";
            string Age = "";//岁
            string Remark = "";
            string str1custom = "";

            int Cbarcodex, Cbarcodey, Cidx, Cidy, RepTypeNamex, RepTypeNamey, RegNowTimex, RegNowTimey, UserNamex, UserNamey,
            Sexx, Sexy, Agex, Agey, Remarkx, Remarky, str1customx, str1customy;
            //读取坐标值
            XmlFiles xmlFile = new XmlFiles(xmlName);
            XmlNode xmlNode;

            xmlNode = xmlFile.FindNode("Report/Cover/BarCode/x");
            Cbarcodex = Convert.ToInt32(xmlNode.InnerText);
            xmlNode = xmlFile.FindNode("Report/Cover/BarCode/y");
            Cbarcodey = Convert.ToInt32(xmlNode.InnerText);

            xmlNode = xmlFile.FindNode("Report/Cover/Cid/x");
            Cidx = Convert.ToInt32(xmlNode.InnerText);
            xmlNode = xmlFile.FindNode("Report/Cover/Cid/y");
            Cidy = Convert.ToInt32(xmlNode.InnerText);

            // The CheckType element positions RepTypeName.
            xmlNode = xmlFile.FindNode("Report/Cover/CheckType/x");
            RepTypeNamex = Convert.ToInt32(xmlNode.InnerText);
            xmlNode = xmlFile.FindNode("Report/Cover/CheckType/y");
            RepTypeNamey = Convert.ToInt32(xmlNode.InnerText);

            xmlNode = xmlFile.FindNode("Report/Cover/RegDate/x");
            RegNowTimex = Convert.ToInt32(xmlNode.InnerText);
            xmlNode = xmlFile.FindNode("Report/Cover/RegDate/y");
            RegNowTimey = Convert.ToInt32(xmlNode.InnerText);

            xmlNode = xmlFile.FindNode("Report/Cover/UserName/x");
            UserNamex = Convert.ToInt32(xmlNode.InnerText);
            xmlNode = xmlFile.FindNode("Report/Cover/UserName/y");
            UserNamey = Convert.ToInt32(xmlNode.InnerText);

            xmlNode = xmlFile.FindNode("Report/Cover/Sex/x");
            Sexx = Convert.ToInt32(xmlNode.InnerText);
            xmlNode = xmlFile.FindNode("Report/Cover/Sex/y");
            Sexy = Convert.ToInt32(xmlNode.InnerText);

            xmlNode = xmlFile.FindNode("Report/Cover/Age/x");
            Agex = Convert.ToInt32(xmlNode.InnerText);
            xmlNode = xmlFile.FindNode("Report/Cover/Age/y");
            Agey = Convert.ToInt32(xmlNode.InnerText);

            // The Unit element positions Remark, and CheckItem below gives the starting point of
            // the item lines.
            xmlNode = xmlFile.FindNode("Report/Cover/Unit/x");
            Remarkx = Convert.ToInt32(xmlNode.InnerText);
            xmlNode = xmlFile.FindNode("Report/Cover/Unit/y");
            Remarky = Convert.ToInt32(xmlNode.InnerText);

            xmlNode = xmlFile.FindNode("Report/Cover/CheckItem/x");
            str1customx = Convert.ToInt32(xmlNode.InnerText);
            xmlNode = xmlFile.FindNode("Report/Cover/CheckItem/y");
            str1customy = Convert.ToInt32(xmlNode.InnerText);

            Cbarcode = "0712160001";
            Cid = "SZ1000201";
            RepTypeName = "健康体检";
            RegNowTime = "2007年12月16日";
            UserName = "张三";
            Sex = "男";
            Age = "22岁";
            Remark = "香港市";
            str1custom = "临床:一般检查,一般检查,一般检查";
            string s = "";
            string s1 = "";
            string s2 = "";
            s = "临床:一般检查,一般检查,一般检查,";
            // Drops the trailing comma, e.g. "A,B," becomes "A,B"; on an empty string Length - 1
            // is -1 and Remove throws ArgumentOutOfRangeException.
            s = s.Remove(s.Length - 1);
            s1 = "物理:B超,心电图,B超,心电图,B超,心电图,B超,心电图,B超,心电图";
            s2 = "实验室:微量元素,血流变,微量元素,血流变,微量元素,血流变,微量元素,血流变,微量元素,血流变,微量元素,血流变";
            // These fonts are fixed here rather than read from the XML: 10-point bold for text and
            // 25 points for the barcode.
            Font printFont = new Font("宋体", 10, FontStyle.Bold);
            Font barFont = new Font("C39HrP36DmTt", 25, FontStyle.Regular);
            // The asterisks are the start and stop character that Code 39 barcode fonts expect;
            // without them the bars do not form a complete barcode.
            gra.DrawString("*" + Cbarcode + "*", barFont, Brushes.Black, Cbarcodex, Cbarcodey);
            gra.DrawString(Cid, printFont, Brushes.Black, Cidx, Cidy);
            gra.DrawString(RepTypeName, printFont, Brushes.Black, RepTypeNamex, RepTypeNamey);
            gra.DrawString(RegNowTime, printFont, Brushes.Black, RegNowTimex, RegNowTimey);
            gra.DrawString(UserName, printFont, Brushes.Black, UserNamex, UserNamey);
            gra.DrawString(Sex, printFont, Brushes.Black, Sexx, Sexy);
            gra.DrawString(Age, printFont, Brushes.Black, Agex, Agey);
            gra.DrawString(Remark, printFont, Brushes.Black, Remarkx, Remarky);
            IEnumerator items = StringCut.StringCutSize(15, 15, s);
            while (items.MoveNext())
            {
                gra.DrawString(items.Current.ToString(), printFont, Brushes.Red, str1customx, str1customy);
                str1customy = str1customy + 5;
            }
            items = StringCut.StringCutSize(15, 15, s1);
            while (items.MoveNext())
            {
                gra.DrawString(items.Current.ToString(), printFont, Brushes.Red, str1customx, str1customy);
                str1customy = str1customy + 5;
            }
            items = StringCut.StringCutSize(15, 15, s2);
            while (items.MoveNext())
            {
                gra.DrawString(items.Current.ToString(), printFont, Brushes.Red, str1customx, str1customy);
                str1customy = str1customy + 5;
            }

        }
        /// <summary>
        /// Builds a new local dialog, which hides the ppd field, and shows it modally; the dialog
        /// renders by raising printDoc_PrintPage with printString unchanged.
        /// </summary>
        private void 打印预览ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintPreviewDialog ppd = new PrintPreviewDialog();
            ppd.Document = printDoc;
            try
            {
                ppd.ShowDialog();
            }
            catch
            {
                // If showing the preview throws, the print controller's end step is called
                // directly so the document's print job is closed rather than left open.
                printDoc.PrintController.OnEndPrint(printDoc, new PrintEventArgs());
            }
        }

        private void 打印ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Set before Print because Print runs the page handler on this thread, and that
            // handler reads the flag.
            printString = "打印";
            printDoc.Print();
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

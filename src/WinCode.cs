/*
 * Draws barcode labels and tube stickers onto one PrintDocument, which the docked
 * PrintPreviewControl previews and the 打印 menu sends to the printer. Callers build the form with a
 * chart type and the barcode origin and size, then fill fields with one of the setter overloads
 * before the page is rendered, because printDoc_PrintPage reads only those fields.
 * printDoc_PrintPage picks a drawing routine from ChartType, and in the default case from
 * barcodeStyle. Every routine shares barcodeControl2 and overwrites its Data before drawing, so a
 * routine's barcode shows only the value it last set.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using CheckUpManager5;
using CommonAccess;

namespace CheckUpManager5
{
    /// <summary>
    /// 条码预览的窗体类
    /// </summary>
    public partial class WinCode : Form
    {
        /// <summary>
        /// ArrayList对象，用于存取条码
        /// </summary>
        private ArrayList list;

        /// <summary>
        /// Page index read by PrintTube_TORTELIO: 0 draws the barcode page and 1 draws the
        /// item-list page. It is incremented only in that method.
        /// </summary>
        private int inx = 0;
        public string sText = "";
        /// <summary>
        /// 条码的类型
        /// </summary>
        Cobainsoft.Windows.Forms.BarcodeType bt = Cobainsoft.Windows.Forms.BarcodeType.Code128B;

        /// <summary>
        /// 产生条码的对象
        /// </summary>
        Cobainsoft.Windows.Forms.BarcodeControl barcodeControl2 = new Cobainsoft.Windows.Forms.BarcodeControl();

        private int sizeUp = 75;
        public int SizeUp
        {
            get
            {
                return sizeUp;
            }
            set
            {
                sizeUp = value;
            }
        }
        public bool IsZRDOver = false;
        private string strTube;
        /// <summary>
        /// Set to "打印" by the print menu handler and tested only in the 指引单 branch of
        /// printDoc_PrintPage.
        /// </summary>
        private string printString = "";
        private string title = "";


        /// <summary>
        /// Default 40x50 bitmap, replaced by whatever SetSuffererParameter receives.
        /// </summary>
        private System.Drawing.Bitmap bitmap = new Bitmap(40, 50);
        private string name = "";
        private string sex = "";
        private string age = "";
        private string tel = "";
        private string tjType = "";
        private string djDate = "";
        private string tcType = "";
        private string unit = "";
        private string cid = "";
        /// <summary>
        /// Empty tables keep these fields non-null until SetCheckParameter replaces them.
        /// </summary>
        private DataTable advertTb = new DataTable();
        private DataTable clinicTb = new DataTable();
        private DataTable PhysicsTb = new DataTable();
        private DataTable libTb = new DataTable();
        private string hospitalAddress = "";
        private string hospitalTel = "";
        /// <summary>
        /// Compared by exact string in printDoc_PrintPage. An empty or unmatched value falls
        /// through to the tube or barcode default branch.
        /// </summary>
        public string ChartType = "";


        private string mealTypeName = "";
        public int startX = 0;
        public int startY = 0;
        private string hf = "";
        /// <summary>
        /// With this constructor the barcode origin and size stay 0, and barcodeControl2 keeps its
        /// own default type because bt is not applied.
        /// </summary>
        public WinCode()
        {
            InitializeComponent();
            // Forces 100% zoom over the fractional zoom set in the designer.
            PPC.Zoom = 1;
            PPC.Document = printDoc;
            list = new ArrayList();

        }

        /// <summary>
        /// bx, by, bh and bw become the barcode origin, height and width that every drawing routine
        /// measures from. Only this constructor applies bt, so the barcode type is Code128B.
        /// </summary>
        public WinCode(string type, int bx, int by, int bh, int bw)
        {
            InitializeComponent();
            PPC.Zoom = 1;
            PPC.Document = printDoc;
            list = new ArrayList();
            ChartType = type;
            barcodeControl2.BarcodeType = bt;

            barcodeX = bx;
            barcodeY = by;
            barcodeH = bh;
            barcodeW = bw;

        }

        /// <summary>
        /// Stores patient fields. It also overwrites barCode, which PrintNullDuctType and
        /// DrawLabUserInfo encode and PrintDuctType prints as text.
        /// </summary>
        public void SetSuffererParameter(string cid, string name, string sex, string age,
            string tel, string barCode, string tjType, string djDate, string tcType, string unit, System.Drawing.Bitmap bitmap, string hf)
        {
            this.cid = cid;
            this.name = name;
            this.sex = sex;
            this.age = age;
            this.tel = tel;
            this.barCode = barCode;
            this.tjType = tjType;
            this.unit = unit;
            this.djDate = djDate;
            this.tcType = tcType;
            this.bitmap = bitmap;
            this.hf = hf;
        }

        /// <summary>
        /// Replaces the title and the four tables that were empty by default.
        /// </summary>
        public void SetCheckParameter(string title, DataTable advertTb, DataTable clinicTb, DataTable physicsTb,
            DataTable libTb)
        {
            this.title = title;
            this.advertTb = advertTb;
            this.clinicTb = clinicTb;
            this.PhysicsTb = physicsTb;
            this.libTb = libTb;
        }

        public void SetHospitalInfo(string Address, string hospitalTel)
        {
            hospitalAddress = Address;
            this.hospitalTel = hospitalTel;

        }
        /// <summary>
        /// Fills the first-column fields only. barcodeGroup and barcodeStyle keep whatever earlier
        /// calls set.
        /// </summary>
        public void SetDuctTypeParameter(string mealTypeName, string strTube, string barCode, string tubeCode, string name, string sex, string age)
        {
            this.mealTypeName = mealTypeName;
            this.strTube = strTube;
            this.barCode = barCode;
            this.tubeCode = tubeCode;
            this.name = name;
            this.sex = sex;
            this.age = age;
        }

        /// <summary>
        /// Second-column fields, set by the SetDouDuctTypeParameter overloads and read by the
        /// two-column drawing routines.
        /// </summary>
        string mealTypeName2 = "";
        string strTube2 = "";
        string barCode2 = "";
        string tubeCode2 = "";
        string name2 = "";
        string sex2 = "";
        string age2 = "";
        /// <summary>
        /// Horizontal offset that the second-column routines add to their x positions.
        /// </summary>
        int pyl = 0;
        int barcodeX = 0;
        int barcodeY = 0;
        int barcodeH = 0;
        int barcodeW = 0;
        public string barCode = "";
        public string tubeCode = "";
        /// <summary>
        /// 1 makes the meal-type line print above the tube name. It is shared by both columns.
        /// </summary>
        int barcodeGroup = 1;
        public int mealTypeID = 0;
        /// <summary>
        /// 1 routes the default ChartType branch to PrintTube instead of PrintDuctType. Only the
        /// ten-argument setter sets it, and nothing in this class sets it back.
        /// </summary>
        private int barcodeStyle = 0;
        public string fatherName = "";
        public  string tjrq = "";
        /// <summary>
        /// Header text on user labels. DrawLabUserInfo prints it followed by cmzxsftt.
        /// </summary>
        public string cmtjzxmc = "示范健康管理中心";
        public string cmzxsftt = "";
        /// <summary>
        /// 设置打印的条码的默认值
        /// </summary>
        public void SetDuctTypeParameter(string mealTypeName, string strTube, string barCode, string tubeCode, string name, string sex, string age, string group, int isShowGroup)
        {
            // The group argument is not stored. isShowGroup goes to barcodeGroup and decides
            // whether mealTypeName prints.
            this.mealTypeName = mealTypeName;
            this.strTube = strTube;
            this.barCode = barCode;
            this.tubeCode = tubeCode;
            this.name = name;
            this.sex = sex;
            this.age = age;
            barcodeGroup = isShowGroup;
        }
        private string items = "";
        public string mealname = "";
        public void SetDuctTypeParameter(string mealTypeName, string strTube, string barCode, string tubeCode, string name, string sex, string age, string group, int isShowGroup, string items)
        {
            // items must be '+'-separated numeric combination ids, which PrintTube resolves into
            // item abbreviations. Setting barcodeStyle to 1 sends later default-branch prints to
            // PrintTube.
            this.mealTypeName = mealTypeName;
            this.strTube = strTube;
            this.barCode = barCode;
            this.tubeCode = tubeCode;
            this.name = name;
            this.sex = sex;
            this.age = age;
            barcodeGroup = isShowGroup;
            this.items = items;
            barcodeStyle = 1;
        }


        public void SetDouDuctTypeParameter(string mealTypeName, string strTube, string barCode, string tubeCode, string name, string sex, string age, int pyl, int isShowGroup)
        {
            // Also overwrites barcodeGroup, which changes the meal-type line for the first column
            // too.
            mealTypeName2 = mealTypeName;
            strTube2 = strTube;
            barCode2 = barCode;
            tubeCode2 = tubeCode;
            name2 = name;
            sex2 = sex;
            age2 = age;
            this.pyl = pyl;
            barcodeGroup = isShowGroup;
        }

        public void SetDouDuctTypeParameter(string mealTypeName, string strTube, string barCode, string tubeCode, string name, string sex, string age, int pyl)
        {
            // Same as the nine-argument overload, but barcodeGroup is left unchanged.
            mealTypeName2 = mealTypeName;
            strTube2 = strTube;
            barCode2 = barCode;
            tubeCode2 = tubeCode;
            name2 = name;
            sex2 = sex;
            age2 = age;
            this.pyl = pyl;
        }

        /// <summary>
        /// 设置用户标签打印的信息
        /// </summary>
        /// <param name="usInfo">用户信息</param>
        public void SetDouDuctTypeParameter(DataTable usInfo,string tjrq)
        {
            // Switches printDoc_PrintPage to DrawLabUserInfo. Only row 0 is read, so an empty
            // table throws IndexOutOfRangeException. A missing column name throws
            // ArgumentException.
            ChartType = "用户标签"; 

            strTube = usInfo.Rows[0]["GROUP_NAME"].ToString();
            barCode = usInfo.Rows[0]["BARCODE"].ToString();
            name = usInfo.Rows[0]["NAME"].ToString();
            sex = usInfo.Rows[0]["SEX_NAME"].ToString();
            age = usInfo.Rows[0]["REG_AGE"].ToString();
            cid = usInfo.Rows[0]["CCODE"].ToString();
            mealname = usInfo.Rows[0]["mealname"].ToString();
            // When FATHER_NAME is empty, GROUP_NAME is used instead, and it is printed after the
            // 工作单位 label.
            if (usInfo.Rows[0]["FATHER_NAME"].ToString().Equals(""))
            {
                fatherName = usInfo.Rows[0]["GROUP_NAME"].ToString();
            }
            else 
            {
                fatherName = usInfo.Rows[0]["FATHER_NAME"].ToString();
            }
            // Only the exact text "个人" gives the （个人） suffix. Any other group name, including
            // empty, gives （团体）.
            if (strTube.Equals("个人"))
            {
                cmzxsftt = "（个人）";
            }
            else
            {
                cmzxsftt = "（团体）";
            }
            this.tjrq = tjrq;
        }  
       
        public void SetUserInfo(string uname,string usex,string uage,string unit) 
        {
            name = uname;
            sex = usex;
            age = uage;
            this.unit = unit;
        }
        /// <summary>
        /// Rebinds the preview to printDoc and names the document "1".
        /// </summary>
        private void WinCode_Load(object sender, EventArgs e)
        {
            PPC.Document = printDoc;
            printDoc.DocumentName = "1";
        }

        /// <summary>
        /// 条码打印处理PrintPage事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">PrintPageEventArgs对象</param>
        private void printDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // 指引单 draws nothing. After the print menu has been used, e.Cancel is set to false so
            // the page is not cancelled.
            if (ChartType == "指引单")//指引单
            {
                if (printString == "打印")
                {
                    e.Cancel = false;
                }
            }
            else if (ChartType == "体检")
            {
                // 体检 leaves the page blank.
                return;
            }
            else if (ChartType == "用户标签")
            {
                DrawLabUserInfo(e);
            }
            else if (ChartType == "空条码")
            {
                PrintNullDuctType(e);
            }
            else if (ChartType == "双列空条码")
            {
                // The first column is drawn from the second-column fields without pyl. The shifted
                // copy is drawn only when barCode2 is non-empty.
                PrintNullDuctType2(e);
                if (!barCode2.Equals(""))
                {
                    PrintDuctType(e, pyl, 1);
                }
            }
            else if (ChartType == "双列打印条码")
            {
                // The first column comes from the first-column fields. The second column is drawn
                // shifted by pyl only when barCode2 is non-empty.
                PrintDuctType(e);
                if (!barCode2.Equals(""))
                {
                    PrintDuctType(e, pyl);
                }
            }
            else
            {
                // Also taken when ChartType is empty, as it is after the parameterless
                // constructor.
                if (barcodeStyle == 1)
                {
                    PrintTube(e);
                }
                else
                {

                    PrintDuctType(e);
                }
            }
        }
        /// <summary>
        /// 打印条码的处理
        /// </summary>
        /// <param name="e"></param>
        public void PrintDuctType(System.Drawing.Printing.PrintPageEventArgs e)
        {
            // list is created in both constructors, so this block runs. The layout has a header
            // row at barcodeY, the barcode below it, a divider, then the optional meal type and
            // the wrapped tube name.
            if (list != null)
            {
                int x = barcodeX;
                System.Drawing.Graphics g = e.Graphics;
                System.Drawing.Font font = new Font("宋体", 14, FontStyle.Bold);
                System.Drawing.Brush brh = new SolidBrush(System.Drawing.Color.Black);
                System.Drawing.Font font1 = new Font("宋体", 11, FontStyle.Bold);
                System.Drawing.Font font2 = new Font("宋体", 9);
                System.Drawing.Brush brh1 = new SolidBrush(System.Drawing.Color.Black);
                System.Drawing.Pen pen = new Pen(System.Drawing.Brushes.Black);
                Font f = new Font("C39HrP36DmTt", 30, FontStyle.Regular);
                int y = barcodeY + 0;
                // Left-pads tubeCode with zeros to nine characters. For example, "1234" becomes
                // "000001234".
                barcodeControl2.Data = GetLenCode(tubeCode, 9);
                barcodeControl2.CopyRight = "";
                int w = barcodeW;
                // y already equals barcodeY, so the barcode top is 2*barcodeY. With barcodeX 10
                // and barcodeY 20, the barcode rectangle starts at (23, 40).
                Rectangle rec = new Rectangle(x + 13, y + barcodeY, w, barcodeH);
                barcodeControl2.Draw(g, rec);
                Font font3 = new Font("宋体", 8.5f);
                Font font4 = new Font("宋体", 10);

                // y moves just below the barcode. With barcodeY 20 and barcodeH 40, the divider
                // runs at y 80 from x 15 to x 200.
                y += barcodeY + barcodeH;
                g.DrawLine(pen, x + 5, y, x + 190, y);


                y += 5;
                if (barcodeGroup == 1)
                {
                    g.DrawString(mealTypeName, font3, brh1, x + 5, y);
                    y += 12;
                }

                // This local startX hides the public startX field.
                int startX = 0;
                startX = PublicManager.Center(x, x + 180, strTube);
                // Each piece returned by StringCut.StringCutSize is trimmed and drawn on its own
                // line, 14 units lower than the one before.
                foreach (string s in StringCut.StringCutSize(14, 14, strTube))
                {
                    g.DrawString(s.ToString().Trim(), font3, brh1, x + 5, y);
                    y += 14;
                }
                // The header row is drawn at barcodeY, above the barcode top at 2*barcodeY, so it
                // sits in the gap that barcodeY creates.
                g.DrawString(name, font2, brh1, x + 5, barcodeY);
                g.DrawString(sex, font2, brh1, x + 60, barcodeY);
                g.DrawString(age + "岁", font2, brh1, x + 80, barcodeY);
                g.DrawString(barCode, font2, brh1, x + 110, barcodeY);                
            }
        }

        /// <summary>
        /// Draws a tube sticker. It has an unpadded barcode of tubeCode at (barcodeX, barcodeY)
        /// with a fixed height of 70, a divider at barcodeH+55, the tube name, labelled personal
        /// details, and columns of item abbreviations on the right.
        /// </summary>
        public void PrintTube(System.Drawing.Printing.PrintPageEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            barcodeControl2.Data = tubeCode;
            barcodeControl2.CopyRight = "";
            int w = barcodeW;
            int h = barcodeH;
            int x = barcodeX;
            int y = barcodeY;
            Pen pen = new Pen(System.Drawing.Brushes.Black);
            Brush brh = new SolidBrush(System.Drawing.Color.Black);
            Rectangle rec = new Rectangle(x, y, w, 70);
            barcodeControl2.Draw(g, rec);
            // h is used as a y coordinate without adding barcodeY. With barcodeH 40, the divider
            // sits at y 95.
            h += 55;


            g.DrawLine(pen, x + 5, h, x + 120, h);
            h += 5;

            // Overwrites the field itself, so later pages see the spaced text. Repeating the
            // replace changes nothing further.
            strTube = strTube.Replace("+", " ");
            Font font1 = new Font("黑体", 8, FontStyle.Bold);
            Font font2 = new Font("黑体", 9, FontStyle.Bold);
            Font font3 = new Font("黑体", 11, FontStyle.Bold);
            // The tube name is drawn in a fixed rectangle at (20, 10), whatever barcodeX and
            // barcodeY are.
            Rectangle rr = new Rectangle(20, 10, w - 20, 20);
            StringFormat fm = new StringFormat();
            g.DrawString(strTube, font3, brh, rr, fm);


            // The detail rows use absolute positions: x 10, starting at y 90, with rows 22 apart.
            x =10;
            y = 90;
            g.DrawString("会员号:", font1, brh, x, y);
            g.DrawString(barCode, font2, brh, 50, y);

            y += 22;
            g.DrawString("姓名:", font1, brh, x, y);
            g.DrawString(name, font2, brh, 50, y);

            y +=22;
            g.DrawString("性别:", font1, brh, x, y);
            g.DrawString(sex, font2, brh, 50, y);
            g.DrawString(" 年龄:", font1, brh, 70, y);
            g.DrawString(age + "岁", font2, brh, 110, y);


            y += 22;
            g.DrawString("套餐:", font1, brh, x, y);
            g.DrawString(mealTypeName, font2, brh, 40, y);


            x = barcodeX + 145;
            y = barcodeY + 10;
            string items2 = "";
            // Convert.ToInt32 throws FormatException on a non-numeric id. The business query runs
            // on every PrintPage call, so preview and print each query again.
            string[] itemss =items.Split("+".ToCharArray(),StringSplitOptions.RemoveEmptyEntries);

            for (int i = 1; i <= itemss.Length;i++)
            {
                int comid = Convert.ToInt32(itemss.GetValue(i - 1).ToString());

                DataTable tb2 = new CheckUpBF.Tc_com_detailBF().GetDateByCOMID(comid);
        
                for (int j = 0; j < tb2.Rows.Count; j++)
                {
                    // Joins every itemjc value with ':' so the split below can drop empty entries.
                    items2 = items2 + tb2.Rows[j]["itemjc"].ToString() + ":";                  
                }
            }
            string[] itemss2 = items2.Split(":".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            for (int k = 1; k <= itemss2.Length; k++)
            {
                string comid1 = itemss2[k-1].ToString() ;

               g.DrawString(comid1, font2, brh, x, y);
                y +=18;

                // Every seventh entry starts a new column 40 units right, back at barcodeY+10. For
                // nine entries, seven fill the first column from y barcodeY+10 to barcodeY+118,
                // and two start the next column.
                if (k % 7 == 0)
                {
                    x += 40;
                    y = barcodeY+10;
                }

                
            }
        }

        /// <summary>
        /// Two-page sticker driven by inx. Page 0 draws the barcode and details and may request a
        /// second page. Page 1 draws the item abbreviations alone, five per column.
        /// </summary>
        public void PrintTube_TORTELIO(ref System.Drawing.Printing.PrintPageEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;         
            int w = barcodeW;
            int h = barcodeH;
            int x = barcodeX;
            int y = barcodeY;
            Pen pen = new Pen(System.Drawing.Brushes.Black);
            Brush brh = new SolidBrush(System.Drawing.Color.Black);

            Font font1 = new Font("黑体", 10, FontStyle.Bold);

         
            Font font3 = new Font("黑体", 11, FontStyle.Bold);

            bool xx = false;

            string items2 = "";
            string[] itemss = items.Split("+".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            for (int i = 1; i <= itemss.Length; i++)
            {
                int comid = Convert.ToInt32(itemss.GetValue(i - 1).ToString());

                DataTable tb2 = new CheckUpBF.Tc_com_detailBF().GetDateByCOMID(comid);

                for (int j = 0; j < tb2.Rows.Count; j++)
                {
                    items2 = items2 + tb2.Rows[j]["itemjc"].ToString() + ":";
                }
            }
            string[] itemss2 = items2.Split(":".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            // xx becomes true when any item abbreviation exists, or when strTube contains 尿常规.
            // Either one asks for the second page.
            if (itemss2.Length != 0)
            {
                xx = true;
            }

            if (strTube.Contains("尿常规"))
            {
                xx = true;
            }
            // With inx at 1 and xx false, or inx above 1, nothing is drawn.
            if (inx == 1&&xx)
            {
                x = 5;
                y = 5;
                for (int k = 1; k <= itemss2.Length; k++)
                {
                    string comid1 = itemss2[k - 1].ToString();

                    g.DrawString(comid1, font3, brh, x, y);
                    y += 18;

                    // Five rows per column: every fifth entry moves 45 units right and back to y
                    // 5.
                    if (k % 5 == 0)
                    {
                        x += 45;
                        y =  5;
                    }


                }
            }
           else if (inx == 0)
            {
                barcodeControl2.Data = tubeCode;
                barcodeControl2.CopyRight = "";

                Rectangle rec = new Rectangle(x, y, w, 70);
                barcodeControl2.Draw(g, rec);
                h += 55;


                g.DrawLine(pen, x + 5, h, x + 190, h);
                h += 5;

                strTube = strTube.Replace("+", " ");
                Rectangle rr = new Rectangle(20, 10, w - 20, 20);
                StringFormat fm = new StringFormat();
                g.DrawString(strTube, font3, brh, rr, fm);


                x = 10;
                y = 90;
                g.DrawString("姓  名:", font1, brh, x, y);
                g.DrawString(name, font3, brh, 70, y);

                y += 22;
                g.DrawString("性  别:", font1, brh, x, y);
                g.DrawString(sex, font3, brh, 70, y);
                g.DrawString(" 年龄:", font1, brh, 80, y);
                g.DrawString(age + "岁", font3, brh, 120, y);

                // HasMorePages makes the PrintDocument raise PrintPage again. That second call
                // finds inx at 1 and draws the item page.
                if (xx)
                {
                    e.HasMorePages = true;
                    inx++;                   
                }

              
            }
        }

        /// <summary>
        /// Empty-barcode label: barCode padded to nine digits, with name, sex and age in 11pt bold
        /// above it.
        /// </summary>
        public void PrintNullDuctType(System.Drawing.Printing.PrintPageEventArgs e)
        {
            if (list != null)
            {
                int x = barcodeX;
                System.Drawing.Graphics g = e.Graphics;
                System.Drawing.Font font = new Font("宋体", 14, FontStyle.Bold);
                System.Drawing.Brush brh = new SolidBrush(System.Drawing.Color.Black);
                System.Drawing.Font font1 = new Font("宋体", 11, FontStyle.Bold);
                System.Drawing.Font font2 = new Font("宋体", 9);
                System.Drawing.Brush brh1 = new SolidBrush(System.Drawing.Color.Black);
                System.Drawing.Pen pen = new Pen(System.Drawing.Brushes.Black);
                Font f = new Font("C39HrP36DmTt", 30, FontStyle.Regular);
                int y = barcodeY + 0;
                barcodeControl2.Data = GetLenCode(barCode, 9);
                barcodeControl2.CopyRight = "";
                int w = barcodeW;
                Rectangle rec = new Rectangle(x + 13, y + barcodeY, w, barcodeH);
                // Assigns the font on the shared barcodeControl2. Later routines that do not set
                // it draw their barcode text in this font too.
                barcodeControl2.Barcode.Font = font1;
                barcodeControl2.Draw(g, rec);


                g.DrawString(name, font1, brh1, x + 15, barcodeY);
                g.DrawString(sex, font1, brh1, x + 70, barcodeY);
                g.DrawString(age + "岁", font1, brh1, x + 90, barcodeY);


            }
        }

        /// <summary>
        /// Same layout as PrintNullDuctType but from the second-column fields. Only the meal-type
        /// line is shifted by pyl.
        /// </summary>
        public void PrintNullDuctType2(System.Drawing.Printing.PrintPageEventArgs e)
        {
            if (list != null)
            {
                int x = barcodeX;
                System.Drawing.Graphics g = e.Graphics;
                System.Drawing.Font font = new Font("宋体", 14, FontStyle.Bold);
                System.Drawing.Brush brh = new SolidBrush(System.Drawing.Color.Black);
                System.Drawing.Font font1 = new Font("宋体", 11, FontStyle.Bold);
                System.Drawing.Font font2 = new Font("宋体", 9);
                System.Drawing.Brush brh1 = new SolidBrush(System.Drawing.Color.Black);
                System.Drawing.Pen pen = new Pen(System.Drawing.Brushes.Black);
                Font f = new Font("C39HrP36DmTt", 30, FontStyle.Regular);
                int y = barcodeY + 0;
                barcodeControl2.Data = GetLenCode(barCode2, 9);
                barcodeControl2.CopyRight = "";
                int w = barcodeW;
                Rectangle rec = new Rectangle(x + 13, y + barcodeY, w, barcodeH);
                barcodeControl2.Barcode.Font = font1;
                barcodeControl2.Draw(g, rec);

                Font font3 = new Font("宋体", 8.5f);
                y += 5;
                if (barcodeGroup == 1)
                {
                    // The meal type is drawn at barcodeY+5, inside the band between the header row
                    // and the barcode top at 2*barcodeY.
                    g.DrawString(mealTypeName2, font3, brh1, x + 5 + pyl, y);
                    y += 12;
                }
                g.DrawString(name2, font1, brh1, x + 15, barcodeY);
                g.DrawString(sex2, font1, brh1, x + 70, barcodeY);
                g.DrawString(age2 + "岁", font1, brh1, x + 90, barcodeY);
            }
        }

        /// <summary>
        /// Second-column barcode label. x already includes pyl and each draw adds pyl again, so
        /// content shifts by 2*pyl. With barcodeX 10 and pyl 100, the divider runs from x 215 to
        /// 400.
        /// </summary>
        public void PrintDuctType(System.Drawing.Printing.PrintPageEventArgs e, int pyl)
        {
            if (list != null)
            {
                int x = barcodeX + pyl;
                System.Drawing.Graphics g = e.Graphics;
                System.Drawing.Font font = new Font("宋体", 14, FontStyle.Bold);
                System.Drawing.Brush brh = new SolidBrush(System.Drawing.Color.Black);
                System.Drawing.Font font1 = new Font("宋体", 11, FontStyle.Bold);
                System.Drawing.Font font2 = new Font("宋体", 9);
                System.Drawing.Brush brh1 = new SolidBrush(System.Drawing.Color.Black);
                System.Drawing.Pen pen = new Pen(System.Drawing.Brushes.Black);
                Font f = new Font("C39HrP36DmTt", 30, FontStyle.Regular);
                int y = barcodeY + 0;
                barcodeControl2.Data = GetLenCode(tubeCode2, 9);
                barcodeControl2.CopyRight = "";
                int w = barcodeW;
                // The width test looks at barCode2's length, while the encoded value is tubeCode2.
                // A length of 9 or 13 shortens the barcode by 50.
                if (barCode2.Length == 9 || barCode2.Length == 13)
                {
                    w = barcodeW -50;
                }
                // These two exact tube names also get the narrower barcode, 50 units less than
                // barcodeW.
                if (strTube2 == "尿常规" || strTube2 == "便常规")
                {
                    w = barcodeW -50;
                }
                Rectangle rec = new Rectangle(x + 13 + pyl, y + barcodeY, w, barcodeH);
                barcodeControl2.Draw(g, rec);
                Font font3 = new Font("宋体", 8.5f);
                Font font4 = new Font("宋体", 10);

                y += barcodeY + barcodeH;
                g.DrawLine(pen, x + 5 + pyl, y, x + 190 + pyl, y);


                y += 5;
                if (barcodeGroup == 1)
                {
                    g.DrawString(mealTypeName2, font3, brh1, x + 5 + pyl, y);
                    y += 12;
                }

                int startX = 0;
                // Result lands in a local that hides the public startX field.
                startX = PublicManager.Center(x + pyl, x + 180+pyl, strTube2);
                foreach (string s in StringCut.StringCutSize(14, 14, strTube2))
                {
                    g.DrawString(s.ToString().Trim(), font3, brh1, x + 5 + pyl, y);
                    y += 14;
                }

                g.DrawString(name2, font2, brh1, x + 5 + pyl, barcodeY);
                g.DrawString(sex2, font2, brh1, x + 60 + pyl, barcodeY);
                g.DrawString(age2 + "岁", font2, brh1, x + 80 + pyl, barcodeY);
                g.DrawString(barCode2, font2, brh1, x + 110 + pyl, barcodeY);

            }
        }

        /// <summary>
        /// The int third argument only selects this overload. It draws barCode2 padded to nine
        /// digits, with 11pt headers, shifted like the two-argument version.
        /// </summary>
        public void PrintDuctType(System.Drawing.Printing.PrintPageEventArgs e, int pyl, int i)
        {
            if (list != null)
            {
                int x = barcodeX + pyl;
                System.Drawing.Graphics g = e.Graphics;
                System.Drawing.Font font = new Font("宋体", 14, FontStyle.Bold);
                System.Drawing.Brush brh = new SolidBrush(System.Drawing.Color.Black);
                System.Drawing.Font font1 = new Font("宋体", 11, FontStyle.Bold);
                System.Drawing.Font font2 = new Font("宋体", 9);
                System.Drawing.Brush brh1 = new SolidBrush(System.Drawing.Color.Black);
                System.Drawing.Pen pen = new Pen(System.Drawing.Brushes.Black);
                Font f = new Font("C39HrP36DmTt", 30, FontStyle.Regular);
                int y = barcodeY + 0;
                barcodeControl2.Data = GetLenCode(barCode2, 9);
                barcodeControl2.CopyRight = "";
                int w = barcodeW;
                Rectangle rec = new Rectangle(x + 13 + pyl, y + barcodeY, w, barcodeH);
                // Sets the shared barcode text font, which later draws keep.
                barcodeControl2.Barcode.Font = font1;
                barcodeControl2.Draw(g, rec);
                g.DrawString(name2, font1, brh1, x + 15 + pyl, barcodeY);
                g.DrawString(sex2, font1, brh1, x + 70 + pyl, barcodeY);
                g.DrawString(age2 + "岁", font1, brh1, x + 90 + pyl, barcodeY);
            }
        }
     
        private void 打印预览ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new dialog is bound to printDoc each time. On any exception, OnEndPrint is called
            // on the document's print controller to end the job.
            PrintPreviewDialog ppd = new PrintPreviewDialog();
            ppd.Document = printDoc;
            try
            {
                ppd.ShowDialog();
            }
            catch
            {
                printDoc.PrintController.OnEndPrint(printDoc, new System.Drawing.Printing.PrintEventArgs());
            }
        }

        private void 打印ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // printString stays "打印" afterwards, so later previews of a 指引单 also take that branch.
            // Print sends the job to the document's printer and raises PrintPage again for printer
            // output.
            printString = "打印";
            printDoc.Print();

             
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing the form leads to Dispose, which releases the designer components.
            this.Close();
        }
        /// <summary>
        /// 在前面补零到一定位长的数
        /// </summary>
        /// <param name="barCode">长数字</param>
        /// <param name="maxLen">需要补足的长度</param>
        /// <returns></returns>

        string GetLenCode(string barCode, int maxLen)
        {
            // A null barCode throws NullReferenceException here. A code at or above maxLen is
            // returned unchanged and is not cut, so "1234567890" stays ten digits, while "45"
            // becomes "000000045".
            int barL = barCode.Length;
            string barZ = "";
            if (barL >= maxLen)
            {
                return barCode;
            }
            else
            {
                int num = maxLen - barL;
                for (int i = 0; i < num; i++)
                {
                    barZ += "0";
                }
                barCode = barZ + barCode;
                return barCode;
            }
        }

        /// <summary>
        /// Wired to Load in the designer and empty, so the constructor's setup is all that runs at
        /// load.
        /// </summary>
        private void WinCode_Load_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// User label with two text blocks. The left one sits under the barcode, and the right one
        /// starts at barcodeX+barcodeW. The barcode is drawn 10 units higher and 70 tall, while the
        /// text below is placed from barcodeH, not from that drawn height.
        /// </summary>
        public void DrawLabUserInfo(System.Drawing.Printing.PrintPageEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            barcodeControl2.Data = barCode;
            barcodeControl2.CopyRight = "";
            int w = barcodeW;
            int h = barcodeH;
            int x = barcodeX;
            int y = barcodeY;
            Pen pen = new Pen(System.Drawing.Brushes.Black);
            Brush brh = new SolidBrush(System.Drawing.Color.Black);
            // With barcodeX 10, barcodeY 20 and barcodeW 150, the barcode occupies (10, 10) to
            // (160, 80).
            Rectangle rec = new Rectangle(x, y - 10, w, 70);
            barcodeControl2.Draw(g, rec);
            h += 55;


            Font font2 = new Font("仿宋", 8, FontStyle.Bold);
            Font font4 = new Font("仿宋", 9, FontStyle.Bold);
            Font font1 = new Font("仿宋", 18, FontStyle.Bold);

            StringFormat f = new StringFormat();

            x = barcodeX + 6;
            // With barcodeY 20 and barcodeH 60, the left rows start at (16, 90) and step 22 down
            // to y 156.
            y = barcodeY + barcodeH + 10;
            g.DrawString("档案号:", font2, brh, x, y);
            g.DrawString(cid, font4, brh, x + 45, y);

            y += 22;
            g.DrawString("性  别:", font2, brh, x, y);
            g.DrawString(sex, font4, brh, x + 40, y);
            g.DrawString("年龄:", font2, brh, x + 55 , y);
            g.DrawString(age, font4, brh, x + 85, y);

            y += 22;
            g.DrawString("套餐名称:", font2, brh, x, y);
            g.DrawString(mealname, font4, brh, x + 58, y);

            y += 22;
            g.DrawString("工作单位:", font2, brh,x, y);
            g.DrawString(fatherName, font4, brh, x + 58, y);

 

            // Right block: the header starts at x 150, the name at (180, 45) in 18pt, and the 部门
            // and 体检日期 rows at y 90 and 112 when barcodeX is 10 and barcodeW is 150.
            x = barcodeX + barcodeW;
            y = barcodeY;
            g.DrawString(cmtjzxmc + cmzxsftt, font4, brh, x-10, y);

            y += 25;
         
            g.DrawString(name, font1, brh, x+20, y);

            y = barcodeY + barcodeH + 10;
            g.DrawString("部   门:", font2, brh, x + 10, y);
            g.DrawString(strTube, font4, brh, x + 60, y);

            y += 22;
            g.DrawString("体检日期:", font2, brh, x + 10, y);
            g.DrawString(tjrq, font4, brh, x + 64, y);

        }
    }
}

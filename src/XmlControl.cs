/*
 * Keeps one in-memory XmlDocument tied to a file path, mainly for a window configuration file that
 * the parameterless constructor loads from the startup folder or builds from empty default
 * elements under a Config root. Callers read and write values by simple slash paths. GetNodeValue
 * and SetNodeValue go through AddNode, which creates missing second- and third-level elements and
 * can wipe and rebuild the file when the root does not match. The other helpers insert, replace or
 * delete nodes by XPath. Replace, Delete, InsertNode and the InsertElement overloads change only
 * the loaded document until Save is called, while xmlElementNodeIsExist reads the file on disk
 * instead.
 */
using System;
using System.IO;
using System.Xml;


namespace CheckUpManager5
{
    /// <summary>
    /// XmlControl 的摘要说明。
    /// </summary>
    public class XmlControl
    {
        /// <summary>
        /// Shared document that every method except xmlElementNodeIsExist reads or edits; with
        /// XmlResolver set to null, external DTDs and entities are not fetched while loading.
        /// </summary>
        protected XmlDocument objXmlDoc = new XmlDocument() { XmlResolver = null };
        /// <summary>
        /// Target path for every save in this class; Save(string) repoints it.
        /// </summary>
        protected string strXmlFile;
        /// <summary>
        /// 
        /// </summary>
        /// <param name="XmlFile"></param>
        public XmlControl(string XmlFile)
        {
            try
            {
                objXmlDoc.Load(XmlFile);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            // The path is recorded only after a successful load, so a failed load leaves no usable
            // instance.
            strXmlFile = XmlFile;
        }
        /// <summary>
        /// Assigned only by the parameterless constructor, to check whether the default file
        /// exists.
        /// </summary>
        protected FileInfo file;
        public XmlControl()
        {
            try
            {
                // The default file sits in the application's startup folder, e.g. a program in
                // C:\App uses C:\App\WindowConfig.xml.
                strXmlFile = System.Windows.Forms.Application.StartupPath + "\\WindowConfig.xml";
                file = new FileInfo(strXmlFile);
                // When the file is missing, EstablishXml builds the defaults and writes them at
                // once, so the file exists after construction.
                if (file.Exists)
                {
                    objXmlDoc.Load(strXmlFile);
                }
                else
                {
                    EstablishXml();
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

       

        /// <summary>
        /// 检测元素节点是否存在
        /// </summary>
        public bool xmlElementNodeIsExist(string strElementNodeName)
        {
            // Opens a new reader on the saved file, not objXmlDoc, so edits not yet saved are not
            // seen; the first element with that name at any depth returns true, and reaching the
            // end returns false.
            using (XmlReader objXmlReader = XmlReader.Create(strXmlFile))
            {
                //利用while语句逐行读取Xml文档
                while (objXmlReader.Read())
                {
                    //如果objXmlReader读到的节点名称与输入的节点名称相同且节点类型为元素时则返回True

                    if (objXmlReader.Name == strElementNodeName && objXmlReader.NodeType == XmlNodeType.Element)
                        return true;
                }
            }
            //否则返回False
            return false;

        }


        /// <summary>
        /// 插入一个Element元素并保存文档
        /// </summary>
        /// <param name="MainNode">一级节点位置</param>
        /// <param name="Element">节点名称</param>
        /// <param name="Content">节点内容</param>
        public void InsertElement2(string MainNode, string Element, string Content)
        {

            // The only insert helper that saves straight away; if MainNode matches nothing,
            // objRootNode is null and AppendChild throws a NullReferenceException.
            XmlNode objRootNode; ;         //主节点

            XmlElement objChildNode;    //子节点

           

            //定位主节点
            objRootNode = objXmlDoc.SelectSingleNode(MainNode);

            //新建子节点
            objChildNode = objXmlDoc.CreateElement(Element);

            //中间内容赋值
            objChildNode.InnerText = Content;

            //设置子节点(加入主节点下)
            objRootNode.AppendChild(objChildNode);

            //保存文档
            objXmlDoc.Save(strXmlFile);
        }

        /// <summary>
        /// 根据相应得XML节点位置获取一个DataView(GetData("//NodeName"))
        /// </summary>
        /// <param name="XmlPathNode">XML节点地址</param>
        /// <returns></returns>
        public System.Data.DataView GetData(string XmlPathNode)
        {

            System.Data.DataSet ds = new System.Data.DataSet();

            // Only the first node that matches XmlPathNode is serialized, and DataSet.ReadXml
            // infers tables from that fragment's element structure.
            System.IO.StringReader read = new System.IO.StringReader(objXmlDoc.SelectSingleNode(XmlPathNode).OuterXml);

            ds.ReadXml(read);

            // Returns the view of the first inferred table; rows come from repeated child elements
            // of the selected node.
            return ds.Tables[0].DefaultView;
        }

        /// <summary>
        /// 替换一个节点的文本(Replace("//WebSite/ShortCut/Link","http://www")
        /// </summary>
        /// <param name="XmlPathNode">节点位置</param>
        /// <param name="Content">替换内容</param>
        public void Replace(string XmlPathNode, string Content)
        {
            // Changes only the first matching node and only in memory; call Save to write it, and
            // a path that matches nothing throws.
            objXmlDoc.SelectSingleNode(XmlPathNode).InnerText = Content;
        }        

        

        /// <summary>
        /// 删除指定的节点.Delete("//WebSite/ShortCut/Link");
        /// </summary>
        /// <param name="Node">节点地址</param>
        public void Delete(string Node)
        {
            // The parent path is everything before the last slash, e.g. "//WebSite/ShortCut/Link"
            // gives "//WebSite/ShortCut"; a path with no slash makes LastIndexOf return -1 and
            // Substring throw.
            string MainNode = Node.Substring(0, Node.LastIndexOf("/"));

            // Removes the first match of Node from the first match of its parent path; RemoveChild
            // throws if that node is not a direct child of that parent.
            objXmlDoc.SelectSingleNode(MainNode).RemoveChild(objXmlDoc.SelectSingleNode(Node));
        }

        /// <summary>
        /// 插入一个节点元素
        /// </summary>
        /// <param name="MainNode">主节点位置</param>
        /// <param name="ChildNode">子节点名称</param>
        /// <param name="Element">元素名称</param>
        /// <param name="Content">元素内容</param>
        public void InsertNode(string MainNode, string ChildNode, string Element, string Content)
        {

            // Builds two levels at once, MainNode > ChildNode > Element with Content as text, and
            // leaves the document unsaved.
            XmlNode objRootNode;            //主节点

            XmlElement objChildNode;        //子节点

            XmlElement objElement;          //元素
            
            //定位主节点
            objRootNode = objXmlDoc.SelectSingleNode(MainNode);

            //新建子节点
            objChildNode = objXmlDoc.CreateElement(ChildNode);

            //设置子节点(加入主节点下)
            objRootNode.AppendChild(objChildNode);

            //设置元素名称
            objElement = objXmlDoc.CreateElement(Element);

            //中间内容赋值
            objElement.InnerText = Content;

            //设置元素(加入子节点下)
            objChildNode.AppendChild(objElement);
        }

        /// <summary>
        /// 插入一个含有Attribute属性的Element元素InsertElement("//WebSite/ShortCut","Link","HTTP://WWW.TEST.COM","HOMEPAGE","TEST")
        /// </summary>
        /// <param name="MainNode">一级节点位置</param>
        /// <param name="Element">节点名称</param>
        /// <param name="Attrib">属性名称</param>
        /// <param name="AttribContent">属性内容</param>
        /// <param name="Content">节点内容</param>
        public void InsertElement(string MainNode, string Element,string Attrib,string AttribContent, string Content)
        {

            // Same as InsertElement2 plus one attribute, but the document is not saved here.
            XmlNode objRootNode; ;         //主节点

            XmlElement objChildNode;    //子节点

            //定位主节点
            objRootNode = objXmlDoc.SelectSingleNode(MainNode);

            //新建子节点
            objChildNode = objXmlDoc.CreateElement(Element);

            //添加属性
            objChildNode.SetAttribute(Attrib, AttribContent);

            //中间内容赋值
            objChildNode.InnerText = Content;

            //设置子节点(加入主节点下)
            objRootNode.AppendChild(objChildNode);
        }

        /// <summary>
        /// 在最后一个匹配的节点下插入一个元素
        /// </summary>
        /// <param name="MainNode">一级节点位置</param>
        /// <param name="Element">节点名称</param>
        /// <param name="Content">节点内容</param>
        public void InsertElement(string MainNode, string Element, string Content)
        {
            // All matches of MainNode are collected so the new element can go under the last one,
            // e.g. with matches a1, a2, a3 it is appended to a3.
            XmlNodeList objCollectNode;             //育有多个Node节点的集合

            XmlElement objSonNode;      //新建节点

            //定位当前节点位置，并将XmlNodeList填入其中
            objCollectNode = objXmlDoc.SelectNodes(MainNode);

            //新建节点
            objSonNode = objXmlDoc.CreateElement(Element);

            //节点内容赋值
            objSonNode.InnerText = Content;

            //将刚新建的节点放入现有节点位置的最后一个位置(如当前节点串有节点为a1,a2,a3其中"."号代表内容,当objCollectNode.Count为3,则objCollectNode[2]代表节点a3的位置)
            objCollectNode[objCollectNode.Count-1].AppendChild(objSonNode);
        }

        /// <summary>
        /// 创建文档的根节点及表头元素
        /// </summary>
        public void InsertElement(string MainNode, bool AddXmlDeclaration)
        {
            //判断是否添加xml版本及编码说明
            if (AddXmlDeclaration)
            {
                //加入说明
                XmlDeclaration xmldecl = objXmlDoc.CreateXmlDeclaration("1.0", "gb2312", "yes");
                // PrependChild puts the declaration before any node already in the document.
                objXmlDoc.PrependChild(xmldecl);

                //加入根节点
                XmlElement objParentNode = objXmlDoc.CreateElement("Patients");
                // A document may hold only one root element, so this needs a document with no root
                // yet, or AppendChild throws.
                objXmlDoc.AppendChild(objParentNode);

                //加入表头元素
                XmlElement objSonRootNode;
                // Both branches build the same Patients root with a SystemMessager child; the flag
                // only decides whether a declaration is added first.
                objSonRootNode = objXmlDoc.CreateElement("SystemMessager");
                objSonRootNode.InnerText = "系统信息";
                objParentNode.AppendChild(objSonRootNode);
            }
            else
            {
                //加入根节点
                XmlElement objParentNode = objXmlDoc.CreateElement("Patients");
                objXmlDoc.AppendChild(objParentNode);

                //加入表头元素
                XmlElement objSonRootNode;
                objSonRootNode = objXmlDoc.CreateElement("SystemMessager");
                objSonRootNode.InnerText = "系统信息";
                objParentNode.AppendChild(objSonRootNode);
            }

        }

        /// <summary>
        /// 保存一个xml文档
        /// </summary>
        public void Save()
        {
            try
            {
                // Writes to the current strXmlFile, the loaded file or the last path given to
                // Save(string).
                objXmlDoc.Save(strXmlFile);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 另存为一个xml文档
        /// </summary>
        public void Save(string XmlFile)
        {
            // The path is switched before writing and stays switched even if the save fails, so
            // later Save, SetNodeValue and GetNodeValue calls also write to the new file.
            strXmlFile = XmlFile;
            try
            {
                objXmlDoc.Save(strXmlFile);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        private void EstablishXml()
        {
            try
            {
                // 创建XML申明部分
                XmlNode node = objXmlDoc.CreateNode(XmlNodeType.XmlDeclaration, "", "");
                // CreateNode with XmlDeclaration type yields a declaration with default values,
                // which must come before the root element.
                objXmlDoc.AppendChild(node);    // 将XML申明部分追加到XML文档中

                // 创建根节点
                XmlElement objRootNode = objXmlDoc.CreateElement("Config");
                // AddNode checks for this root name to decide whether an existing document can be
                // kept.
                objXmlDoc.AppendChild(objRootNode);     //将本节追加到根节点中
             
                 #region  打印机颜色
                
                  #region 创建分支节点

                // Ten second-level branches are created and appended in this order under Config.
                XmlElement objWindowSetting = objXmlDoc.CreateElement("WindowSetting");
                XmlElement objPrinterSetting = objXmlDoc.CreateElement("PrinterSetting");       //打印机名称
                XmlElement objPaiDui = objXmlDoc.CreateElement("PaiDui");       //排队名称
                XmlElement objFontSize = objXmlDoc.CreateElement("FontSize");               //排队窗口设置
                XmlElement objIsShowTjlsjg = objXmlDoc.CreateElement("IsShowTjlsjg");       //体检流程是否显示结果
                XmlElement objYgwx = objXmlDoc.CreateElement("Ygwx");       //Yg有无
                XmlElement objXueYa = objXmlDoc.CreateElement("XueYa");       //血压
                XmlElement objTzZS = objXmlDoc.CreateElement("TzZS");
                XmlElement objForm = objXmlDoc.CreateElement("Form");       //分派
                XmlElement objzydBack = objXmlDoc.CreateElement("zydBack");       //综述单透明度

                objRootNode.AppendChild(objWindowSetting);
                objRootNode.AppendChild(objPrinterSetting);
                objRootNode.AppendChild(objPaiDui);
                objRootNode.AppendChild(objFontSize);
                objRootNode.AppendChild(objIsShowTjlsjg);
                objRootNode.AppendChild(objYgwx);
                objRootNode.AppendChild(objXueYa);
                objRootNode.AppendChild(objTzZS);
                objRootNode.AppendChild(objForm);
                objRootNode.AppendChild(objzydBack);

                           #endregion

                #region 创建节点
                // Every leaf starts empty, so GetNodeValue returns "" for each of them until a
                // value is set.
                XmlElement objColour = objXmlDoc.CreateElement("Colour");
                XmlElement objzydPrinterName = objXmlDoc.CreateElement("zydPrinterName");
                XmlElement objtxmPrinterName = objXmlDoc.CreateElement("txmPrinterName");
                XmlElement objsjPrinterName = objXmlDoc.CreateElement("sjPrinterName");
                XmlElement objtjPrinterName = objXmlDoc.CreateElement("tjPrinterName");

                XmlElement objpjPrinterName = objXmlDoc.CreateElement("pjPrinterName");
                XmlElement objbarcodeDoubleColPrint = objXmlDoc.CreateElement("barcodeDoubleColPrint");    //双列
                XmlElement objbarcodeDoubleColPrintPyl = objXmlDoc.CreateElement("barcodeDoubleColPrintPyl");

                XmlElement objbarcodeX = objXmlDoc.CreateElement("barcodeX");
                XmlElement objbarcodeY = objXmlDoc.CreateElement("barcodeY");
                XmlElement objbarcodeH = objXmlDoc.CreateElement("barcodeH");
                XmlElement objbarcodeW = objXmlDoc.CreateElement("barcodeW");
                XmlElement objbarcodeGroup = objXmlDoc.CreateElement("barcodeGroup");
                XmlElement objbarcodeStyle = objXmlDoc.CreateElement("barcodeStyle");
                XmlElement objDepartment = objXmlDoc.CreateElement("Department");
                XmlElement objtjlr = objXmlDoc.CreateElement("tjlr");
                XmlElement objpaiduichuangkou = objXmlDoc.CreateElement("paiduichuangkou");
                XmlElement objpaiduitmd = objXmlDoc.CreateElement("paiduitmd");
                XmlElement objpdckleft = objXmlDoc.CreateElement("pdckleft");
                XmlElement objpdcktop = objXmlDoc.CreateElement("pdcktop");
                XmlElement objtjls = objXmlDoc.CreateElement("tjls");
                XmlElement objyg135 = objXmlDoc.CreateElement("yg135");
                XmlElement objyg145 = objXmlDoc.CreateElement("yg145");
                XmlElement objyg245 = objXmlDoc.CreateElement("yg245");
                XmlElement objyg15 = objXmlDoc.CreateElement("yg15");
                XmlElement objyg25 = objXmlDoc.CreateElement("yg25");
                XmlElement objygqy = objXmlDoc.CreateElement("ygqy");
                XmlElement objXyBpg = objXmlDoc.CreateElement("XyBpg");
                XmlElement objdxy = objXmlDoc.CreateElement("dxy");
                XmlElement objgxy1 = objXmlDoc.CreateElement("gxy1");
                XmlElement objgxy2 = objXmlDoc.CreateElement("gxy2");

                XmlElement objgxy3 = objXmlDoc.CreateElement("gxy3");
                XmlElement objisAddtzzsValue = objXmlDoc.CreateElement("isAddtzzsValue");
                XmlElement objfeipang = objXmlDoc.CreateElement("feipang");
                XmlElement objchaozhong = objXmlDoc.CreateElement("chaozhong");
                XmlElement objjiaoqing = objXmlDoc.CreateElement("jiaoqing");
                XmlElement objjqz = objXmlDoc.CreateElement("jqz");
                XmlElement objzcdown = objXmlDoc.CreateElement("zcdown");
                XmlElement objzcup = objXmlDoc.CreateElement("zcup");
                XmlElement objfpz = objXmlDoc.CreateElement("fpz");
                // A second element named tjlr, separate from objtjlr: this one goes under Form and
                // the other under FontSize, so Config/Form/tjlr and Config/FontSize/tjlr are
                // different paths.
                XmlElement objFormtjlr = objXmlDoc.CreateElement("tjlr");
                XmlElement objzjlr = objXmlDoc.CreateElement("zjlr");
                XmlElement objgrdj = objXmlDoc.CreateElement("grdj");
                XmlElement objtjlrcfxj = objXmlDoc.CreateElement("tjlrcfxj");
                XmlElement objtjlrzjxj = objXmlDoc.CreateElement("tjlrzjxj");
                XmlElement objtjlrqxmmc = objXmlDoc.CreateElement("tjlrqxmmc");
                XmlElement objIsAutoLost = objXmlDoc.CreateElement("IsAutoLost");
                #endregion


                #region objColour
                objWindowSetting.AppendChild(objColour);

                #endregion 
                #region objPrinterSetting 与objPaiDui
                objPrinterSetting.AppendChild(objzydPrinterName);
                objPrinterSetting.AppendChild(objtxmPrinterName);
                objPrinterSetting.AppendChild(objsjPrinterName);
                objPrinterSetting.AppendChild(objtjPrinterName);
                objPrinterSetting.AppendChild(objpjPrinterName);
                objPrinterSetting.AppendChild(objbarcodeDoubleColPrint);

                objPrinterSetting.AppendChild(objbarcodeDoubleColPrintPyl);


                objPrinterSetting.AppendChild(objbarcodeX);
                objPrinterSetting.AppendChild(objbarcodeY);
                objPrinterSetting.AppendChild(objbarcodeH);
                objPrinterSetting.AppendChild(objbarcodeW);
                objPrinterSetting.AppendChild(objbarcodeGroup);
                objPrinterSetting.AppendChild(objbarcodeStyle);




                objPaiDui.AppendChild(objDepartment);

                #endregion

                #region   objFontSize

                objFontSize.AppendChild(objtjlr);
                objFontSize.AppendChild(objpaiduichuangkou);
                objFontSize.AppendChild(objpaiduitmd);
                objFontSize.AppendChild(objpdckleft);
                objFontSize.AppendChild(objpdcktop);
                #endregion

                #region objIsShowTjlsjg

                objIsShowTjlsjg.AppendChild(objtjls);
                #endregion

                #region objYgwx

                objYgwx.AppendChild(objyg135);
                objYgwx.AppendChild(objyg145);
                objYgwx.AppendChild(objyg245);
                objYgwx.AppendChild(objyg15);
                objYgwx.AppendChild(objyg25);
                objYgwx.AppendChild(objygqy);
                #endregion

                #region 血压

                objXueYa.AppendChild(objXyBpg);
                objXueYa.AppendChild(objdxy);
                objXueYa.AppendChild(objgxy1);
                objXueYa.AppendChild(objgxy2);
                objXueYa.AppendChild(objgxy3);
                #endregion

                #region TZ
                objTzZS.AppendChild(objisAddtzzsValue);
                objTzZS.AppendChild(objfeipang);
                objTzZS.AppendChild(objchaozhong);
                objTzZS.AppendChild(objjiaoqing);
                objTzZS.AppendChild(objjqz);
                objTzZS.AppendChild(objzcdown);
                objTzZS.AppendChild(objzcup);
                objTzZS.AppendChild(objfpz);

                #endregion

                #region 分派

                objForm.AppendChild(objFormtjlr);
                objForm.AppendChild(objzjlr);
                objForm.AppendChild(objgrdj);
                objForm.AppendChild(objtjlrcfxj);
                objForm.AppendChild(objtjlrzjxj);
                objForm.AppendChild(objtjlrqxmmc);

                #endregion

                #region 自动锁定
                objzydBack.AppendChild(objIsAutoLost);
                #endregion  

                #endregion 



                // Saves the new defaults at once; on the AddNode rebuild path the old file was
                // already deleted and the document cleared before this runs.
                objXmlDoc.Save(strXmlFile);

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 当节点不存在时，创建节点
        /// </summary>
        /// <param name="load">节点的路径</param>
        public void AddNode(string load)
        {

            // A path such as "Config/PrinterSetting/zydPrinterName" splits into three segments; a
            // leading slash gives an empty first segment, and SelectNodes("") throws, so paths
            // must start with the root name.
            string[] strXmlPath = load.Split(new char[] { '/' });//以‘/’切割load，把每一项存放进数组strXmlPath中。
            try
            {
                // Only the first three segments are handled, one level per pass; later segments
                // fall to the default case and are ignored.
                for (int i = 0; i < strXmlPath.Length; i++)
                {
                    switch (i)
                    {
                        case 0:
                            XmlNodeList nodeListFBody = objXmlDoc.SelectNodes(strXmlPath[0]);
                            // When the root segment matches nothing and the document's root is not
                            // Config, the document is cleared and the file is deleted and rebuilt
                            // from defaults. A Config document is kept as it is.
                            if (nodeListFBody.Count == 0 && (objXmlDoc.DocumentElement == null || objXmlDoc.DocumentElement.Name != "Config"))
                            {
                                // FileInfo.Delete does not throw when the file is already missing,
                                // so this also works for a document that was never saved.
                                FileInfo fi = new FileInfo(strXmlFile);
                                fi.Delete();
                                objXmlDoc.RemoveAll();
                                EstablishXml();
                                // Ends the loop, so none of the requested nodes are created; if
                                // load is not one of the default paths, the caller's later
                                // SelectSingleNode finds nothing.
                                i = strXmlPath.Length;//一旦根节点Config没有获取到，就删除原配置文件，建立一个新的配置文件，并跳出运算。
                            }
                            break;
                        case 1:
                            XmlNodeList nodeListFBody1 = objXmlDoc.SelectNodes(strXmlPath[0] + "/" + strXmlPath[1]);
                            
                            // The missing second level is added under the first match of the root
                            // segment; if that segment matched nothing but the root is Config, the
                            // indexer gives null and AppendChild throws.
                            if (nodeListFBody1.Count == 0)
                            {
                                XmlElement ele = objXmlDoc.CreateElement(strXmlPath[1]);

                                objXmlDoc.SelectNodes(strXmlPath[0])[0].AppendChild(ele);
                                //继续转到第三级，逐级添加。
                            }
                            break;
                        case 2:
                            XmlNodeList nodeListFBody2 = objXmlDoc.SelectNodes(strXmlPath[0] + "/" + strXmlPath[1] + "/" + strXmlPath[2]);
                          
                            if (nodeListFBody2.Count == 0)
                            {
                                XmlElement ele = objXmlDoc.CreateElement(strXmlPath[2]);

                                // Case 1 has already ensured that the second level exists, so its
                                // first match can take the new third-level element.
                                objXmlDoc.SelectNodes(strXmlPath[0] + "/" + strXmlPath[1])[0].AppendChild(ele);
                                // Stops the loop after the third level; for a three-segment path
                                // this is the same as the loop ending normally.
                                i = strXmlPath.Length;
                            }
                            break;
                        default:
                            break;

                    }
                }

              
            }
            catch (System.Exception ex)
            {
                // Errors from selecting, deleting or rebuilding reach the caller; SetNodeValue and
                // GetNodeValue catch them.
                throw ex;
            }

        }
        /// <summary>
        /// 按照给定的路径为节点赋值
        /// </summary>
        /// <param name="load">节点的路径</param>
        /// <param name="value">节点的值</param>
        /// <returns>赋值成功返回1，反之返回0。</returns>
        public int SetNodeValue(string load, string value)
        {
            try
            {
                // An empty load skips AddNode, and SelectSingleNode("") then throws, which the
                // catch turns into 0.
                if ("" != load)
                {
                    AddNode(load);
                   
                }
               
                // Sets only the first node matching load, and throws if AddNode could not create
                // it, e.g. after a rebuild that lacks that path.
                objXmlDoc.SelectSingleNode(load).InnerText = value;
              
                // Each successful call writes the whole document to strXmlFile.
                objXmlDoc.Save(strXmlFile);

                return 1;//赋值成功返回1.
                
            }
            catch(Exception)
            {
             
                // Any failure, whether a bad path, a missing node or a failed save, gives 0, and
                // the exception is not passed on.
                return 0;//赋值失败返回0，以供调用函数的时候进行判断。
            }
        }
        /// <summary>
        /// 获取节点的值
        /// </summary>
        /// <param name="load">节点的路径</param>
        /// <returns></returns>
        public string GetNodeValue(string load)
        {
            try
            {
                if ("" != load)
                {
                    // A path that already exists returns the text of its first match, e.g.
                    // "Config/PrinterSetting/zydPrinterName" on a fresh default file returns "".
                    if (objXmlDoc.SelectNodes(load).Count != 0)
                    {
                        return objXmlDoc.SelectSingleNode(load).InnerText;//若节点的内容为空，则返回值为空              
                    }
                    else
                    {
                        // Reading a missing path creates it and writes the file, so this getter
                        // can change the file on disk; the next call finds the new empty element.
                        AddNode(load);
                        objXmlDoc.Save(strXmlFile);
                        return "";                      
                    }

                }
                else
                {
                    return "";//当load为空时返回空值
                }
            }
            catch(Exception)
            {
                // Errors are swallowed, so "" can mean an empty value, an empty path or a failure.
                return "";
            }          
        }
        

    }
}

namespace CheckUpManager5
{
    partial class FrmStateALL
    {
        /// <summary>
        /// The tail of gridControl1 and the rest of the spare age/sex tabs (xtraTabControl9), the
        /// export menus, the form itself and the first half of the EndInit/ResumeLayout calls that
        /// part 11 finishes.
        /// </summary>
        private void InitializeComponentPart10()
        {
            // 
            // gridControl1 (its navigator begins at the end of part 9)
            // 
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(931, 331);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.checkEdit2);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(931, 33);
            this.panelControl3.TabIndex = 0;
            // 
            // checkEdit2
            // 
            this.checkEdit2.EditValue = ((object)(true));
            this.checkEdit2.Location = new System.Drawing.Point(7, 8);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "形成报表内容";
            this.checkEdit2.Size = new System.Drawing.Size(138, 19);
            this.checkEdit2.TabIndex = 0;
            // 
            // xtraTabPage31
            // 
            this.xtraTabPage31.Controls.Add(this.xtraTabControl10);
            this.xtraTabPage31.Name = "xtraTabPage31";
            this.xtraTabPage31.Size = new System.Drawing.Size(931, 364);
            this.xtraTabPage31.Text = "  体检情况  ";
            // 
            // xtraTabControl10
            // 
            this.xtraTabControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl10.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl10.Name = "xtraTabControl10";
            this.xtraTabControl10.SelectedTabPage = this.xtraTabPage32;
            this.xtraTabControl10.Size = new System.Drawing.Size(931, 364);
            this.xtraTabControl10.TabIndex = 0;
            this.xtraTabControl10.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage32,
            this.xtraTabPage33});
            // 
            // xtraTabPage32
            // 
            this.xtraTabPage32.Controls.Add(this.gridControl12);
            this.xtraTabPage32.Controls.Add(this.panelControl9);
            this.xtraTabPage32.Name = "xtraTabPage32";
            this.xtraTabPage32.Size = new System.Drawing.Size(929, 340);
            this.xtraTabPage32.Text = "  明细  ";
            // 
            // gridControl12
            // 
            this.gridControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl12.Location = new System.Drawing.Point(0, 33);
            this.gridControl12.MainView = this.gridView12;
            this.gridControl12.Name = "gridControl12";
            this.gridControl12.Size = new System.Drawing.Size(929, 307);
            this.gridControl12.TabIndex = 1;
            this.gridControl12.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView12});
            // 
            // gridView12
            // 
            this.gridView12.GridControl = this.gridControl12;
            this.gridView12.Name = "gridView12";
            this.gridView12.OptionsBehavior.Editable = false;
            this.gridView12.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.checkEdit15);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl9.Location = new System.Drawing.Point(0, 0);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(931, 33);
            this.panelControl9.TabIndex = 0;
            // 
            // checkEdit15
            // 
            this.checkEdit15.EditValue = ((object)(true));
            this.checkEdit15.Location = new System.Drawing.Point(7, 8);
            this.checkEdit15.Name = "checkEdit15";
            this.checkEdit15.Properties.Caption = "形成报表内容";
            this.checkEdit15.Size = new System.Drawing.Size(138, 19);
            this.checkEdit15.TabIndex = 0;
            // 
            // xtraTabPage33
            // 
            this.xtraTabPage33.Controls.Add(this.layoutControl4);
            this.xtraTabPage33.Name = "xtraTabPage33";
            this.xtraTabPage33.Size = new System.Drawing.Size(929, 340);
            this.xtraTabPage33.Text = "  汇总  ";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.textEdit22);
            this.layoutControl4.Controls.Add(this.textEdit23);
            this.layoutControl4.Controls.Add(this.textEdit24);
            this.layoutControl4.Controls.Add(this.textEdit25);
            this.layoutControl4.Controls.Add(this.textEdit26);
            this.layoutControl4.Controls.Add(this.textEdit27);
            this.layoutControl4.Controls.Add(this.textEdit28);
            this.layoutControl4.Controls.Add(this.textEdit29);
            this.layoutControl4.Controls.Add(this.textEdit30);
            this.layoutControl4.Controls.Add(this.checkEdit16);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(929, 340);
            this.layoutControl4.TabIndex = 0;
            // 
            // textEdit22
            // 
            this.textEdit22.Location = new System.Drawing.Point(99, 12);
            this.textEdit22.Name = "textEdit22";
            this.textEdit22.Size = new System.Drawing.Size(818, 20);
            this.textEdit22.StyleController = this.layoutControl4;
            this.textEdit22.TabIndex = 2;
            // 
            // textEdit23
            // 
            this.textEdit23.Location = new System.Drawing.Point(99, 36);
            this.textEdit23.Name = "textEdit23";
            this.textEdit23.Size = new System.Drawing.Size(818, 20);
            this.textEdit23.StyleController = this.layoutControl4;
            this.textEdit23.TabIndex = 3;
            // 
            // textEdit24
            // 
            this.textEdit24.Location = new System.Drawing.Point(99, 60);
            this.textEdit24.Name = "textEdit24";
            this.textEdit24.Size = new System.Drawing.Size(818, 20);
            this.textEdit24.StyleController = this.layoutControl4;
            this.textEdit24.TabIndex = 4;
            // 
            // textEdit25
            // 
            this.textEdit25.Location = new System.Drawing.Point(99, 84);
            this.textEdit25.Name = "textEdit25";
            this.textEdit25.Size = new System.Drawing.Size(818, 20);
            this.textEdit25.StyleController = this.layoutControl4;
            this.textEdit25.TabIndex = 5;
            // 
            // textEdit26
            // 
            this.textEdit26.Location = new System.Drawing.Point(99, 108);
            this.textEdit26.Name = "textEdit26";
            this.textEdit26.Size = new System.Drawing.Size(818, 20);
            this.textEdit26.StyleController = this.layoutControl4;
            this.textEdit26.TabIndex = 6;
            // 
            // textEdit27
            // 
            this.textEdit27.Location = new System.Drawing.Point(99, 132);
            this.textEdit27.Name = "textEdit27";
            this.textEdit27.Size = new System.Drawing.Size(818, 20);
            this.textEdit27.StyleController = this.layoutControl4;
            this.textEdit27.TabIndex = 7;
            // 
            // textEdit28
            // 
            this.textEdit28.Location = new System.Drawing.Point(99, 156);
            this.textEdit28.Name = "textEdit28";
            this.textEdit28.Size = new System.Drawing.Size(818, 20);
            this.textEdit28.StyleController = this.layoutControl4;
            this.textEdit28.TabIndex = 8;
            // 
            // textEdit29
            // 
            this.textEdit29.Location = new System.Drawing.Point(99, 180);
            this.textEdit29.Name = "textEdit29";
            this.textEdit29.Size = new System.Drawing.Size(818, 20);
            this.textEdit29.StyleController = this.layoutControl4;
            this.textEdit29.TabIndex = 9;
            // 
            // textEdit30
            // 
            this.textEdit30.Location = new System.Drawing.Point(99, 204);
            this.textEdit30.Name = "textEdit30";
            this.textEdit30.Size = new System.Drawing.Size(818, 20);
            this.textEdit30.StyleController = this.layoutControl4;
            this.textEdit30.TabIndex = 10;
            // 
            // checkEdit16
            // 
            this.checkEdit16.EditValue = ((object)(true));
            this.checkEdit16.Location = new System.Drawing.Point(12, 228);
            this.checkEdit16.Name = "checkEdit16";
            this.checkEdit16.Properties.Caption = "形成报表内容";
            this.checkEdit16.Size = new System.Drawing.Size(905, 19);
            this.checkEdit16.StyleController = this.layoutControl4;
            this.checkEdit16.TabIndex = 1;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem46});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(929, 340);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.textEdit22;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(909, 24);
            this.layoutControlItem37.Text = "登记总人数：";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.textEdit23;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(909, 24);
            this.layoutControlItem38.Text = "男性人数：";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.textEdit24;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(909, 24);
            this.layoutControlItem39.Text = "女性人数：";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.textEdit25;
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(909, 24);
            this.layoutControlItem40.Text = "实际参检人数：";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.textEdit26;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(909, 24);
            this.layoutControlItem41.Text = "男性参检率：";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.textEdit27;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(909, 24);
            this.layoutControlItem42.Text = "女性参检率：";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.textEdit28;
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(909, 24);
            this.layoutControlItem43.Text = "参检率：";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.textEdit29;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(909, 24);
            this.layoutControlItem44.Text = "男性受检人数：";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.textEdit30;
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(909, 24);
            this.layoutControlItem45.Text = "女性受检人数：";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.checkEdit16;
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(909, 104);
            this.layoutControlItem46.TextVisible = false;
            // 
            // checkEdit23
            // 
            this.checkEdit23.Location = new System.Drawing.Point(7, 8);
            this.checkEdit23.Name = "checkEdit23";
            this.checkEdit23.Properties.Caption = "形成报表内容";
            this.checkEdit23.Size = new System.Drawing.Size(138, 19);
            this.checkEdit23.TabIndex = 0;
            // 
            // grdTime
            // 
            this.grdTime.Caption = "体检时间";
            this.grdTime.Name = "grdTime";
            this.grdTime.Visible = true;
            this.grdTime.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.RestoreDirectory = true;
            // 
            // cmsCtl13
            // 
            this.cmsCtl13.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ToolStripMenuItem7});
            this.cmsCtl13.Name = "cmsCtl13";
            this.cmsCtl13.Size = new System.Drawing.Size(99, 26);
            // 
            // 导出ToolStripMenuItem7
            // 
            this.导出ToolStripMenuItem7.Name = "导出ToolStripMenuItem7";
            this.导出ToolStripMenuItem7.Size = new System.Drawing.Size(98, 22);
            this.导出ToolStripMenuItem7.Text = "导出";
            this.导出ToolStripMenuItem7.Click += new System.EventHandler(this.导出ToolStripMenuItem7_Click);
            // 
            // cms19
            // 
            this.cms19.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem15});
            this.cms19.Name = "cms19";
            this.cms19.Size = new System.Drawing.Size(99, 26);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(98, 22);
            this.toolStripMenuItem15.Text = "导出";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
            // 
            // cms20
            // 
            this.cms20.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem16});
            this.cms20.Name = "cms20";
            this.cms20.Size = new System.Drawing.Size(99, 26);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(98, 22);
            this.toolStripMenuItem16.Text = "导出";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // FrmStateALL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1183, 745);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmStateALL";
            this.Text = "综合统计";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmStateALL_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecodeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOpenEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOpenEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOpenStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOpenStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Sex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPYM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtpTJInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcTJInfo)).EndInit();
            this.xtcTJInfo.ResumeLayout(false);
            this.xtpCustomer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl13)).EndInit();
            this.groupControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCheckState)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvCheckState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6)).EndInit();
            this.splitContainerControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRecodes)).EndInit();
            this.cmsCustomer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvRecodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdKS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvKS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            this.xtpGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTJGroup)).EndInit();
            this.cmsGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvTJGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
            this.xtpFinance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl4)).EndInit();
            this.xtraTabControl4.ResumeLayout(false);
            this.cmsCtl14.ResumeLayout(false);
            this.xtraTabPage13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl9)).EndInit();
            this.splitContainerControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl15)).EndInit();
            this.groupControl15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            this.cmsCrl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.xtraTabPage20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl17)).EndInit();
            this.groupControl17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).EndInit();
            this.xtraTabPage14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl5)).EndInit();
            this.xtraTabControl5.ResumeLayout(false);
            this.xtraTabPage18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl19)).EndInit();
            this.groupControl19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.split_Group_Charge_Sum)).EndInit();
            this.split_Group_Charge_Sum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl7)).EndInit();
            this.cmsCtl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.split_Group_Charge_Sum_Sub)).EndInit();
            this.split_Group_Charge_Sum_Sub.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl17)).EndInit();
            this.contextMenu_Group_Charge_Sum_LW.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            this.xtraTabPage19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl20)).EndInit();
            this.groupControl20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.split_Person_Charge_Sum)).EndInit();
            this.split_Person_Charge_Sum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAccount)).EndInit();
            this.cmsAccount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl12)).EndInit();
            this.splitContainerControl12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl21)).EndInit();
            this.groupControl21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl18)).EndInit();
            this.contextMenu_Person_Charge_Sum_LW.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl22)).EndInit();
            this.groupControl22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView21)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).EndInit();
            this.xtraTabControl3.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl8)).EndInit();
            this.cmsCtl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl10)).EndInit();
            this.cmsCtl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.xtpResultQuery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            this.splitContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl18)).EndInit();
            this.groupControl18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcIllResult)).EndInit();
            this.xtcIllResult.ResumeLayout(false);
            this.xtpIll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl7)).EndInit();
            this.splitContainerControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl14)).EndInit();
            this.groupControl14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtIllQuickFind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdIllName)).EndInit();
            this.cmsIllName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvIllName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl16)).EndInit();
            this.groupControl16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdIll)).EndInit();
            this.cmsIll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvIll)).EndInit();
            this.xtpResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl13)).EndInit();
            this.splitContainerControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl24)).EndInit();
            this.groupControl24.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtResQuickFind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdResultName)).EndInit();
            this.cmsYCName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvResultName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl23)).EndInit();
            this.groupControl23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdResult)).EndInit();
            this.cmsYC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvResult)).EndInit();
            this.xtpIllPaiming.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            this.groupControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdIllPaiming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvIllPaiming)).EndInit();
            this.xtpResultPaiming.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl12)).EndInit();
            this.groupControl12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdResultPaiming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvResultPaiming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).EndInit();
            this.splitContainerControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).EndInit();
            this.groupControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbExportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPicStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdIllPerson)).EndInit();
            this.context_1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvIllPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPaiming.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            this.xtpGroupReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl22)).EndInit();
            this.splitContainerControl22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcGroupReport)).EndInit();
            this.xtcGroupReport.ResumeLayout(false);
            this.xtraTabPage21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).EndInit();
            this.panelControl15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            this.TabGroupReportSet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkfm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkfwjg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chktjqkfx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkml.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkycrs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkfwln.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkrsbj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkjbqk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chktcnr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkzyyq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkjbfzjy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkjbpm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtycpmCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkycpm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkjbpmxbnlfb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkjbbj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkdjmd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkwjmd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkjbhbmd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkycry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdYiChang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.xtraTabPage26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            this.xtraTabPage22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).EndInit();
            this.panelControl16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).EndInit();
            this.xtpMealIll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl14)).EndInit();
            this.splitContainerControl14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdManIll)).EndInit();
            this.MenuSelectForMan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvManIll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl15)).EndInit();
            this.splitContainerControl15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl25)).EndInit();
            this.groupControl25.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdIllResonForMan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvIllResonForMan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl26)).EndInit();
            this.groupControl26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl25)).EndInit();
            this.cmsMaleIllReason.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl27)).EndInit();
        }
    }
}

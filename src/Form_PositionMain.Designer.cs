namespace HL_FristAidPlatform_SYS
{
    partial class Form_PositionMain
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_PositionMain));
            this.components = new System.ComponentModel.Container();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btn_Select = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_Insert = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_Update = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_Save = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_Exit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.txt_Description = new DevExpress.XtraEditors.MemoEdit();
            this.txt_PositionName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ckb_DeleteFlag = new DevExpress.XtraEditors.CheckEdit();
            this.D_Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_OrderBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_HospitalName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.userControlForPage = new HL_FristAidPlatform_Public.UserControlForPage();
            this.txt_OrderBy = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Key = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.group_Detail = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.LUEdit_Hospital = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.D_PositionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.group_List = new DevExpress.XtraEditors.GroupControl();
            this.grid_Position = new DevExpress.XtraGrid.GridControl();
            this.grv_Position = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.D_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_GUID = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PositionName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckb_DeleteFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrderBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Key.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.group_Detail)).BeginInit();
            this.group_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LUEdit_Hospital.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.group_List)).BeginInit();
            this.group_List.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Position)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Position)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btn_Select,
            this.btn_Insert,
            this.btn_Update,
            this.btn_Delete,
            this.btn_Save,
            this.btn_Exit});
            this.barManager.MainMenu = this.bar2;
            this.barManager.MaxItemId = 6;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Select, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Insert, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Update, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Delete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Save, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Exit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btn_Select
            // 
            this.btn_Select.Caption = "查询";
            this.btn_Select.Id = 0;
            this.btn_Select.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Select.ImageOptions.Image")));
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Select_ItemClick);
            // 
            // btn_Insert
            // 
            this.btn_Insert.Caption = "新增";
            this.btn_Insert.Id = 1;
            this.btn_Insert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Insert.ImageOptions.Image")));
            this.btn_Insert.Name = "btn_Insert";
            this.btn_Insert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Insert_ItemClick);
            // 
            // btn_Update
            // 
            this.btn_Update.Caption = "修改";
            this.btn_Update.Id = 2;
            this.btn_Update.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Update.ImageOptions.Image")));
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Update_ItemClick);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Caption = "删除";
            this.btn_Delete.Id = 3;
            this.btn_Delete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Delete.ImageOptions.Image")));
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Delete_ItemClick);
            // 
            // btn_Save
            // 
            this.btn_Save.Caption = "保存";
            this.btn_Save.Id = 4;
            this.btn_Save.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Save.ImageOptions.Image")));
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Save_ItemClick);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Caption = "退出";
            this.btn_Exit.Id = 5;
            this.btn_Exit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Exit.ImageOptions.Image")));
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Exit_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1161, 62);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 783);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1161, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 62);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 721);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1161, 62);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 721);
            // 
            // txt_Description
            // 
            this.txt_Description.Location = new System.Drawing.Point(86, 142);
            this.txt_Description.MenuManager = this.barManager;
            this.txt_Description.Name = "txt_Description";
            this.txt_Description.Size = new System.Drawing.Size(276, 120);
            this.txt_Description.TabIndex = 4;
            // 
            // txt_PositionName
            // 
            this.txt_PositionName.Location = new System.Drawing.Point(86, 88);
            this.txt_PositionName.Name = "txt_PositionName";
            this.txt_PositionName.Size = new System.Drawing.Size(276, 22);
            this.txt_PositionName.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 89);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 15);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "职位名称：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 140);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 15);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "职位描述：";
            // 
            // ckb_DeleteFlag
            // 
            this.ckb_DeleteFlag.Location = new System.Drawing.Point(86, 335);
            this.ckb_DeleteFlag.Name = "ckb_DeleteFlag";
            this.ckb_DeleteFlag.Properties.Caption = "是否启用";
            this.ckb_DeleteFlag.Size = new System.Drawing.Size(87, 19);
            this.ckb_DeleteFlag.TabIndex = 3;
            // 
            // D_Description
            // 
            this.D_Description.Caption = "职位描述";
            this.D_Description.FieldName = "Description";
            this.D_Description.MinWidth = 23;
            this.D_Description.Name = "D_Description";
            this.D_Description.Visible = true;
            this.D_Description.VisibleIndex = 2;
            this.D_Description.Width = 87;
            // 
            // D_OrderBy
            // 
            this.D_OrderBy.Caption = "排序";
            this.D_OrderBy.FieldName = "OrderBy";
            this.D_OrderBy.MinWidth = 23;
            this.D_OrderBy.Name = "D_OrderBy";
            this.D_OrderBy.Visible = true;
            this.D_OrderBy.VisibleIndex = 3;
            this.D_OrderBy.Width = 87;
            // 
            // D_HospitalName
            // 
            this.D_HospitalName.Caption = "所属院区";
            this.D_HospitalName.FieldName = "HospitalName";
            this.D_HospitalName.MinWidth = 23;
            this.D_HospitalName.Name = "D_HospitalName";
            this.D_HospitalName.Visible = true;
            this.D_HospitalName.VisibleIndex = 4;
            this.D_HospitalName.Width = 87;
            // 
            // userControlForPage
            // 
            this.userControlForPage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userControlForPage.Location = new System.Drawing.Point(2, 684);
            this.userControlForPage.Name = "userControlForPage";
            this.userControlForPage.Size = new System.Drawing.Size(769, 35);
            this.userControlForPage.TabIndex = 15;
            this.userControlForPage.exportEvents += new HL_FristAidPlatform_Public.UserControlForPage.ExportEvents(this.userControlForPage_exportEvents);
            this.userControlForPage.myPagerEvents += new HL_FristAidPlatform_Public.UserControlForPage.MyPagerEvents(this.userControlForPage_myPagerEvents);
            // 
            // txt_OrderBy
            // 
            this.txt_OrderBy.EditValue = "0";
            this.txt_OrderBy.Location = new System.Drawing.Point(86, 288);
            this.txt_OrderBy.Name = "txt_OrderBy";
            this.txt_OrderBy.Properties.Mask.EditMask = "[0-9]*";
            this.txt_OrderBy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_OrderBy.Size = new System.Drawing.Size(276, 22);
            this.txt_OrderBy.TabIndex = 2;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(7, 21);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 15);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "关键词：";
            // 
            // txt_Key
            // 
            this.txt_Key.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Key.Location = new System.Drawing.Point(70, 17);
            this.txt_Key.Name = "txt_Key";
            this.txt_Key.Size = new System.Drawing.Size(693, 22);
            this.txt_Key.TabIndex = 11;
            this.txt_Key.TextChanged += new System.EventHandler(this.txt_Key_TextChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txt_Key);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 22);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(769, 65);
            this.panelControl1.TabIndex = 14;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(41, 292);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 15);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "排序：";
            // 
            // group_Detail
            // 
            this.group_Detail.Controls.Add(this.labelControl4);
            this.group_Detail.Controls.Add(this.labelControl13);
            this.group_Detail.Controls.Add(this.LUEdit_Hospital);
            this.group_Detail.Controls.Add(this.labelControl2);
            this.group_Detail.Controls.Add(this.txt_Description);
            this.group_Detail.Controls.Add(this.txt_PositionName);
            this.group_Detail.Controls.Add(this.labelControl1);
            this.group_Detail.Controls.Add(this.labelControl3);
            this.group_Detail.Controls.Add(this.ckb_DeleteFlag);
            this.group_Detail.Controls.Add(this.txt_OrderBy);
            this.group_Detail.Controls.Add(this.labelControl5);
            this.group_Detail.Dock = System.Windows.Forms.DockStyle.Right;
            this.group_Detail.Location = new System.Drawing.Point(773, 62);
            this.group_Detail.Name = "group_Detail";
            this.group_Detail.Size = new System.Drawing.Size(388, 721);
            this.group_Detail.TabIndex = 18;
            this.group_Detail.Text = "职位详情";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(365, 91);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(5, 15);
            this.labelControl4.TabIndex = 20;
            this.labelControl4.Text = "*";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(365, 45);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(5, 15);
            this.labelControl13.TabIndex = 20;
            this.labelControl13.Text = "*";
            // 
            // LUEdit_Hospital
            // 
            this.LUEdit_Hospital.Location = new System.Drawing.Point(86, 44);
            this.LUEdit_Hospital.MenuManager = this.barManager;
            this.LUEdit_Hospital.Name = "LUEdit_Hospital";
            this.LUEdit_Hospital.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEdit_Hospital.Properties.NullText = "请选择";
            this.LUEdit_Hospital.Size = new System.Drawing.Size(276, 22);
            this.LUEdit_Hospital.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 15);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "所属机构：";
            // 
            // D_PositionName
            // 
            this.D_PositionName.Caption = "职位名称";
            this.D_PositionName.FieldName = "PositionName";
            this.D_PositionName.MinWidth = 23;
            this.D_PositionName.Name = "D_PositionName";
            this.D_PositionName.Visible = true;
            this.D_PositionName.VisibleIndex = 1;
            this.D_PositionName.Width = 87;
            // 
            // group_List
            // 
            this.group_List.Controls.Add(this.grid_Position);
            this.group_List.Controls.Add(this.userControlForPage);
            this.group_List.Controls.Add(this.panelControl1);
            this.group_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group_List.Location = new System.Drawing.Point(0, 62);
            this.group_List.Name = "group_List";
            this.group_List.Size = new System.Drawing.Size(773, 721);
            this.group_List.TabIndex = 19;
            this.group_List.Text = "职位列表";
            // 
            // grid_Position
            // 
            this.grid_Position.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_Position.Location = new System.Drawing.Point(2, 87);
            this.grid_Position.MainView = this.grv_Position;
            this.grid_Position.Name = "grid_Position";
            this.grid_Position.Size = new System.Drawing.Size(769, 597);
            this.grid_Position.TabIndex = 6;
            this.grid_Position.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Position});
            this.grid_Position.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_Position_MouseClick);
            // 
            // grv_Position
            // 
            this.grv_Position.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.D_ID,
            this.D_GUID,
            this.D_PositionName,
            this.D_Description,
            this.D_OrderBy,
            this.D_HospitalName});
            this.grv_Position.CustomizationFormBounds = new System.Drawing.Rectangle(702, 342, 303, 302);
            this.grv_Position.DetailHeight = 437;
            this.grv_Position.GridControl = this.grid_Position;
            this.grv_Position.Name = "grv_Position";
            this.grv_Position.OptionsBehavior.Editable = false;
            this.grv_Position.OptionsView.ShowGroupPanel = false;
            this.grv_Position.Tag = "";
            // 
            // D_ID
            // 
            this.D_ID.Caption = "编号";
            this.D_ID.FieldName = "ID";
            this.D_ID.MinWidth = 23;
            this.D_ID.Name = "D_ID";
            this.D_ID.Visible = true;
            this.D_ID.VisibleIndex = 0;
            this.D_ID.Width = 87;
            // 
            // D_GUID
            // 
            this.D_GUID.Caption = "GUID";
            this.D_GUID.FieldName = "GUID";
            this.D_GUID.MinWidth = 23;
            this.D_GUID.Name = "D_GUID";
            this.D_GUID.Width = 87;
            // 
            // Form_PositionMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1161, 783);
            this.Controls.Add(this.group_List);
            this.Controls.Add(this.group_Detail);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Form_PositionMain";
            this.Text = "职位信息管理";
            this.Load += new System.EventHandler(this.Form_PositionMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PositionName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckb_DeleteFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrderBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Key.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.group_Detail)).EndInit();
            this.group_Detail.ResumeLayout(false);
            this.group_Detail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LUEdit_Hospital.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.group_List)).EndInit();
            this.group_List.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_Position)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Position)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem btn_Select;
        private DevExpress.XtraBars.BarLargeButtonItem btn_Insert;
        private DevExpress.XtraBars.BarLargeButtonItem btn_Update;
        private DevExpress.XtraBars.BarLargeButtonItem btn_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem btn_Save;
        private DevExpress.XtraBars.BarLargeButtonItem btn_Exit;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl group_List;
        private DevExpress.XtraGrid.GridControl grid_Position;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Position;
        private DevExpress.XtraGrid.Columns.GridColumn D_ID;
        private DevExpress.XtraGrid.Columns.GridColumn D_GUID;
        private DevExpress.XtraGrid.Columns.GridColumn D_PositionName;
        private DevExpress.XtraGrid.Columns.GridColumn D_Description;
        private DevExpress.XtraGrid.Columns.GridColumn D_OrderBy;
        private DevExpress.XtraGrid.Columns.GridColumn D_HospitalName;
        private HL_FristAidPlatform_Public.UserControlForPage userControlForPage;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_Key;
        private DevExpress.XtraEditors.GroupControl group_Detail;
        private DevExpress.XtraEditors.MemoEdit txt_Description;
        private DevExpress.XtraEditors.TextEdit txt_PositionName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit ckb_DeleteFlag;
        private DevExpress.XtraEditors.TextEdit txt_OrderBy;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit LUEdit_Hospital;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl13;
    }
}

namespace HL_FristAidPlatform_SYS
{
    partial class Form_RoleSelect
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.grid_Role = new DevExpress.XtraGrid.GridControl();
            this.grv_Role = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.R_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.R_RoleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.R_Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Role)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Role)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid_Role
            // 
            this.grid_Role.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_Role.Location = new System.Drawing.Point(0, 0);
            this.grid_Role.MainView = this.grv_Role;
            this.grid_Role.Name = "grid_Role";
            this.grid_Role.Size = new System.Drawing.Size(384, 272);
            this.grid_Role.TabIndex = 0;
            this.grid_Role.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Role});
            // 
            // grv_Role
            // 
            this.grv_Role.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.R_ID,
            this.R_RoleName,
            this.R_Description});
            this.grv_Role.GridControl = this.grid_Role;
            this.grv_Role.Name = "grv_Role";
            this.grv_Role.OptionsBehavior.Editable = false;
            this.grv_Role.OptionsView.ShowGroupPanel = false;
            // 
            // R_ID
            // 
            this.R_ID.Caption = "编号";
            this.R_ID.FieldName = "ID";
            this.R_ID.Name = "R_ID";
            this.R_ID.Visible = true;
            this.R_ID.VisibleIndex = 0;
            this.R_ID.Width = 60;
            // 
            // R_RoleName
            // 
            this.R_RoleName.Caption = "角色名称";
            this.R_RoleName.FieldName = "RoleName";
            this.R_RoleName.Name = "R_RoleName";
            this.R_RoleName.Visible = true;
            this.R_RoleName.VisibleIndex = 1;
            this.R_RoleName.Width = 120;
            // 
            // R_Description
            // 
            this.R_Description.Caption = "描述";
            this.R_Description.FieldName = "Description";
            this.R_Description.Name = "R_Description";
            this.R_Description.Visible = true;
            this.R_Description.VisibleIndex = 2;
            this.R_Description.Width = 120;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_OK);
            this.panelControl1.Controls.Add(this.btn_Cancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 272);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(384, 44);
            this.panelControl1.TabIndex = 1;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(204, 11);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 0;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(295, 11);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // Form_RoleSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 316);
            this.Controls.Add(this.grid_Role);
            this.Controls.Add(this.panelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_RoleSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择角色";
            this.Load += new System.EventHandler(this.Form_RoleSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid_Role)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Role)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grid_Role;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Role;
        private DevExpress.XtraGrid.Columns.GridColumn R_ID;
        private DevExpress.XtraGrid.Columns.GridColumn R_RoleName;
        private DevExpress.XtraGrid.Columns.GridColumn R_Description;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
    }
}

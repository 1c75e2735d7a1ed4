namespace HL_FristAidPlatform_SYS
{
    partial class Form_HospitalSelect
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
            this.grid_Hospital = new DevExpress.XtraGrid.GridControl();
            this.grv_Hospital = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.H_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.H_GUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.H_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Hospital)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Hospital)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid_Hospital
            // 
            this.grid_Hospital.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_Hospital.Location = new System.Drawing.Point(0, 0);
            this.grid_Hospital.MainView = this.grv_Hospital;
            this.grid_Hospital.Name = "grid_Hospital";
            this.grid_Hospital.Size = new System.Drawing.Size(384, 272);
            this.grid_Hospital.TabIndex = 0;
            this.grid_Hospital.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Hospital});
            // 
            // grv_Hospital
            // 
            this.grv_Hospital.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.H_ID,
            this.H_GUID,
            this.H_Name});
            this.grv_Hospital.GridControl = this.grid_Hospital;
            this.grv_Hospital.Name = "grv_Hospital";
            this.grv_Hospital.OptionsBehavior.Editable = false;
            this.grv_Hospital.OptionsView.ShowGroupPanel = false;
            // 
            // H_ID
            // 
            this.H_ID.Caption = "编号";
            this.H_ID.FieldName = "ID";
            this.H_ID.Name = "H_ID";
            this.H_ID.Visible = true;
            this.H_ID.VisibleIndex = 0;
            this.H_ID.Width = 60;
            // 
            // H_GUID
            // 
            this.H_GUID.Caption = "GUID";
            this.H_GUID.FieldName = "GUID";
            this.H_GUID.Name = "H_GUID";
            // 
            // H_Name
            // 
            this.H_Name.Caption = "院区名称";
            this.H_Name.FieldName = "Name";
            this.H_Name.Name = "H_Name";
            this.H_Name.Visible = true;
            this.H_Name.VisibleIndex = 1;
            this.H_Name.Width = 120;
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
            // Form_HospitalSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 316);
            this.Controls.Add(this.grid_Hospital);
            this.Controls.Add(this.panelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_HospitalSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择所属院区";
            this.Load += new System.EventHandler(this.Form_HospitalSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid_Hospital)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Hospital)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grid_Hospital;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Hospital;
        private DevExpress.XtraGrid.Columns.GridColumn H_ID;
        private DevExpress.XtraGrid.Columns.GridColumn H_GUID;
        private DevExpress.XtraGrid.Columns.GridColumn H_Name;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
    }
}

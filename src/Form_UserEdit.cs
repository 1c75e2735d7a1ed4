/*
 * A dialog that creates or edits one user account through an HTTP API: login, name, work number,
 * phone, department, position, personnel type, portrait and signature images, message preference,
 * roles and hospital links. The constructor fixes the mode in Flag (1 creates, 2 edits) and the
 * target user ID. On load, BindData fills the lookups, role grid and hospital list; in edit mode
 * BindDetail then fills the fields. Saving validates the fields, checks that the login name is
 * free, posts a T_SYS_UserDTO, then links the chosen hospital through SaveUserHospital. The role
 * and hospital menus need a user ID above zero.
 */
using DevExpress.XtraEditors;
using HL_FristAidPlatform_DTO;
using HL_FristAidPlatform_Public;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace HL_FristAidPlatform_SYS
{
    public partial class Form_UserEdit : XtraForm
    {
        /// <summary>
        /// Mode switch read by Load, Save, the password button and the menus: 1 creates a new user,
        /// 2 edits an existing one.
        /// </summary>
        private int Flag;
        /// <summary>
        /// Base64 text of the current portrait, or empty when there is none. Save turns it back
        /// into bytes, and an empty string gives an empty byte array.
        /// </summary>
        private string Cur_PicData = string.Empty;
        private string Cur_PicData_ElectronicSignature = string.Empty;
        /// <summary>
        /// Bitmaps behind the two base64 strings. They are rebuilt whenever BindDetail loads an
        /// image or the user picks a file.
        /// </summary>
        private Bitmap Cur_ImageBitmap = null;
        private Bitmap Cur_ImageBitmap_ElectronicSignature = null;

        /// <summary>
        /// 当前用户ID
        /// </summary>
        private long Cur_UserID = 0;

        /// <summary>
        /// 当前用户所属医院
        /// </summary>
        private DataTable Cur_UserHospitalDT = new DataTable();

        /// <summary>
        /// _flag 0 is treated as edit mode for the signed-in user. Example: (0) gives Flag 2 and
        /// Cur_UserID = Information.User.ID; (1) gives Flag 1 and Cur_UserID 0; (2, 15) gives Flag
        /// 2 and user 15.
        /// </summary>
        public Form_UserEdit(int _flag, long _userID = 0)
        {
            InitializeComponent();

            #region 界面自适应调整
            // Shrinks the form to the screen height stored in PublicClass so the bottom button
            // panel stays reachable on short screens.
            if (PublicClass.ScreenHeight < this.Height)
            {
                this.Height = PublicClass.ScreenHeight;
            }
            #endregion

            if (_flag == 0)
            {
                Flag = 2;//为用户修改头像时的情况
            }
            else
            {
                Flag = _flag;
            }

            // Only edit mode falls back to the signed-in user. Create mode with no ID keeps
            // Cur_UserID at 0, so the role and hospital menus refuse to act.
            if (_userID == 0)
            {
                if (Flag == 2)
                {
                    //绑定个人头像等信息
                    Cur_UserID = Information.User.ID;
                }
            }
            else
            {
                Cur_UserID = _userID;
            }
        }

        /// <summary>
        /// BindData must run before BindDetail. The lookup lists have to hold their rows before
        /// BindDetail sets the department and position EditValues, or those values would have
        /// nothing to match.
        /// </summary>
        private void Form_UserEdit_Load(object sender, EventArgs e)
        {
            BindData();

            //用户修改信息时绑定数据
            if (Flag == 2)
            {
                BindDetail();

                // In edit mode the login name and password text are locked. The designer disables
                // the "改" button, and enabling it here makes the password dialog the only way to
                // change the password.
                txt_LoginName.ReadOnly = true;
                txt_Password.ReadOnly = true;
                btn_UpdatePwd.Enabled = true;


            }

        }

        /// <summary>
        /// 绑定详情
        /// </summary>
        private void BindDetail()
        {
            // Reads one user row by Cur_UserID and copies it into the controls. Several Tags carry
            // hidden data: txt_LoginName.Tag holds the user ID, which Save and the password dialog
            // read back, txt_Password.Tag holds the stored password and txt_FullName.Tag the
            // creation date. Any failure is only logged, leaving the fields as they were.
            try
            {
                DataTable dtDetail = DBHelpClass.GetDataRow(string.Format("api/admin/T_SYS_User/{0}", Cur_UserID));
                if (dtDetail != null && dtDetail.Rows.Count > 0)
                {
                    txt_LoginName.Tag = dtDetail.Rows[0]["ID"].ToString();
                    txt_LoginName.Text = dtDetail.Rows[0]["LoginName"].ToString();
                    txt_Password.Tag = dtDetail.Rows[0]["Password"].ToString();
                    txt_Password.Text = dtDetail.Rows[0]["Password"].ToString();
                    txt_FullName.Tag = dtDetail.Rows[0]["CreationDate"].ToString();
                    txt_FullName.Text = dtDetail.Rows[0]["FullName"].ToString();
                    txt_WorkNumber.Text = dtDetail.Rows[0]["WorkNumber"].ToString();
                    txt_MobilePhone.Text = dtDetail.Rows[0]["MobilePhone"].ToString();
                    // Passes "-1" to PublicClass.ToString as the fallback, so a missing department
                    // or position leaves the lookup on an ID that Save rejects.
                    LUEdit_Departments.EditValue = PublicClass.ToString(dtDetail.Rows[0]["DepartmentsID"], "-1");
                    LUEdit_Position.EditValue = PublicClass.ToString(dtDetail.Rows[0]["PositionID"], "-1");
                    if (!string.IsNullOrEmpty(PublicClass.ToString(dtDetail.Rows[0]["Portrait"], "")))
                    {
                        // The stored portrait is base64 image bytes. It is decoded into a stream
                        // and an Image, then re-encoded as PNG into Cur_PicData, so an unchanged
                        // image is saved back in PNG form.
                        var ms = new MemoryStream(Convert.FromBase64String(dtDetail.Rows[0]["Portrait"].ToString()));
                        Image img = Image.FromStream(ms);

                        pictureEdit_Portrait.Image = img;
                        Cur_ImageBitmap = new Bitmap(img);
                        Cur_PicData = PublicClass.Png2String(Cur_ImageBitmap);
                    }
                    else
                    {
                        // An empty column clears the preview, bitmap and string, so Save sends an
                        // empty byte array for the portrait.
                        pictureEdit_Portrait.Image = null;
                        Cur_ImageBitmap = null;
                        Cur_PicData = "";
                    }
                    // Loads the electronic signature with the same decode, display and PNG
                    // re-encode steps as the portrait.
                    if (!string.IsNullOrEmpty(PublicClass.ToString(dtDetail.Rows[0]["ElectronicSignature"], "")))
                    {
                        var ms = new MemoryStream(Convert.FromBase64String(dtDetail.Rows[0]["ElectronicSignature"].ToString()));
                        Image img = Image.FromStream(ms);

                        pictureEdit_ElectronicSignature.Image = img;
                        Cur_ImageBitmap_ElectronicSignature = new Bitmap(img);
                        Cur_PicData_ElectronicSignature = PublicClass.Png2String(Cur_ImageBitmap_ElectronicSignature);
                    }
                    else
                    {
                        pictureEdit_ElectronicSignature.Image = null;
                        Cur_ImageBitmap_ElectronicSignature = null;
                        Cur_PicData_ElectronicSignature = "";
                    }
                    // The stored personnel type string has to match one of the radio item values
                    // "1" to "4" from the designer for an item to show as selected.
                    radioGroup_PersonnelType.EditValue = dtDetail.Rows[0]["PersonnelType"].ToString();
                    string strIsReceiveMessage = dtDetail.Rows[0]["IsReceiveMessages"].ToString();

                    ck_IsReceiveMessages.Checked = strIsReceiveMessage == "0";
                }
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "绑定详情：\r\n" + ex);
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            // Order matters. BindHospital sets a default hospital, BindHospitalList may then
            // replace it with the user's first linked hospital, and each change reloads
            // departments through LUEdit_Hospital_EditValueChanged.
            BindPosition();
            BindRole();
            BindHospital();
            BindHospitalList();
        }

        /// <summary>
        /// Fills the hospital lookup with GUID as the key and Name as the text, then preselects the
        /// signed-in session's hospital.
        /// </summary>
        private void BindHospital()
        {
            try
            {
                DataTable dtHospital = DBHelpClass.Get("api/base/T_Base_Hospital/GetList");
                PublicClass.SetLookUpList(LUEdit_Hospital, dtHospital, "GUID", "Name", true, "请选择");
                // Setting EditValue raises EditValueChanged, which loads the department list for
                // this hospital.
                LUEdit_Hospital.EditValue = Information.Hospital.ID;
            }
            catch (Exception ex) { PublicClass.WriteErrorLog(this.Text, "绑定机构信息：\r\n" + ex); }
        }

        //添加用户到某个院区
        private void LUEdit_Hospital_EditValueChanged(object sender, EventArgs e)
        {
            // Reloads the department lookup for the hospital now selected, keyed by department ID.
            // Save needs that ID to be a positive integer.
            try
            {
                // A null selection becomes an empty GUID in the query string.
                string hospital_guid = PublicClass.ToString(LUEdit_Hospital.EditValue, "");
                string url = string.Format("/api/admin/T_SYS_Departments/GetListByHospitalGuid?hospitalGuid={0}", hospital_guid);
                DataTable dtDpts = DBHelpClass.Get(url);
                PublicClass.SetLookUpList(LUEdit_Departments, dtDpts, "ID", "DepartmentName", true, "请选择");
            }
            catch (Exception ex) { PublicClass.WriteErrorLog(this.Text, "绑定科室：\r\n" + ex); }
        }


        /// <summary>
        /// 绑定职位
        /// </summary>
        private void BindPosition()
        {
            try
            {
                // Position lookup keyed by ID with PositionName shown. The list does not depend on
                // the user.
                DataTable dtPosition = DBHelpClass.Get("/api/admin/T_SYS_Position/GetList");
                PublicClass.SetLookUpList(LUEdit_Position, dtPosition, "ID", "PositionName", true, "请选择");
            }
            catch (Exception ex) { PublicClass.WriteErrorLog(this.Text, "绑定职位：\r\n" + ex); }
        }

        /// <summary>
        /// 绑定已有角色
        /// </summary>
        private void BindRole()
        {
            try
            {

                // Runs even when Cur_UserID is 0, which is the case in create mode.
                DataTable dt = DBHelpClass.Get(string.Format("/api/admin/T_SYS_UserRole/GetListByUserID?userID={0}", Cur_UserID));

                gridC_Role.DataSource = dt;

            }
            catch (Exception ex) { PublicClass.WriteErrorLog(this.Text, "绑定已有角色：\r\n" + ex); }
        }

        /// <summary>
        /// 绑定已有院区表
        /// </summary>
        private void BindHospitalList()
        {
            try
            {

                // Cur_UserHospitalDT is shared state. SaveUserHospital reads it to skip duplicate
                // links, and TSM_DelHospital_Click reads it to keep at least one link.
                Cur_UserHospitalDT = DBHelpClass.Get(string.Format("/api/admin/T_SYS_UserHospital/GetListByUserID?userID={0}", Cur_UserID));

                grid_Hospital.DataSource = Cur_UserHospitalDT;

                grv_Hospital.BestFitColumns();

                if (Cur_UserHospitalDT != null && Cur_UserHospitalDT.Rows.Count > 0)
                {
                    // Makes the user's first linked hospital the selected one, replacing the
                    // session default set by BindHospital.
                    LUEdit_Hospital.EditValue = PublicClass.ToString(Cur_UserHospitalDT.Rows[0]["HospitalGUID"], "-1");
                }

            }
            catch (Exception ex) { PublicClass.WriteErrorLog(this.Text, "绑定已有角色：\r\n" + ex); }
        }

        //修改密码
        private void btn_UpdatePwd_Click(object sender, EventArgs e)
        {
            // Opens the password dialog for the user ID stored in txt_LoginName.Tag by BindDetail,
            // then shows the new password it returns in the locked text box.
            if (Flag == 2)
            {
                Form_UpdatePassword form = new Form_UpdatePassword(Convert.ToInt64(txt_LoginName.Tag.ToString()), 1);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    txt_Password.Text = form.NewPassword;
                }
            }
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            // No tells the caller that the dialog closed without saving.
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        /// <summary>
        /// Each check, in the order of the screen, shows a warning, focuses the offending control
        /// and returns at the first failure. The order is login name, name uniqueness, full name,
        /// work number, hospital, department, position, then personnel type.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                string apiUrl = string.Empty;

                //验证
                if (string.IsNullOrEmpty(txt_LoginName.Text.Trim()))
                {
                    XtraMessageBox.Show("登录名不能为空，请填写！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_LoginName.Focus();
                    return;
                }

                // Create mode checks the login name against all users. Edit mode also sends the
                // user's own ID, so keeping an unchanged name is not reported as taken. Any
                // returned row counts as a clash.
                if (Flag == 1)
                {
                    // EscapeDataString stops characters such as & or spaces in the login name from
                    // breaking the query string.
                    apiUrl = string.Format("api/admin/T_SYS_User/CheckIsExist?loginName={0}&flag=1", Uri.EscapeDataString(txt_LoginName.Text.Trim()));
                }
                else if (Flag == 2)
                {
                    apiUrl = string.Format("api/admin/T_SYS_User/CheckIsExist?userId={0}&loginName={1}&flag=2", Convert.ToInt64(txt_LoginName.Tag.ToString()), Uri.EscapeDataString(txt_LoginName.Text.Trim()));
                }

                DataTable dtUser = DBHelpClass.Get(apiUrl);

                if (dtUser != null && dtUser.Rows.Count > 0)
                {
                    XtraMessageBox.Show(string.Format("登录名【{0}】已存在！请更换其他登录名！", txt_LoginName.Text.Trim()), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_LoginName.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txt_FullName.Text.Trim()))
                {
                    XtraMessageBox.Show("姓名不能为空，请填写！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_FullName.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txt_WorkNumber.Text.Trim()))
                {
                    XtraMessageBox.Show("工号不能为空，请填写！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_WorkNumber.Focus();
                    return;
                }

                #region 所属院区
                string hospitalGUID = string.Empty;

                // A null or "-1" hospital value counts as no hospital chosen.
                if (PublicClass.ToString(LUEdit_Hospital.EditValue, "-1") == "-1")
                {
                    XtraMessageBox.Show("请选择所属院区！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    LUEdit_Hospital.Focus();
                    return;
                }
                else
                {
                    hospitalGUID = PublicClass.ToString(LUEdit_Hospital.EditValue, "");
                }

                #endregion

                // ToInt32 with fallback -1 turns an empty lookup into -1, so null, "-1" and 0 all
                // fail this check. Example: nothing selected gives -1, which is <= 0, so the
                // warning is shown.
                if (PublicClass.ToInt32(LUEdit_Departments.EditValue, -1) <= 0)
                {
                    XtraMessageBox.Show("请选择所属科室！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    LUEdit_Departments.Focus();
                    return;
                }

                if (PublicClass.ToInt32(LUEdit_Position.EditValue, -1) <= 0)
                {
                    XtraMessageBox.Show("请选择担任最高职位！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    LUEdit_Position.Focus();
                    return;
                }

                // The radio values "1" to "4" pass this check. No selection gives -1 and is
                // rejected.
                if (PublicClass.ToInt32(radioGroup_PersonnelType.EditValue, -1) <= 0)
                {
                    XtraMessageBox.Show("请选择人员类型！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    radioGroup_PersonnelType.Focus();
                    return;
                }

                List<T_SYS_UserDTO> list = new List<T_SYS_UserDTO>();
                T_SYS_UserDTO item = new T_SYS_UserDTO();
                // Create mode gives the record a new GUID, which is used after the post to find
                // the ID the server assigned. It also stamps the creator and encrypts the password
                // with EncryptDES.
                if (Flag == 1)
                {
                    apiUrl = "api/admin/T_SYS_User";
                    item.GUID = Guid.NewGuid().ToString();
                    item.CreationDate = PublicClass.DateTimeNow();
                    item.CreatorID = Information.User.ID;
                    item.Creator = Information.User.FullName;
                    item.Password = EncryptClass.EncryptDES(txt_Password.Text.Trim());
                    item.IsOnline = 1;
                }
                else
                {
                    // Edit mode targets UpdateInfo with the ID from txt_LoginName.Tag. The
                    // password goes out as the text box holds it, either the value loaded by
                    // BindDetail or the one returned by the password dialog.
                    apiUrl = "api/admin/T_SYS_User/UpdateInfo";
                    item.ID = PublicClass.ToInt64(txt_LoginName.Tag, 0);
                    item.EditTime = PublicClass.DateTimeNow();
                    item.EditorID = Information.User.ID;
                    item.Editor = Information.User.FullName;
                    item.Password = txt_Password.Text.Trim();
                }
                item.LoginName = txt_LoginName.Text.Trim();
                item.WorkNumber = txt_WorkNumber.Text.Trim();
                item.FullName = txt_FullName.Text.Trim();
                item.MobilePhone = txt_MobilePhone.Text.Trim();
                item.DepartmentsID = PublicClass.ToInt32(LUEdit_Departments.EditValue, 0);
                item.PositionID = PublicClass.ToInt32(LUEdit_Position.EditValue, 0);
                // Converts the base64 image strings back to bytes. An empty string gives an empty
                // array, which is what is sent when there is no image.
                item.Portrait = Convert.FromBase64String(Cur_PicData);
                item.PersonnelType = PublicClass.ToInt32(radioGroup_PersonnelType.EditValue,0);//人员类型
                item.ElectronicSignature = Convert.FromBase64String(Cur_PicData_ElectronicSignature);
                item.DeleteFlag = 0;
                item.IsReceiveMessages = ck_IsReceiveMessages.Checked ? 0 : 1;
                list.Add(item);

                ClientFactory<T_SYS_UserDTO> httpClientFactory = new HttpClientFactory<T_SYS_UserDTO>();
                Client<T_SYS_UserDTO> httpClient = httpClientFactory.VisitFactory();
                ListEntity<T_SYS_UserDTO> res = httpClient.Post(apiUrl, list);
                if (res.Success)
                {
                    // In edit mode item.ID is already the user's ID. In create mode it is replaced
                    // by the row fetched with the new GUID, and if no row comes back userID keeps
                    // item.ID.
                    long userID = item.ID;

                    if (Flag == 1)
                    {
                        DataTable dtNewUser = DBHelpClass.Get(string.Format("api/admin/T_SYS_User/GetByGuid?guid={0}", item.GUID));
                        if (dtNewUser != null && dtNewUser.Rows.Count > 0)
                        {
                            userID = PublicClass.ToInt64(dtNewUser.Rows[0]["id"], 0);
                        }
                    }


                    // The user record is already saved at this point. A failed hospital link only
                    // changes the message, and the dialog still closes with OK.
                    if (SaveUserHospital(userID, hospitalGUID))
                        XtraMessageBox.Show("保存用户信息成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        XtraMessageBox.Show("保存用户所属院区失败，请稍后重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    XtraMessageBox.Show("保存失败，请稍后重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception ex) { PublicClass.WriteErrorLog(this.Text, "保存：\r\n" + ex); }
        }

        /// <summary>
        /// 更换个人头像
        /// </summary>
        private void btn_PortraitSel_Click(object sender, EventArgs e)
        {
            try
            {
                // Lets the user pick an image file and shows it as the portrait.
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "Image Files(*.JPG;*.PNG;*.jpeg;*.GIF;*.BMP)|*.JPG;*.PNG;*.GIF;*.BMP;*.jpeg|All files(*.*)|*.*";
                ofd.RestoreDirectory = true;

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    FileInfo fileInfo = new FileInfo(ofd.FileName);
                    Image img = Image.FromFile(ofd.FileName);
                    // Scales the picked image to the picture box size, 85x96 in the designer. The
                    // source is then disposed, which releases the file that Image.FromFile keeps
                    // open.
                    Cur_ImageBitmap = new Bitmap(img, this.pictureEdit_Portrait.Width, this.pictureEdit_Portrait.Height);
                    img.Dispose();

                    //显示图片
                    this.pictureEdit_Portrait.Image = Cur_ImageBitmap;
                    // The extension check is exact, so only ".png" and ".PNG" are stored as PNG.
                    // Any other extension, including ".Png" or ".gif", is encoded as JPEG.
                    if (fileInfo.Extension == ".png" || fileInfo.Extension == ".PNG")
                    {
                        Cur_PicData = PublicClass.Png2String(Cur_ImageBitmap);
                    }
                    else
                    {
                        Cur_PicData = PublicClass.Jpeg2String(Cur_ImageBitmap);
                    }
                }
            }
            catch (Exception ex) { PublicClass.WriteErrorLog(this.Text, "更换头像：\r\n" + ex); }
        }
        /// <summary>
        /// 更换电子签名
        /// </summary>
        private void btn_Sel_ElectronicSignature_Click(object sender, EventArgs e)
        {
            try
            {
                // Works the same way as the portrait picker, but scales the image to the signature
                // box (300x64 in the designer) and fills the signature fields.
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "Image Files(*.JPG;*.PNG;*.jpeg;*.GIF;*.BMP)|*.JPG;*.PNG;*.GIF;*.BMP;*.jpeg|All files(*.*)|*.*";
                ofd.RestoreDirectory = true;

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    FileInfo fileInfo = new FileInfo(ofd.FileName);
                    Image img = Image.FromFile(ofd.FileName);
                    Cur_ImageBitmap_ElectronicSignature = new Bitmap(img, this.pictureEdit_ElectronicSignature.Width, this.pictureEdit_ElectronicSignature.Height);
                    img.Dispose();

                    //显示图片
                    this.pictureEdit_ElectronicSignature.Image = Cur_ImageBitmap_ElectronicSignature;
                    if (fileInfo.Extension == ".png" || fileInfo.Extension == ".PNG")
                    {
                        Cur_PicData_ElectronicSignature = PublicClass.Png2String(Cur_ImageBitmap_ElectronicSignature);
                    }
                    else
                    {
                        Cur_PicData_ElectronicSignature = PublicClass.Jpeg2String(Cur_ImageBitmap_ElectronicSignature);
                    }
                }
            }
            catch (Exception ex) { PublicClass.WriteErrorLog(this.Text, "更换头像：\r\n" + ex); }
        }

        //添加角色
        private void TSM_InsertRole_Click(object sender, EventArgs e)
        {
            // Adds one role chosen in Form_RoleSelect and reloads the grid whether or not the post
            // succeeded.
            try
            {
                // A user ID above zero is required because the link row needs it. In create mode
                // without an ID the user is asked to save first. In edit mode with ID 0 nothing
                // happens.
                if (Cur_UserID > 0)
                {
                    Form_RoleSelect Frm = new Form_RoleSelect(Cur_UserID);
                    if (Frm.ShowDialog() == DialogResult.OK)
                    {
                        if (!string.IsNullOrEmpty(Frm.RoleIDs.Trim()))
                        {
                            List<T_SYS_UserRoleDTO> list = new List<T_SYS_UserRoleDTO>();
                            T_SYS_UserRoleDTO item = new T_SYS_UserRoleDTO();
                            string apiUrl = "api/admin/T_SYS_UserRole";
                            item.GUID = Guid.NewGuid().ToString();
                            // RoleIDs must hold a single integer. Any other text makes
                            // Convert.ToInt64 throw, and the catch only logs it.
                            item.RoleID = Convert.ToInt64(Frm.RoleIDs);
                            item.UserID = Cur_UserID;
                            item.CreatorID = Information.User.ID;
                            item.Creator = Information.User.FullName;
                            item.CreationDate = PublicClass.DateTimeNow();
                            item.EditorID = Information.User.ID;
                            item.Editor = Information.User.FullName;
                            item.EditTime = PublicClass.DateTimeNow();
                            item.DeleteFlag = 0;
                            list.Add(item);

                            ClientFactory<T_SYS_UserRoleDTO> httpClientFactory = new HttpClientFactory<T_SYS_UserRoleDTO>();
                            Client<T_SYS_UserRoleDTO> httpClient = httpClientFactory.VisitFactory();
                            ListEntity<T_SYS_UserRoleDTO> res = httpClient.Post(apiUrl, list);
                            if (!res.Success) XtraMessageBox.Show("添加角色失败，请稍后重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            BindRole();
                        }
                        else
                        {
                            XtraMessageBox.Show("所选的角色无效，请稍后重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    if (Flag == 1) XtraMessageBox.Show("请先保存用户信息后再分配权限！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex) { PublicClass.WriteErrorLog(this.Text, "添加角色：\r\n" + ex); }
        }

        //删除角色
        private void TSM_DelRole_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes the first selected role by posting its GUID with DeleteFlag 1, a logical
                // delete, and asks for no confirmation.
                if (grv_Role.DataRowCount > 0)
                {
                    // When rows exist but none is selected, indexing [0] throws, and the catch
                    // logs it.
                    int index = grv_Role.GetSelectedRows()[0];
                    string guid = grv_Role.GetRowCellValue(index, "GUID").ToString();

                    if (!string.IsNullOrEmpty(guid.Trim()))
                    {
                        List<T_SYS_UserRoleDTO> list = new List<T_SYS_UserRoleDTO>();
                        T_SYS_UserRoleDTO item = new T_SYS_UserRoleDTO();
                        string apiUrl = "api/admin/T_SYS_UserRole/LogicalDelete";
                        item.GUID = guid;
                        item.DeleteFlag = 1;
                        list.Add(item);

                        ClientFactory<T_SYS_UserRoleDTO> httpClientFactory = new HttpClientFactory<T_SYS_UserRoleDTO>();
                        Client<T_SYS_UserRoleDTO> httpClient = httpClientFactory.VisitFactory();
                        ListEntity<T_SYS_UserRoleDTO> res = httpClient.Post(apiUrl, list);
                        if (res.Success)
                        {
                            XtraMessageBox.Show("删除用户所属角色成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            BindRole();
                        }
                    }

                }
            }
            catch (Exception ex) { PublicClass.WriteErrorLog(this.Text, "删除角色：\r\n" + ex); }
        }

        /// <summary>
        /// 保存用户院区表
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="hospitalGUID"></param>
        /// <returns></returns>
        private bool SaveUserHospital(long userID, string hospitalGUID)
        {
            // Links a user to one hospital. It returns true without posting when the user is
            // already linked, and false when userID <= 0, the GUID is empty, or an exception is
            // caught.
            try
            {
                string apiUrl = string.Empty;

                List<T_SYS_UserHospitalDTO> list = new List<T_SYS_UserHospitalDTO>();
                T_SYS_UserHospitalDTO item = new T_SYS_UserHospitalDTO();

                if (userID > 0 && !string.IsNullOrEmpty(hospitalGUID))
                {
                    // Checks for duplicates against the Cur_UserHospitalDT snapshot from the last
                    // BindHospitalList, not against the server. Example: snapshot rows hold "A",
                    // so saving with "A" returns true at once.
                    if (Cur_UserHospitalDT != null && Cur_UserHospitalDT.Rows.Count > 0)
                    {
                        for (int i = 0; i < Cur_UserHospitalDT.Rows.Count; i++)
                        {
                            //已属于该院区
                            if (Cur_UserHospitalDT.Rows[i]["HospitalGUID"].ToString() == hospitalGUID)
                            {
                                return true;
                            }
                        }
                    }

                    apiUrl = "api/admin/T_SYS_UserHospital";
                    item.GUID = Guid.NewGuid().ToString();
                    item.HospitalGUID = hospitalGUID;

                    item.UserID = userID;
                    item.CreatorID = Information.User.ID;
                    item.Creator = Information.User.FullName;
                    item.CreationDate = PublicClass.DateTimeNow();
                    item.EditorID = Information.User.ID;
                    item.Editor = Information.User.FullName;
                    item.EditTime = PublicClass.DateTimeNow();
                    item.DeleteFlag = 0;
                    list.Add(item);

                    ClientFactory<T_SYS_UserHospitalDTO> httpClientFactory = new HttpClientFactory<T_SYS_UserHospitalDTO>();
                    Client<T_SYS_UserHospitalDTO> httpClient = httpClientFactory.VisitFactory();
                    ListEntity<T_SYS_UserHospitalDTO> res = httpClient.Post(apiUrl, list);

                    return res.Success;
                }

                return false;

            }
            catch (Exception ex) { PublicClass.WriteErrorLog(this.Text, "保存用户院区表信息，一个用户可多个院区：\r\n" + ex); return false; }
        }

        /// <summary>
        /// Adds a hospital link chosen in Form_HospitalSelect for an existing user. It tests
        /// frm.HospitalIDs for emptiness, passes frm.HospitalGUIDs to SaveUserHospital, ignores the
        /// result and reloads the list.
        /// </summary>
        private void TSM_InsertHospital_Click(object sender, EventArgs e)
        {
            try
            {
                if (Cur_UserID > 0)
                {
                    Form_HospitalSelect frm = new Form_HospitalSelect(Cur_UserID);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (!string.IsNullOrEmpty(frm.HospitalIDs.Trim()))
                        {
                            SaveUserHospital(Cur_UserID, frm.HospitalGUIDs);

                            BindHospitalList();
                        }
                        else
                        {
                            XtraMessageBox.Show("所选的所属院区无效，请稍后重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    // As with roles, only create mode explains why nothing happened.
                    if (Flag == 1) XtraMessageBox.Show("请先保存用户信息后再添加所属院区！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex) { PublicClass.WriteErrorLog(this.Text, "添加所属院区：\r\n" + ex); }
        }

        /// <summary>
        /// Logically deletes the first selected hospital link, but only while the user has more
        /// than one link, so at least one always remains.
        /// </summary>
        private void TSM_DelHospital_Click(object sender, EventArgs e)
        {
            try
            {
                if (grv_Hospital.DataRowCount > 0)
                {
                    // The count is taken from Cur_UserHospitalDT, the table bound to the grid.
                    // Example: with one row left, the delete is refused and a message explains it.
                    if (Cur_UserHospitalDT.Rows.Count > 1)
                    {
                        int index = grv_Hospital.GetSelectedRows()[0];
                        string guid = grv_Hospital.GetRowCellValue(index, "GUID").ToString();

                        if (!string.IsNullOrEmpty(guid.Trim()))
                        {

                            List<T_SYS_UserHospitalDTO> list = new List<T_SYS_UserHospitalDTO>();
                            T_SYS_UserHospitalDTO item = new T_SYS_UserHospitalDTO();

                            string apiUrl = "api/admin/T_SYS_UserHospital/LogicalDelete";
                            item.GUID = guid;
                            item.DeleteFlag = 1;
                            list.Add(item);

                            ClientFactory<T_SYS_UserHospitalDTO> httpClientFactory = new HttpClientFactory<T_SYS_UserHospitalDTO>();
                            Client<T_SYS_UserHospitalDTO> httpClient = httpClientFactory.VisitFactory();
                            ListEntity<T_SYS_UserHospitalDTO> res = httpClient.Post(apiUrl, list);
                            if (res.Success)
                            {
                                XtraMessageBox.Show("删除用户所属院区权限成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                BindHospitalList();
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("删除失败！当前只有一个所属院区，无法再删除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex) { PublicClass.WriteErrorLog(this.Text, "删除所属院区：\r\n" + ex); }
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees these keys before the focused editor
        /// does. Ctrl+S runs the save handler and Esc runs the close handler, both with null
        /// arguments.
        /// </summary>
        private void Form_UserEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.S && e.Control)
            {
                btn_Save_Click(null, null);
            }

            if (e.KeyCode == Keys.Escape)
            {
                btn_Exit_Click(null, null);
            }
        }
    }
}

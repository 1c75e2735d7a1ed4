/*
 * Signs in the user whose ID is in the UserID app setting and stores that user and the first
 * hospital link in Information. It then runs the form named by the first command-line argument, or
 * Form_MenuMain when there is none. SignIn must succeed before any form is created; otherwise a
 * message box shows and Main returns.
 */
using HL_FristAidPlatform_Public;
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;

namespace HL_FristAidPlatform_SYS
{
    public static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：登录配置的用户，打开参数指定的窗体（默认菜单管理）
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (!SignIn())
            {
                MessageBox.Show("无法获取登录用户信息，请检查接口地址！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only args[0] is read; further arguments are ignored.
            Application.Run(CreateForm(args.Length > 0 ? args[0] : "Form_MenuMain"));
        }

        /// <summary>
        /// 读取配置的登录用户及其所属院区
        /// </summary>
        public static bool SignIn()
        {
            try
            {
                // Any exception here, including Rows[0] on an empty result, makes SignIn return
                // false.
                DataTable dtUser = DBHelpClass.GetDataRow(string.Format("api/admin/T_SYS_User/{0}", ConfigurationManager.AppSettings["UserID"]));
                Information.User.ID = PublicClass.ToInt64(dtUser.Rows[0]["ID"], 0);
                Information.User.FullName = dtUser.Rows[0]["FullName"].ToString();
                DataTable dtHospital = DBHelpClass.Get(string.Format("api/admin/T_SYS_UserHospital/GetListByUserID?userID={0}", Information.User.ID));
                // A user with no hospital link still signs in, and Information.Hospital.ID keeps
                // its previous value. With several links, only the first row's HospitalGUID is
                // used.
                if (dtHospital.Rows.Count > 0)
                {
                    Information.Hospital.ID = dtHospital.Rows[0]["HospitalGUID"].ToString();
                }
                return true;
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog("登录", "读取登录用户：\r\n" + ex);
                return false;
            }
        }

        /// <summary>
        /// 按类名（菜单的FunctionName）创建窗体；用户编辑窗体打开当前用户的个人信息
        /// </summary>
        public static Form CreateForm(string name)
        {
            // A name without a dot is looked up in this namespace, so "Form_MenuMain" becomes
            // "HL_FristAidPlatform_SYS.Form_MenuMain". The true flag makes an unknown name throw
            // instead of returning null.
            Type type = typeof(Program).Assembly.GetType(name.Contains(".") ? name : "HL_FristAidPlatform_SYS." + name, true);
            // Activator.CreateInstance below calls only a public parameterless constructor, so any
            // form that needs arguments must be handled here, as this one is.
            if (type == typeof(Form_UserEdit))
            {
                return new Form_UserEdit(0);
            }
            // The cast throws when the named type is not a Form.
            return (Form)Activator.CreateInstance(type);
        }
    }
}

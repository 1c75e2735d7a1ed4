using System.Configuration;

namespace HL_FristAidPlatform_Public
{
    /// <summary>
    /// 数据库相关配置（读取App.config的appSettings）
    /// </summary>
    public class PublicClassForDataBase
    {
        /// <summary>
        /// 系统管理模块ID
        /// </summary>
        public static string Config104 { get { return ConfigurationManager.AppSettings["Config104"]; } }

        /// <summary>
        /// 胸痛中心平台ID
        /// </summary>
        public static string Config10001 { get { return ConfigurationManager.AppSettings["Config10001"]; } }

        /// <summary>
        /// 卒中中心平台ID
        /// </summary>
        public static string Config10002 { get { return ConfigurationManager.AppSettings["Config10002"]; } }

        /// <summary>
        /// 创伤救治中心平台ID
        /// </summary>
        public static string Config10003 { get { return ConfigurationManager.AppSettings["Config10003"]; } }

        /// <summary>
        /// 危重孕产妇中心平台ID
        /// </summary>
        public static string Config10004 { get { return ConfigurationManager.AppSettings["Config10004"]; } }

        /// <summary>
        /// 危重新生儿中心平台ID
        /// </summary>
        public static string Config10005 { get { return ConfigurationManager.AppSettings["Config10005"]; } }
    }
}

/*
 * Holds the logged-in user and the current hospital area in static fields shared across the
 * program; both are created empty, so their members can be read before login without the objects
 * themselves being null.
 */
using HL_FristAidPlatform_DTO;

namespace HL_FristAidPlatform_Public
{
    /// <summary>
    /// 当前登录信息
    /// </summary>
    public class Information
    {
        /// <summary>
        /// 当前登录用户
        /// </summary>
        public static T_SYS_UserDTO User = new T_SYS_UserDTO();

        /// <summary>
        /// 当前所属院区（ID为院区GUID）
        /// </summary>
        public static HospitalInfo Hospital = new HospitalInfo();

        public class HospitalInfo
        {
            public string ID { get; set; }
        }
    }
}

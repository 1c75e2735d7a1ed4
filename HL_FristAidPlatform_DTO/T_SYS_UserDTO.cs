/*
 * Plain data holder for one user record, with no logic; Information.User keeps the logged-in user
 * as an instance of it. Every member except ID is a reference or nullable type, so unset values
 * stay null.
 */
using System;

namespace HL_FristAidPlatform_DTO
{
    /// <summary>
    /// 用户
    /// </summary>
    public class T_SYS_UserDTO
    {
        public long ID { get; set; }
        public string GUID { get; set; }
        public string LoginName { get; set; }
        public string Password { get; set; }
        public string FullName { get; set; }
        public string WorkNumber { get; set; }
        public string MobilePhone { get; set; }
        public int? DepartmentsID { get; set; }
        public int? PositionID { get; set; }
        /// <summary>
        /// The image fields are raw byte arrays; Json.NET writes a byte array as a Base64 string.
        /// </summary>
        public byte[] Portrait { get; set; }
        public byte[] ElectronicSignature { get; set; }
        public int? PersonnelType { get; set; }
        public int? IsReceiveMessages { get; set; }
        public int? IsOnline { get; set; }
        public string Creator { get; set; }
        public long? CreatorID { get; set; }
        public DateTime? CreationDate { get; set; }
        public string Editor { get; set; }
        public long? EditorID { get; set; }
        public DateTime? EditTime { get; set; }
        public int? DeleteFlag { get; set; }
    }
}

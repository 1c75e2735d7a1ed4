/*
 * Plain data holder linking a user ID to a role ID, with creator and editor audit fields and a
 * delete flag; it has no logic, and every member except ID may be null.
 */
using System;

namespace HL_FristAidPlatform_DTO
{
    /// <summary>
    /// 用户角色
    /// </summary>
    public class T_SYS_UserRoleDTO
    {
        public long ID { get; set; }
        public string GUID { get; set; }
        public long? UserID { get; set; }
        public long? RoleID { get; set; }
        public string Creator { get; set; }
        public long? CreatorID { get; set; }
        public DateTime? CreationDate { get; set; }
        public string Editor { get; set; }
        public long? EditorID { get; set; }
        public DateTime? EditTime { get; set; }
        public int? DeleteFlag { get; set; }
    }
}

/*
 * Plain data holder for one role record with creator details and a delete flag; it has no logic,
 * and every member except ID may be null.
 */
using System;

namespace HL_FristAidPlatform_DTO
{
    /// <summary>
    /// 角色
    /// </summary>
    public class T_SYS_RoleDTO
    {
        public long ID { get; set; }
        public string GUID { get; set; }
        public string RoleName { get; set; }
        public string Description { get; set; }
        public string RoleOperating { get; set; }
        public string Creator { get; set; }
        public long? CreatorID { get; set; }
        public DateTime? CreationDate { get; set; }
        public int? DeleteFlag { get; set; }
    }
}

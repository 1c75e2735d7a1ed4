/*
 * Plain data holder pairing a role ID with a menu ID; either may be null.
 */
namespace HL_FristAidPlatform_DTO
{
    /// <summary>
    /// 角色菜单权限
    /// </summary>
    public class T_SYS_RoleMenuDTO
    {
        public long ID { get; set; }
        public string GUID { get; set; }
        public long? RoleID { get; set; }
        public long? MenuID { get; set; }
        public int? DeleteFlag { get; set; }
    }
}

/*
 * Plain data holder for one menu record with no logic of its own; every member except ID is a
 * reference or nullable type, so a field that is not set stays null.
 */
namespace HL_FristAidPlatform_DTO
{
    /// <summary>
    /// 系统菜单
    /// </summary>
    public class T_SYS_MenuDTO
    {
        public long ID { get; set; }
        public string GUID { get; set; }
        public int? ParentID { get; set; }
        public long? SystemModuleID { get; set; }
        public string MenuName { get; set; }
        public string ShortName { get; set; }
        public string DLLName { get; set; }
        public string FunctionName { get; set; }
        public string Icon { get; set; }
        public byte[] IconData { get; set; }
        public int? OrderBy { get; set; }
        public int? DeleteFlag { get; set; }
    }
}

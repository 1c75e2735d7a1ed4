/*
 * Plain data holder for one position record; only ID is non-nullable, so every other field may be
 * null when no value is set.
 */
using System;

namespace HL_FristAidPlatform_DTO
{
    /// <summary>
    /// 职位
    /// </summary>
    public class T_SYS_PositionDTO
    {
        public long ID { get; set; }
        public string GUID { get; set; }
        public int? HospitalID { get; set; }
        public string PositionName { get; set; }
        public string Description { get; set; }
        public int? OrderBy { get; set; }
        public int? DeleteFlag { get; set; }
        public DateTime? CreationDate { get; set; }
    }
}

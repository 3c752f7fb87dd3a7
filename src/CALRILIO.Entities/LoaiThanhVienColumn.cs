/*
 * Enumerates two LoaiThanhVien columns, numbered from 1, each tagged with its name, .NET type and
 * DbType through attributes.
 */
using System;
using System.Data;

namespace CALRILIO.Entities
{
    [Serializable()]
    public enum LoaiThanhVienColumn
    {
        [ColumnEnum("Id", typeof(Int32), DbType.Int32, true, true, false)]
        [EnumTextValue("Id")]
        Id = 1,
        /// <summary>
        /// Only this member passes an extra argument, 50, to ColumnEnum.
        /// </summary>
        [ColumnEnum("TenLoaiThanhVien", typeof(String), DbType.String, false, false, false, 50)]
        [EnumTextValue("TenLoaiThanhVien")]
        TenLoaiThanhVien = 2
    } // End enum LoaiThanhVienColumn
} // End namespace

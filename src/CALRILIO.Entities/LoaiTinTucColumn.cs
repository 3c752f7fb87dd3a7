/*
 * Enumerates two LoaiTinTuc columns, numbered from 1, each tagged with its name, .NET type and
 * DbType through attributes.
 */
using System;
using System.Data;

namespace CALRILIO.Entities
{
    [Serializable()]
    public enum LoaiTinTucColumn
    {
        [ColumnEnum("Id", typeof(Int32), DbType.Int32, true, true, false)]
        [EnumTextValue("Id")]
        Id = 1,
        /// <summary>
        /// Only this member passes an extra argument, 100, to ColumnEnum.
        /// </summary>
        [ColumnEnum("TenLoaiTinTuc", typeof(String), DbType.String, false, false, false, 100)]
        [EnumTextValue("TenLoaiTinTuc")]
        TenLoaiTinTuc = 2
    } // End enum LoaiTinTucColumn
} // End namespace

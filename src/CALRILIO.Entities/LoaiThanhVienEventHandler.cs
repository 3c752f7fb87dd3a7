/*
 * Declares the handler signature for events raised with a sender and LoaiThanhVienEventArgs.
 */
using CALRILIO.Entities;

namespace CALRILIO.Entities
{
    public delegate void LoaiThanhVienEventHandler(object sender, LoaiThanhVienEventArgs e);
}

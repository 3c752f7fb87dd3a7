/*
 * Declares the handler signature for events raised with a sender and LoaiTinTucEventArgs.
 */
using CALRILIO.Entities;

namespace CALRILIO.Entities
{
    public delegate void LoaiTinTucEventHandler(object sender, LoaiTinTucEventArgs e);
}

/*
 * Declares the handler signature for events raised with a sender and LoaiQuangCaoEventArgs.
 */
using CALRILIO.Entities;

namespace CALRILIO.Entities
{
    public delegate void LoaiQuangCaoEventHandler(object sender, LoaiQuangCaoEventArgs e);
}

using System.Windows.Forms;

namespace RF_Setting_E22_
{
    /// <summary>
    /// Application-wide filter: drops mouse-wheel messages aimed at a drop-down list, so scrolling
    /// over a list can't change a setting unseen; every other message passes.
    /// </summary>
    public class MessageFilter : IMessageFilter
    {
        private const int WM_MOUSEWHEEL = 0x020A;

        public bool PreFilterMessage(ref Message m)
        {
            return m.Msg == WM_MOUSEWHEEL && Control.FromHandle(m.HWnd) is ComboBox;
        }
    }
}

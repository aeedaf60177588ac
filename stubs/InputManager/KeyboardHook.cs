// Stand-in for InputManager.KeyboardHook, which no registry here serves. A global
// keyboard hook can't be had on this machine: this one raises KeyDown/KeyUp (the
// virtual-key code) for keys pressed while the program's own windows have focus.
using System.Windows.Forms;

namespace InputManager
{
    public static class KeyboardHook
    {
        public delegate void KeyDownEventHandler(int vkCode);
        public delegate void KeyUpEventHandler(int vkCode);
        public static event KeyDownEventHandler KeyDown;
        public static event KeyUpEventHandler KeyUp;

        public static void InstallHook()
        {
            Application.AddMessageFilter(new Filter());
        }

        class Filter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                int vk = (int)m.WParam;
                if (m.Msg == 0x100 || m.Msg == 0x104)
                    KeyDown?.Invoke(vk);
                else if (m.Msg == 0x101 || m.Msg == 0x105)
                    KeyUp?.Invoke(vk);
                return false;
            }
        }
    }
}

using System;
using System.Windows.Forms;

namespace _483OnlineFullWorld
{
    static class Start
    {
        [STAThread]
        static void Main()
        {
            try
            {
                Application.Run(new OnlineBrowserForm());
            }
            catch (ObjectDisposedException)
            {
                // Mono still reaches for the window of a maximized form that closed in its Load.
            }
        }
    }
}

using System;
using System.Windows.Forms;

namespace _483OnlineFullWorld
{
    /// <summary>
    /// The Send Mail window. Form1.Designer.cs keeps its menu item disabled.
    /// </summary>
    public class email : Form
    {
        private static email singleton;

        public static email getEmail()
        {
            if (singleton == null || singleton.IsDisposed)
                singleton = new email();
            return singleton;
        }

        private email()
        {
            Text = "Send Mail";
        }
    }
}

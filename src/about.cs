/*
 * A fixed-size tool window that shows the product name and version that Application reads from the
 * assembly. getAbout keeps one instance and builds a new one once the old one is disposed.
 */
using System;
using System.Windows.Forms;

namespace _483OnlineFullWorld
{
    /// <summary>
    /// The program's name and version.
    /// </summary>
    public class about : Form
    {
        private static about singleton;

        public static about getAbout()
        {
            // A closed window is disposed and cannot be shown again.
            if (singleton == null || singleton.IsDisposed)
                singleton = new about();
            return singleton;
        }

        private about()
        {
            Label name = new Label();
            name.Text = Application.ProductName + " " + Application.ProductVersion;
            name.Dock = DockStyle.Fill;
            name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Controls.Add(name);
            ClientSize = new System.Drawing.Size(300, 80);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Text = "About";
        }
    }
}

/*
 * A single browser window for the game's help pages. Each getHelp call reuses the window, building
 * it again only once it is disposed, then retitles it with the url and navigates there.
 */
using System;
using System.Windows.Forms;

namespace _483OnlineFullWorld
{
    /// <summary>
    /// The Rules, FAQs and Videos pages of the game's site.
    /// </summary>
    public class help : Form
    {
        private static help singleton;

        private WebBrowser page;

        public static help getHelp(string url)
        {
            if (singleton == null || singleton.IsDisposed)
                singleton = new help();
            singleton.Text = "Help - " + url;
            singleton.page.Navigate(url);
            return singleton;
        }

        private help()
        {
            page = new WebBrowser();
            page.Dock = DockStyle.Fill;
            Controls.Add(page);
            ClientSize = new System.Drawing.Size(800, 600);
        }
    }
}

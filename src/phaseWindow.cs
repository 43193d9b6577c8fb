using System;
using System.Drawing;
using System.Windows.Forms;

namespace _483OnlineFullWorld
{
    /// <summary>
    /// Base of the phase windows: the phase's rule and the money left, shown again each time Form1
    /// activates the window, and payment from PlayerInfo.resources.
    /// </summary>
    public class phaseWindow : Form
    {
        private Label info;
        private string rule;

        protected phaseWindow(string title, string rule)
        {
            this.rule = rule;
            info = new Label();
            info.Location = new Point(10, 10);
            info.Size = new Size(300, 75);
            Controls.Add(info);
            ClientSize = new Size(320, 95);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            // Top right, over the banner rather than the map or the phase menu.
            StartPosition = FormStartPosition.Manual;
            Location = new Point(Screen.PrimaryScreen.WorkingArea.Right - 340, 30);
            Text = title;
            showMoney();
        }

        protected void showMoney()
        {
            info.Text = rule + Environment.NewLine + Environment.NewLine + "Money left: " + PlayerInfo.resources;
        }

        protected override void OnActivated(EventArgs e)
        {
            showMoney();
            base.OnActivated(e);
        }

        /// <summary>
        /// Takes cost from the player's money, or says that it is short and takes nothing.
        /// </summary>
        protected bool pay(int cost)
        {
            if (cost > PlayerInfo.resources)
            {
                MessageBox.Show("Not enough money: this costs " + cost + " and you have " + PlayerInfo.resources + ".");
                return false;
            }
            PlayerInfo.resources -= cost;
            showMoney();
            return true;
        }

        /// <summary>
        /// Pays price for each unit counted and for extra ones, adds the counts to the order and
        /// clears them. False when nothing is counted or the money is short.
        /// </summary>
        protected bool order(NumericUpDown[] counts, int[] toPlace, int extra, int price)
        {
            int number = extra;
            foreach (NumericUpDown count in counts)
                number += (int)count.Value;
            if (number == 0 || !pay(number * price))
                return false;
            for (int i = 0; i < counts.Length; i++)
            {
                toPlace[i] += (int)counts[i].Value;
                counts[i].Value = 0;
            }
            return true;
        }

        /// <summary>
        /// Adds a row with a count box per name below the rule, and a button at the end.
        /// </summary>
        protected NumericUpDown[] addCounts(string[] names, Button action)
        {
            NumericUpDown[] counts = new NumericUpDown[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                Label name = new Label();
                name.Text = names[i];
                name.Location = new Point(10, ClientSize.Height + 3);
                name.Size = new Size(120, 20);
                counts[i] = new NumericUpDown();
                counts[i].Maximum = 1000;
                counts[i].Location = new Point(140, ClientSize.Height);
                counts[i].Size = new Size(80, 20);
                Controls.Add(name);
                Controls.Add(counts[i]);
                ClientSize = new Size(ClientSize.Width, ClientSize.Height + 25);
            }
            addButton(action);
            return counts;
        }

        private void addButton(Button action)
        {
            action.Location = new Point(140, ClientSize.Height + 5);
            action.Size = new Size(80, 25);
            Controls.Add(action);
            ClientSize = new Size(ClientSize.Width, ClientSize.Height + 40);
        }
    }
}

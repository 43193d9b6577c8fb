using System;
using System.Windows.Forms;

namespace _483OnlineFullWorld
{
    /// <summary>
    /// Phase 9: the player picks the nation that a clicked territory goes to, and gives money to
    /// nations (Module.m_gifts).
    /// </summary>
    public class gifts : phaseWindow
    {
        private static gifts singleton;

        private ComboBox nations;
        private NumericUpDown[] amount;

        public static gifts getGifts()
        {
            if (singleton == null || singleton.IsDisposed)
                singleton = new gifts();
            return singleton;
        }

        private gifts()
            : base("Gifts", "Pick a nation, then click a territory of yours to give it to them, or give them money.")
        {
            nations = new ComboBox();
            nations.DropDownStyle = ComboBoxStyle.DropDownList;
            nations.Items.AddRange(Module.dispNames);
            nations.Location = new System.Drawing.Point(10, ClientSize.Height);
            nations.Width = 210;
            Controls.Add(nations);
            ClientSize = new System.Drawing.Size(ClientSize.Width, ClientSize.Height + 30);
            Button give = new Button();
            give.Text = "Give";
            give.Click += new EventHandler(give_Click);
            amount = addCounts(new string[] { "money" }, give);
        }

        private void give_Click(object sender, EventArgs e)
        {
            int money = (int)amount[0].Value;
            if (nations.SelectedIndex < 0 || money == 0 || !pay(money))
                return;
            Module.m_gifts[nations.SelectedIndex] += money;
            amount[0].Value = 0;
        }

        /// <summary>
        /// The index in Module.nNames of the nation picked for a territory, -1 when none is picked.
        /// </summary>
        public int finishGiftTerritory()
        {
            return nations.SelectedIndex;
        }
    }
}

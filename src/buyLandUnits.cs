using System;
using System.Windows.Forms;

namespace _483OnlineFullWorld
{
    /// <summary>
    /// Phase 4: the player orders land units and a port and pays for them; Form1 places the order
    /// in the territory that the player then clicks.
    /// </summary>
    public class buyLandUnits : phaseWindow
    {
        private const int PRICE = 10;

        private static buyLandUnits singleton;

        private NumericUpDown[] counts;
        private CheckBox port;
        private int[] toPlace = new int[UnitInfo.lunits.Length];
        private bool portToPlace;

        public static buyLandUnits getLandUnits()
        {
            if (singleton == null || singleton.IsDisposed)
                singleton = new buyLandUnits();
            return singleton;
        }

        private buyLandUnits()
            : base("Buy Land Units", "A land unit or a port costs " + PRICE + ". Buy, then click an incorporated territory of yours with a city to place the order.")
        {
            Button buy = new Button();
            buy.Text = "Buy";
            buy.Click += new EventHandler(buy_Click);
            counts = addCounts(UnitInfo.lunits, buy);
            port = new CheckBox();
            port.Text = "port";
            port.Location = new System.Drawing.Point(10, buy.Top);
            Controls.Add(port);
        }

        private void buy_Click(object sender, EventArgs e)
        {
            if (order(counts, toPlace, port.Checked ? 1 : 0, PRICE))
            {
                portToPlace = portToPlace || port.Checked;
                port.Checked = false;
            }
        }

        public bool isAnythingToPlace()
        {
            return portToPlace || get_total_num_units() > 0;
        }

        /// <summary>
        /// One count per entry of UnitInfo.lunits.
        /// </summary>
        public int[] get_units_to_place()
        {
            return toPlace;
        }

        public int get_total_num_units()
        {
            int total = 0;
            foreach (int number in toPlace)
                total += number;
            return total;
        }

        public bool isPort()
        {
            return portToPlace;
        }

        /// <summary>
        /// Gives back the port's price when the territory already has a port.
        /// </summary>
        public void refund_port()
        {
            portToPlace = false;
            PlayerInfo.resources += PRICE;
            showMoney();
        }

        public void finish_purchase()
        {
            toPlace = new int[UnitInfo.lunits.Length];
            portToPlace = false;
        }
    }
}

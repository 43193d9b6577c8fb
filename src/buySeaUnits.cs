using System;
using System.Windows.Forms;

namespace _483OnlineFullWorld
{
    /// <summary>
    /// Phase 5: the player orders ships and pays for them; Form1 places the order in the sea that
    /// the player then clicks.
    /// </summary>
    public class buySeaUnits : phaseWindow
    {
        private const int PRICE = 10;

        private static buySeaUnits singleton;

        private NumericUpDown[] counts;
        private int[] toPlace = new int[UnitInfo.sunits.Length];

        public static buySeaUnits getSeaUnits()
        {
            if (singleton == null || singleton.IsDisposed)
                singleton = new buySeaUnits();
            return singleton;
        }

        private buySeaUnits()
            : base("Buy Ships", "A ship costs " + PRICE + ". Buy, then click a sea next to a port of yours to place the order.")
        {
            Button buy = new Button();
            buy.Text = "Buy";
            buy.Click += new EventHandler(buy_Click);
            counts = addCounts(UnitInfo.sunits, buy);
        }

        private void buy_Click(object sender, EventArgs e)
        {
            order(counts, toPlace, 0, PRICE);
        }

        public bool isAnythingToPlace()
        {
            return Array.Exists(toPlace, number => number > 0);
        }

        /// <summary>
        /// One count per entry of UnitInfo.sunits.
        /// </summary>
        public int[] get_units_to_place()
        {
            return toPlace;
        }

        public void finish_purchase()
        {
            toPlace = new int[UnitInfo.sunits.Length];
        }
    }
}

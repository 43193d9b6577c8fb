/*
 * Builds a read-only window for one territory. A label shows its owner, resources, city, port,
 * incorporation and core, and a grid gives one row per nation tallying that nation's land units
 * and tribal cities that end their move there. Opening a new window closes the old one, and
 * OnClosed clears the shared reference, so the argument-free getter returns null once the window
 * is closed.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace _483OnlineFullWorld
{
    /// <summary>
    /// Shows a territory's details and, per nation, the units that end their move in it. At most
    /// one of these windows is kept at a time.
    /// </summary>
    class territoryInformation : Form
    {
        private static territoryInformation singleton;

        private Label details;
        private DataGridView troops;

        public static territoryInformation getTerritoryInformation(terrBox territory, ArrayList units)
        {
            // The old window is closed so that a new one shows this territory. Closing clears or
            // disposes singleton, and the check below catches either case.
            if (singleton != null)
            {
                singleton.Close();
            }

            if (singleton == null || singleton.IsDisposed)
            {
                singleton = new territoryInformation(territory, units);
            }

            return singleton;
        }

        public static territoryInformation getTerritoryInformation()
        {
            return singleton;
        }

        public static void forceClose()
        {
            if (singleton != null)
            {
                singleton.Close();
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            singleton = null;
            base.OnClosed(e);
        }

        private territoryInformation(terrBox territory, ArrayList units)
        {
            InitializeComponent();

            // An owner that is not in Module.nNames is shown as its raw string.
            int owner = Array.IndexOf(Module.nNames, territory.owner);
            details.Text = territory.label + " of " + (owner >= 0 ? Module.dispNames[owner] : territory.owner)
                + Environment.NewLine + "Resources: " + territory.resources + "   City: " + (territory.fort > 0 ? "yes" : "no")
                + "   Port: " + (territory.port ? "yes" : "no") + "   Incorporated: " + (territory.inc ? "yes" : "no")
                + Environment.NewLine + "Core of: " + territory.core;

            // Columns after the nation: the land unit indices 3, 0, 4, 1, 2, then tribal cities.
            int[] columnOf = { 2, 4, 5, 1, 3 };
            int[][] counts = new int[Module.nNames.Length][];
            foreach (Box unit in units)
            {
                int nIndex = Array.IndexOf(Module.nNames, unit.owner);
                // Only indices 0 to 4 and 10 count, so ships, the multi marker and ports are
                // skipped.
                bool landUnit = unit.unitIndex < UnitInfo.lunits.Length || unit.unitIndex == 10;
                if (unit.endCountry == territory.name && landUnit && nIndex >= 0)
                {
                    // Rows exist only for nations with at least one matching unit. Slot 0 holds
                    // the name, slots 1 to 5 the land units and slot 6 tribal cities.
                    if (counts[nIndex] == null)
                        counts[nIndex] = new int[7];
                    // An infantry box (index 3) with number 2 adds 2 to slot 1, the Infantry
                    // column.
                    counts[nIndex][unit.unitIndex == 10 ? 6 : columnOf[unit.unitIndex]] += unit.number;
                }
            }

            for (int n = 0; n < counts.Length; n++)
            {
                if (counts[n] != null)
                {
                    string[] row = Array.ConvertAll(counts[n], c => c.ToString());
                    row[0] = Module.dispNames[n];
                    troops.Rows.Add(row);
                }
            }
        }

        private void InitializeComponent()
        {
            this.details = new Label();
            this.troops = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.troops)).BeginInit();
            this.SuspendLayout();
            this.details.Location = new System.Drawing.Point(14, 12);
            this.details.Size = new System.Drawing.Size(666, 50);
            this.troops.AllowUserToAddRows = false;
            this.troops.AllowUserToDeleteRows = false;
            this.troops.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.troops.ColumnCount = 7;
            string[] headers = { "Nation", "Infantry", "Cavalry", "Knight", "Artillery", "General", "Tribal City" };
            for (int i = 0; i < headers.Length; i++)
                this.troops.Columns[i].HeaderText = headers[i];
            this.troops.Location = new System.Drawing.Point(14, 70);
            this.troops.ReadOnly = true;
            this.troops.Size = new System.Drawing.Size(666, 122);
            this.ClientSize = new System.Drawing.Size(692, 204);
            this.Controls.Add(this.details);
            this.Controls.Add(this.troops);
            this.Text = "Territory Information";
            ((System.ComponentModel.ISupportInitialize)(this.troops)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

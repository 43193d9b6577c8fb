/*
 * Counts the ships in one sea zone, and the cargo they carry, for each nation, and shows the
 * totals in a grid, with at most one such window kept open. getSeaInformation closes any open
 * window and builds a new one from the given units. The constructor counts ships by type and cargo
 * by unit index, credits cargo to the ship owner's nation, and adds a row for each nation that has
 * a ship there. OnClosed clears the shared static reference.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;




namespace _483OnlineFullWorld
{
    public class seaInformation : Form
    {
        

        private static seaInformation singleton;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.DataGridView troops;
        private System.Windows.Forms.DataGridViewTextBoxColumn nation;
        private System.Windows.Forms.DataGridViewTextBoxColumn mm;
        private System.Windows.Forms.DataGridViewTextBoxColumn fri;
        private System.Windows.Forms.DataGridViewTextBoxColumn sol;
        private System.Windows.Forms.DataGridViewTextBoxColumn inf;
        private System.Windows.Forms.DataGridViewTextBoxColumn cav;
        private System.Windows.Forms.DataGridViewTextBoxColumn kni;
        private System.Windows.Forms.DataGridViewTextBoxColumn art;
        private System.Windows.Forms.DataGridViewTextBoxColumn gen;
        private System.Windows.Forms.WebBrowser webBrowser2;

        /// <summary>
        /// Closing the old window normally runs OnClosed, which nulls singleton, so the check below
        /// creates a form for the new sea and units.
        /// </summary>
        public static seaInformation getSeaInformation(string seaName, ArrayList units)
        {
            if (singleton != null)
            {
                singleton.Close();
            }

            if (singleton == null || singleton.IsDisposed)
            {
                singleton = new seaInformation(seaName, units);
            }

            return singleton;

           

        }

        public static seaInformation getSeaInformation()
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
            // Clearing the reference makes the parameterless getSeaInformation return null once
            // the window is closed.
            singleton = null;
            base.OnClosed(e);
        }

        private seaInformation(string seaName, ArrayList units)
        {
            int[] MMCount = new int[Module.nNames.Length];
            int[] FriCount = new int[Module.nNames.Length];
            int[] SolCount = new int[Module.nNames.Length];
            int[] ArtCount = new int[Module.nNames.GetUpperBound(0) + 1];
            int[] GenCount = new int[Module.nNames.GetUpperBound(0) + 1];
            int[] KnightCount = new int[Module.nNames.GetUpperBound(0) + 1];
            int[] CavCount = new int[Module.nNames.GetUpperBound(0) + 1];
            int[] InfCount = new int[Module.nNames.GetUpperBound(0) + 1];

            // The troop's unitIndex picks the array: 0 cavalry, 1 artillery, 2 general, 3
            // infantry, 4 knight; each array is indexed by nation.
            int[][] cargoCount = { CavCount, ArtCount, GenCount, InfCount, KnightCount };
            // The ship type's position in UnitInfo.sunits picks the array: 0 ship of the line, 1
            // frigate, 2 merchantmen.
            int[][] shipCount = { SolCount, FriCount, MMCount };
            // Marks nations with at least one ship in the zone; only those nations get a grid row.
            bool[] displayNation = new bool[Module.nNames.Length];

            InitializeComponent();



            int intType;

            //Go through all the units in the zone and add their counts
            for (int i = 0; i < units.Count; i++)
            {

                // Only units whose endCountry is this sea count, and among them only ships; troops
                // are counted only through ship cargo.
                if (((Box)units[i]).endCountry == seaName)   //if the unit is in that zone
                {
                    // Loaded Ships
                    if (isShip(((Box)units[i]).unitIndex))
                    {
                        shipBox currentShip = ((shipBox)units[i]);

                        intType = Array.IndexOf(UnitInfo.sunits, currentShip.unitType);



                        

                        int nIndex = Array.IndexOf(Module.nNames, currentShip.owner);
                        // Ships add their number, so a box of 3 frigates adds 3.
                        shipCount[intType][nIndex] += currentShip.number;
                        displayNation[nIndex] = true;

                        // A ship with unitIndex 6 reports itself unloaded, so its cargo is never
                        // counted.
                        if (currentShip.isLoaded())
                        {
                            //Go through all of the units on board
                            for (int j = 0; j <= currentShip.maxLoad; j++)
                            {

                                // Slots run from 0 through maxLoad inclusive, so shipCargo needs
                                // maxLoad+1 entries.
                                if (currentShip.shipCargo[j] != null)  //If that slot on the ship isn't empty
                                {
                                    unitBox currentTroop = currentShip.shipCargo[j];

                                    // Each filled slot adds one, credited to the ship owner's
                                    // nation rather than the troop's.
                                    cargoCount[(currentTroop.unitIndex)][nIndex] += 1;
                                    

                                }
                            }//end loop through currentShip.shipCargo
                        }//end isLoaded
                    }//end isShip

                   
                }//end if in zone
                
            }//end loop through units

            //Write it out

            for (int x = 0; x < displayNation.Length; x++)
            {
                // Values follow the grid's column order: merchantmen, frigate, ship of the line,
                // infantry, cavalry, knight, artillery, general.
                if (displayNation[x])
                {
                    troops.Rows.Add(new string[]{Module.dispNames[x],MMCount[x].ToString(),FriCount[x].ToString(),SolCount[x].ToString(),
                        InfCount[x].ToString(), CavCount[x].ToString(), KnightCount[x].ToString(),ArtCount[x].ToString(), GenCount[x].ToString()});
                }
            }








        }//end Sea


        /// <summary>
        /// Unit indexes 5, 6 and 7 count as ships.
        /// </summary>
        private bool isShip(int i)
        {
            return (i == 6 || i == 7 || i == 5);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.troops = new System.Windows.Forms.DataGridView();
            this.nation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cav = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.art = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.troops)).BeginInit();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.AllowNavigation = false;
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.Location = new System.Drawing.Point(380, 12);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(300, 250);
            this.webBrowser1.TabIndex = 8;
            this.webBrowser1.Url = new System.Uri("http://strategy-game.example/banner_includes/vc-rectangle.html", System.UriKind.Absolute);
            // 
            // troops
            // 
            this.troops.AllowUserToAddRows = false;
            this.troops.AllowUserToDeleteRows = false;
            this.troops.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.troops.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.troops.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nation,
            this.mm,
            this.fri,
            this.sol,
            this.inf,
            this.cav,
            this.kni,
            this.art,
            this.gen});
            this.troops.Location = new System.Drawing.Point(14, 268);
            this.troops.Name = "troops";
            this.troops.ReadOnly = true;
            this.troops.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.troops.Size = new System.Drawing.Size(666, 122);
            this.troops.TabIndex = 9;
            // 
            // nation
            // 
            this.nation.HeaderText = "Nation";
            this.nation.Name = "nation";
            this.nation.ReadOnly = true;
            // 
            // mm
            // 
            this.mm.HeaderText = "Merchantmen";
            this.mm.Name = "mm";
            this.mm.ReadOnly = true;
            // 
            // fri
            // 
            this.fri.HeaderText = "Frigate";
            this.fri.Name = "fri";
            this.fri.ReadOnly = true;
            // 
            // sol
            // 
            this.sol.HeaderText = "Ship of the Line";
            this.sol.Name = "sol";
            this.sol.ReadOnly = true;
            // 
            // inf
            // 
            this.inf.HeaderText = "Infantry";
            this.inf.Name = "inf";
            this.inf.ReadOnly = true;
            // 
            // cav
            // 
            this.cav.HeaderText = "Cavalry";
            this.cav.Name = "cav";
            this.cav.ReadOnly = true;
            // 
            // kni
            // 
            this.kni.HeaderText = "Knight";
            this.kni.Name = "kni";
            this.kni.ReadOnly = true;
            // 
            // art
            // 
            this.art.HeaderText = "Artillery";
            this.art.Name = "art";
            this.art.ReadOnly = true;
            // 
            // gen
            // 
            this.gen.HeaderText = "General";
            this.gen.Name = "gen";
            this.gen.ReadOnly = true;
            // 
            // webBrowser2
            // 
            this.webBrowser2.AllowNavigation = false;
            this.webBrowser2.AllowWebBrowserDrop = false;
            this.webBrowser2.Location = new System.Drawing.Point(105, 396);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.ScrollBarsEnabled = false;
            this.webBrowser2.Size = new System.Drawing.Size(468, 60);
            this.webBrowser2.TabIndex = 11;
            this.webBrowser2.Url = new System.Uri("http://www.strategy-game.example/banner_includes/multi.php", System.UriKind.Absolute);
            // 
            // seaInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 461);
            this.Controls.Add(this.webBrowser2);
            this.Controls.Add(this.troops);
            this.Controls.Add(this.webBrowser1);
            this.Name = "seaInformation";
            this.Text = "Sea Zone Information";
            ((System.ComponentModel.ISupportInitialize)(this.troops)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

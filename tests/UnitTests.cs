/*
 * Drives a disposable Game through presses, drags, right-clicks and key presses at fixed screen
 * points, then checks unit boxes found by owner, type and location, along with private fields and
 * the information windows. The tests cover ship selection, phase-gated ship moves with cargo,
 * splitting and joining stacks, and opening territory and sea windows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace _483OnlineFullWorld.Tests
{
    public class UnitTests
    {
        static readonly Point merchantman = new Point(75, 693), sol = new Point(535, 693), wrapSquare = new Point(55, 635);

        /// <summary>
        /// Gives the sea's index in the getSNames array, which also indexes the selectedSea flags;
        /// an unknown name gives -1.
        /// </summary>
        static int Sea(string name)
        {
            return Array.IndexOf(new GetStaticMapVariables().getSNames(), name);
        }

        [Fact]
        public void PressingAnOwnShipSelectsItAndLightsTheSeasItMayReach()
        {
            using (Game game = new Game())
            {
                game.Press(merchantman);
                Box ship = game.Unit("england", "merchantman", "barents");
                bool[] lit = game.Field<bool[]>("selectedSea");

                Assert.True(ship.selected);
                // Selecting the ship also moves its box to the end of game.Units.
                Assert.Same(ship, game.Units[game.Units.Count - 1]);
                Assert.True(lit[Sea("artic")] && lit[Sea("barents")]);
                Assert.False(lit[Sea("norwegian")]);

                game.Release(merchantman);
                // The point 80 pixels above province 4 hits a French unit, which England's press
                // neither selects nor adds to selectedUnits.
                game.Press(Game.Province(4) + new Size(0, -80));                             // french infantry
                Assert.False(game.Unit("france", "infantry", "naryanmar").selected);
                Assert.Empty(game.Field<System.Collections.ArrayList>("selectedUnits"));
            }
        }

        [Fact]
        public void InPhaseOneAShipMovesByDragIntoItsMoveTableOrByWrapWithItsCargo()
        {
            using (Game game = new Game())
            {
                shipBox ship = (shipBox)game.Unit("england", "merchantman", "barents");
                Box cargo = ship.shipCargo[0];
                // In phase 0 a drag leaves the ship where it was.
                game.Drag(merchantman, Game.Sea(2));                                          // not yet phase 1
                Assert.Equal("barents", ship.endCountry);

                game.NextPhase();
                game.Drag(merchantman, Game.Sea(2));                                          // norwegian: not in its table
                Assert.Equal("barents", ship.endCountry);
                // An offset of (340, 60) lands in the artic, which is in the ship's move table,
                // and the cargo follows at (+11, -2) from the ship's corner.
                game.Drag(merchantman, merchantman + new Size(340, 60));
                Assert.Equal("artic", ship.endCountry);
                Assert.Equal(ship.left + 11, cargo.left);
                Assert.Equal(ship.top - 2, cargo.top);

                game.Drag(merchantman + new Size(340, 60), merchantman);                      // back to its start
                Assert.Equal("barents", ship.endCountry);
                // Dropping on wrapSquare also reaches the artic but places the ship at (380, 650),
                // with the cargo still offset by 11.
                game.Drag(merchantman, wrapSquare);
                Assert.Equal("artic", ship.endCountry);
                Assert.Equal(new Point(380, 650), new Point(ship.left, ship.top));
                Assert.Equal(ship.left + 11, cargo.left);
            }
        }

        [Fact]
        public void RightClickSplitsStacksInPhasesOneToThreeAndJJoinsThem()
        {
            using (Game game = new Game())
            {
                Point infantry = new Point(82, 145);
                Box stack = game.Unit("england", "infantry", "serdylosk");
                // A right-click in phase 0 leaves the stack of 3 unsplit.
                game.RightClick(infantry);
                Assert.Equal(3, stack.number);                                                // phase 0

                // In phase 2 each right-click moves one unit from 3 into the child stack, giving 1
                // and 2 after two clicks, and 'j' folds the child back to 3 and drops it from
                // Units.
                game.ToPhase(2);
                game.RightClick(infantry);
                game.RightClick(infantry);
                unitBox child = ((unitBox)stack).childStack;
                Assert.Equal(1, stack.number);
                Assert.Equal(2, child.number);
                game.Key('j');
                Assert.Equal(3, stack.number);
                Assert.DoesNotContain(child, game.Units.ToArray());

                // In the next phase the same two clicks leave three separate English infantry
                // boxes in serdylosk (1 + 1 + 1), and 'j' joins them into one.
                game.NextPhase();
                game.RightClick(infantry);
                game.RightClick(infantry);
                Assert.Equal(1, stack.number);
                Assert.Equal(3, CountOf(game, "infantry", "serdylosk"));
                game.Key('j');
                Assert.Equal(1, CountOf(game, "infantry", "serdylosk"));
            }
        }

        /// <summary>
        /// Counts only England's boxes whose type and endCountry match.
        /// </summary>
        static int CountOf(Game game, string type, string location)
        {
            int count = 0;
            foreach (Box b in game.Units)
                if (b.owner == "england" && b.unitType == type && b.endCountry == location)
                    count++;
            return count;
        }

        [Fact]
        public void RightClickOpensTheTerritoryOrSeaWindow()
        {
            using (Game game = new Game())
            {
                // Province 4 opens the territory window, with one row per nation holding troops
                // there.
                game.RightClick(Game.Province(4));
                territoryInformation territory = territoryInformation.getTerritoryInformation();
                DataGridView rows = Game.Get<DataGridView>(territory, "troops");
                Assert.True(territory.Visible);
                Assert.StartsWith("Naryan-Mar of France", Game.Get<Label>(territory, "details").Text);
                Assert.Equal(new[] { "Spain", "1", "0", "0", "0", "0", "0" }, Cells(rows.Rows[0]));
                Assert.Equal(new[] { "France", "2", "0", "1", "0", "0", "0" }, Cells(rows.Rows[1]));

                game.RightClick(Game.Sea(8));
                seaInformation sea = seaInformation.getSeaInformation();
                Assert.True(sea.Visible);
                Assert.Equal(new[] { "France", "1", "0", "0", "0", "0", "1", "0", "0" }, Cells(Game.Get<DataGridView>(sea, "troops").Rows[0]));

                // New right-clicks dispose of both open windows, and getTerritoryInformation then
                // returns a window for province 6.
                game.RightClick(Game.Province(6));
                game.RightClick(Game.Sea(1));
                Assert.True(territory.IsDisposed && sea.IsDisposed);
                Assert.StartsWith("Ovdel of Samoyedes", Game.Get<Label>(territoryInformation.getTerritoryInformation(), "details").Text);
            }
        }

        /// <summary>
        /// Each cell value is cast to string, so a cell holding another type would throw.
        /// </summary>
        static string[] Cells(DataGridViewRow row)
        {
            string[] cells = new string[row.Cells.Count];
            for (int i = 0; i < cells.Length; i++)
                cells[i] = (string)row.Cells[i].Value;
            return cells;
        }
    }
}

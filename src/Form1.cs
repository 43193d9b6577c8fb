using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using Tao.FreeGlut;
using Tao.OpenGl;
using Moves = _483OnlineFullWorld.Europe1483Moves;

namespace _483OnlineFullWorld {
    
    public partial class Form1 : Form {
        // vars
        private const int BUFSIZE = 80;
        /// <summary>
        /// Each wheel notch or z/x key multiplies or divides pz by this factor. Two notches in from
        /// 1.0 give 1.21, and one notch out gives about 0.909. checkMapBounds then clamps the
        /// result between MAX_ZOOM_OUT and MAX_ZOOM_IN.
        /// </summary>
        private const double ZOOM_INCREMENT = 1.1;
        /// <summary>
        /// Below this zoom factor the draw methods skip sea and territory names, city digits,
        /// resource numbers, wrap labels and unit counts, and only shapes are drawn. At pz 0.7 or
        /// above, the text is drawn.
        /// </summary>
        private const double TEXT_ZOOM_OUT_LIMIT = 0.7;
        /// <summary>
        /// Init multiplies every unit and shield outline coordinate by this factor when it compiles
        /// the display lists, so a point at (10, 20) in Coords.coordReference ends up at (11, -22).
        /// Label positions from Coords.lblReference are not scaled.
        /// </summary>
        private const double UNIT_SCALING = 1.1;
        
        private static string fontFace = "Comic Sans MS";
        /// <summary>
        /// textureFont is set to the very same Font object as labelFont, not to a second font.
        /// </summary>
        private static Font labelFont = new Font(fontFace, 9);
        private static Font textureFont = labelFont;

        /// <summary>
        /// Text drawing mode. FONT_BITMAP draws GLUT bitmap fonts at a raster position, so glyph
        /// size stays fixed in screen pixels. FONT_TEXTURE draws textured quads from the glyph
        /// atlas through drawStringTexture, and these scale with zoom. The View menu's Low and High
        /// items switch between the two.
        /// </summary>
        private enum iFontOptions {
            FONT_BITMAP,
            FONT_TEXTURE
        }

        /// <summary>
        /// When true, map_Load enables and shows the nation combo box.
        /// toolStripComboBox1_TextChanged then lets the box's text replace nation and the tribal
        /// flag.
        /// </summary>
        private bool isDebug; // set this to display all info for testing purposes
    
        /// <summary>
        /// Pixel size of the title bitmap read in Init. draw_background_and_title uses it as the
        /// size of the full-world background quad, at one map unit per pixel.
        /// </summary>
        private int titleWidth;
        private int titleHeight;
    
        /// <summary>
        /// Smallest zoom factor allowed, computed in map_Load from the map and window sizes.
        /// MAX_ZOOM_IN, the largest, is set to 5 there.
        /// </summary>
        private double MAX_ZOOM_OUT;
        private int MAX_ZOOM_IN;
        
        /// <summary>
        /// map_Load replaces these defaults with the values from GetStaticMapVariables. They are in
        /// map units, the same units as the polygon coordinates in Coords.
        /// </summary>
        private int MAP_HEIGHT = 5328;
        private int MAP_WIDTH = 11736;
        
        /// <summary>
        /// px is the horizontal pan in map units and stays at or below 0, so -px is the map x at
        /// the left window edge. py is the vertical scroll in map units and stays at or above 0,
        /// giving the map y at the top edge. checkMapBounds keeps both inside the map.
        /// </summary>
        private double px, py; // panning vars
        /// <summary>
        /// Zoom factor, in screen pixels per map unit. 1.0 shows the map at its native size and 2.0
        /// doubles it.
        /// </summary>
        private double pz = 1.0; // zooming var
        /// <summary>
        /// Set once in map_Load to the window's starting height minus the map height, for example
        /// 600 - 5328 = -4728.
        /// </summary>
        private int MAP_OFFSET; // offset used to right justify map (0) and center map in y direction.
        
        // textures
        static int territory;
        /// <summary>
        /// territory is the base of one display list per territory polygon in Coords.cc, and
        /// seaZone is the base of one per sea polygon in Coords.sc. base + i is both the list and
        /// the selection name of entry i, so subtracting the base from a hit name gives back the
        /// index into tInfo and pnames, or into snames.
        /// </summary>
        static int seaZone;
        /// <summary>
        /// Base of one display list per shape in Coords.coordReference, addressed by unit type
        /// index. draw_units also loads unitImage + i as the selection name of the unit at position
        /// i in units, so getUnitName subtracts this base to get an index into units, not a type.
        /// </summary>
        static int unitImage;
        /// <summary>
        /// Base of one shield-shape list per entry in Coords.shieldReference. draw_units draws the
        /// shield in the owner's color over the black unit outline.
        /// </summary>
        static int shieldImage;
        /// <summary>
        /// Base of two circle lists. symbols is a black disc of radius 10, and symbols + 1 is a
        /// disc of radius 7 with its own color recorded in the list. Cities draw both; the resource
        /// badge draws only the black disc.
        /// </summary>
        static int symbols;
        /// <summary>
        /// Base of one display list per wrap entry, each a 30 by 30 black square. wrapEdge + i is
        /// also the selection name for edges[i].
        /// </summary>
        static int wrapEdge;
        /// <summary>
        /// Single texture holding the title bitmap used as the full-world background; OnClosing
        /// deletes it.
        /// </summary>
        static int[] textInt;
        static int[] mapLandText;
        static int[] mapSeaText;
        static int[] numbersText;
        /// <summary>
        /// Single RGBA texture holding the glyph atlas used by drawStringTexture; the image file
        /// name comes from txtClass.getFile().
        /// </summary>
        static int[] characters;
        
        /// <summary>
        /// Static, so the chosen text mode carries over across Form1 instances within the process.
        /// </summary>
        static iFontOptions fontOption = iFontOptions.FONT_TEXTURE;
        
        /// <summary>
        /// 35 background tile textures for the Europe games, drawn 7 columns per row by
        /// draw_background_and_title.
        /// </summary>
        static int[] europeBack;
        // end textures
        
        private int wnd_h_begin;
        /// <summary>
        /// Height and width of the map control in pixels, captured in map_Load after the form is
        /// resized. wnd_h_begin also feeds MAP_OFFSET.
        /// </summary>
        private int wnd_w_begin;
        /// <summary>
        /// Current map control size in pixels, updated on every resize. The view transform, the
        /// culling tests and the scroll bar ranges divide these by pz to get the visible span in
        /// map units.
        /// </summary>
        private int wnd_h;
        private int wnd_w;
        /// <summary>
        /// turn, gameNumber and rs come from the playerinfo element in loadPlayerInfo. gameNumber
        /// and turn are sent back with the turn file, and rs is shown as the starting money.
        /// </summary>
        private int turn;
        private int gameNumber;
        private int rs;
        /// <summary>
        /// The current player's nation key, matched against owner attributes and Module.nNames
        /// throughout. The value observer skips diplomacy loading.
        /// </summary>
        private string nation;
        private string dispName;
        /// <summary>
        /// In bitmap mode, draw_sea_zones draws in red the sea label whose index equals this value;
        /// -1 matches no sea.
        /// </summary>
        private int selectedTerrName = -1;
        /// <summary>
        /// One terrBox per entry of pnames, at the same index, filled by createTerritoryBoxes from
        /// the map XML. It holds owner, colors, label position, culling bounds, resources, fort and
        /// port, plus the per-turn action flags that generateXML reads.
        /// </summary>
        private terrBox[] tInfo;
        
        // sea map vars
        private edgeWrap[] edges;
        /// <summary>
        /// Sea label positions in map units, with y positive downward, one per sea. Init reads them
        /// from the ship positions XML or computes them from the polygon's bounds. edges, built in
        /// Init, holds one edgeWrap per wrapsFrom entry.
        /// </summary>
        private int[] seaLabelsX;
        private int[] seaLabelsY;
        /// <summary>
        /// True for each sea highlighted as a reachable move target of the selected ship;
        /// draw_sea_zones halves such a sea's color.
        /// </summary>
        private bool[] selectedSea;
        /// <summary>
        /// All drawn Box objects: land units, ships, cargo, tribal cities and multi-unit markers. A
        /// unit's index here is its selection name offset from unitImage, so any insert, removal or
        /// reorder changes which name picks which unit.
        /// </summary>
        private ArrayList units;
        /// <summary>
        /// Indexes into units of the units the player selected with a left press. The left release
        /// moves them and then clears the list.
        /// </summary>
        private ArrayList selectedUnits;
        private string[] seaLabels;
        
        // selection vars
        private int mouse_down_x;
        /// <summary>
        /// Window pixel position of the last left press. On release, the drag distance divided by
        /// pz becomes the map-unit offset applied to the moved unit.
        /// </summary>
        private int mouse_down_y;

        /// <summary>
        /// Territory and sea names from GetStaticMapVariables, index-aligned with Coords.cc and
        /// Coords.sc and with the move tables in Moves.
        /// </summary>
        private String[] pnames;
        private String[] snames;
        /// <summary>
        /// Parallel arrays of wrap pairs: entry i links the territory or sea named in wrapsFrom[i]
        /// to the one named in wrapsTo[i].
        /// </summary>
        private string[] wrapsFrom;
        private string[] wrapsTo;
        
        // toggles
        private static bool showUnits = true;
        /// <summary>
        /// Display toggles, flipped by keys 1 to 5 and by the View menu. Being static, they keep
        /// their values across Form1 instances.
        /// </summary>
        private static bool showPorts = true;
        private static bool showCities = true;
        private static bool showNames = true;
        private static bool displayWraps = true;
        
        private GetStaticMapVariables staticMapVars;
        
        /// <summary>
        /// Created in map_Load and disposed in OnClosing.
        /// </summary>
        private Graphics thisGraphics;
        
        /// <summary>
        /// Builds the designer controls, creates the map control's OpenGL context before any Gl
        /// call, hooks the map's input and paint events, and sets the title for the current phase.
        /// The game data itself is loaded later by map_Load, which the designer wires to the map's
        /// Load event.
        /// </summary>
        public Form1() {
            InitializeComponent();
            
            map.InitializeContexts();
            
            // Map events
            map.Resize += new EventHandler(map_Resize);
            map.Paint += new PaintEventHandler(map_Paint);
            map.KeyPress += new KeyPressEventHandler(map_KeyPress);
            map.MouseDown += new MouseEventHandler(map_MouseDown);
            map.MouseUp += new MouseEventHandler(map_MouseUp);
            map.MouseWheel += new MouseEventHandler(map_MouseWheel);
            map.MouseMove += new MouseEventHandler(map_MouseMove);
            toolStripComboBox1.TextChanged += new EventHandler(toolStripComboBox1_TextChanged);
            
            // Set Title Text & menu
            setTitleAndMenu();
        }
        
        /// <summary>
        /// Tears down the game window. It clears the shared PlayerInfo state, releases the title
        /// texture and the Graphics object, and closes every pop-up window. When a hosting browser
        /// form exists in Module.webRef, it navigates that form back to the site's home page and
        /// shows it again.
        /// </summary>
        protected override void OnClosing( CancelEventArgs e )
        {
            // Resetting first puts phase back to 0 and drops the loaded XML, so a Form1 built
            // later starts from the first phase.
            resetGlobals();
            
            Gl.glDeleteTextures(1, textInt);
            if (thisGraphics != null) thisGraphics.Dispose();
            
            close_Pop_Ups();
            
            if (Module.webRef != null) {
                Module.webRef.online.Navigate("http://www.strategy-game.example/myhome.php");
                Module.webRef.Show();
            }
            
            base.OnClosing( e );
        }

        /// <summary>
        /// Every mouse move runs a selection pass (state 2) to update the mouse-over status text,
        /// and then repaints.
        /// </summary>
        private void map_MouseMove(Object sender, MouseEventArgs e) {
            pick(MouseButtons.None, 2, e.X, e.Y);
        }

        /// <summary>
        /// A negative Delta, from the wheel rolled toward the user, zooms out; a positive one zooms
        /// in; zero leaves pz unchanged.
        /// </summary>
        private void map_MouseWheel(Object sender, MouseEventArgs e) {
            if (e.Delta < 0) pz /= ZOOM_INCREMENT;
            else if (e.Delta > 0) pz *= ZOOM_INCREMENT;
        
            // Clamping after the zoom change keeps pz within its limits and pulls the pan back
            // inside the map, because zooming out widens the visible span.
            checkMapBounds();
            map.Refresh();
        }
        
        // Selection events
        private void map_MouseDown(Object sender, MouseEventArgs e) {
            // A press is state 0 in pick and a release is state 1; the button decides which action
            // pick takes.
            pick(e.Button, 0, e.X, e.Y);
        }

        private void map_MouseUp(Object sender, MouseEventArgs e) {
            pick(e.Button, 1, e.X, e.Y);
        }

        private void map_KeyPress(Object sender, KeyPressEventArgs e) {
            // Only the low byte of the typed character reaches Keyboard, whose cases compare
            // against ASCII codes.
            Keyboard((Byte)e.KeyChar);
        }
        
        /// <summary>
        /// Compiles every shape into display lists with the GLU tessellator and loads the textures.
        /// It needs a current OpenGL context and must run after snames, pnames, wrapsFrom, wrapsTo
        /// and tInfo are filled, which map_Load does first. Lists are allocated in this order:
        /// territories, seas, wraps, unit shapes, shields, then the two symbols.
        /// </summary>
        private void Init() {
            // The callbacks turn the tessellator's output into glBegin, glVertex3dv and glEnd
            // calls. Because they run between glNewList and glEndList, the triangles are recorded
            // into the list being compiled. A tessellation error prints the GLU message and ends
            // the process with exit code 1.
            Glu.GLUtesselator tobj = Glu.gluNewTess();
            Glu.gluTessCallback(tobj, Glu.GLU_TESS_BEGIN, new Glu.TessBeginCallback(beginCallback));
            Glu.gluTessCallback(tobj, Glu.GLU_TESS_VERTEX, new Glu.TessVertexCallback(Gl.glVertex3dv));
            Glu.gluTessCallback(tobj, Glu.GLU_TESS_END, new Glu.TessEndCallback(endCallback));
            Glu.gluTessCallback(tobj, Glu.GLU_TESS_ERROR, new Glu.TessErrorCallback(errorCallback));
            
            // glGenLists reserves a contiguous block, so territory + i addresses territory i's
            // list.
            territory = Gl.glGenLists(Coords.cc.Length);
            for (int i = 0; i < Coords.cc.Length; i++) {
                Gl.glNewList(territory+i, Gl.GL_COMPILE);
                Glu.gluTessProperty(tobj, Glu.GLU_TESS_WINDING_RULE, Glu.GLU_TESS_WINDING_NONZERO);
                Gl.glShadeModel(Gl.GL_FLAT);
                Glu.gluTessBeginPolygon(tobj, System.IntPtr.Zero);
                // Coords.cc[i] is a flat array of x,y pairs, so its length divided by 2 is the
                // vertex count; 8 values give 4 vertices.
                double[][] vertex = new double[(Coords.cc[i].GetUpperBound(0) + 1) / 2][];
                
                Glu.gluTessBeginContour(tobj);
                
                int cc = 0;
                int vert = 0;
                // With 8 values the upper bound is 7, so cc takes 0, 2, 4 and 6, and each step
                // reads one x and the y after it.
                while(cc < Coords.cc[i].GetUpperBound(0)) {
                    // Map y grows downward but the projection's y grows upward, so every y is
                    // negated. init_display then shifts the view down by the window height to
                    // bring negative y into view.
                    vertex[vert] = new double[]{Coords.cc[i][cc], -Coords.cc[i][cc+1], 0};
                    cc += 2;
                    vert += 1;
                }
                
                // The tessellator may keep the vertex data it receives until the polygon ends. So
                // all vertex arrays are built first and stay referenced from vertex until
                // gluTessEndPolygon.
                for (int v = 0; v < (Coords.cc[i].GetUpperBound(0) + 1) / 2; v++)
                    Glu.gluTessVertex(tobj, vertex[v], vertex[v]);
                
                Glu.gluTessEndContour(tobj);
                
                Glu.gluTessEndPolygon(tobj);
                Gl.glEndList();
            }
            
            // XmlDocument for ship positions
            XmlDocument shipXml = new XmlDocument();
            // The full-world game uses the full-world files, and both Europe games the Europe files.
            if (Module.gameType == (int)Module.iGameType.FULL_WORLD_1483) {
                // The ship positions file is chosen by game type, and sea label positions and
                // labels come from it. Init expects one of these three game types, since
                // parentNode below is read from this document.
                shipXml.Load("./fullWorld_ships.xml");
            } else if (Module.gameType == (int)Module.iGameType.EUROPE_1430 || Module.gameType == (int)Module.iGameType.EUROPE_1483) {
                shipXml.Load("./europe_ships.xml");
            }
            // Each position child of positions may carry a label attribute and x, y attributes for
            // a sea's label.
            XmlNode parentNode = shipXml.SelectSingleNode("positions");
            
            seaLabelsX = new int[Coords.sc.Length];
            seaLabelsY = new int[Coords.sc.Length];
            seaLabels = new string[Coords.sc.Length];
            selectedSea = new bool[Coords.sc.Length];
            seaZone = Gl.glGenLists(Coords.sc.Length);
            for (int i = 0; i < Coords.sc.Length; i++) {
                // find center of sea if it is not found in ship position xml file
                bool findCenter = true;
                
                // find a new label if it is in the seaPositions file
                XmlNode currentSea = parentNode.SelectSingleNode("position[@name=\"" + snames[i] + "\"]");
                // Looks up the position element whose name attribute equals this sea's name.
                if (currentSea != null) {
                    // The label attribute replaces the displayed name. A sea with no position
                    // element shows its raw name from snames.
                    seaLabels[i] = currentSea.Attributes.GetNamedItem("label").Value;
                    
                    // if x,y coordinates are defined for sea zone in xml, set them
                    if (currentSea.Attributes.GetNamedItem("x").Value != "") {
                        // An empty x attribute means no label position is stored, so findCenter
                        // stays true and the center is computed below. When x is set, y must hold
                        // an integer too.
                        seaLabelsX[i] = int.Parse(currentSea.Attributes.GetNamedItem("x").Value);
                        seaLabelsY[i] = int.Parse(currentSea.Attributes.GetNamedItem("y").Value);
                        findCenter = false;
                    }
                } else {
                    seaLabels[i] = snames[i];
                }
                
                Gl.glNewList(seaZone+i, Gl.GL_COMPILE);
                Glu.gluTessProperty(tobj, Glu.GLU_TESS_WINDING_RULE, Glu.GLU_TESS_WINDING_NONZERO);
                Gl.glShadeModel(Gl.GL_FLAT);
                Glu.gluTessBeginPolygon(tobj, System.IntPtr.Zero);
                double[][] vertex = new double[(Coords.sc[i].GetUpperBound(0) + 1) / 2][];
                
                // Bounding box start values: the first vertex replaces the 99999 and 0 sentinels,
                // so coordinates are expected to lie between 0 and 99999.
                int leftMost = 99999;
                int bottomMost = 99999;
                int rightMost = 0;
                int topMost = 0;
                
                Glu.gluTessBeginContour(tobj);
                
                int sc = 0;
                int vert = 0;
                while(sc < Coords.sc[i].GetUpperBound(0)) {
                    vertex[vert] = new double[]{ Coords.sc[i][sc], -Coords.sc[i][sc+1], 0 };
                    
                    // find center of sea zone if label position doesn't exit
                    if (findCenter) {
                        if (Coords.sc[i][sc] < leftMost) leftMost = Coords.sc[i][sc];
                        if (Coords.sc[i][sc] > rightMost) rightMost = Coords.sc[i][sc];
                        if (Coords.sc[i][sc+1] < bottomMost) bottomMost = Coords.sc[i][sc+1];
                        if (Coords.sc[i][sc+1] > topMost) topMost = Coords.sc[i][sc+1];
                    }
                    
                    sc += 2;
                    vert += 1;
                }
                for (int v = 0; v < (Coords.sc[i].GetUpperBound(0)+1) / 2; v++)
                    Glu.gluTessVertex(tobj, vertex[v], vertex[v]);
                
                // Example for a sea spanning x 100 to 300 and y 50 to 150: x = floor(200 / 2) - 25
                // + 100 = 175 and y = floor(100 / 2) + 50 = 100. The -25 moves the start of the
                // text left so it sits roughly centered. y stays positive here and is negated when
                // drawn.
                if (findCenter) {
                    // Math: (-width/2) - (Length of drawn text / 2) + point
                    seaLabelsX[i] = (int) Math.Floor((double)(rightMost - leftMost) / 2) - 25 + leftMost;
                    seaLabelsY[i] = (int) Math.Floor((double)(topMost - bottomMost) / 2) + bottomMost;
                }
                
                Glu.gluTessEndContour(tobj);
                
                Glu.gluTessEndPolygon(tobj);
                Gl.glEndList();
            }
            
            // Builds one edgeWrap per wrap pair. The from name is looked up among seas first, then
            // among territories. The marker goes at the first vertex of the from polygon, and the
            // destination point is the first vertex of the to polygon.
            edges = new edgeWrap[wrapsFrom.Length];
            wrapEdge = Gl.glGenLists(wrapsFrom.Length);
            for (int i = 0; i < wrapsFrom.Length; i++) {
                edgeWrap e = new edgeWrap();
                e.fromTerr = wrapsFrom[i];
                e.toTerr = wrapsTo[i];
                
                int fromSeaIndex = Array.IndexOf(snames, e.fromTerr);
                int toSeaIndex = -1;
                // When the from name is a sea, the to name is looked up among seas too, so both
                // ends of a wrap pair must be the same kind.
                if (fromSeaIndex >= 0) {
                    toSeaIndex = Array.IndexOf(snames, e.toTerr);
                    e.left = Coords.sc[fromSeaIndex][0];
                    e.top = Coords.sc[fromSeaIndex][1];
                    e.toX = Coords.sc[toSeaIndex][0];
                    e.toY = Coords.sc[toSeaIndex][1];
                    e.toLabel = seaLabels[toSeaIndex];
                } else if (Array.IndexOf(pnames, e.fromTerr) >= 0) {
                    // The territory branch takes its label from tInfo, which is why
                    // createTerritoryBoxes must run before Init.
                    fromSeaIndex = Array.IndexOf(pnames, e.fromTerr);
                    toSeaIndex = Array.IndexOf(pnames, e.toTerr);
                    e.left = Coords.cc[fromSeaIndex][0];
                    e.top = Coords.cc[fromSeaIndex][1];
                    e.toX = Coords.cc[toSeaIndex][0];
                    e.toY = Coords.cc[toSeaIndex][1];
                    e.toLabel = tInfo[toSeaIndex].label;
                }
                // A pair whose from name is in neither list keeps the edgeWrap's default
                // coordinates and a null toLabel; draw_wraps then shows the raw toTerr.
                edges[i] = e;
                
                // Each wrap gets its own list holding the same 30 by 30 square drawn from the
                // origin, with black recorded in the list. draw_wraps translates it to the marker
                // position.
                Gl.glNewList(wrapEdge+i, Gl.GL_COMPILE);
                Glu.gluTessProperty(tobj, Glu.GLU_TESS_WINDING_RULE, Glu.GLU_TESS_WINDING_NONZERO);
                Gl.glShadeModel(Gl.GL_SMOOTH);
                Glu.gluTessBeginPolygon(tobj, System.IntPtr.Zero);
                Gl.glColor3d(0.0, 0.0, 0.0);
                Glu.gluTessBeginContour(tobj);
    
                double[][] vertex = new double[4][];
                vertex[0] = new double[]{ 0, 0, 0 };
                vertex[1] = new double[]{ 0, 30, 0 };
                vertex[2] = new double[]{ 30, 30, 0 };
                vertex[3] = new double[]{ 30, 0, 0 };
                for (int v = 0; v < 4; v++) 
                    Glu.gluTessVertex(tobj, vertex[v], vertex[v]);
                
                Glu.gluTessEndContour(tobj);
                
                Glu.gluTessEndPolygon(tobj);
                Gl.glEndList();
            }
            
            // Unit shape lists, one per Coords.coordReference entry, scaled by UNIT_SCALING and
            // flipped in y like the map. The entry third from the end is compiled as a radius-16
            // circle instead of an outline.
            unitImage = Gl.glGenLists(Coords.coordReference.Length);
            for (int i = 0; i < Coords.coordReference.Length; i++) {
                // GetUpperBound(0) - 2 is the index of the third-from-last entry; with 11 entries
                // that is index 8.
                if(i != Coords.coordReference.GetUpperBound(0)-2) {
                    Gl.glNewList(unitImage+i, Gl.GL_COMPILE);
                    Glu.gluTessProperty(tobj, Glu.GLU_TESS_WINDING_RULE, Glu.GLU_TESS_WINDING_NONZERO);
                    Gl.glShadeModel(Gl.GL_FLAT);
                    Glu.gluTessBeginPolygon(tobj, System.IntPtr.Zero);
                    double[][] vertex = new double[(Coords.coordReference[i].GetUpperBound(0) + 1) / 2][];
                    
                    Glu.gluTessBeginContour(tobj);
                    
                    int cc = 0;
                    int vert = 0;
                    while(cc < Coords.coordReference[i].GetUpperBound(0)) {
                        vertex[vert] = new double[]{Coords.coordReference[i][cc] * UNIT_SCALING, -Coords.coordReference[i][cc+1] * UNIT_SCALING, 0};
                        cc += 2;
                        vert += 1;
                    }
                    
                    for (int v = 0; v < (Coords.coordReference[i].GetUpperBound(0) + 1) / 2; v++)
                        Glu.gluTessVertex(tobj, vertex[v], vertex[v]);
                    
                    Glu.gluTessEndContour(tobj);
                    
                    Glu.gluTessEndPolygon(tobj);
                    Gl.glEndList();
                } else {
                    Gl.glNewList(unitImage+i, Gl.GL_COMPILE);
                    Glu.gluTessProperty(tobj, Glu.GLU_TESS_WINDING_RULE, Glu.GLU_TESS_WINDING_NONZERO);
                    Gl.glShadeModel(Gl.GL_FLAT);
                    Glu.gluTessBeginPolygon(tobj, System.IntPtr.Zero);
                    // Degrees-to-radians factor, pi / 180. The loops below place one vertex per
                    // degree, 360 in all, on a circle of radius 16.
                    double dConvert = 0.01745329251994329500;
                    double[][] vertex = new double[360][];

                    Glu.gluTessBeginContour(tobj);
                    
                    for(int d = 0; d < 360; d++)
                        vertex[d] = new double[]{Math.Cos(d * dConvert) * 16, Math.Sin(d * dConvert) * 16, 0};

                    for (int d = 0; d < 360; d++)
                        Glu.gluTessVertex(tobj, vertex[d], vertex[d]);
                    
                    Glu.gluTessEndContour(tobj);
                    
                    Glu.gluTessEndPolygon(tobj);
                    Gl.glEndList();
                }
            }
            
            // Shield lists, one per Coords.shieldReference entry. They are built the same way as
            // the unit outlines and scaled by the same factor, so the two line up.
            shieldImage = Gl.glGenLists(Coords.shieldReference.Length);
            for (int i = 0; i < Coords.shieldReference.Length; i++) {
                Gl.glNewList(shieldImage+i, Gl.GL_COMPILE);
                Glu.gluTessProperty(tobj, Glu.GLU_TESS_WINDING_RULE, Glu.GLU_TESS_WINDING_NONZERO);
                Gl.glShadeModel(Gl.GL_FLAT);
                Glu.gluTessBeginPolygon(tobj, System.IntPtr.Zero);
                double[][] vertex = new double[(Coords.shieldReference[i].GetUpperBound(0) + 1) / 2][];
                
                Glu.gluTessBeginContour(tobj);
                
                int cc = 0;
                int vert = 0;
                while(cc < Coords.shieldReference[i].GetUpperBound(0)) {
                    vertex[vert] = new double[]{Coords.shieldReference[i][cc] * UNIT_SCALING, -Coords.shieldReference[i][cc+1] * UNIT_SCALING, 0};
                    cc += 2;
                    vert += 1;
                }
                
                for (int v = 0; v < (Coords.shieldReference[i].GetUpperBound(0) + 1) / 2; v++)
                    Glu.gluTessVertex(tobj, vertex[v], vertex[v]);
                
                Glu.gluTessEndContour(tobj);
                
                Glu.gluTessEndPolygon(tobj);
                Gl.glEndList();
            }
            
            // Two circle lists for city and resource markers, each a 360-vertex polygon. The color
            // call inside each list is recorded, so calling the list also sets the current color.
            symbols = Gl.glGenLists(2);
            
            Gl.glNewList(symbols, Gl.GL_COMPILE);
            Glu.gluTessProperty(tobj, Glu.GLU_TESS_WINDING_RULE, Glu.GLU_TESS_WINDING_NONZERO);
            Gl.glShadeModel(Gl.GL_SMOOTH);
            Glu.gluTessBeginPolygon(tobj, System.IntPtr.Zero);
            Gl.glColor3d(0, 0, 0);
            double dConv = 0.01745329251994329500;
            double[][] vertex2 = new double[360][];

            Glu.gluTessBeginContour(tobj);
            
            for(int d = 0; d < 360; d++)
                vertex2[d] = new double[]{Math.Cos(d * dConv) * 10, Math.Sin(d * dConv) * 10, 0};
            
            for (int d = 0; d < 360; d++)
                Glu.gluTessVertex(tobj, vertex2[d], vertex2[d]);
            
            Glu.gluTessEndContour(tobj);
                
            Glu.gluTessEndPolygon(tobj);
            Gl.glEndList();
            
            Gl.glNewList(symbols+1, Gl.GL_COMPILE);
            Glu.gluTessProperty(tobj, Glu.GLU_TESS_WINDING_RULE, Glu.GLU_TESS_WINDING_NONZERO);
            Gl.glShadeModel(Gl.GL_SMOOTH);
            Glu.gluTessBeginPolygon(tobj, System.IntPtr.Zero);
            Gl.glColor3d(255, 255, 0);
            vertex2 = new double[360][];
            
            Glu.gluTessBeginContour(tobj);
            
            // The radius written 07 is plain decimal 7; C# has no octal literals.
            for(int d = 0; d < 360; d++)
                vertex2[d] = new double[]{Math.Cos(d * dConv) * 07, Math.Sin(d * dConv) * 07, 0};

            for (int d = 0; d < 360; d++)
                Glu.gluTessVertex(tobj, vertex2[d], vertex2[d]);
            
            Glu.gluTessEndContour(tobj);
                
            Glu.gluTessEndPolygon(tobj);
            Gl.glEndList();
            // The tessellator is freed only after all lists are compiled, because every loop above
            // shares tobj.
            Glu.gluDeleteTess(tobj);
	    
            // start texture loading
            Gl.glEnable(Gl.GL_TEXTURE_2D);
            
            // Texturing is switched on only while images are uploaded and is switched off at the
            // end of Init. The draw code enables it around each textured quad.
            textInt = new int[1];
            Gl.glGenTextures(1, textInt);
            Gl.glBindTexture(Gl.GL_TEXTURE_2D, textInt[0]);
            // Nearest filtering with no mipmaps keeps the texture complete with only level 0
            // uploaded and keeps bitmap pixels sharp.
            Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MAG_FILTER, Gl.GL_NEAREST);
            Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MIN_FILTER, Gl.GL_NEAREST);
            
            Bitmap readImage = new Bitmap("images/ftitle.bmp");
            // 24-bit GDI+ bitmaps store pixels as blue, green, red, hence GL_BGR on upload.
            // LockBits pads rows to a multiple of 4 bytes, which matches OpenGL's default unpack
            // alignment of 4.
            BitmapData imageBits = readImage.LockBits(new Rectangle(0, 0, readImage.Width, readImage.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            
            titleWidth = imageBits.Width;
            titleHeight = imageBits.Height;
            
            Gl.glTexImage2D(Gl.GL_TEXTURE_2D, 0, Gl.GL_RGB, titleWidth, titleHeight, 0, Gl.GL_BGR, Gl.GL_UNSIGNED_BYTE, imageBits.Scan0);
            readImage.UnlockBits(imageBits);
            readImage.Dispose();
            
            // Tile files are read in order from 1.bmp to 35.bmp, and tile i is later drawn at
            // column i % 7, row i / 7.
            europeBack = new int[35];
            Gl.glGenTextures(europeBack.Length, europeBack);
            for (int i = 0; i < europeBack.Length; i++) {
                Gl.glBindTexture(Gl.GL_TEXTURE_2D, europeBack[i]);
                Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MAG_FILTER, Gl.GL_NEAREST);
                Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MIN_FILTER, Gl.GL_NEAREST);
                
                readImage = new Bitmap("images/europe/" + (i + 1) + ".bmp");
                imageBits = readImage.LockBits(new Rectangle(0, 0, readImage.Width, readImage.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                Gl.glTexImage2D(Gl.GL_TEXTURE_2D, 0, Gl.GL_RGB, imageBits.Width, imageBits.Height, 0, Gl.GL_BGR, Gl.GL_UNSIGNED_BYTE, imageBits.Scan0);
                readImage.UnlockBits(imageBits);
                readImage.Dispose();
            }
            
            
            // The glyph atlas is uploaded as 32-bit ARGB, which is GL_BGRA in memory order, so its
            // alpha is kept. Any exception while binding or uploading is swallowed, and Init
            // carries on to disable texturing.
            characters = new int[1];
            Gl.glGenTextures(1, characters);
            readImage = new Bitmap("images/" + txtClass.getFile());
            try {
            Gl.glBindTexture(Gl.GL_TEXTURE_2D, characters[0]);
            Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MAG_FILTER, Gl.GL_NEAREST);
            Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MIN_FILTER, Gl.GL_NEAREST);
            
            imageBits = readImage.LockBits(new Rectangle(0, 0, readImage.Width, readImage.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            Gl.glTexImage2D(Gl.GL_TEXTURE_2D, 0, Gl.GL_RGBA, imageBits.Width, imageBits.Height, 0, Gl.GL_BGRA, Gl.GL_UNSIGNED_BYTE, imageBits.Scan0);
            readImage.UnlockBits(imageBits);
            readImage.Dispose();
            } catch {}
            Gl.glDisable(Gl.GL_TEXTURE_2D);
        }
        
        /// <summary>
        /// Loads the game: sets the game type and globals, reads map names and sizes, loads player,
        /// territory and unit data, asks the server for active players, fits the window to the
        /// screen, computes the zoom limits and then compiles the display lists. A failed global
        /// setup or missing map data closes the form before anything is drawn.
        /// </summary>
        private void map_Load(Object sender, EventArgs e) {
            InitGlobals init = new InitGlobals();
            if(! init.SetGameTypeAndGlobals()) {
                Close();
                return;
            }
            
            // The phase button is enabled only when Module.allowPlayTurn is set.
            mnuPhase.Enabled = Module.allowPlayTurn;
            
            Module.gameTypeString = "";
            staticMapVars = new GetStaticMapVariables();
            pnames = staticMapVars.getPNames();
            snames = staticMapVars.getSNames();
            MAP_HEIGHT = staticMapVars.getMapHeight();
            MAP_WIDTH = staticMapVars.getMapWidth();
            wrapsFrom = staticMapVars.getWrapsFrom();
            wrapsTo = staticMapVars.getWrapsTo();
            
            // Empty name lists or a negative map size mean the static data did not load, so the
            // form shows a message and closes.
            if (pnames.Length <= 0 || snames.Length <= 0 || MAP_HEIGHT < 0 || MAP_WIDTH < 0) {
                MessageBox.Show("Fatal Error: Could not load local variables.");
                Close();
                return;
            }
            
            // Module.mapLoads counts map loads for the whole process, so glutInit runs only on the
            // first load.
            if (Module.mapLoads++ == 0)
                Glut.glutInit();

            // Order matters here. loadPlayerInfo sets nation, which createTerritoryBoxes uses to
            // pick myColors. createTerritoryBoxes fills tInfo, which createLandUnits reads for
            // ownership and tribal city positions. Init reads tInfo for wrap labels.
            loadPlayerInfo();
            createTerritoryBoxes();
            
            // Both lists are created fresh on every load, so units from an earlier game are not
            // carried over.
            units = new ArrayList();
            selectedUnits = new ArrayList();
            
            units.Clear();
            createLandUnits();
            createSeaUnits();
            
            // A blocking network call that fills Module.activePlayers for this game number. A
            // failure to connect propagates out of map_Load.
            getActivePlayerList("gameNum=" + gameNumber);
        
            // The form fills the primary screen's working area at its top-left corner before the
            // map size is read, so wnd_w and wnd_h below reflect the enlarged map control.
            Height = Screen.PrimaryScreen.WorkingArea.Height;
            Width = Screen.PrimaryScreen.WorkingArea.Width;
            Left = 0;
            Top = 0;
    
            // set viewing space variables
            wnd_h_begin = wnd_h = map.Height;
            wnd_w_begin = wnd_w = map.Width;

            // finds my minimum zoom scaler
            double widthRatio = (double)MAP_WIDTH / wnd_w;
            double heightRatio = (double)MAP_HEIGHT / wnd_h;
            if (widthRatio < heightRatio) MAX_ZOOM_OUT = 1/widthRatio;
            else MAX_ZOOM_OUT = 1/heightRatio;
            // At most five screen pixels per map unit.
            MAX_ZOOM_IN = 5;
	    
            // fills the space available
            MAP_OFFSET = -MAP_HEIGHT+wnd_h_begin;
            
            thisGraphics = CreateGraphics();

            // start initialization
            Init();
    
            // The status bar starts with the player's display name and starting resources. The
            // mouse-over slot stays blank until the first mouse move.
            sBarNation.Text = "My Nation: " + PlayerInfo.dispName;
            sBarMoney.Text = "Starting Money: " + rs;
            sBarMouseOver.Text = "";

            // The nation combo box is usable only in debug mode.
            toolStripComboBox1.Enabled = isDebug;
            toolStripComboBox1.Visible = isDebug;
            
            // When present, the hosting browser window is hidden while the map is open; OnClosing
            // shows it again.
            if (Module.webRef != null)
                Module.webRef.Hide();
        }
        
        // Map Paint Events
        // If the window is resized, this is calld
        private void map_Resize(Object sender, EventArgs e) {
          // Resizes the viewport and sets a pixel-sized orthographic projection with (0, 0) at the
          // bottom-left. It then sets the scroll bar ranges to the map size minus the visible
          // span: for an 11736-wide map, a 1000-pixel control and pz 2, the horizontal maximum is
          // 11736 - 500 = 11236.
          Control control = (Control) sender;
          int height = control.Height;
          int width  = control.Width;

          wnd_h = height;
          wnd_w = width;
      
          Gl.glViewport(0, 0, width, height);
          Gl.glMatrixMode(Gl.GL_PROJECTION);
          Gl.glLoadIdentity();
          Glu.gluOrtho2D(0.0, width, 0, height);
          
          hScrollBar1.Maximum = (int)(MAP_WIDTH - width / pz);
          vScrollBar1.Maximum = (int)(MAP_HEIGHT - height / pz);
    }
        
        // when the map needs to be redrawn
        private void map_Paint(Object sender, PaintEventArgs e) {
            // The designer sets AutoSwapBuffers to false on the map control, so the back buffer is
            // shown explicitly after drawing.
            Display();
            map.SwapBuffers();
        }
        
        /// <summary>
        /// Draws one frame back to front: background, seas, land, wrap markers, then units on top.
        /// Any exception is written to results.txt with the tag d1s, and the rest of the frame is
        /// skipped.
        /// </summary>
        private void Display() {
    
    	try {
            init_display();
            
            draw_background_and_title();
            draw_sea_zones();
            draw_land_zones();
            draw_wraps();
            draw_units();
            finalize_display();
    	}
    	catch(Exception ex) { writeLog("ERROR d1s: " + ex.Message); }
        }
        
        /// <summary>
        /// Clears the buffers and sets the view transform: scale by pz, then translate by (px,
        /// wnd_h / pz + py). A map point (x, -y) lands at screen ((x + px) * pz, (wnd_h / pz + py -
        /// y) * pz), so with pz 1 and no pan, map (0, 0) appears at the top-left corner.
        /// finalize_display pops the pushed matrix.
        /// </summary>
        private void init_display() {
            Gl.glClear(Gl.GL_COLOR_BUFFER_BIT | Gl.GL_DEPTH_BUFFER_BIT);
            Gl.glMatrixMode(Gl.GL_MODELVIEW);
            Gl.glPushMatrix();
            Gl.glLoadIdentity();
            Gl.glScaled(pz, pz, 1.0);
            Gl.glTranslated(px, (wnd_h / pz) + py, 0);
        }
        
        /// <summary>
        /// The full-world game draws the title bitmap as one quad from the origin, and the Europe
        /// games draw the tile grid. Other game types draw no background.
        /// </summary>
        private void draw_background_and_title() {
            Gl.glEnable(Gl.GL_TEXTURE_2D);
            Gl.glColor3d(1.0, 1.0, 1.0);
            if(Module.gameType == (int)Module.iGameType.FULL_WORLD_1483) {
                Gl.glBindTexture(Gl.GL_TEXTURE_2D, textInt[0]);
                Gl.glBegin(Gl.GL_QUADS);
                Gl.glTexCoord2f(0, 0); Gl.glVertex2i(0, 0);
                Gl.glTexCoord2f(0, 1); Gl.glVertex2i(0, -titleHeight);
                Gl.glTexCoord2f(1, 1); Gl.glVertex2i(titleWidth, -titleHeight);
                Gl.glTexCoord2f(1, 0); Gl.glVertex2i(titleWidth, 0);
                Gl.glEnd();
            } else if(Module.gameType == (int)Module.iGameType.EUROPE_1483 || Module.gameType == (int)Module.iGameType.EUROPE_1430) {
                // Tiles are laid out 512 map units apart, 7 per row. Each tile uses only
                // europeMapX[col] by europeMapY[row] of its texture, so its texture coordinates
                // are that size divided by 512. Tile 8, for example, sits at column 1, row 1, with
                // its top-left at (512, 512).
                int curRow = 0;
                int curCol = 0;
                for (int i = 0; i < europeBack.Length; i++) {
                    int left = curCol * 512;
                    int right = left + Coords.europeMapX[curCol];
                    int top = curRow * 512;
                    int bottom = top + Coords.europeMapY[curRow];
                    // Culling: the visible map span is x from -px to wnd_w / pz - px and y from py
                    // to wnd_h / pz + py. A tile is drawn only when its rectangle overlaps that
                    // span.
                    if ((wnd_w / pz - px >= left && -px <= right) && (wnd_h / pz + py >= top && py <= bottom)) {
                        Gl.glBindTexture(Gl.GL_TEXTURE_2D, europeBack[i]);
                        Gl.glBegin(Gl.GL_QUADS);
                        Gl.glTexCoord2f(0, 0); Gl.glVertex2i(left, -top);
                        Gl.glTexCoord2f(0, Coords.europeMapY[curRow] / 512f); Gl.glVertex2i(left, -bottom);
                        Gl.glTexCoord2f(Coords.europeMapX[curCol] / 512f, Coords.europeMapY[curRow] / 512f); Gl.glVertex2i(right, -bottom);
                        Gl.glTexCoord2f(Coords.europeMapX[curCol] / 512f, 0); Gl.glVertex2i(right, -top);
                        Gl.glEnd();
                    }
                    // After column 6 the column wraps to 0 and the row advances.
                    curCol = (curCol + 1) % 7;
                    if (curCol == 0) curRow++;
                }
            }
            Gl.glDisable(Gl.GL_TEXTURE_2D);
        }
        
        /// <summary>
        /// Fills every sea polygon under its selection name and draws its label when names are on.
        /// </summary>
        private void draw_sea_zones() {
            for (int i = 0; i < Coords.sc.Length; i++) {
                // Seas highlighted as move targets are drawn at half brightness. Seas listed in
                // Module.deepSeaZones use a darker blue (18, 10, 178 out of 255) than the pure
                // blue of other seas.
                double selectCol = 1.0;
                if (selectedSea[i]) selectCol = .5;
                if (Array.IndexOf(Module.deepSeaZones, snames[i]) >= 0)
                    Gl.glColor3d(18.0 / 255.0 * selectCol, 10.0 / 255.0 * selectCol, 178.0 / 255.0 * selectCol);
                else
                    Gl.glColor3d(0, 0, 1 * selectCol);
                
                // The name is loaded before the list is called, so a hit on this polygon in
                // selection mode reports seaZone + i.
                Gl.glLoadName(seaZone + i);
                Gl.glCallList(seaZone + i);
                
                // Sea labels need the names toggle and a zoom of at least TEXT_ZOOM_OUT_LIMIT. In
                // bitmap mode, a zoom above 2 switches to a larger font.
                if (showNames && pz >= TEXT_ZOOM_OUT_LIMIT) {
                    
                    if(fontOption == iFontOptions.FONT_BITMAP) {
                    
                        Gl.glColor3d(1, 1, 1);
                        if (selectedTerrName == i) Gl.glColor3d(1, 0, 0);
                        
                        IntPtr typeface;
                        if (pz > 2) {
                            typeface = Glut.GLUT_BITMAP_TIMES_ROMAN_24;
                        } else {
                            typeface = Glut.GLUT_BITMAP_HELVETICA_12;
                        }
                        
                        // glRasterPos goes through the current view transform, so the label moves
                        // with pan and zoom while the bitmap glyphs keep their pixel size.
                        Gl.glRasterPos2i(seaLabelsX[i], -seaLabelsY[i]);
                        Glut.glutBitmapString(typeface, seaLabels[i]);
                        
                    } else if(fontOption == iFontOptions.FONT_TEXTURE) {
                        
                        drawStringTexture(seaLabels[i], seaLabelsX[i], -seaLabelsY[i]);
                        
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Draws each territory that overlaps the visible span, using the bounds from
        /// createTerritoryBoxes. Each gets its fill, then a port icon, a city marker with its fort
        /// number, a resource badge and its name. Incorporated territories are filled in the
        /// owner's color; others are filled white with a small 30 by 10 owner-colored tag at the
        /// label point.
        /// </summary>
        private void draw_land_zones() {
            for (int i = 0; i < Coords.cc.Length; i++) {
                if((wnd_w / pz - px >= tInfo[i].xLowerBound && -px <= tInfo[i].xUpperBound
                            && wnd_h / pz + py >= tInfo[i].yLowerBound && py <= tInfo[i].yUpperBound)) {
                    
                    Gl.glLoadName(territory+i);
                    
                    double redEffect = 1;
                    double greenEffect = 1;
                    double blueEffect = 1;
                    // Territories highlighted as move targets are shaded to half brightness on
                    // every channel.
                    if (tInfo[i].selected) {
                        double mult = 0.5;
                        blueEffect = mult;
                        greenEffect = mult;
                        redEffect = mult;
                    }
                    if (tInfo[i].inc) {
                        Gl.glColor3d(tInfo[i].r * redEffect, tInfo[i].g * greenEffect, tInfo[i].b * blueEffect);
                    } else {
                        Gl.glColor3d(1 * redEffect, 1 * greenEffect, 1 * blueEffect);
                    }
                    // An owner color of exactly black is replaced by white, still with the
                    // selection shading, so such territories are not drawn solid black.
                    if (tInfo[i].r == 0.0 && tInfo[i].g == 0.0 && tInfo[i].b == 0.0) Gl.glColor3d(1 * redEffect, 1 * greenEffect, 1 * blueEffect);
                    
                    Gl.glCallList(territory+i);

                    // Tag for non-incorporated territories, extending 30 map units right of and 10
                    // upward from the label point on screen.
                    if (!tInfo[i].inc) {
                        Gl.glColor3d(tInfo[i].r, tInfo[i].g, tInfo[i].b);
                        Gl.glBegin(Gl.GL_QUADS);
                        Gl.glVertex2d(tInfo[i].xLabelCoord, -tInfo[i].yLabelCoord);
                        Gl.glVertex2d(tInfo[i].xLabelCoord + 30, -tInfo[i].yLabelCoord);
                        Gl.glVertex2d(tInfo[i].xLabelCoord + 30, -tInfo[i].yLabelCoord + 10);
                        Gl.glVertex2d(tInfo[i].xLabelCoord, -tInfo[i].yLabelCoord + 10);
                        Gl.glEnd();
                    }
                    
                    Gl.glColor3d(0.0, 0.0, 0.0);
                    
                    if (tInfo[i].port && showPorts) {
                        Gl.glPushMatrix();
                        Gl.glTranslated(tInfo[i].xLabelCoord + 2, -(tInfo[i].yLabelCoord + 2), 0);
                        // The shape at unitImage + 9 serves as the port icon, placed 2 units right
                        // of and 2 below the label point.
                        Gl.glCallList(unitImage + 9);
                        Gl.glPopMatrix();
                    }

                    // Bitmap font for this territory's text, larger above zoom 2.
                    IntPtr typeface;
                    if (pz > 2) {
                        typeface = Glut.GLUT_BITMAP_TIMES_ROMAN_24;
                    } else {
                        typeface = Glut.GLUT_BITMAP_HELVETICA_12;
                    }
                    
                    // City marker: a black disc with the inner disc on top, 20 units above the
                    // label point, with the fort level printed inside. Bitmap mode adds 48 to turn
                    // a level from 0 to 9 into its digit character, while texture mode prints the
                    // full number.
                    if (tInfo[i].fort > 0 && showCities) {
                        Gl.glPushMatrix();
                        Gl.glTranslated(tInfo[i].xLabelCoord + 6, -(tInfo[i].yLabelCoord - 20), 0);
                        Gl.glCallList(symbols);
                        Gl.glCallList(symbols+1);
                        Gl.glPopMatrix();
                        
                        if (pz >= TEXT_ZOOM_OUT_LIMIT) {
                            if(fontOption == iFontOptions.FONT_BITMAP) {
                                Gl.glColor3d(0.0, 0.0, 0.0);
                                Gl.glRasterPos2i(tInfo[i].xLabelCoord + 2, -(tInfo[i].yLabelCoord - 15));
                                Glut.glutBitmapCharacter(typeface, tInfo[i].fort+48);
                            } else if(fontOption == iFontOptions.FONT_TEXTURE) {
                                int x = tInfo[i].xLabelCoord+3;
                                int y = -(tInfo[i].yLabelCoord - 16);
                                drawStringTexture(tInfo[i].fort.ToString(), x, y);
                            }
                        }
                    }
                    
                    // Resource badge: a black disc 20 units below the label point with the
                    // territory's resources written over it, followed by the name when names are
                    // shown. In texture mode the resource digits are drawn with blending left off,
                    // so they are not multiplied into the black disc.
                    if (pz >= TEXT_ZOOM_OUT_LIMIT) {
                        Gl.glPushMatrix();
                        Gl.glTranslated(tInfo[i].xLabelCoord, -(tInfo[i].yLabelCoord + 20), 0);
                        Gl.glCallList(symbols);
                        Gl.glPopMatrix();
                        
                        Gl.glColor3d(1, 1, 1);
                        
                        if(fontOption == iFontOptions.FONT_BITMAP) {
                            
                            Gl.glRasterPos2i(tInfo[i].xLabelCoord - 4, -(tInfo[i].yLabelCoord + 25));
                            Glut.glutBitmapString(typeface, tInfo[i].resources.ToString());
                            
                            if (showNames) {
                                Gl.glColor3d(0, 0, 0);
                                Gl.glRasterPos2i(tInfo[i].xLabelCoord, -tInfo[i].yLabelCoord);
                                Glut.glutBitmapString(typeface, tInfo[i].label);
                            }
                            
                        } else if(fontOption == iFontOptions.FONT_TEXTURE) {
                            
                            // draws white resource string
                            drawStringTexture(tInfo[i].resources.ToString(), tInfo[i].xLabelCoord - 4, -tInfo[i].yLabelCoord - 25, false);
                            
                            // draws black label string
                            if (showNames) {
                                drawStringTexture(tInfo[i].label, tInfo[i].xLabelCoord, -tInfo[i].yLabelCoord);
                            }
                            
                        }
                        
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Draws a square marker at each wrap's from position, named wrapEdge + i for picking. At
        /// sufficient zoom it also draws the destination label on the marker.
        /// </summary>
        private void draw_wraps() {
            if (displayWraps) {
                for (int i = 0; i < edges.Length; i++) {
                    edgeWrap thisEdge = edges[i];
                    // Wraps whose destination was not found in Init have no label, so the raw
                    // destination name is shown instead.
                    if (thisEdge.toLabel == null)
                        thisEdge.toLabel = thisEdge.toTerr;

                    Gl.glPushMatrix();
                    Gl.glTranslated(thisEdge.left, -thisEdge.top, 0);

                    Gl.glLoadName(wrapEdge+i);
                    Gl.glCallList(wrapEdge);
                    Gl.glPopMatrix();
                    
                    if (pz >= TEXT_ZOOM_OUT_LIMIT) {
                        
                        Gl.glColor3d(1, 1, 1);
                        
                        if(fontOption == iFontOptions.FONT_BITMAP) {
                            
							// The label starts at the marker's corner, in the small 10-point font.
							Gl.glRasterPos2i(thisEdge.left, -thisEdge.top);
							Glut.glutBitmapString(Glut.GLUT_BITMAP_TIMES_ROMAN_10, thisEdge.toLabel);
                            
                        } else if(fontOption == iFontOptions.FONT_TEXTURE) {
                            
                            drawStringTexture(thisEdge.toLabel, thisEdge.left, -thisEdge.top, false);
                            
                        }

                    }
                }
            }
        }
        
        /// <summary>
        /// Draws each visible unit whose position, widened by a 32-unit margin, overlaps the view.
        /// It draws the black outline, red when selected or for index 8. Except for indexes 8 and
        /// 10, it then draws the owner-colored shield and the stack count. Each unit's selection
        /// name is unitImage plus its position in units.
        /// </summary>
        private void draw_units() {
            if (showUnits) {
                for (int i = 0; i < units.Count; i++) {
                    Box unit = (Box) units[i];
                    
                    // A unit at left 500 stays drawn until the view's left edge passes 532 or its
                    // right edge drops below 468, so icons near the border are not cut off early.
                    if(unit.left - 32 < wnd_w / pz - px && unit.left + 32 > -px
                            && unit.top - 32 < wnd_h / pz + py && unit.top + 32 > py
                            && unit.visible) {
                            
                        Gl.glPushMatrix();
                        Gl.glTranslated(unit.left, -unit.top, 0);
                        Gl.glLoadName(unitImage+i);
                        
                        Gl.glColor3d(0, 0, 0);
                        if (unit.selected || unit.unitIndex == 8) Gl.glColor3d(1, 0, 0);

                        Gl.glCallList(unitImage+unit.unitIndex);
                        
                        if(unit.unitIndex != 8 && unit.unitIndex != 10) {
                            Gl.glColor3d(unit.ColorRed / 255.0, unit.ColorGreen / 255.0, unit.ColorBlue / 255.0);
                            Gl.glCallList(shieldImage+unit.unitIndex);
                            
                            if(pz >= TEXT_ZOOM_OUT_LIMIT) {
                                Gl.glColor3d(0, 0, 0);
                                
                                Gl.glRasterPos2i(Coords.lblReference[unit.unitIndex][0]+1, -Coords.lblReference[unit.unitIndex][1]);
                                // Counts of 100 or more are shown as a single # in the bitmap
                                // font, whatever the text mode.
                                if(unit.number >= 100) {
                                    Glut.glutBitmapCharacter(Glut.GLUT_BITMAP_TIMES_ROMAN_10, '#');
                                } else if(fontOption == iFontOptions.FONT_BITMAP) {
                                    Glut.glutBitmapString(Glut.GLUT_BITMAP_TIMES_ROMAN_10, unit.number.ToString());
                                } else if(fontOption == iFontOptions.FONT_TEXTURE) {
                                    Gl.glColor3d(1, 1, 1);
                                    // Single-digit counts are shifted 3 units right so they sit
                                    // roughly where a two-digit count would be centered.
                                    int numOffset = unit.number >= 10 ? 0 : 3;
                                    int x = Coords.lblReference[unit.unitIndex][0] + numOffset;
                                    int y = -Coords.lblReference[unit.unitIndex][1] - 2;
                                    drawStringTexture(unit.number.ToString(), x, y);
                                }
                            }
                        }
                        
                        Gl.glPopMatrix();
                    }
                }
            }
        }
        
        /// <summary>
        /// Pops the view matrix pushed by init_display. Every draw pass, including the selection
        /// passes in pick, brackets its draws with these two calls.
        /// </summary>
        private void finalize_display() {
            Gl.glPopMatrix();
            Gl.glFlush();
        }
        
        // Keyboard
        private void Keyboard(byte key) {
            // Key commands: a and d pan 100 map units left and right, w and s pan up and down, q
            // resets pan and zoom, and c resets zoom only. z and x zoom in and out, j merges the
            // player's stacks, 1 to 5 flip the display toggles, and Escape ends the process at
            // once. Any change is clamped and repainted.
            bool redisplay = false;
            switch (key) {
                case (byte)'d':
                    // d moves the view right by lowering px, until the right window edge reaches
                    // the map's right edge. With an 11736-unit map, a 1000-pixel window and pz 1,
                    // it stops once px reaches -10736. A 100-unit step may overshoot, and
                    // checkMapBounds corrects it.
                    if (px > (-MAP_WIDTH + (wnd_w / pz))) {
                        px -= 100;
                        redisplay = true;
                    }
                    break;
                case (byte)'a':
                    if (px < 0) {
                        px += 100;
                        redisplay = true;
                    }
                    break;
                case (byte)'w':
                    // w scrolls up by lowering py, stopping at the top, where py is 0.
                    if (py > 0) {
                        py -= 100;
                        redisplay = true;
                    }
                    break;
                case (byte)'s':
                    if (py < (MAP_HEIGHT - (wnd_h / pz))) {
                        py += 100;
                        redisplay = true;
                    }
                    break;
                case (byte)'q':
                    py = 0;
                    px = 0;
                    pz = 1;
                    redisplay = true;
                    break;
                case (byte)'z':
                    pz *= ZOOM_INCREMENT;
                    redisplay = true;
                    break;
                case (byte)'x':
                    pz /= ZOOM_INCREMENT;
                    redisplay = true;
                    break;
                case (byte)'j':
                    combineUnits();
                    redisplay = true;
                    break;
                case (byte)Keys.Escape:
                    Environment.Exit(0);
                    break;
                case (byte)'c':  // reset zoom
                    pz = 1;
                    redisplay = true;
                    break;
                case (byte)'1':
                    showUnits = !showUnits;
                    redisplay = true;
                    break;
                case (byte)'2':
                    showPorts = !showPorts;
                    redisplay = true;
                    break;
                case (byte)'3':
                    showCities = !showCities;
                    redisplay = true;
                    break;
                case (byte)'4':
                    showNames = !showNames;
                    redisplay = true;
                    break;
                case (byte)'5':
                    displayWraps = !displayWraps;
                    redisplay = true;
                    break;
            }
            
            if(redisplay) {
                checkMapBounds();
                map.Refresh();
            }
        }
        
        /// <summary>
        /// Clamps px to [-MAP_WIDTH + wnd_w / pz, 0], py to [0, MAP_HEIGHT - wnd_h / pz] and pz to
        /// [MAX_ZOOM_OUT, MAX_ZOOM_IN], then mirrors the pan into the scroll bars, whose horizontal
        /// value is -px. For example, with a 5328-unit map, a 500-pixel window and pz 1, a py above
        /// 4828 is cut back to 4828.
        /// </summary>
        private void checkMapBounds() {
            // map-bound prevention code
            if (px < -MAP_WIDTH + (wnd_w / pz)) px = -MAP_WIDTH + (wnd_w / pz);
            if (py > MAP_HEIGHT - (wnd_h / pz)) py = MAP_HEIGHT - (wnd_h / pz);
            if (px > 0) px = 0;
            if (py < 0) py = 0;
            // zoom bound prevention code
            if (pz > MAX_ZOOM_IN) pz = MAX_ZOOM_IN;
            if (pz < MAX_ZOOM_OUT) pz = MAX_ZOOM_OUT;
            
            hScrollBar1.Value = -(int) px;
            vScrollBar1.Value =  (int) py;
            
            hScrollBar1.Maximum = (int) (MAP_WIDTH  - wnd_w / pz);
            vScrollBar1.Maximum = (int) (MAP_HEIGHT - wnd_h / pz);
        }
        
        /// <summary>
        /// Same projection setup as map_Resize, with the size given directly and without touching
        /// the scroll bars.
        /// </summary>
        private void Reshape(int w, int h) {
            wnd_h = h;
            wnd_w = w;

            Gl.glViewport(0, 0, w, h);
            Gl.glMatrixMode(Gl.GL_PROJECTION);
            Gl.glLoadIdentity();
            Glu.gluOrtho2D(0.0, w, 0, h);
        }

        // tesselator
        private void beginCallback(int prim) {
            Gl.glBegin(prim);
        }
        
        private void endCallback() {
            Gl.glEnd();
        }
        
        private void errorCallback(int errorCode) {
            // Tessellation errors print the GLU message to the console and end the whole process
            // with exit code 1.
            System.Console.WriteLine("Tessellation Error: {0}", Glu.gluErrorString(errorCode));
            Environment.Exit(1);
        }
        
        /// <summary>
        /// Posts postData as a URL-encoded form and reads a comma-separated reply of nation,
        /// turns-away pairs into Module.activePlayers. For a reply of england,0,france,2, the
        /// entries for england and france get 0 and 2; nation keys not in Module.nNames are
        /// skipped. A parse error or an odd number of items stops the loop and is swallowed,
        /// leaving later entries unchanged. Connection errors happen outside the try and propagate.
        /// </summary>
        private void getActivePlayerList(string postData) {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://www.strategy-game.example/get_active_players.php");
        
            request.Credentials = CredentialCache.DefaultCredentials;
            request.Method = "POST";
            byte[] requestBytes = System.Text.Encoding.ASCII.GetBytes(postData);
            request.ContentType = "application/x-www-form-urlencoded";
            request.ContentLength = requestBytes.Length;
            Stream requestStream = request.GetRequestStream();
            requestStream.Write(requestBytes, 0, requestBytes.Length);
            requestStream.Close();

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            Stream s1 = response.GetResponseStream();
            StreamReader sr = new StreamReader(s1, true);
            try {
                string nodes = sr.ReadToEnd();

                // split it- [ NATION_NAME, NUM_TURNS_AWAY, ...]
                string[] KV = nodes.Split(',');

                for (int i = 0; i < KV.Length; i = i + 2) {
                    // check whether this nation is in this game
                    int pos = Array.IndexOf(Module.nNames, KV[i]);
                    if (pos >= 0) {
                        Module.activePlayers[pos] = int.Parse(KV[i + 1]);
                    }
                }
            }
            catch(Exception) { }
            finally {
                response.Close();
                sr.Close();
            }
        }
        
        /// <summary>
        /// Reads the player's nation, display name, turn, game number and resources from the
        /// playerinfo element and copies some of them into PlayerInfo. For players other than
        /// observer, it fills Module.diplomacy from the dip element's attributes a0, a1 and so on,
        /// where a value of 2 marks that nation as not at war.
        /// </summary>
        private void loadPlayerInfo() {
            XmlNode gameNode = PlayerInfo.playerInfo.SelectSingleNode("gameInfo");
            XmlNode curPlayer = gameNode.SelectSingleNode("playerinfo");
            nation = curPlayer.Attributes.GetNamedItem("nation").Value;
            // Tribal status changes later rules: phase 8 is skipped, a new city costs 50, and land
            // purchases need an unmoved tribal city.
            PlayerInfo.isTribal = isTribe(nation);
            
            dispName = curPlayer.Attributes.GetNamedItem("name").Value;
            PlayerInfo.dispName = dispName;
            turn = int.Parse(curPlayer.Attributes.GetNamedItem("turn").Value);
            gameNumber = int.Parse(curPlayer.Attributes.GetNamedItem("gameNumber").Value);
            rs = int.Parse(curPlayer.Attributes.GetNamedItem("resources").Value);
            PlayerInfo.resources = rs;

            if (nation != "observer") {
                // get array of not-at-war countries, with yourself set to true (i.e. not at war)
                XmlNode diplomacyNode = gameNode.SelectSingleNode("dip");
                // The bound is GetUpperBound(0), so indexes 0 through Length - 2 are read; the
                // last name in Module.nNames gets no diplomacy lookup.
                for (int i = 0; i < Module.nNames.GetUpperBound(0); i++)
                    Module.diplomacy[i] = int.Parse(diplomacyNode.Attributes.GetNamedItem("a" + i).Value) == 2;
            }
        }
        
        /// <summary>
        /// Fills Module.nColors and Module.myColors from colors.xml, then builds a terrBox for
        /// every territory element in the map XML at the index of its name in pnames. Label
        /// positions come from the positions file or fall back to the polygon's first vertex. The
        /// polygon's bounding box is stored for culling.
        /// </summary>
        private void createTerritoryBoxes() {
            tInfo = new terrBox[pnames.Length];
            
            XmlNode mapNode = PlayerInfo.mapInfo.SelectSingleNode("gameInfo");
            XmlNode territoryNodes = mapNode.SelectSingleNode("territories");
            // colors
            XmlDocument xDocColors = new XmlDocument();
            XmlDocument xDocPositions = new XmlDocument();
            if (Module.gameType == (int)Module.iGameType.FULL_WORLD_1483) {
                xDocPositions.Load("./fullWorld_positions.xml");
            } else if (Module.gameType == (int)Module.iGameType.EUROPE_1430 || Module.gameType == (int)Module.iGameType.EUROPE_1483) {
                xDocPositions.Load("./europe_positions.xml");
            } else {
                // An unknown game type shows a message and starts closing the form. The method
                // still continues with an empty positions document, so every label falls back to
                // the polygon's first vertex.
                MessageBox.Show("Fatal Error: Could not load positions for territories.");
                Close();
            }
            xDocColors.Load("./colors.xml");
            XmlNode curPlayer;
            
            int i;
            int parsed;
            // Colors are looked up by an element whose name equals the nation key, with R, G and B
            // children. A nation with no entry gets 1, 1, 1, which divided by 255 later is almost
            // black, not white.
            for (i = 0; i <= Module.nColors.GetUpperBound(0); i++) {
                XmlNodeList colorList = xDocColors.GetElementsByTagName(Module.nNames[i]);
                if (colorList.Count > 0) {
                    curPlayer = colorList.Item(0);
                    Module.nColors[i] = new int[] { 
                            int.Parse(curPlayer.SelectSingleNode("R").InnerText),     // R
                            int.Parse(curPlayer.SelectSingleNode("G").InnerText),     // G
                            int.Parse(curPlayer.SelectSingleNode("B").InnerText) };   // B
                        
                    // The player's own color is remembered here, so unit builders that read
                    // myColors must run after this loop.
                    if (Module.nNames[i] == nation) Module.myColors = Module.nColors[i];
                } else {
                    Module.nColors[i] = new int[] { 1, 1, 1 };
                }
            }
            
            // BOXES
            i = 0;
            XmlNodeList teriNodes = territoryNodes.SelectNodes("territory");
            
            foreach (XmlNode curNode in teriNodes) {    // contains all the important information about territory resource,
                                                        // fort, port,
                terrBox thisTerri = new terrBox();
                thisTerri.name = curNode.Attributes.GetNamedItem("country").Value;
                // Index into pnames, tInfo and Coords.cc, so territory elements must be named as
                // in pnames.
                i = Array.IndexOf(pnames, thisTerri.name);
                thisTerri.countryIndex = i;
                
                XmlNode positionNode = xDocPositions.SelectSingleNode("positions/position[@name=\"" + thisTerri.name + "\"]");
                // Label point from the positions file, or the polygon's first vertex shifted 10
                // units left when x or y is missing or empty.
                if (positionNode != null && positionNode.Attributes.GetNamedItem("x").Value != "")
                    thisTerri.xLabelCoord = int.Parse(positionNode.Attributes.GetNamedItem("x").Value);
                else
                    thisTerri.xLabelCoord = Coords.cc[i][0] - 10;

                if (positionNode != null && positionNode.Attributes.GetNamedItem("y").Value != "")
                    thisTerri.yLabelCoord = int.Parse(positionNode.Attributes.GetNamedItem("y").Value);
                else
                    thisTerri.yLabelCoord = Coords.cc[i][1];
                
                thisTerri.owner = curNode.Attributes.GetNamedItem("owner").Value;
                
                // find player assigned colors
                int nNamesIndex = Array.IndexOf(Module.nNames, thisTerri.owner);
                if (nNamesIndex >= 0) {
                    thisTerri.r = Module.nColors[nNamesIndex][0] / 255.0;     // r
                    thisTerri.g = Module.nColors[nNamesIndex][1] / 255.0;     // g
                    thisTerri.b = Module.nColors[nNamesIndex][2] / 255.0;     // b
                } else {
                    thisTerri.r = 1.0;
                    thisTerri.g = 1.0;
                    thisTerri.b = 1.0;
                }
                
                // A non-numeric resources value becomes 0 instead of failing the load.
                thisTerri.resources = int.TryParse(curNode.Attributes.GetNamedItem("resources").Value, out parsed) ? parsed : 0;
                thisTerri.port = curNode.Attributes.GetNamedItem("port").Value == "yes";
                thisTerri.label = curNode.Attributes.GetNamedItem("name").Value;
                thisTerri.fort = int.Parse(curNode.Attributes.GetNamedItem("fortification").Value);
                // An empty inc attribute counts as not incorporated; otherwise any value above 0
                // counts as incorporated.
                thisTerri.inc = curNode.Attributes.GetNamedItem("inc").Value != "" ? int.Parse(curNode.Attributes.GetNamedItem("inc").Value) > 0 : false;
                // Comma-separated list of the nation keys for which this territory is core, read
                // by isCore.
                thisTerri.core = curNode.Attributes.GetNamedItem("core").Value;
                // Per-turn action flags start cleared. The purchase, city, port and development
                // handlers in pick set them, and generateXML reports them.
                thisTerri.buyCity = false;
                thisTerri.buyPort = false;
                thisTerri.econDev = false;
                thisTerri.totPurchased = 0;
                if (curNode.Attributes.GetNamedItem("turns_owned") != null)
                    thisTerri.turns_owned = int.TryParse(curNode.Attributes.GetNamedItem("turns_owned").Value, out parsed) ? parsed : 0;
                else
                    thisTerri.turns_owned = 0;
                
                // label maxs and mins
                int xupper = 0;
                // Bounding box of the polygon in map units, with y positive downward. The lower
                // sentinels 15000 and 6000 exceed the default map size, so the first vertex
                // replaces them. A polygon spanning x 200 to 260 gets xLowerBound 200 and
                // xUpperBound 260.
                int yupper = 0;
                int xlower = 15000;
                int ylower = 6000;
                for (int j = 0; j <= Coords.cc[i].GetUpperBound(0); j += 2) {
                    int xvalue = Coords.cc[i][j];
                    int yvalue = Coords.cc[i][j+1];
                    if(xvalue > xupper) xupper = xvalue;
                    if(xvalue < xlower) xlower = xvalue;
                    if(yvalue > yupper) yupper = yvalue;
                    if(yvalue < ylower) ylower = yvalue;
                }
                thisTerri.xUpperBound = xupper;
                thisTerri.xLowerBound = xlower;
                thisTerri.yUpperBound = yupper;
                thisTerri.yLowerBound = ylower;
                
                // Only territories found in pnames are stored. An index with no matching territory
                // element keeps its original array entry.
                if(i >= 0) tInfo[i] = thisTerri;
                thisTerri.selected = false;
            }
        }
    
        /// <summary>
        /// Creates the land units: all of the player's own first, then, territory by territory, the
        /// units of the territory's owner and of every other nation. Within a territory the first
        /// unit of each type is visible. Any further unit of a type already there, including a type
        /// the player has there, is added behind a new multi-unit marker with index 8. Tribal
        /// cities (index 10) are always visible and are placed relative to the territory label.
        /// </summary>
        private void createLandUnits() {
            bool[] knightShown = new bool[pnames.Length];
            bool[] infantryShown = new bool[pnames.Length];
            bool[] cavalryShown = new bool[pnames.Length];
            bool[] artilleryShown = new bool[pnames.Length];
            bool[] generalShown = new bool[pnames.Length];
            // unitOrder is indexed directly by unitIndex, so land unit indexes 0 through 4 each
            // have a per-territory flag array; index 10 is handled apart from it.
            bool[][] unitOrder = { cavalryShown, artilleryShown, generalShown, infantryShown, knightShown };
            
            XmlNode mapNode = PlayerInfo.mapInfo.SelectSingleNode("gameInfo");
            
            // land units
            XmlNode landUnitNode = mapNode.SelectSingleNode("landUnits");
            XmlNodeList landNodeList = landUnitNode.SelectNodes("unit[@nation=\"" + nation + "\"]");
            
            XmlDocument xDocPositions = new XmlDocument();
            if (Module.gameType == (int)Module.iGameType.FULL_WORLD_1483) {
                xDocPositions.Load("./fullWorld_positions.xml");
            } else if (Module.gameType == (int)Module.iGameType.EUROPE_1430 || Module.gameType == (int)Module.iGameType.EUROPE_1483) {
                xDocPositions.Load("./europe_positions.xml");
            } else {
                MessageBox.Show("Fatal Error: Could not load positions for land units.");
                Close();
            }
            
            foreach (XmlNode curNode in landNodeList) {
                unitBox tempReg = new unitBox();
                tempReg.unitType = curNode.Attributes.GetNamedItem("type").Value;
                // The spelling calvary in the XML is normalized so the type matches
                // UnitInfo.allunits.
                if (tempReg.unitType == "calvary")
                    tempReg.unitType = "cavalry";
                tempReg.unitIndex = Array.IndexOf(UnitInfo.allunits, tempReg.unitType);
                tempReg.owner = nation;
                tempReg.number = int.Parse(curNode.Attributes.GetNamedItem("number").Value);
                tempReg.startCountry = tempReg.endCountry = curNode.Attributes.GetNamedItem("location").Value;
                tempReg.endCountryIndex = tempReg.startCountryIndex = Array.IndexOf(pnames, tempReg.startCountry);
                tempReg.build = false;
                // Load is the transport space a unit takes on a ship: 1 for index 3, 0 for index
                // 2, 5 for a tribal city and 2 for the rest. loadShip compares it with maxLoad -
                // usedLoad.
                if (tempReg.unitIndex == 3)
                    tempReg.load = 1;
                else if (tempReg.unitIndex == 10)
                    tempReg.load = 5;
                else if (tempReg.unitIndex == 2)
                    tempReg.load = 0;
                else
                    tempReg.load = 2;
                
                // Positions come from a unit element of this type inside the territory's position
                // element; without one, the unit sits on the polygon's first vertex. Parse errors
                // are swallowed and leave the coordinates unset.
                if (tempReg.unitIndex != 10) {
                    try {
                        XmlNode reg = xDocPositions.SelectSingleNode("positions/position[@name=\"" + tempReg.startCountry +
                                "\"]/unit[@type=\"" + tempReg.unitType + "\"]");
                        if (reg != null) {
                            tempReg.left = int.Parse(reg.Attributes.GetNamedItem("x").Value);
                            tempReg.top = int.Parse(reg.Attributes.GetNamedItem("y").Value);
                        } else {
                            tempReg.left = Coords.cc[Array.IndexOf(pnames, tempReg.startCountry)][0];
                            tempReg.top = Coords.cc[Array.IndexOf(pnames, tempReg.startCountry)][1];
                        }
                    } catch (Exception) { }
                } else {
                    // A tribal city is placed 16 units right of and 32 above the territory's label
                    // point, so tInfo must already be filled.
                    int cityIndex = Array.IndexOf(pnames, tempReg.startCountry);
                    tempReg.left = tInfo[cityIndex].xLabelCoord + 16;
                    tempReg.top = tInfo[cityIndex].yLabelCoord - 32;
                    tempReg.visible = true;
                }
                tempReg.ColorRed = Module.myColors[0];
                tempReg.ColorGreen = Module.myColors[1];
                tempReg.ColorBlue = Module.myColors[2];
                tempReg.visible = true;
                units.Add(tempReg);
                // Marks this type as already shown in the territory, so a foreign unit of the same
                // type there goes behind a multi marker.
                if (tempReg.unitIndex != 10) unitOrder[tempReg.unitIndex][Array.IndexOf(pnames, tempReg.startCountry)] = true;
            }
            
            // get player controlled countries to draw units in, before blanket reset non-player controlled countries
            for (int i = 0; i <= pnames.GetUpperBound(0); i++) {
                // enemy controlled countries
                string terriOwner = tInfo[i].owner;
                // Only territories owned by someone other than the player are searched for owner
                // units; entries with no owner set are skipped.
                if (terriOwner != nation && terriOwner != null) {
                    double red = Module.nColors[Array.IndexOf(Module.nNames, terriOwner)][0];
                    double green = Module.nColors[Array.IndexOf(Module.nNames, terriOwner)][1];
                    double blue = Module.nColors[Array.IndexOf(Module.nNames, terriOwner)][2];
                    
                    XmlNodeList enemyNodeList = landUnitNode.SelectNodes("unit[@nation=\"" + terriOwner + "\" and @location=\"" +
                            tInfo[i].name + "\"]");
                    foreach (XmlNode enemyNode in enemyNodeList) {
                        unitBox tempEnemy = new unitBox();
                        tempEnemy.unitType = enemyNode.Attributes.GetNamedItem("type").Value;
                        if (tempEnemy.unitType == "calvary")
                            tempEnemy.unitType = "cavalry";
                        tempEnemy.unitIndex = Array.IndexOf(UnitInfo.allunits, tempEnemy.unitType);
                        tempEnemy.owner = enemyNode.Attributes.GetNamedItem("nation").Value;
                        tempEnemy.number = int.Parse(enemyNode.Attributes.GetNamedItem("number").Value);
                        tempEnemy.startCountry = tempEnemy.endCountry = enemyNode.Attributes.GetNamedItem("location").Value;
                        tempEnemy.build = false;
                        if (tempEnemy.unitIndex != 10) {
                            try {
                                XmlNode ene = xDocPositions.SelectSingleNode("positions/position[@name=\"" +
                                        tempEnemy.startCountry + "\"]/unit[@type=\"" + tempEnemy.unitType + "\"]");
                                if(ene != null) {
                                    tempEnemy.left = int.Parse(ene.Attributes.GetNamedItem("x").Value);
                                    tempEnemy.top = int.Parse(ene.Attributes.GetNamedItem("y").Value);
                                } else {
                                    tempEnemy.left = Coords.cc[Array.IndexOf(pnames, tempEnemy.startCountry)][0];
                                    tempEnemy.top = Coords.cc[Array.IndexOf(pnames, tempEnemy.startCountry)][1];
                                }
                            } catch(Exception) { }
                        } else {
                            int ind = Array.IndexOf(pnames, tempEnemy.startCountry);
                            tempEnemy.left = tInfo[ind].xLabelCoord + 16;
                            tempEnemy.top = tInfo[ind].yLabelCoord - 32;
                            tempEnemy.visible = true;
                        }
                        tempEnemy.ColorRed = red;
                        tempEnemy.ColorGreen = green;
                        tempEnemy.ColorBlue = blue;
                        
                        // creates a multi-unit conatiner if a land unit isn't added there already
                        if (tempEnemy.unitIndex != 10) {
                            // For the first unit of its type in the territory, the type is marked
                            // shown and the unit made visible. Otherwise an extra multi marker is
                            // created at the territory's multi position, one per further unit, and
                            // the unit keeps its visibility as constructed.
                            if (unitOrder[tempEnemy.unitIndex][i] == false) {
                                unitOrder[tempEnemy.unitIndex][i] = tempEnemy.visible = true;
                            } else {
                                // new multi unit object
                                unitBox multi = new unitBox();
                                multi.unitType = "multi";
                                multi.unitIndex = 8;
                                multi.startCountry = multi.endCountry = tempEnemy.startCountry;
                                try {
                                    XmlNode multiUnit = xDocPositions.SelectSingleNode("positions/position[@name=\"" + multi.startCountry + "\"]/unit[@type=\"multi\"]");
                                    if(multiUnit != null) {
                                        multi.left = int.Parse(multiUnit.Attributes.GetNamedItem("x").Value);
                                        multi.top = int.Parse(multiUnit.Attributes.GetNamedItem("y").Value);
                                    } else {
                                        multi.left = Coords.cc[Array.IndexOf(pnames, multi.startCountry)][0];
                                        multi.top = Coords.cc[Array.IndexOf(pnames, multi.startCountry)][1];
                                    }
                                } catch(Exception) { }
                                multi.visible = true;
                                units.Add(multi);
                            }
                        }
                        units.Add(tempEnemy);
                    }
                }
                
                // neutral / non-player controlled countries
                XmlNodeList landNeutNodeList = landUnitNode.SelectNodes("unit[@nation!=\"" + terriOwner + "\" and @nation!=\"" + nation +
                        "\" and @location=\"" + tInfo[i].name + "\"]");
                // Units of every other nation, excluding the territory owner and the player,
                // placed and stacked the same way.
                foreach (XmlNode neutNode in landNeutNodeList) {
                    unitBox tempNeut = new unitBox();
                    tempNeut.unitType = neutNode.Attributes.GetNamedItem("type").Value;
                    if (tempNeut.unitType == "calvary")
                        tempNeut.unitType = "cavalry";
                    tempNeut.unitIndex = Array.IndexOf(UnitInfo.allunits, tempNeut.unitType);
                    tempNeut.owner = neutNode.Attributes.GetNamedItem("nation").Value;
                    tempNeut.number = int.Parse(neutNode.Attributes.GetNamedItem("number").Value);
                    tempNeut.startCountry = tempNeut.endCountry = neutNode.Attributes.GetNamedItem("location").Value;
                    tempNeut.build = false;
                    if (tempNeut.unitIndex != 10) {
                        try {
                            XmlNode neut = xDocPositions.SelectSingleNode("positions/position[@name=\"" + tempNeut.startCountry +
                                    "\"]/unit[@type=\"" + tempNeut.unitType + "\"]");
                            if (neut != null) {
                                tempNeut.left = int.Parse(neut.Attributes.GetNamedItem("x").Value);
                                tempNeut.top = int.Parse(neut.Attributes.GetNamedItem("y").Value);
                            } else {
                                tempNeut.left = Coords.cc[Array.IndexOf(pnames, tempNeut.startCountry)][0];
                                tempNeut.top = Coords.cc[Array.IndexOf(pnames, tempNeut.startCountry)][1];
                            }
                        } catch(Exception) { }
                    } else {
                        int ind = Array.IndexOf(pnames, tempNeut.startCountry);
                        tempNeut.left = tInfo[ind].xLabelCoord + 16;
                        tempNeut.top = tInfo[ind].yLabelCoord - 32;
                        tempNeut.visible = true;
                    }
                    tempNeut.ColorRed = Module.nColors[Array.IndexOf(Module.nNames, tempNeut.owner)][0];
                    tempNeut.ColorGreen = Module.nColors[Array.IndexOf(Module.nNames, tempNeut.owner)][1];
                    tempNeut.ColorBlue = Module.nColors[Array.IndexOf(Module.nNames, tempNeut.owner)][2];
                    
                    // creates a multi-unit conatiner if a land unit isn't added there already
                    if (tempNeut.unitIndex != 10) {
                        if (unitOrder[tempNeut.unitIndex][i] == false) {
                            unitOrder[tempNeut.unitIndex][i] = tempNeut.visible = true;
                        } else {
                            // new multi unit object
                            unitBox multib = new unitBox();
                            multib.unitType = "multi";
                            multib.unitIndex = 8;
                            multib.startCountry = multib.endCountry = tempNeut.startCountry;
                            try {
                                XmlNode multiPosition = xDocPositions.SelectSingleNode("positions/position[@name=\"" +
                                        multib.startCountry + "\"]/unit[@type=\"multi\"]");
                                if (multiPosition != null) {
                                    multib.left = int.Parse(multiPosition.Attributes.GetNamedItem("x").Value);
                                    multib.top = int.Parse(multiPosition.Attributes.GetNamedItem("y").Value);
                                } else {
                                    multib.left = Coords.cc[Array.IndexOf(pnames, multib.startCountry)][0];
                                    multib.top = Coords.cc[Array.IndexOf(pnames, multib.startCountry)][1];
                                }
                            } catch(Exception) { }
                            multib.visible = true;
                            units.Add(multib);
                        }
                    }
                    units.Add(tempNeut);
                }
            }
        }
        
        /// <summary>
        /// Creates ship units: the player's own first, then all others, with the same
        /// first-visible, rest-behind-a-multi-marker rule per sea and ship type. Ships with index 7
        /// or 5 get a cargo array of maxLoad + 1 slots. The cargo1, cargo2 and cargo3 attributes
        /// are turned into cargo units by the four-argument loadShip.
        /// </summary>
        private void createSeaUnits() {
            bool[] merchantmen = new bool[snames.GetUpperBound(0) + 1];
            bool[] frigates = new bool[snames.GetUpperBound(0) + 1];
            bool[] sols = new bool[snames.GetUpperBound(0) + 1];
            bool[][] unitOrder = { merchantmen, frigates, sols };
            
            XmlNode mapNode = PlayerInfo.mapInfo.SelectSingleNode("gameInfo");
            
            // ship objects
            XmlNode shipListNode = mapNode.SelectSingleNode("sea");
            // Ship data may sit under a sea element or, failing that, under a seaUnits element.
            if (shipListNode == null)
                shipListNode = mapNode.SelectSingleNode("seaUnits");
            XmlNodeList shipNodeList = shipListNode.SelectNodes("ship[@nation=\"" + nation + "\"]");
            
            XmlDocument xDocShips = new XmlDocument();
            if (Module.gameType == (int)Module.iGameType.FULL_WORLD_1483) {
                xDocShips.Load("./fullWorld_ships.xml");
            } else if (Module.gameType == (int)Module.iGameType.EUROPE_1430 || Module.gameType == (int)Module.iGameType.EUROPE_1483) {
                xDocShips.Load("./europe_ships.xml");
            }
            
            foreach (XmlNode curNode in shipNodeList) {
                shipBox tempReg = new shipBox();
                tempReg.unitType = curNode.Attributes.GetNamedItem("type").Value;
                tempReg.unitIndex = Array.IndexOf(UnitInfo.allunits, tempReg.unitType);
                tempReg.owner = nation;
                tempReg.startCountry = tempReg.endCountry = curNode.Attributes.GetNamedItem("location").Value;
                tempReg.endCountryIndex = tempReg.startCountryIndex = Array.IndexOf(snames, tempReg.startCountry);
                tempReg.build = false;
                tempReg.number = int.Parse(curNode.Attributes.GetNamedItem("number").Value);
                tempReg.visible = true;
                
                        try {
                            XmlNode reg = xDocShips.SelectSingleNode("positions/position[@name=\"" + tempReg.startCountry +
                                    "\"]/unit[@type=\"" + tempReg.unitType + "\"]");
                            if (reg != null) {
                                tempReg.left = int.Parse(reg.Attributes.GetNamedItem("x").Value);
                                tempReg.top = int.Parse(reg.Attributes.GetNamedItem("y").Value);
                            } else {
                                tempReg.left = Coords.sc[Array.IndexOf(snames, tempReg.startCountry)][0];
                                tempReg.top = Coords.sc[Array.IndexOf(snames, tempReg.startCountry)][1];
                            }
                        } catch(Exception) { }
                // Capacity is shipBox.MM_LOAD for index 7 and SOL_LOAD for index 5. The array has
                // one slot more than maxLoad because slots 0 through maxLoad are all used.
                if (tempReg.unitIndex == 7) {
                    tempReg.maxLoad = shipBox.MM_LOAD;
                    tempReg.shipCargo = new unitBox[tempReg.maxLoad+1];
                } else if (tempReg.unitIndex == 5) {
                    tempReg.maxLoad = shipBox.SOL_LOAD;
                    tempReg.shipCargo = new unitBox[tempReg.maxLoad+1];
                }
                tempReg.ColorRed = Module.myColors[0];
                tempReg.ColorGreen = Module.myColors[1];
                tempReg.ColorBlue = Module.myColors[2];
                
                // cargo1
                int tempIndex = Array.IndexOf(UnitInfo.allunits, curNode.Attributes.GetNamedItem("cargo1").Value);
                // cargo1 and cargo2 name unit types and go into slots 0 and 1. A name not in
                // UnitInfo.allunits gives -1 and is skipped.
                if (tempIndex >= 0) loadShip(tempReg, tempIndex, 0, 0);
                
                // cargo2
                tempIndex = Array.IndexOf(UnitInfo.allunits, curNode.Attributes.GetNamedItem("cargo2").Value);
                if (tempIndex >= 0) loadShip(tempReg, tempIndex, 1, 0);

                // cargo3
                if (int.TryParse(curNode.Attributes.GetNamedItem("cargo3").Value, out tempIndex) && tempIndex > 0) {
                    // cargo3 is the count for an index-2 cargo unit. It takes slot 1 when that
                    // slot is free and slot 2 when it is not; values that are not positive
                    // integers add nothing.
                    if (tempReg.shipCargo[1] == null) // short vs long transport ship
                        loadShip(tempReg, 2, 1, tempIndex);
                    else
                        loadShip(tempReg, 2, 2, tempIndex);
                }
                
                units.Add(tempReg);
                
                // Maps the ship type onto the unitOrder rows: index 7 to row 0, index 6 to row 1,
                // and anything else, such as 5, to row 2.
                int rgCounter = 2;
                if (tempReg.unitIndex == 7) rgCounter = 0;
                else if (tempReg.unitIndex == 6) rgCounter = 1;
                unitOrder[rgCounter][Array.IndexOf(snames, tempReg.startCountry)] = true;
            }
            
            // non-player owned ships
            XmlNodeList shipNeutNodeList = shipListNode.SelectNodes("ship[@nation!=\"" + nation + "\"]");
            // Every ship not owned by the player, wherever it is and whatever the diplomacy.
            foreach (XmlNode curNode in shipNeutNodeList) {
                shipBox tempNeut = new shipBox();
                tempNeut.owner = curNode.Attributes.GetNamedItem("nation").Value;
                tempNeut.startCountry = tempNeut.endCountry = curNode.Attributes.GetNamedItem("location").Value;
                tempNeut.build = false;
                tempNeut.unitType = curNode.Attributes.GetNamedItem("type").Value;
                tempNeut.unitIndex = Array.IndexOf(UnitInfo.allunits, tempNeut.unitType);
                tempNeut.number = int.Parse(curNode.Attributes.GetNamedItem("number").Value);
                
                if (tempNeut.unitIndex == 7) {
                    tempNeut.maxLoad = shipBox.MM_LOAD;
                    tempNeut.shipCargo = new unitBox[tempNeut.maxLoad+1];
                } else if (tempNeut.unitIndex == 5) {
                    tempNeut.maxLoad = shipBox.SOL_LOAD;
                    tempNeut.shipCargo = new unitBox[tempNeut.maxLoad+1];
                }
                
                try {
                    XmlNode neut = xDocShips.SelectSingleNode("positions/position[@name=\"" + tempNeut.startCountry +
                            "\"]/unit[@type=\"" + tempNeut.unitType + "\"]");
                    if (neut != null) {
                        tempNeut.left = int.Parse(neut.Attributes.GetNamedItem("x").Value);
                        tempNeut.top = int.Parse(neut.Attributes.GetNamedItem("y").Value);
                    } else {
                        tempNeut.left = Coords.sc[Array.IndexOf(snames, tempNeut.startCountry)][0];
                        tempNeut.top = Coords.sc[Array.IndexOf(snames, tempNeut.startCountry)][1];
                    }
                } catch(Exception) { }
                tempNeut.ColorRed = Module.nColors[Array.IndexOf(Module.nNames, tempNeut.owner)][0];
                tempNeut.ColorGreen = Module.nColors[Array.IndexOf(Module.nNames, tempNeut.owner)][1];
                tempNeut.ColorBlue = Module.nColors[Array.IndexOf(Module.nNames, tempNeut.owner)][2];
                    
                int rgCounter = 2;
                if (tempNeut.unitIndex == 7) rgCounter = 0;
                else if (tempNeut.unitIndex == 6) rgCounter = 1;
                
                // create a multi-unit conatiner if a sea unit isn't added there already
                if (unitOrder[rgCounter][Array.IndexOf(snames, tempNeut.startCountry)] == false) {
                    unitOrder[rgCounter][Array.IndexOf(snames, tempNeut.startCountry)] = tempNeut.visible = true;
                } else {
                    // new multi unit object
                    unitBox multib = new unitBox();
                    multib.unitType = "multi";
                    multib.unitIndex = 8;
                    multib.startCountry = multib.endCountry = tempNeut.startCountry;
                    try {
                        XmlNode multiInfo = xDocShips.SelectSingleNode("positions/position[@name=\"" + multib.startCountry +
                                "\"]/unit[@type=\"multi\"]");
                        if (multiInfo != null) {
                            multib.left = int.Parse(multiInfo.Attributes.GetNamedItem("x").Value);
                            multib.top = int.Parse(multiInfo.Attributes.GetNamedItem("y").Value);
                        } else {
                            multib.left = Coords.sc[Array.IndexOf(snames, multib.startCountry)][0];
                            multib.top = Coords.sc[Array.IndexOf(snames, multib.startCountry)][1];
                        }
                    } catch(Exception) { }
                    multib.visible = true;
                    units.Add(multib);
                }
                
                // cargo1
                int tempIndex = Array.IndexOf(UnitInfo.allunits, curNode.Attributes.GetNamedItem("cargo1").Value);
                // A foreign ship's cargo is created after its visibility is decided, and loadShip
                // copies that visibility to the cargo.
                if (tempIndex >= 0) loadShip(tempNeut, tempIndex, 0, 0);
                
                // cargo2
                tempIndex = Array.IndexOf(UnitInfo.allunits, curNode.Attributes.GetNamedItem("cargo2").Value);
                if (tempIndex >= 0) loadShip(tempNeut, tempIndex, 1, 0);

                // cargo3
                if (int.TryParse(curNode.Attributes.GetNamedItem("cargo3").Value, out tempIndex) && tempIndex > 0) {
                    if (tempNeut.shipCargo[1] == null) // short vs long transport ship
                        loadShip(tempNeut, 2, 1, tempIndex);
                    else
                        loadShip(tempNeut, 2, 2, tempIndex);
                }

                units.Add(tempNeut);
            }
        }
        
        /// <summary>
        /// Puts an existing land unit into the first free cargo slot of a ship. It refuses when the
        /// unit's load does not fit in maxLoad - usedLoad or when no slot is free. Otherwise it
        /// places the unit beside the ship and sets the unit's start and end location to the ship's
        /// current sea.
        /// </summary>
        private bool loadShip(shipBox ship, unitBox sUnit) {
            if(sUnit.load > ship.maxLoad - ship.usedLoad)
                return false;
            
            // Finds the first empty slot. With maxLoad 2 and slot 0 filled, slot 1 is checked next
            // and taken. With all three slots 0 to 2 filled, i reaches 3, which is above maxLoad,
            // and the call returns false.
            int i = 0;
            while(ship.shipCargo[i++] != null) {
                if(i > ship.maxLoad)
                    return false;
            }
            
            ship.shipCargo[--i] = sUnit;
            ship.usedLoad += sUnit.load;
            // A ship holding exactly one load point shows the unit 11 units right of the ship;
            // otherwise the unit goes 21 units right.
            if (ship.usedLoad == 1) {
                sUnit.left = ship.left + 11;
                sUnit.top = ship.top - 2;
            } else {
                sUnit.left = ship.left + 21;
                sUnit.top = ship.top - 2;
            }
            
            // Start and end are both set to the ship's current sea, so the unit counts as starting
            // its move from that sea; pick's highlighting and unloading rely on this.
            sUnit.endCountry = ship.endCountry;
            sUnit.startCountry = ship.endCountry;
            sUnit.endCountryIndex = ship.endCountryIndex;
            sUnit.startCountryIndex = ship.endCountryIndex;
            sUnit.ship = ship;
            
            return true;
        }
        // pos -> 0 = short leftside, 1 = short rightside, 2 = long cargo
        private void loadShip(shipBox sUnit, int uType, int pos, int genPoints) {
            // Creates a cargo unit of type uType directly in slot pos and adds its load to
            // usedLoad without a capacity check. For type 2, number is genPoints instead of 1. The
            // unit copies the ship's owner, location, colors and visibility and is also added to
            // units.
            unitBox tempSUnit = new unitBox();
            tempSUnit.owner = sUnit.owner;
            tempSUnit.build = tempSUnit.beachland = false;
            tempSUnit.endCountry = tempSUnit.startCountry = sUnit.startCountry;
            tempSUnit.startCountryIndex = tempSUnit.endCountryIndex = Array.IndexOf(snames, tempSUnit.startCountry);
            tempSUnit.ship = sUnit;
            tempSUnit.unitIndex = uType;
            tempSUnit.unitType = UnitInfo.allunits[uType];
            tempSUnit.number = 1;
            if (uType == 3)
                tempSUnit.load = 1;
            else if (uType == 2) {
                tempSUnit.load = 0;
                tempSUnit.number = genPoints;
            } else
                tempSUnit.load = 2;

            if (pos == 0) {
                tempSUnit.top = sUnit.top - 2;
                tempSUnit.left = sUnit.left + 11;
            } else if (pos == 1) {
                tempSUnit.top = sUnit.top - 2;
                tempSUnit.left = sUnit.left + 21;
            } else if (pos == 2) {
                tempSUnit.top = sUnit.top - 12;
                tempSUnit.left = sUnit.left + 15;
            }

            tempSUnit.visible = sUnit.visible;
            tempSUnit.ColorRed = sUnit.ColorRed;
            tempSUnit.ColorGreen = sUnit.ColorGreen;
            tempSUnit.ColorBlue = sUnit.ColorBlue;
            units.Add(tempSUnit);
            sUnit.shipCargo[pos] = tempSUnit;
            sUnit.usedLoad += tempSUnit.load;
        }
        
        // PICKING
        // draws map with names only for click selection
        private void pick(MouseButtons button, int state, int x, int y) {
            // Handles picking by rendering only the relevant layers in OpenGL selection mode and
            // reading the hit records. State 0 is a press, state 1 a release and state 2 a mouse
            // move with no button. A left press selects and highlights, a right press splits
            // stacks, and a right release opens an info window. A left release moves, loads or
            // unloads the selected unit and then runs the current phase's action, and a mouse move
            // updates the status text. Exceptions are logged to results.txt under p1c.
            try {
                int[] selectBuf = new int[BUFSIZE];
                int[] viewport = new int[4];
                if (state == 0) {
                    init_selection(selectBuf, viewport, x, y);
            
                    init_display();
                    draw_units();
                    finalize_display();

                    // This selection pass draws units only, so getUnitName below can only report a
                    // unit.
                    int hits = finalize_selection();
                    
                    if (button == MouseButtons.Left) {
                        mouse_down_x = x;
                        mouse_down_y = y;
                        // selectUnitByName adds at most one index, and only for the player's own
                        // unit, so the loop below runs at most once per press.
                        selectUnitByName(getUnitName(hits, selectBuf));
                        
                        // clear territory coloring to selection
                        for (int i = 0; i < tInfo.Length; i++)
                            tInfo[i].selected = false;
                        // Move highlights on land and sea from the previous selection are cleared
                        // before the new unit's targets are marked.
                        for (int i = 0; i < selectedSea.Length; i++)
                            selectedSea[i] = false;

                        for (int i = 0; i < selectedUnits.Count; i++) {
                            Box un = (Box)units[(int)selectedUnits[i]];
                            if (un.unitIndex < UnitInfo.lunits.Length || un.unitIndex == 10) {  // land units + tribes-people
                                if (un.startCountryIndex < 0) {
                                    MessageBox.Show("Error: Starting location for " + un.unitType + " is unknown.");
                                    break;
                                }
                                
                                int start = un.startCountryIndex;
                                // A unit whose start name matches pnames at its index is on land.
                                // A unit loaded on a ship has a sea index there, so its highlight
                                // uses that sea's connector table, the territories bordering it.
                                if (un.startCountry == pnames[start]) {
                                    // Types 1 and 3 move one territory and use oneReference, and
                                    // other land types use twoReference. A tribal city (10) may
                                    // move only one step, into territory the player owns.
                                    if(isOneMover(un.unitIndex)) {
                                        for (int j = 0; j < Moves.oneReference[start].Length; j++) {
                                            int ind = Array.IndexOf(pnames, Moves.oneReference[start][j]);
                                            if (ind >= 0) tInfo[ind].selected = true;
                                        }
                                    } else if (un.unitIndex != 10) {                                    // two movers
                                        for (int j = 0; j < Moves.twoReference[start].Length; j++) {
                                            int ind = Array.IndexOf(pnames, Moves.twoReference[start][j]);
                                            if (ind >= 0) tInfo[ind].selected = true;
                                        }
                                    } else {                                                               // native american options
                                        for (int j = 0; j < Moves.oneReference[start].Length; j++) {
                                            int ind = Array.IndexOf(pnames, Moves.oneReference[start][j]);
                                            if (ind >= 0 && tInfo[ind].owner == nation) tInfo[ind].selected = true;
                                        }
                                    }
                                } else {
                                    for (int j = 0; j < Moves.connectorReference[start].Length; j++) {
                                        int ind = Array.IndexOf(pnames, Moves.connectorReference[start][j]);
                                        if (ind >= 0) tInfo[ind].selected = true;
                                    }
                                }
                            } else if (isShip(un.unitIndex)) { // ship
                                int start = Array.IndexOf(snames, un.startCountry);
                                if (start >= 0) {
                                    // Ships highlight their reachable seas, from fourReference for
                                    // index 6 and threeReference for the others, plus the sea they
                                    // start in.
                                    if (un.unitIndex == 6) { // frigate -> 4 moves
                                        for (int j = 0; j < Moves.fourReference[start].Length; j++) {
                                            int ind = Array.IndexOf(snames, Moves.fourReference[start][j]);
                                            if (ind >= 0) selectedSea[ind] = true;
                                        }
                                    } else { // merchantmen and sols -> 3 moves
                                        for (int j = 0; j < Moves.threeReference[start].Length; j++) {
                                            int ind = Array.IndexOf(snames, Moves.threeReference[start][j]);
                                            if (ind >= 0) selectedSea[ind] = true;
                                        }
                                    }
                                    selectedSea[Array.IndexOf(snames, un.startCountry)] = true;
                                } else {
                                    writeLog("ERROR: Highlighting: Ship started in " + un.startCountry + " and that is not a sea zone");
                                }
                            }

                            // The selected unit moves to the end of units so it is drawn last, on
                            // top, and is picked first. selectedUnits is rewritten with its new
                            // index.
                            units.Remove(un);
                            units.Insert(units.Count, un);
                            selectedUnits.Clear();
                            selectedUnits.Add(units.Count - 1);
                        }
                    } else if (button == MouseButtons.Right && getUnitName(hits, selectBuf) >= 0) {
                        // unstacking from stack with click only
                        int toStack = getUnitName(hits, selectBuf);
                        // A right press on the player's stack splits one off, depending on phase.
                        // Phase 1 splits a ship, phase 2 moves one unit at a time into a single
                        // child stack, and phase 3 creates a new single unit on each click. Index
                        // 2 land units are never split.
                        Box u = (Box) units[toStack];
                        
                        if (u.owner == nation) {
                            if (PlayerInfo.phase == 1 && isShip(u.unitIndex) && u.number > 1) {
                                unstackShip((shipBox)u);
                            } else if (PlayerInfo.phase == 2) {
                                if (u.number > 1 && u.unitIndex < UnitInfo.lunits.Length && u.unitIndex != 2) {
                                    // In phase 2 the first right-click creates a child of 1, and
                                    // later clicks shift one more unit from the parent. A stack of
                                    // 5 becomes 4 + 1, then 3 + 2, 2 + 3 and 1 + 4, stopping once
                                    // the parent is down to 1.
                                    if (((unitBox) u).childStack == null)
                                        ((unitBox)u).childStack = unstackLand((unitBox) u);
                                    else {
                                        ((unitBox)u).childStack.number += 1;
                                        u.number -= 1;
                                    }
                                }
                            } else if (PlayerInfo.phase == 3 && u.number > 1 && u.unitIndex < UnitInfo.lunits.Length && u.unitIndex != 2) {
                                unstackLand((unitBox) u);
                            }
                            
                        }
                    }
                } else if (button == MouseButtons.Right && state == 1) {
                    // A right release away from any unit opens the information window for the
                    // territory under the cursor or, if there is none, for the sea.
                    init_selection(selectBuf, viewport, x, y);
            
                    init_display();
                    draw_units();
                    draw_land_zones();
                    draw_sea_zones();
                    finalize_display();

                    int hits = finalize_selection();
                    if(getUnitName(hits, selectBuf) == -1) {
                        string countryName = getCountryName(hits, selectBuf);
                        int countryIndex = Array.IndexOf(pnames, countryName);
                        if(countryIndex >= 0) {
                            terrBox thisBox = tInfo[countryIndex];
                            territoryInformation.getTerritoryInformation(thisBox, units).Show();
                            territoryInformation.getTerritoryInformation().Activate();
                        } else if(getSeaName(hits, selectBuf) != "") {
                            seaInformation.getSeaInformation(getSeaName(hits, selectBuf), units).Show();
                            seaInformation.getSeaInformation().Activate();
                        }
                    }
                } else if (button == MouseButtons.Left && state == 1) {
                    // Left release: each selected unit is deselected and is moved if the drop
                    // point is a legal target.
                    init_selection(selectBuf, viewport, x, y);
            
                    init_display();
                    draw_land_zones();
                    draw_wraps();
                    draw_units();
                    finalize_display();

                    int hits = finalize_selection();
                    int ind = 0;
                    while (ind < selectedUnits.Count) {
                        Box u = (Box) units[(int)selectedUnits[ind]];
                        u.selected = false;
                        bool plot = false;
                        
                        // Placement of Land Units
                        if (!isShip(u.unitIndex) && u.unitIndex != 10) {
                            // Land unit branch, excluding tribal cities; dropping clears any
                            // phase-2 child stack link.
                            unitBox land = (unitBox)u;
                            land.childStack = null;
                            string countryName = getCountryName(hits, selectBuf);

                            if (countryName != "") {
                                // plot valid moves
                                int tInfoIndex = Array.IndexOf(pnames, land.startCountry);
                                if (tInfoIndex >= 0) {
                                    // Land moves are judged only in phase 3. Outside it, plot
                                    // stays false and only a drop back into the start territory is
                                    // accepted.
                                    if (PlayerInfo.phase == 3) {
                                        if (isOneMover(land.unitIndex)) {
                                            plot = Array.IndexOf(Moves.oneReference[tInfoIndex], countryName) >= 0;
                                        } else {
                                            // A two-step mover may always go to an adjacent
                                            // territory. A two-step goal needs some territory next
                                            // to both start and goal that either belongs to a
                                            // nation marked not at war in Module.diplomacy or
                                            // holds no unit of its owner. For example, a move from
                                            // A through B to C is allowed if B's owner is not at
                                            // war or has no units standing in B.
                                            plot = Array.IndexOf(Moves.oneReference[tInfoIndex], countryName) >= 0;
                                            if (!plot && Array.IndexOf(Moves.twoReference[tInfoIndex], countryName) >= 0) {
                                                int goalInd = Array.IndexOf(pnames, countryName);
                                                for (int i = 0; i < Moves.oneReference[tInfoIndex].Length && !plot; i++) {
                                                    string nextHop = Moves.oneReference[tInfoIndex][i];
                                                    if (Array.IndexOf(Moves.oneReference[goalInd], nextHop) >= 0) {
                                                        int newTerriIndex = Array.IndexOf(pnames, nextHop);
                                                        string newTerriOwner = tInfo[newTerriIndex].owner;
                                                        if (Module.diplomacy[Array.IndexOf(Module.nNames, newTerriOwner)]) {
                                                            plot = true;
                                                        } else {
                                                            bool enemy = false;
                                                            for (int j = 0; j < units.Count && !enemy; j++)
                                                                enemy = ((Box)units[j]).owner == newTerriOwner &&
                                                                    ((Box)units[j]).startCountry == nextHop;
                                                            plot = !enemy;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                } else {
                                    // A unit whose start is a sea is unloading from a ship. The
                                    // ship may have unloaded at most maxLoad points this turn and
                                    // must not have moved, and the target must border the sea.
                                    tInfoIndex = Array.IndexOf(snames, land.startCountry);
                                    if (tInfoIndex >= 0) {
                                        if (land.ship != null) {
                                            if(land.ship.unloaded + land.load > land.ship.maxLoad)
                                                MessageBox.Show("You have exceeded the number of unloaded unit points for this ship.");
                                            else if(land.ship.startCountry != land.ship.endCountry)
                                                MessageBox.Show("You cannot move and unload a ship in the same turn.");
                                            else plot = PlayerInfo.phase == 3 && Array.IndexOf(Moves.connectorReference[tInfoIndex], countryName) >= 0;
                                        } else
                                            plot = PlayerInfo.phase == 3 && Array.IndexOf(Moves.connectorReference[tInfoIndex], countryName) >= 0;
                                    } else {
                                        writeLog("ERROR: Moving: Unit tried moving from " + land.startCountry +
                                            " which is not a land or sea zone");
                                    }
                                }
                                // Dropping back into the start territory is always accepted while
                                // the unit has not moved, so units can be rearranged inside their
                                // own territory. The drag distance divided by pz becomes the map
                                // offset: a 60-pixel drag at pz 2 moves the unit 30 units.
                                if (plot || (countryName == land.startCountry && land.startCountry == land.endCountry)) {
                                    land.left += (int)((x - mouse_down_x) / pz);
                                    land.top += (int)((y - mouse_down_y) / pz);
                                    land.endCountry = countryName;
                                    
                                    // Unloading empties the unit's slot, frees its load on the
                                    // ship, adds it to the ship's unloaded total and marks the
                                    // unit as landed from the sea.
                                    if (land.ship != null) {
                                        shipBox ship = land.ship;
                                        for (int j = 0; j <= ship.maxLoad; j++) {
                                            if (ship.shipCargo[j] == land){
                                                ship.shipCargo[j] = null;
                                                ship.usedLoad -= land.load;
                                                ship.unloaded += land.load;
                                            }
                                        }
                                        land.ship = null;
                                        land.beachland = true;
                                    }
                                }
                            } else if(PlayerInfo.phase == 3 && getUnitName(hits, selectBuf) >= 0) { // loads ship
                                // Releasing over another unit in phase 3 tries to load the dragged
                                // land unit onto that ship, after a units-only selection pass to
                                // find it.
                                init_selection(selectBuf, viewport, x, y);
                                init_display();
                                draw_units();
                                finalize_display();
                                hits = finalize_selection();
                                
                                int name = getUnitName(hits, selectBuf);
                                if(name >= 0) {
                                    Box selBox = (Box)units[name];
                                    if(isShip(selBox.unitIndex)) {
                                        shipBox ship = (shipBox)selBox;
                                        
                                        int index = Array.IndexOf(snames, ship.endCountry);
                                        // The ship must hold at least one such unit, and its
                                        // current sea must border the unit's start territory.
                                        if (ship.maxLoad >= land.load && index >= 0 && Array.IndexOf(Moves.connectorReference[index], land.startCountry) >= 0) {
                                            
                                            // When the ship stack cannot hold the whole land
                                            // stack, the surplus is split off and left behind.
                                            // With 3 ships of maxLoad 2 and an empty hold, 5 units
                                            // of load 2 need 10 points against 6 available. One
                                            // unit is split off, maxStack is 6 / 2 = 3, and the
                                            // extra 1 moves over too, leaving 3 to load and 2
                                            // behind.
                                            if(ship.maxLoad * ship.number - (land.load * land.number + ship.usedLoad) < 0 && land.number > 1) {
                                                // if the ship is not large enough to carry the stack, split the stack
                                                unitBox splitLand = unstackLand(land);
                                                
                                                int maxStack = (ship.maxLoad * ship.number) / land.load;
                                                if(land.number - maxStack >= 0) {
                                                    splitLand.number += land.number - maxStack;
                                                    land.number = maxStack;
                                                }
                                            }
                                            
                                            // Loads one unit per ship slot by peeling single ships
                                            // and units off the stacks; when the current ship is
                                            // full, the next ship is split off. The unstack calls
                                            // return the stack itself once it is down to 1, which
                                            // ends the loop and lets the last unit and last ship
                                            // be used directly. Continuing the example, the three
                                            // units of load 2 end up on three ships of maxLoad 2,
                                            // one each.
                                            shipBox nextShip = unstackShip(ship);
                                            unitBox nextLand = unstackLand(land);
                                            while (land != nextLand) {
                                                if(!loadShip(nextShip, nextLand)) {
                                                    nextShip = unstackShip(ship);
                                                    loadShip(nextShip, nextLand);
                                                }
                                                nextLand = unstackLand(land);
                                            }
                                            if(!loadShip(nextShip, nextLand)) {
                                                nextShip = unstackShip(ship);
                                                loadShip(nextShip, nextLand);
                                            }
                                        }
                                    }
                                }
                            } else if (PlayerInfo.phase == 3 && getWrapName(hits, selectBuf) >= 0) { // lands on non-coastal territory
                                // Releasing on a wrap marker in phase 3 moves the unit to the
                                // wrap's destination. The destination may be the unit's own start,
                                // a target in the one- or two-step table from a territory, or,
                                // from a sea, a territory bordering it. The unit is placed at the
                                // destination polygon's first vertex and unloaded if it was
                                // carried.
                                init_selection(selectBuf, viewport, x, y);
                                init_display();
                                draw_wraps();
                                finalize_display();
                                hits = finalize_selection();
                                
                                int name = getWrapName(hits, selectBuf);
                                string toName = edges[name].toTerr;
                                
                                int startIndex = Array.IndexOf(pnames, land.startCountry);
                                if(land.startCountry == toName)
                                    plot = true;
                                else if(startIndex >= 0) {
                                    if(isOneMover(land.unitIndex)){
                                        plot = Array.IndexOf(Moves.oneReference[startIndex], toName) >= 0;
                                    }
                                    else{
                                        plot = Array.IndexOf(Moves.twoReference[startIndex], toName) >= 0;
                                    }
                                } else {
                                    countryName = edges[name].toTerr;
                                    startIndex = Array.IndexOf(snames, land.startCountry);
                                     if (startIndex >= 0) {
                                        plot = Array.IndexOf(Moves.connectorReference[startIndex], countryName) >= 0;
                                     }
                                }
                                if(plot) {
                                    land.endCountry = toName;
                                    land.left = edges[name].toX;
                                    land.top = edges[name].toY;
                                    
                                    if (land.ship != null) {
                                        shipBox ship = land.ship;
                                        for (int i = 0; i <= ship.maxLoad; i++) {
                                            if (ship.shipCargo[i] == land){
                                                ship.shipCargo[i] = null;
                                                ship.usedLoad -= land.load;
                                                ship.unloaded += land.load;
                                            }
                                        }
                                        land.ship = null;
                                        land.beachland = true;
                                    }
                                }
                            }
                        } else if (isShip(u.unitIndex)) {   // ship moves
                            // Ship moves happen only in phase 1. A drop on a wrap marker sends the
                            // ship to the wrap's destination sea; otherwise the sea under the
                            // cursor is the target. Frigates (index 6) have no cargo array, so
                            // cargo follows only ships of other types.
                            init_selection(selectBuf, viewport, x, y);
        
                            init_display();
                            draw_wraps();
                            finalize_display();

                            hits = finalize_selection();
                            
                            shipBox ship = (shipBox) u;
                            if (PlayerInfo.phase == 1 && getWrapName(hits, selectBuf) >= 0) {
                                int selWrap = getWrapName(hits, selectBuf);
                                string toCountry = edges[selWrap].toTerr;
                                if(ship.startCountry == toCountry) {
                                    plot = true;
                                } else {
                                    int startIndex = Array.IndexOf(snames, ship.startCountry);
                                    if (startIndex >= 0) {
                                        // Index 7 and 5 ships reach the seas in threeReference,
                                        // and the others those in fourReference.
                                        if (ship.unitIndex == 7 || ship.unitIndex == 5)
                                            plot = Array.IndexOf(Moves.threeReference[startIndex], toCountry) >= 0;
                                        else
                                            plot = Array.IndexOf(Moves.fourReference[startIndex], toCountry) >= 0;
                                    }
                                }
                                
                                if (plot) {
                                    ship.endCountry = toCountry;
                                    ship.endCountryIndex = Array.IndexOf(snames, toCountry);
                                    ship.left = edges[selWrap].toX;
                                    ship.top = edges[selWrap].toY;
                                    
                                    if(ship.unitIndex != 6) {
                                        for(int i = 0; i <= ship.maxLoad; i++) {
                                            if(ship.shipCargo[i] != null){
                                                // After a wrap jump, cargo is lined up at 11 units
                                                // per slot from the ship's left: slot 0 at +11, slot
                                                // 1 at +22, slot 2 at +33.
                                                ship.shipCargo[i].left = ship.left + 11 * (i+1);
                                                ship.shipCargo[i].top = ship.top - 2;
                                            }
                                        }
                                    }
                                }
                            } else {
                                init_selection(selectBuf, viewport, x, y);
                            
                                init_display();
                                draw_sea_zones();
                                finalize_display();

                                hits = finalize_selection();
                                string seaName = getSeaName(hits, selectBuf);
                                
                                if (PlayerInfo.phase == 1) {
                                    int seaIndex = Array.IndexOf(snames, ship.startCountry);
                                    
                                    if (ship.unitIndex == 7 || ship.unitIndex == 5)
                                        plot = Array.IndexOf(Moves.threeReference[seaIndex], seaName) >= 0;
                                    else
                                        plot = Array.IndexOf(Moves.fourReference[seaIndex], seaName) >= 0;
                                }
                                
                                // Dropping back into the start sea is always accepted while the
                                // ship has not moved; cargo follows by the same offset.
                                if (plot || (seaName == ship.startCountry && ship.startCountry == ship.endCountry)) {
                                    int changeX = (int)((x - mouse_down_x) / pz);
                                    int changeY = (int)((y - mouse_down_y) / pz);
                                    ship.left += changeX;
                                    ship.top += changeY;
                                    ship.endCountry = seaName;
                                    ship.endCountryIndex = Array.IndexOf(snames, seaName);
                                    
                                    if(ship.unitIndex != 6) {
                                        for(int i = 0; i <= ship.maxLoad; i++) {
                                            if(ship.shipCargo[i] != null) {
                                                ship.shipCargo[i].left += changeX;
                                                ship.shipCargo[i].top += changeY;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // tribal moves
                        else if (u.unitIndex == 10) {
                            // Tribal cities can move in any phase, one step into territory the
                            // player owns, or back to their start while unmoved. They can never
                            // move into a territory where another tribal city already ends.
                            init_selection(selectBuf, viewport, x, y);
        
                            init_display();
                            draw_land_zones();
                            draw_wraps();
                            finalize_display();

                            hits = finalize_selection();
                            
                            unitBox land = (unitBox) u;
                            
                            string countryName = getCountryName(hits, selectBuf);
                            if (countryName != "") {
                                bool tribeHere = false;
                                // tribeHere becomes true when another tribal city already ends in
                                // the target, and that blocks the move.
                                for (int i = 0; i < units.Count && !tribeHere; i++) {
                                    Box b = (Box)units[i];
                                    tribeHere = b.unitIndex == 10 && b.endCountry == countryName && b != land;
                                }
                                if (!tribeHere) {
                                    if ((Array.IndexOf(Moves.oneReference[Array.IndexOf(pnames,land.startCountry)], countryName) >= 0 && // 1 mover
                                        tInfo[Array.IndexOf(pnames, countryName)].owner == nation)    // Own territory
                                        || (countryName == land.startCountry && land.startCountry == land.endCountry)) // No Move
                                    {
                                        land.left += (int)((x - mouse_down_x) / pz);
                                        land.top += (int)((y - mouse_down_y) / pz);
                                        land.endCountry = countryName;
                                    }
                                } else {
                                    MessageBox.Show("You may only have 1 Tribal City in any territory");
                                }
                            }
                        }
                        ind += 1;
                    }
                    // The selection is cleared after every left release, whatever the outcome.
                    selectedUnits.Clear();
                    // Phase 4 places purchased land units in the clicked territory, which must be
                    // owned and incorporated. A non-tribal player needs a city there and either a
                    // core territory or enough unspent resource points: with resources 4 and 1
                    // already bought there, 3 more may be placed. A tribal player needs an unmoved
                    // tribal city in that territory. A port purchase skips these build limits, and
                    // a territory that already has a port gets the port refunded.
                    if (PlayerInfo.phase == 4) {       // estancia purchase
                        if(buyLandUnits.getLandUnits().isAnythingToPlace()) {
                            init_selection(selectBuf, viewport, x, y);
        
                            init_display();
                            draw_land_zones();
                            finalize_display();

                            hits = finalize_selection();
                            buyLandUnits b = buyLandUnits.getLandUnits();
                            string countryName = getCountryName(hits, selectBuf);
                            int tInfoIndex = Array.IndexOf(pnames, countryName);
                            if (tInfoIndex >= 0 && tInfo[tInfoIndex].owner == nation && tInfo[tInfoIndex].inc) {
                                bool canBuyMore;
                                if(PlayerInfo.isTribal) {
                                    int tribeIndex = getTribeByTerritory(countryName);
                                    canBuyMore = tribeIndex >= 0 && ((Box)units[tribeIndex]).endCountry == ((Box)units[tribeIndex]).startCountry;
                                } else {
                                    canBuyMore = tInfo[tInfoIndex].fort > 0 && (isCore(tInfo[tInfoIndex].core, nation) ||
                                        tInfo[tInfoIndex].resources - tInfo[tInfoIndex].totPurchased >= b.get_total_num_units());
                                }
                                if (canBuyMore || b.isPort()) {
                                    if(b.isPort()) {
                                        if(!tInfo[tInfoIndex].port)
                                            tInfo[tInfoIndex].buyPort = tInfo[tInfoIndex].port = true;
                                        else
                                            b.refund_port();
                                    }
                                    int[] landies = b.get_units_to_place();
                                    for (int i = 0; i < landies.Length; i++) {
                                        if (landies[i] > 0) {
                                            unitBox buyu = new unitBox();
                                            buyu.unitType = UnitInfo.allunits[i];
                                            buyu.unitIndex = i;
                                            buyu.owner = nation;
                                            // Purchased generals start at number 0; every other
                                            // type takes the purchased count.
                                            buyu.number = buyu.unitType == "general" ? 0 : landies[i];
                                            buyu.startCountry = buyu.endCountry = countryName;
                                            // Converts the click to map coordinates, x / pz - px
                                            // and y / pz + py, after moving it 16 pixels up and
                                            // left so the icon is centered. A click at (116, 216)
                                            // at pz 2 with px -100 and py 50 gives (150, 150).
                                            buyu.left = (int)((x - 16) / pz - px);
                                            buyu.top = (int)((y - 16) / pz + py);
                                            buyu.ColorRed = Module.myColors[0];
                                            buyu.ColorGreen = Module.myColors[1];
                                            buyu.ColorBlue = Module.myColors[2];
                                            buyu.build = true;
                                            buyu.visible = true;
                                            units.Add(buyu);
                                        }
                                    }
                                    tInfo[tInfoIndex].totPurchased += b.get_total_num_units();
                                    b.finish_purchase();
                                } else if (!PlayerInfo.isTribal) {
                                    MessageBox.Show("You have exceeded your build limits for this territory.");
                                } else {
                                    MessageBox.Show("You cannot build out of a city that has moved.");
                                }
                            }
                        }
                        buyLandUnits.getLandUnits().Show();
                        buyLandUnits.getLandUnits().Activate();
                    } else if (PlayerInfo.phase == 5) {       // navy purchase
                        // Phase 5 places purchased ships in the clicked sea, which must border a
                        // territory the player owns, has a port in and has incorporated. Sea unit
                        // indexes follow the land ones, so placement slot i becomes unit index i +
                        // UnitInfo.lunits.Length.
                        if(buySeaUnits.getSeaUnits().isAnythingToPlace()) {
                            init_selection(selectBuf, viewport, x, y);
        
                            init_display();
                            draw_sea_zones();
                            finalize_display();

                            hits = finalize_selection();
                            buySeaUnits b = buySeaUnits.getSeaUnits();
                            string seaName = getSeaName(hits, selectBuf);
                            int sInfoIndex = Array.IndexOf(snames, seaName);
                            if (sInfoIndex >= 0) {
                                bool portConnected = false;
                                string[] adj = Moves.connectorReference[sInfoIndex];
                                for (int i = 0; i < adj.Length && !portConnected; i++) {
                                    int tInfoIndex = Array.IndexOf(pnames, adj[i]);
                                    portConnected = tInfoIndex >= 0 && tInfo[tInfoIndex].owner == nation
                                        && tInfo[tInfoIndex].port && tInfo[tInfoIndex].inc;
                                }
                                if (portConnected) {
                                    int[] navies = b.get_units_to_place();
                                    for (int i = 0; i < navies.Length; i++) {
                                        if (navies[i] > 0) {
                                            shipBox buys = new shipBox();
                                            buys.unitType = UnitInfo.allunits[i + UnitInfo.lunits.Length];
                                            buys.unitIndex = i + UnitInfo.lunits.Length;
                                            buys.owner = nation;
                                            buys.startCountry = buys.endCountry = seaName;
                                            buys.build = PlayerInfo.phase == 5;
                                            buys.number = navies[i];
                                            buys.visible = true;
                                            if(buys.unitIndex == 7) {
                                                buys.maxLoad = shipBox.MM_LOAD;
                                                buys.shipCargo = new unitBox[buys.maxLoad+1];
                                            } else if(buys.unitIndex == 5) {
                                                buys.maxLoad = shipBox.SOL_LOAD;
                                                buys.shipCargo = new unitBox[buys.maxLoad+1];
                                            }
                                            buys.left = (int)((x - 16) / pz - px);
                                            buys.top = (int)((y - 16) / pz + py);
                                            buys.ColorRed = Module.myColors[0];
                                            buys.ColorGreen = Module.myColors[1];
                                            buys.ColorBlue = Module.myColors[2];
                                            units.Add(buys);
                                        }
                                    }
                                    buySeaUnits.getSeaUnits().finish_purchase();
                                } else {
                                    MessageBox.Show("You do not control a port adjacent to this sea zone");
                                }
                            }
                        }
                        buySeaUnits.getSeaUnits().Show();
                        buySeaUnits.getSeaUnits().Activate();
                    } else if (PlayerInfo.phase == 6) {
                        // Phase 6: a non-tribal player buys a city in an owned, incorporated
                        // territory without one. It costs ten times the territory's resources and
                        // needs resources of at least 3, so a territory of 4 costs 40. A tribal
                        // player pays 50 for a new tribal city, subject to the checks described
                        // below.
                        init_selection(selectBuf, viewport, x, y);
            
                        init_display();
                        draw_land_zones();
                        finalize_display();

                        hits = finalize_selection();
                        string countryName = getCountryName(hits, selectBuf);
                        int tInfoIndex = Array.IndexOf(pnames, countryName);
                        if (!PlayerInfo.isTribal) {
                            if (tInfoIndex >= 0 && tInfo[tInfoIndex].owner == nation && tInfo[tInfoIndex].inc
                                    && tInfo[tInfoIndex].fort == 0 && PlayerInfo.resources >= tInfo[tInfoIndex].resources * 10) {
                                if (tInfo[tInfoIndex].resources >= 3) {
                                    tInfo[tInfoIndex].fort = 1;
                                    tInfo[tInfoIndex].buyCity = true;
                                    PlayerInfo.resources -= tInfo[tInfoIndex].resources * 10;
                                } else {
                                    MessageBox.Show("Territory must have a resource value of at least 3 to build a city");
                                }
                            }
                            newCity newpcity = newCity.getPCity();
                            newpcity.Show();
                            newpcity.Activate();
                        } else {
                            bool foundTribe = false;
                            bool tribeHere = false;
                            int numTribeUnits = 0;
                            // tribeHere becomes true when a tribal city already ends in the
                            // territory. If any tribal city exists on the map, the territory also
                            // needs 5 or more of the player's units there, index 2 not counted. A
                            // new tribal city costs 50.
                            for (int i = 0; i < units.Count && !tribeHere; i++) {
                                Box b = (Box)units[i];
                                tribeHere = b.unitIndex == 10 && b.endCountry == countryName;
                                if(b.unitIndex == 10) foundTribe = true;
                                if(b.owner == nation && b.endCountry == countryName && b.unitIndex != 2)
                                    numTribeUnits += b.number;
                            }
                            if (tribeHere) {
                                MessageBox.Show("You cannot have more than 1 Tribal City in a territory");
                            } else if (foundTribe && numTribeUnits < 5) {
                                MessageBox.Show("You must have at least 5 units in the territory to builid a city");
                            } else if (tInfoIndex >= 0 && tInfo[tInfoIndex].owner == nation && tInfo[tInfoIndex].inc && PlayerInfo.resources >= 50) {
                                unitBox ub = new unitBox();
                                ub.unitIndex = 10;
                                ub.unitType = UnitInfo.allunits[ub.unitIndex];
                                ub.owner = nation;
                                ub.number = 1;
                                ub.startCountry = ub.endCountry = countryName;
                                ub.build = PlayerInfo.phase == 6;
                                ub.left = (int)((x - 16) / pz - px);
                                ub.top = (int)((y - 16) / pz + py);
                                ub.ColorRed = Module.myColors[0];
                                ub.ColorGreen = Module.myColors[1];
                                ub.ColorBlue = Module.myColors[2];
                                ub.visible = true;
                                units.Add(ub);
                                PlayerInfo.resources -= 50;
                            }
                            newTribalCity newtcity = newTribalCity.getTCity();
                            newtcity.Show();
                            newtcity.Activate();
                        }
                    } else if (PlayerInfo.phase == 7) {       // econ dev
                        // Phase 7: each owned, incorporated territory gets one economic
                        // development attempt per turn. econDev.econ decides the result from the
                        // resources, and the flag records it.
                        init_selection(selectBuf, viewport, x, y);
            
                        init_display();
                        draw_land_zones();
                        finalize_display();

                        hits = finalize_selection();
                        string countryName = getCountryName(hits, selectBuf);
                        int tInfoIndex = Array.IndexOf(pnames, countryName);
                        if (tInfoIndex >= 0 && tInfo[tInfoIndex].inc && tInfo[tInfoIndex].owner == nation) {
                            if(!tInfo[tInfoIndex].econDev) {
                                econDev e = econDev.getEconDev();
                                tInfo[tInfoIndex].econDev = e.econ(tInfo[tInfoIndex].resources);
                            } else {
                                MessageBox.Show("You have already attempted to economically develope this territory this turn.");
                            }
                        }
                        econDev eco = econDev.getEconDev();
                        eco.Show();
                        eco.Activate();
                    } else if (PlayerInfo.phase == 8) {       // incorporation
                        // Phase 8: incorporating an owned territory costs twice its resources,
                        // doubled again when it has a city, so resources 3 with a city cost 12.
                        init_selection(selectBuf, viewport, x, y);
            
                        init_display();
                        draw_land_zones();
                        finalize_display();

                        hits = finalize_selection();
                        string countryName = getCountryName(hits, selectBuf);
                        int tInfoIndex = Array.IndexOf(pnames, countryName);
                        if (tInfoIndex >= 0 && !tInfo[tInfoIndex].inc && tInfo[tInfoIndex].owner == nation) {
                            int cost = tInfo[tInfoIndex].resources * 2;
                            if (tInfo[tInfoIndex].fort > 0) cost = cost * 2;
                            if (PlayerInfo.resources >= cost) {
                                tInfo[tInfoIndex].inc = tInfo[tInfoIndex].newInc = true;
                                PlayerInfo.resources -= cost;
                            } else {
                                MessageBox.Show("Not enough resources to incoporate.  You need " + cost + " to incorporate this territory.");
                            }
                        }
                        Incorporation inc = Incorporation.getIncorporation();
                        inc.Show();
                        inc.Activate();
                    } else if (PlayerInfo.phase == 9) {       // gifts
                        // Phase 9: gives the clicked owned territory to the nation chosen in the
                        // gifts window, unless a tribal city ends there. The new owner's
                        // incorporation is recomputed from the core list or its tribal status, and
                        // the fill color switches to that nation's.
                        init_selection(selectBuf, viewport, x, y);
            
                        init_display();
                        draw_land_zones();
                        finalize_display();

                        hits = finalize_selection();
                        string countryName = getCountryName(hits, selectBuf);
                        bool foundTribe = false;
                        for (int i = 0; i < units.Count && !foundTribe; i++) {
                            Box b = (Box)units[i];
                            foundTribe = b.unitIndex == 10 && b.endCountry == countryName;
                        }
                        if(! foundTribe) {
                            int tInfoIndex = Array.IndexOf(pnames, countryName);
                            int giftTo = gifts.getGifts().finishGiftTerritory();
                            if (tInfoIndex >= 0 && giftTo >= 0 && tInfo[tInfoIndex].owner == nation) {
                                tInfo[tInfoIndex].gifted = true;
                                tInfo[tInfoIndex].owner = Module.nNames[giftTo];
                                tInfo[tInfoIndex].inc = isCore(tInfo[tInfoIndex].core, tInfo[tInfoIndex].owner) || isTribe(tInfo[tInfoIndex].owner);
                                tInfo[tInfoIndex].r = Module.nColors[giftTo][0] / 255.0;     // r
                                tInfo[tInfoIndex].g = Module.nColors[giftTo][1] / 255.0;     // g
                                tInfo[tInfoIndex].b = Module.nColors[giftTo][2] / 255.0;     // b
                            }
                        }
                        gifts g = gifts.getGifts();
                        g.Show();
                        g.Activate();
                    } else if (PlayerInfo.phase == 10) {      // vote / final turn
                        // Phase 10 only reopens the vote window.
                        vote lastTurn = vote.getVote();
                        lastTurn.Show();
                        lastTurn.Activate();
                
                    }
                }
                else if (button == MouseButtons.None && state == 2) {
                    // Mouse move: shows the display name of the territory owner under the cursor,
                    // else the sea's label, else NONE.
                    init_selection(selectBuf, viewport, x, y);
            
                    init_display();
                    draw_land_zones();
                    draw_sea_zones();
                    finalize_display();

                    int hits = finalize_selection();
                    if(getCountryOwner(hits, selectBuf) != "")
                        sBarMouseOver.Text = Module.dispNames[Array.IndexOf(Module.nNames, getCountryOwner(hits, selectBuf))];
                    else if(getSeaName(hits, selectBuf) != "")
                        sBarMouseOver.Text = seaLabels[Array.IndexOf(snames, getSeaName(hits, selectBuf))];
                    else
                        sBarMouseOver.Text = "NONE";
                }
                
                // Every pick, including each mouse move, ends with a full repaint.
                map.Refresh();
            } catch(Exception e) { writeLog("ERROR: p1c: " + e.Message); }
        }

        /// <summary>
        /// Switches to selection mode with a one-entry name stack, so each glLoadName replaces the
        /// current name, and limits drawing to a 5 by 5 pixel box around the cursor. The window y
        /// is flipped because window coordinates grow downward. The draw passes and
        /// finalize_selection must follow, and finalize_selection pops the projection matrix pushed
        /// here.
        /// </summary>
        private void init_selection(int[] selectBuf, int[] viewport, int x, int y) {
            Gl.glGetIntegerv(Gl.GL_VIEWPORT, viewport);
            Gl.glSelectBuffer(BUFSIZE, selectBuf);
            Gl.glRenderMode(Gl.GL_SELECT);
            Gl.glInitNames();
            Gl.glPushName(0);

            Gl.glMatrixMode(Gl.GL_PROJECTION);
            Gl.glPushMatrix();
            Gl.glLoadIdentity();
    
            Glu.gluPickMatrix(x, viewport[3] - y, 5.0, 5.0, viewport);
    
            Glu.gluOrtho2D(0.0, wnd_w, 0, wnd_h);

            Gl.glMatrixMode(Gl.GL_MODELVIEW);
        }

        /// <summary>
        /// Returns to render mode, which yields the hit count. With one name per hit, each record
        /// is 4 ints: count, min depth, max depth and the name. The 80-int buffer therefore holds
        /// 20 records, and a negative count, OpenGL's signal that the buffer overflowed, is read as
        /// 20 full records.
        /// </summary>
        private int finalize_selection() {
            Gl.glMatrixMode(Gl.GL_PROJECTION);
            Gl.glPopMatrix();
            Gl.glFlush();

            int hits = Gl.glRenderMode(Gl.GL_RENDER);
            if (hits < 0) hits = 20;
            
            return hits;
        }
        
        /*
         * De-stacking functions          
         */
        private shipBox unstackShip(shipBox s) {
            // Splits one ship off a stack, with its own empty cargo array, and returns it. A stack
            // of 1 returns itself, which the ship-loading loop in pick relies on to stop.
            if(s.number > 1) {
                s.number--;
                shipBox u = new shipBox();
                unstackUnit(u, s);
                
                if (u.unitIndex == 7) {
                    u.maxLoad = shipBox.MM_LOAD;
                    u.shipCargo = new unitBox[u.maxLoad+1];
                } else if (u.unitIndex == 5) {
                    u.maxLoad = shipBox.SOL_LOAD;
                    u.shipCargo = new unitBox[u.maxLoad+1];
                }
                
                units.Add(u);
                return u;
            }
            return s;
        }
        
        /// <summary>
        /// Splits one unit off a land stack and returns it with the same load; a single unit or an
        /// index-2 unit returns itself.
        /// </summary>
        private unitBox unstackLand(unitBox u) {
            if(u.number > 1 && u.unitIndex != 2) {
                u.number--;
                unitBox l = new unitBox();
                unstackUnit(l, u);
                l.load = u.load;
                units.Add(l);
                return l;
            }
            return u;
        }
        
        /// <summary>
        /// Copies type, location and build state into a new single unit placed 15 units left of and
        /// below the stack. Owner and colors are always set to the player's, so it fits only the
        /// player's own stacks.
        /// </summary>
        private void unstackUnit(Box u, Box b) {
            u.unitType = b.unitType;
            u.unitIndex = b.unitIndex;
            u.owner = nation;
            u.number = 1;
            u.startCountry = b.startCountry;
            u.startCountryIndex = b.startCountryIndex;
            u.endCountry = b.endCountry;
            u.endCountryIndex = b.endCountryIndex;
            u.build = false;
            u.left = b.left - 15;
            u.top = b.top + 15;
            u.ColorRed = Module.myColors[0];
            u.ColorGreen = Module.myColors[1];
            u.ColorBlue = Module.myColors[2];
            u.visible = true;
        }
        
        /// <summary>
        /// In this code, indexes 5, 6 and 7 are ships.
        /// </summary>
        private bool isShip(int i) {
            return i == 6 || i == 7 || i == 5;
        }
        
        /// <summary>
        /// Indexes 1 and 3 move one territory; other land types use the two-step table.
        /// </summary>
        private bool isOneMover(int i) {
            return i == 1 || i == 3;
        }
        
        /// <summary>
        /// Returns the name of the first hit territory. Hits from other display-list ranges fall
        /// outside 0 to the last territory index and are skipped. Returns an empty string when no
        /// territory was hit.
        /// </summary>
        private string getCountryName(int hts, int[] buf) {
            try {
                for(int i = 0; i < hts; i++) {
                    int cname = buf[i * 4 + 3] - territory;
                    if(cname <= Coords.cc.GetUpperBound(0) && cname >= 0) {
                        return tInfo[cname].name;
                    }
                }
            } catch(Exception e) { writeLog("ERROR: Country Name: " + e.Message); }
            return "";
        }
        
        /// <summary>
        /// Same scan as getCountryName but returns the owner key; empty when the cursor is not over
        /// land.
        /// </summary>
        private string getCountryOwner(int hts, int[] buf) {
            try {
                for(int i = 0; i < hts; i++) {
                    int cname = buf[i * 4 + 3] - territory;
                    if(cname <= Coords.cc.GetUpperBound(0) && cname >= 0) {
                        return tInfo[cname].owner;
                    }
                }
            } catch(Exception e) { writeLog("ERROR: Country Owner: " + e.Message); }
            return ""; // "Water"
        }
        
        /// <summary>
        /// Returns the name of the first hit sea, or an empty string.
        /// </summary>
        private string getSeaName(int hts, int[] buf) {
            try {
                for(int i = 0; i < hts; i++) {
                    int cname = buf[i * 4 + 3] - seaZone;
                    if(cname < Coords.sc.Length && cname >= 0) {
                        return snames[cname];
                    }
                }
            } catch(Exception e) { writeLog("ERROR: Sea Name: " + e.Message); }
            return "";
        }
        
        /// <summary>
        /// Scans hits from the last record back, so the unit drawn last, the one on top, wins.
        /// Returns its index into units, or -1.
        /// </summary>
        private int getUnitName(int hts, int[] buf) {
            try {
                for(int i = hts-1; i >= 0; i--) {
                    int uname = buf[i * 4 + 3] - unitImage;
                    if(uname < units.Count && uname >= 0) return uname;
                }
            } catch(Exception e) { writeLog("ERROR: Unit Name: " + e.Message); }
            return -1;
        }

        /// <summary>
        /// Returns the index into edges of the first hit wrap marker, or -1.
        /// </summary>
        private int getWrapName(int hts, int[] buf) {
            try {
                for(int i = 0; i < hts; i++) {
                    int wname = buf[i * 4 + 3] - wrapEdge;
                    if(wname < wrapsFrom.Length && wname >= 0) return wname;
                }
            } catch(Exception e) { writeLog("ERROR: Wrap Name: " + e.Message); }
            return -1;
        }
        
        /// <summary>
        /// Index in units of the tribal city that ends in terr, or -1; with several, the first
        /// wins.
        /// </summary>
        private int getTribeByTerritory(string terr) {
            for (int k = 0; k < units.Count; k++) {
                Box b = (Box)units[k];
                if(b.unitIndex == 10 && b.endCountry == terr) return k;
            }
            return -1;
        }
        
        /// <summary>
        /// Selects the unit at that index only when it belongs to the player; -1 does nothing.
        /// </summary>
        private void selectUnitByName(int name) {
            
            if(name >= 0) {
                Box select = (Box) units[name];
                
                if(select.owner == nation) {
                    selectedUnits.Add(name);
                    select.selected = true;
                }
            }
        }
        
        // result output generation
        private void writeLog(string entry) {
            // Appends one line to results.txt, opening and closing the file on each call.
            TextWriter writer = new StreamWriter("./results.txt", true);
            writer.WriteLine(entry);
            writer.Close();
        }
        
        /// <summary>
        /// Builds the turn file and posts it. It writes an info element with nation, turn,
        /// resources, version and vote, then one territory or sea element per end location with its
        /// units. Elements follow for purchased cities, incorporations, ports, development
        /// attempts, gifted territories and money gifts. Once the server has answered, the form
        /// closes.
        /// </summary>
        private void generateXML() {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<turn></turn>");

            XmlElement info = doc.CreateElement("info");
            info.SetAttribute("nation", nation);
            info.SetAttribute("turn", turn + "");
            info.SetAttribute("rs", PlayerInfo.resources.ToString());
            info.SetAttribute("vers", Application.ProductVersion);
            info.SetAttribute("vote", PlayerInfo.isLastTurn ? "1" : "0");
            doc.DocumentElement.AppendChild(info);

            ArrayList plotList = new ArrayList();
            for (int i = 0; i < units.Count; i++) {
                Box b = (Box)units[i];
                if (b.owner == nation) {
                    // Carried land units are left out because their ship's c1, c2 and c3
                    // attributes describe them.
                    if(isShip(b.unitIndex) || ((unitBox)b).ship == null) { // if ship or land unit not carried
                        plotList.Add(units[i]);
                    }
                }
            }

            // Entries with the same end location, type and built flag merge into one. Index 2
            // units never merge, land units merge only with the same beach flag, and ships merge
            // only when both are empty. The merge adds to number on the unit objects themselves.
            for(int i = 0; i < plotList.Count; i++) {
                Box cur = (Box)plotList[i];
                for(int j = i+1; j < plotList.Count; j++) {
                    Box next = (Box)plotList[j];
                    if (cur.endCountry == next.endCountry && cur.unitIndex == next.unitIndex && cur.build == next.build && cur.unitIndex != 2
                            && (isShip(cur.unitIndex) || ((unitBox)cur).beachland == ((unitBox)next).beachland)) {
                        // For example, two unbuilt stacks of 2 and 3 of the same type ending in
                        // the same territory with the same beach flag become one entry of 5.
                        if (!isShip(cur.unitIndex)) {
                            cur.number += next.number;
                            plotList.RemoveAt(j);
                            j--;
                        } else if(!((shipBox)cur).isLoaded() && !((shipBox)next).isLoaded()) { //if not loaded, combine
                            cur.number += next.number;
                            plotList.RemoveAt(j);
                            j--;
                        }
                    }

                }
            }
    
            for (int i = 0; i < plotList.Count; i++) {
                Box plots = (Box)plotList[i];
                string country = plots.endCountry;
                string build = plots.build ? "1" : "0";

                // Land entries are grouped under one territory element per end location, each unit
                // carrying type, built, number and beach.
                if (!isShip(plots.unitIndex)) {     // Land Units
                    XmlNode tCountryNode = doc.DocumentElement.SelectSingleNode("territory[@name=\"" + country + "\"]");
                        string beach = ((unitBox)plots).beachland ? "1" : "0";
                    if (tCountryNode != null) {         // exists
                        XmlNode unitNode = tCountryNode.SelectSingleNode("unit[@type=\"" + plots.unitType + "\" and @built=\"" + build + "\" and beach=\"" + beach + "\"]");
                        if (unitNode != null && plots.unitIndex != 2) {      // duplicate
                            unitNode.Attributes.GetNamedItem("number").Value = unitNode.Attributes.GetNamedItem("number").Value + plots.number;
                        } else {                                    // new unit
                            XmlElement unitElement = doc.CreateElement("unit");
                            unitElement.SetAttribute("type", plots.unitType);
                            unitElement.SetAttribute("built", build);
                            unitElement.SetAttribute("number", plots.number + "");
                            unitElement.SetAttribute("beach", beach);
                            tCountryNode.AppendChild(unitElement);
                        }
                    } else {                            // doesn't exist
                        XmlElement tCountryElement = doc.CreateElement("territory");
                        tCountryElement.SetAttribute("name", country);
                        XmlElement unitElement = doc.CreateElement("unit");
                        unitElement.SetAttribute("type", plots.unitType);
                        unitElement.SetAttribute("built", build);
                        unitElement.SetAttribute("number", plots.number + "");
                        unitElement.SetAttribute("beach", beach);
                        tCountryElement.AppendChild(unitElement);
                        doc.DocumentElement.AppendChild(tCountryElement);
                    }
                } else {                            // Sea Units
                    // Ships are grouped under one sea element per end location, and newShipElement
                    // writes their cargo attributes.
                    XmlNode tCountryNode = doc.DocumentElement.SelectSingleNode("sea[@name=\"" + country + "\"]");
                    shipBox shipp = (shipBox) plots;
                    if (tCountryNode != null) {         // exists
                        XmlNode shipNode = tCountryNode.SelectSingleNode("ship[@type=\"" + plots.unitType + "\" and @built=\"" + build +
                                "\" and @c1=\"\" and @c2=\"\" and @c3=\"\"]");
                        if (shipNode != null && !shipp.isLoaded()) {      // duplicate
                            shipNode.Attributes.GetNamedItem("number").Value = shipNode.Attributes.GetNamedItem("number").Value + shipp.number;
                        } else {                                    // new unit
                            tCountryNode.AppendChild(newShipElement(shipp, doc));
                        }
                    } else {                            // doesn't exist
                        XmlElement tCountryElement = doc.CreateElement("sea");
                        tCountryElement.SetAttribute("name", country);
                        tCountryElement.AppendChild(newShipElement(shipp, doc));
                        doc.DocumentElement.AppendChild(tCountryElement);
                    }
                }
            }

            // Each per-territory action flag set during the phases becomes its own element.
            for (int i = 0; i < tInfo.Length; i++) {             // Estancia construction
                if (tInfo[i].buyCity) {
                    XmlElement buildCity = doc.CreateElement("buildcity");
                    buildCity.SetAttribute("name", tInfo[i].name);
                    doc.DocumentElement.AppendChild(buildCity);
                }
                if (tInfo[i].newInc) {
                    XmlElement incorporate = doc.CreateElement("inc");
                    incorporate.SetAttribute("name", tInfo[i].name);
                    doc.DocumentElement.AppendChild(incorporate);
                }
                if (tInfo[i].buyPort) {
                    XmlElement buildPort = doc.CreateElement("port");
                    buildPort.SetAttribute("name", tInfo[i].name);
                    doc.DocumentElement.AppendChild(buildPort);
                }
                if (tInfo[i].econDev) {
                    XmlElement econDev = doc.CreateElement("econ");
                    econDev.SetAttribute("name", tInfo[i].name);
                    doc.DocumentElement.AppendChild(econDev);
                }
                if (tInfo[i].gifted) {
                    XmlElement gift = doc.CreateElement("giftTerritory");
                    gift.SetAttribute("to", tInfo[i].owner);
                    gift.SetAttribute("name", tInfo[i].name);
                    doc.DocumentElement.AppendChild(gift);
                }
            }

            // Money gifts come from Module.m_gifts, indexed like Module.nNames; only positive
            // amounts are written.
            for (int i = 0; i < Module.m_gifts.Length; i++) {    // gifts sent
                if (Module.m_gifts[i] > 0) {
                    XmlElement giftMoney = doc.CreateElement("giftMoney");
                    giftMoney.SetAttribute("to", Module.nNames[i]);
                    giftMoney.SetAttribute("amount", Module.m_gifts[i].ToString());
                    doc.DocumentElement.AppendChild(giftMoney);
                }
            }
            
            // send file
            string data = "game=" + gameNumber + "&turn=" + turn + "&nation=" + WebUtility.UrlEncode(nation) + "&turn_file=" + WebUtility.UrlEncode(doc.OuterXml);
            
            // The turn goes to the server as a form post with game, turn, nation and the XML in
            // turn_file, the text values URL-encoded.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://www.strategy-game.example/game/ptwFile2.php");
        
            request.Credentials = CredentialCache.DefaultCredentials;
            request.Method = "POST";
            // ASCII is enough for the body because every text value in it is URL-encoded.
            byte[] requestBytes = System.Text.Encoding.ASCII.GetBytes(data);
            request.ContentType = "application/x-www-form-urlencoded";
            request.ContentLength = requestBytes.Length;
            Stream requestStream = request.GetRequestStream();
            requestStream.Write(requestBytes, 0, requestBytes.Length);
            requestStream.Close();

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            Stream s1 = response.GetResponseStream();
            StreamReader sr = new StreamReader(s1, true);
            try {
                // The reply is read and discarded. A read error is swallowed, and the form closes
                // either way.
                sr.ReadToEnd();
            } catch(Exception) { }
            finally {
                response.Close();
                sr.Close();
            }
            Close();
        }
        
        /// <summary>
        /// Writes a ship element with type, built flag and number. For a loaded ship, c1 and c2
        /// hold the first two non-index-2 cargo types and c3 holds the count of an index-2 unit, or
        /// 0 when there is none. A ship carrying an index-3 unit and an index-2 unit of 4 gets c1
        /// set to that type and c3 set to 4. An empty ship gets empty c1 and c2 and a c3 of 0.
        /// </summary>
        private XmlElement newShipElement(shipBox s, XmlDocument xDoc) {
            XmlElement shipElement = xDoc.CreateElement("ship");
            shipElement.SetAttribute("type", s.unitType);
            shipElement.SetAttribute("built", s.build ? "1" : "0");
            shipElement.SetAttribute("number", s.number + "");
            if (s.isLoaded()) {
                bool cargo1Exists = false, cargo3Exists = false;
                for (int c = 0; c <= s.maxLoad; c++) {
                    if(s.shipCargo[c] != null) {
                        if(s.shipCargo[c].unitIndex == 2) {
                            shipElement.SetAttribute("c3", s.shipCargo[c].number.ToString());
                            cargo3Exists = true;
                        } else if(!cargo1Exists) {
                            shipElement.SetAttribute("c1", s.shipCargo[c].unitType);
                            cargo1Exists = true;
                        } else {
                            shipElement.SetAttribute("c2", s.shipCargo[c].unitType);
                        }
                    }
                }
                if(!cargo3Exists)
                    shipElement.SetAttribute("c3", "0");
            } else {
                shipElement.SetAttribute("c1", "");
                shipElement.SetAttribute("c2", "");
                shipElement.SetAttribute("c3", "0");
            }
            return shipElement;
        }
        
        /// <summary>
        /// Writes moves.txt with one C# byte array per territory: 1 for each territory in its
        /// oneReference list, 0 otherwise, then a 0 for each sea. With territories A, B and C where
        /// A borders B, and two seas, A's line ends as { 0, 1, 0, 0, 0 };.
        /// </summary>
        private void writeMoves() {
            TextWriter writer = new StreamWriter("./moves.txt");
            for (int i = 0; i < pnames.Length; i++) {
                string line = "public static byte[] " + pnames[i] + " = {";
                for (int j = 0; j < pnames.Length; j++) {
                    line += (Array.IndexOf(Moves.oneReference[i], pnames[j]) >= 0) ? " 1," : " 0,";
                }
                for (int j = 0; j < snames.Length; j++) {
                    if (j < snames.GetUpperBound(0)) line += " 0,";
                    else line += " 0 };";
                }
                writer.WriteLine(line);
            }
            writer.Close();
        }

        /// <summary>
        /// Advances to the next phase, skipping phase 8 for tribal players and staying on 10 until
        /// the player has voted. It then updates the title, opens the new phase's window and closes
        /// the previous one. Moving past the last phase generates and sends the turn.
        /// </summary>
        private void mnuPhase_Click(object sender, EventArgs e) {
            adTop.Refresh();

            if(PlayerInfo.phase + 1 < PlayerInfo.phases.Length) {
                PlayerInfo.phase++;
                if(PlayerInfo.isTribal && PlayerInfo.phase == 8) PlayerInfo.phase++;
                // Without a vote, the step to 11 is undone, so the click only reopens the vote
                // window in case 10 below.
                if(PlayerInfo.phase == 11 && ! PlayerInfo.hasVoted) PlayerInfo.phase--;
                
                setTitleAndMenu();
                
                switch (PlayerInfo.phase) {
                    
                    case 4:
                        buyLandUnits.getLandUnits().Show();
                        buyLandUnits.getLandUnits().Activate();
                        break;
                    
                    case 5:
                        buyLandUnits.getLandUnits().Close();
                        buySeaUnits.getSeaUnits().Show();
                        buySeaUnits.getSeaUnits().Activate();
                        break;
                    
                    case 6:
                        buySeaUnits.getSeaUnits().Close();
                        if (!PlayerInfo.isTribal) {
                            newCity newpcity = newCity.getPCity();
                            newpcity.Show();
                            newpcity.Activate();
                        } else {
                            newTribalCity newtcity = newTribalCity.getTCity();
                            newtcity.Show();
                            newtcity.Activate();
                        }
                        break;
                    
                    case 7:
                        if (!PlayerInfo.isTribal) {
                            newCity.getPCity().Close();
                        }
                        else {
                            newTribalCity.getTCity().Close();
                        }
                        econDev econD = econDev.getEconDev();
                        econD.Show();
                        econD.Activate();
                        break;
                    
                    case 8:
                        econDev.getEconDev().Close();
                        Incorporation inc = Incorporation.getIncorporation();
                        inc.Show();
                        inc.Activate();
                        break;
                    case 9:
                        Incorporation.getIncorporation().Close();
                        gifts gf = gifts.getGifts();
                        gf.Show();
                        gf.Activate();
                        break;
                    
                    case 10:
                        gifts.getGifts().Close();
                        vote lastTurn = vote.getVote();
                        lastTurn.Show();
                        lastTurn.Activate();
                        break;
                    
                    case 11:
                        generateXML();
                        break;
                }
            }
        }
        
        /// <summary>
        /// Closes every phase and information window; OnClosing calls it so that none outlive the
        /// map.
        /// </summary>
        private void close_Pop_Ups() {
            buyLandUnits.getLandUnits().Close();
            buySeaUnits.getSeaUnits().Close();
            newCity.getPCity().Close();
            newTribalCity.getTCity().Close();
            econDev.getEconDev().Close();
            Incorporation.getIncorporation().Close();
            gifts.getGifts().Close();
            territoryInformation.forceClose();
            seaInformation.forceClose();
            vote.getVote().Close();
        }
        
        /// <summary>
        /// The title shows the current phase's name and the button names the next phase; at the
        /// last phase the whole menu bar is hidden.
        /// </summary>
        private void setTitleAndMenu() {
            Text = "obtebex VelvaVo -- " + PlayerInfo.phases[PlayerInfo.phase];
            
            if(PlayerInfo.phase + 1 < PlayerInfo.phases.Length) {
                mnuPhase.Text = "Continue to " + PlayerInfo.phases[PlayerInfo.phase+1];
            } else {
                menuStrip1.Visible = false;
            }
        }
        
        /// <summary>
        /// The horizontal bar's value is the map x at the left edge, so px is its negative;
        /// checkMapBounds then clamps it.
        /// </summary>
        private void hScrollBar1_Scroll(Object sender, ScrollEventArgs e) {
            px = -e.NewValue;
            checkMapBounds();
            map.Refresh();
        }
        
        private void vScrollBar1_Scroll(Object sender, ScrollEventArgs e) {
            py = e.NewValue;
            checkMapBounds();
            map.Refresh();
        }
        
        private void rulesToolStripMenuItem_Click(object sender, EventArgs e) {
            showActivateHelp("rules");
        }

        private void fAQsToolStripMenuItem_Click(object sender, EventArgs e) {
            showActivateHelp("help");
        }

        private void videosToolStripMenuItem_Click(object sender, EventArgs e) {
            showActivateHelp("videos");
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e) {
            about.getAbout().Show();
            about.getAbout().Activate();
        }
        
        /// <summary>
        /// Opens or reuses the help window on the given page of the game's site and moves it to the
        /// screen's top-left.
        /// </summary>
        private void showActivateHelp(string url) {
            help h = help.getHelp("http://strategy-game.example/" + url + ".php");
            h.Show();
            h.Activate();
            h.Left = 5;
            h.Top = 5;
        }
        
        /// <summary>
        /// The View menu toggles do the same as keys 1 to 5 and repaint.
        /// </summary>
        private void unitsToolStripMenuItem_Click(object sender, EventArgs e) {
            showUnits = ! showUnits;
            map.Refresh();
        }
        
        private void portsToolStripMenuItem_Click(object sender, EventArgs e) {
            showPorts = ! showPorts;
            map.Refresh();
        }

        private void citiesToolStripMenuItem_Click(object sender, EventArgs e) {
            showCities = ! showCities;
            map.Refresh();
        }

        private void namesToolStripMenuItem_Click(object sender, EventArgs e) {
            showNames = ! showNames;
            map.Refresh();
        }
        
        private void wrapSquaresToolStripMenuItem_Click(object sender, EventArgs e) {
            displayWraps = ! displayWraps;
            map.Refresh();
        }
        
        /// <summary>
        /// Low selects bitmap fonts and High the texture font.
        /// </summary>
        private void lowToolStripMenuItem_Click(object sender, EventArgs e) {
            fontOption = iFontOptions.FONT_BITMAP;
            map.Refresh();
        }
        
        private void highToolStripMenuItem_Click(object sender, EventArgs e) {
            fontOption = iFontOptions.FONT_TEXTURE;
            map.Refresh();
        }
        
        /// <summary>
        /// When the View menu opens, its check marks are synced with the current toggles and text
        /// mode.
        /// </summary>
        private void viewToolStripMenuItem_Click(object sender, EventArgs e) {
            unitsToolStripMenuItem.Checked = showUnits;
            portsToolStripMenuItem.Checked = showPorts;
            citiesToolStripMenuItem.Checked = showCities;
            namesToolStripMenuItem.Checked = showNames;
            wrapSquaresToolStripMenuItem.Checked = displayWraps;
            lowToolStripMenuItem.Checked = fontOption == iFontOptions.FONT_BITMAP;
            highToolStripMenuItem.Checked = ! lowToolStripMenuItem.Checked;
        }

        private void sendMailToolStripMenuItem_Click(object sender, EventArgs e) {
            email mail = email.getEmail();
            mail.Show();
            mail.Activate();
        }
        
        /// <summary>
        /// Clears the shared PlayerInfo state, including phase and resources, so nothing from this
        /// game carries into the next window.
        /// </summary>
        private void resetGlobals() {
            PlayerInfo.playerInfo = null;
            PlayerInfo.mapInfo = null;
            PlayerInfo.dispName = null;
            PlayerInfo.hasVoted = false;
            PlayerInfo.isTribal = false;
            PlayerInfo.phase = 0;
            PlayerInfo.playerId = 0;
            PlayerInfo.resources = 0;
        }
        
        /// <summary>
        /// True when n exactly matches one entry of the comma-separated core list. Entries are not
        /// trimmed, so in england, france the second entry keeps its leading space and does not
        /// match france.
        /// </summary>
        private bool isCore(string core, string n) {
            string[] cores = core.Split(',');
            foreach (string s in cores) {
                if (s.Equals(n))
                    return true;
            }
            return false;
        }
        
        /// <summary>
        /// Key j: merges the player's matching land stacks, then the matching empty ships.
        /// </summary>
        private void combineUnits() {
            combineLandUnits();
            combineSeaUnits();
        }
        
        /// <summary>
        /// Merges later entries of the player's land units into the first one with the same type,
        /// start, end and build state, when neither is on a ship; index 2 is never merged. Stacks
        /// of 2 and 1 in the same place become one of 3. Removing an entry shifts later ones down,
        /// so j steps back one.
        /// </summary>
        private void combineLandUnits() {
            for (int i = 0; i < units.Count; i++) {
                Box land1 = (Box)units[i];
                if (land1.owner == nation && !isShip(land1.unitIndex) && land1.unitIndex != 2) {
                    for (int j = i + 1; j < units.Count; j++) {
                        Box land2 = (Box)units[j];
                        if (land2.owner == nation && land2.unitIndex == land1.unitIndex && land2.startCountry == land1.startCountry
                                && land2.endCountry == land1.endCountry && land2.build == land1.build
                                && ((unitBox)land2).ship == null && ((unitBox)land1).ship == null) {
                            land1.number += land2.number;
                            units.RemoveAt(j);
                            j--;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The same merge for the player's ships, but only when both are empty, with nothing loaded
        /// and usedLoad 0, so loaded ships stay separate.
        /// </summary>
        private void combineSeaUnits() {
            for (int i = 0; i < units.Count; i++) {
                Box box1 = (Box)units[i];
                if (box1.owner == nation && isShip(box1.unitIndex)) {
                    shipBox ship1 = (shipBox)box1;
                    for (int j = i + 1; j < units.Count; j++) {
                        Box box2 = (Box)units[j];
                        if (box2.owner == nation && box2.unitIndex == ship1.unitIndex && box2.startCountry == ship1.startCountry
                                && box2.endCountry == ship1.endCountry && box2.build == ship1.build
                                && !((shipBox)box2).isLoaded() && !ship1.isLoaded() && ((shipBox)box2).usedLoad == 0 && ship1.usedLoad == 0) {
                            ship1.number += box2.number;
                            units.RemoveAt(j);
                            j--;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Debug only: the chosen nation replaces nation and updates the tribal flag. It does not
        /// reload units or colors.
        /// </summary>
        private void toolStripComboBox1_TextChanged(object sender, EventArgs e) {
            if (isDebug) {
                nation = toolStripComboBox1.Text;
                PlayerInfo.isTribal = Array.IndexOf(Module.tribes, nation) >= 0;
            }
        }
        
        private static bool isTribe(string t) {
            return Array.IndexOf(Module.tribes, t) >= 0;
        }
        
        /// <summary>
        /// Glyph metrics and atlas coordinates for the texture font; Init also loads the atlas
        /// image named by getFile().
        /// </summary>
        private static TextComic12 txtClass = new TextComic12();
        /// <summary>
        /// The default call draws with multiplicative blending.
        /// </summary>
        private void drawStringTexture(string str, int xoffset, int yoffset) {
            drawStringTexture(str, xoffset, yoffset, true);
        }
        /// <summary>
        /// Draws str as one textured quad per glyph from the atlas. With isBlt true, the blend
        /// factors make the result source times destination, so white parts of a glyph leave the
        /// map unchanged and dark parts darken it. Characters the atlas lacks are skipped, and a
        /// space advances 5 units. Each drawn glyph advances its width plus 1, so two glyphs 6 wide
        /// starting at 100 end at 114.
        /// </summary>
        private void drawStringTexture(string str, int xoffset, int yoffset, bool isBlt) {
            if(isBlt) {
                Gl.glEnable(Gl.GL_BLEND);
                Gl.glBlendFunc(Gl.GL_DST_COLOR, Gl.GL_ZERO);
            }

            // start write string
            Gl.glEnable(Gl.GL_TEXTURE_2D);
            Gl.glBindTexture(Gl.GL_TEXTURE_2D, characters[0]);
            Gl.glBegin(Gl.GL_QUADS);
            
            float x = xoffset;
            for(int curChar = 0; curChar < str.Length; curChar++) {
                if(!txtClass.setCurChar(str[curChar])) {
                    if(str[curChar] == ' ')
                        x += 5;
                } else {
                    txtClass.setBlack(isBlt);
                    float tleft = txtClass.getLeft();
                    float tright = txtClass.getRight();
                    float ttop = txtClass.getTop();
                    float tbottom = txtClass.getBottom();
                    
                    // Vertices go top-left, bottom-left, bottom-right, top-right. The top is
                    // yoffset plus the glyph height because y grows upward here.
                    Gl.glTexCoord2f(tleft, ttop); Gl.glVertex2f(x, yoffset + txtClass.getHeight());
                    Gl.glTexCoord2f(tleft, tbottom); Gl.glVertex2f(x, yoffset);
                    
                    x += txtClass.getWidth();
                    
                    Gl.glTexCoord2f(tright, tbottom); Gl.glVertex2f(x, yoffset);
                    Gl.glTexCoord2f(tright, ttop); Gl.glVertex2f(x, yoffset + txtClass.getHeight());

                    x++;
                }
            }
            Gl.glEnd();
            Gl.glDisable(Gl.GL_TEXTURE_2D);
            
            if(isBlt) {
                Gl.glDisable(Gl.GL_BLEND);
            }
        }
    }
}

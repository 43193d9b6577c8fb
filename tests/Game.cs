using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Tao.OpenGl;

namespace _483OnlineFullWorld.Tests
{
    /// <summary>
    /// Opens the map window as the browser window's navalMoves page handler does once the version
    /// check has passed, and drives it through its own handlers. Map points are window points while
    /// the view is at its start (no pan, zoom 1).
    /// </summary>
    class Game : IDisposable
    {
        public const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public readonly Form1 Map;

        public Game(string gameType = "e1483", int player = 1, bool allowPlayTurn = true)
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Module.allowPlayTurn = allowPlayTurn;
            Module.gameTypeString = gameType;
            if (gameType == "editor")
            {
                Module.editorAs = 0;
                Module.editorNumPlayers = 2;
            }
            else
            {
                string file = "gameNum=1&player=" + player + "&turn=0&file=";
                PlayerInfo.playerInfo = GetFiles.getXMLFiles(file + "p");
                PlayerInfo.mapInfo = GetFiles.getXMLFiles(file + "m");
            }
            Map = new Form1();
            Map.Show();
            Settle();
        }

        public void Dispose()
        {
            if (!Map.IsDisposed)
                Map.Close();
            Settle();
        }

        public static void Settle()
        {
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static object Call(object target, string name, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            return type.GetMethod(name, All).Invoke(target is Type ? null : target, args);
        }

        public static T Get<T>(object target, string name)
        {
            Type type = target as Type ?? target.GetType();
            return (T)type.GetField(name, All).GetValue(target is Type ? null : target);
        }

        public static void Set(object target, string name, object value)
        {
            Type type = target as Type ?? target.GetType();
            type.GetField(name, All).SetValue(target is Type ? null : target, value);
        }

        public T Field<T>(string name)
        {
            return Get<T>(Map, name);
        }

        // The centre of province i of the placeholder map, and of sea zone j in the first row.
        public static Point Province(int i) { return new Point(150 + (i % 5) * 240, 220 + (i / 5) * 260); }
        public static Point Sea(int j) { return new Point(200 + j * 340, 760); }

        public void Pick(MouseButtons button, int state, Point p) { Call(Map, "pick", button, state, p.X, p.Y); }
        public void Press(Point p) { Pick(MouseButtons.Left, 0, p); }
        public void Release(Point p) { Pick(MouseButtons.Left, 1, p); }
        public void Drag(Point from, Point to) { Press(from); Release(to); }
        public void Click(Point p) { Drag(p, p); }
        public void RightClick(Point p) { Pick(MouseButtons.Right, 0, p); Pick(MouseButtons.Right, 1, p); }
        public void Key(char key) { Call(Map, "Keyboard", (byte)key); }
        public void NextPhase() { Call(Map, "mnuPhase_Click", null, EventArgs.Empty); Settle(); }

        public void ToPhase(int phase)
        {
            while (PlayerInfo.phase < phase)
                NextPhase();
        }

        public ArrayList Units { get { return Field<ArrayList>("units"); } }

        public Box Unit(string owner, string type, string location)
        {
            foreach (Box b in Units)
                if (b.owner == owner && b.unitType == type && b.endCountry == location)
                    return b;
            return null;
        }

        public terrBox Territory(string name)
        {
            foreach (terrBox t in Field<terrBox[]>("tInfo"))
                if (t.name == name)
                    return t;
            return null;
        }

        public string StatusText(string label)
        {
            return Field<ToolStripStatusLabel>(label).Text;
        }

        /// <summary>
        /// Draws the map as its paint handler does and reads the colour at a window point.
        /// </summary>
        public Color Pixel(Point p)
        {
            Call(Map, "Display");
            byte[] rgb = new byte[3];
            Gl.glReadPixels(p.X, Field<int>("wnd_h") - 1 - p.Y, 1, 1, Gl.GL_RGB, Gl.GL_UNSIGNED_BYTE, rgb);
            return Color.FromArgb(rgb[0], rgb[1], rgb[2]);
        }

        /// <summary>
        /// Runs act and closes each message box it shows, returning their texts.
        /// </summary>
        public static List<string> Messages(Action act)
        {
            List<string> texts = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in new ArrayList(Application.OpenForms))
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add(Get<string>(form, "msgbox_text"));
                        form.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }
    }
}

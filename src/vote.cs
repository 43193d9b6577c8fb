using System;
using System.Drawing;
using System.Windows.Forms;

namespace _483OnlineFullWorld
{
    /// <summary>
    /// Phase 10: the vote on whether this turn is the game's last.
    /// </summary>
    public class vote : Form
    {
        private static vote singleton;

        public static vote getVote()
        {
            if (singleton == null || singleton.IsDisposed)
                singleton = new vote();
            return singleton;
        }

        private vote()
        {
            Label question = new Label();
            question.Text = "Should this turn be the last of the game?";
            question.Location = new Point(10, 10);
            question.Size = new Size(300, 20);
            Controls.Add(question);
            Button yes = new Button();
            yes.Text = "Yes";
            yes.Location = new Point(60, 40);
            yes.Click += delegate { castVote(true); };
            Controls.Add(yes);
            Button no = new Button();
            no.Text = "No";
            no.Location = new Point(170, 40);
            no.Click += delegate { castVote(false); };
            Controls.Add(no);
            ClientSize = new Size(320, 75);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Text = "Last Turn Vote";
        }

        private void castVote(bool lastTurn)
        {
            PlayerInfo.isLastTurn = lastTurn;
            PlayerInfo.hasVoted = true;
            Close();
        }
    }
}

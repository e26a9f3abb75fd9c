/*
 * These tests drive the board the way a user would. Each test deals seed 5, then builds and shows
 * a MainBoard and raises clicks on its controls by name. They then check which controls are
 * visible, their texts and cursors, and the engine's Data/Temp/turn.xml. All tests share the
 * engine's static state, the current directory and files on disk, which is why parallel runs are
 * turned off.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KingArthur.Tests
{
    /// <summary>
    /// The user's jobs, played on the board as Main joins it to the engine. Seed 5 deals a game in
    /// which the user can fight an adversary of strength 3 or more at once, and may replenish
    /// after the first round.
    /// </summary>
    public class BoardTests
    {
        /// <summary>
        /// The directory is set first because the engine reads Data/Settings.xml and writes
        /// Data/Temp/turn.xml by relative path. The deal, which writes the turn file, comes before
        /// the board is created.
        /// </summary>
        private static MainBoard Open()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Itfc.NewGame(5);
            MainBoard board = new MainBoard();
            board.Show();
            return board;
        }

        /// <summary>
        /// The search covers nested containers too. If no control has the name, indexing the empty
        /// result throws and the test fails.
        /// </summary>
        private static Control Card(MainBoard board, string name)
        {
            return board.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// OnClick is protected, so reflection raises the Click event as a user's click would, on
        /// any kind of control.
        /// </summary>
        private static void Click(MainBoard board, string name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Card(board, name), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Counts the visible slots from prefix0 to prefix(slots-1); with four knights dealt,
        /// Shown(board, "Knight", 11) gives 4.
        /// </summary>
        private static int Shown(MainBoard board, string prefix, int slots)
        {
            return Enumerable.Range(0, slots).Count(i => Card(board, prefix + i).Visible);
        }

        /// <summary>
        /// A visible fourth slot, the colour followed by 3, stands for a column that holds four
        /// adversaries.
        /// </summary>
        private static int FullColumns(MainBoard board)
        {
            return Itfc.FellowColors.Count(color => Card(board, color + "3").Visible);
        }

        private static XmlElement Turn()
        {
            XmlDocument turn = new XmlDocument();
            turn.Load("Data/Temp/turn.xml");
            return turn.DocumentElement;
        }

        [Fact]
        public void StartShowsTheDealtBoardWithTheUsersName()
        {
            XmlDocument settings = new XmlDocument();
            MainBoard board = Open();

            settings.Load("Data/Settings.xml");
            Assert.Equal(settings.DocumentElement["Name"].InnerText, Card(board, "PlayerZone").Text);
            Assert.All(Itfc.QuestNames, quest => Assert.True(Card(board, quest).Visible));
            // Turning up stops at the first column that reaches four, so the deal fills exactly
            // one.
            Assert.Equal(1, FullColumns(board));
            Assert.Equal(4, Shown(board, "Knight", 11));
            Assert.Equal(0, Shown(board, "Fellow", 6));
            Assert.All(new[] { "Player", "Mordred", "Gallahad", "Lancelot", "Lothair" },
                name => Assert.Equal("0 Pts", Card(board, name + "Pts").Text));
            Assert.True(Card(board, "DeckFellows").Visible && Card(board, "DeckKnights").Visible);
            board.Close();
        }

        [Fact]
        public void StartWithANegativeUserScoreStillDealsTheHand()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Itfc.NewGame(5);
            XmlElement turn = Turn();
            // The user's score is found by the engine's fixed name Player, whatever the settings
            // hold. The edit falls after the deal and before the board exists.
            turn.SelectSingleNode("Player[ID='Player']/Points").InnerText = "-1";
            turn.OwnerDocument.Save("Data/Temp/turn.xml");
            MainBoard board = new MainBoard();

            board.Show();
            Assert.Equal(4, Shown(board, "Knight", 11));
            board.Close();
        }

        [Fact]
        public void StartTellsTheUserWhenTheBoardCannotBeDrawn()
        {
            string shown = null;
            EventHandler answer = (sender, e) =>
            {
                // Any open form other than the board is taken for the message. A form not yet
                // visible is left for a later idle pass.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is MainBoard));
                if (box != null && box.Visible)
                {
                    shown = box.Text;
                    box.Close();
                }
            };

            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // The finally moves the image back even when opening throws.
            File.Move("Data/Images/Graal.png", "Graal.png");
            Application.Idle += answer;
            try
            {
                Open().Close();
            }
            finally
            {
                Application.Idle -= answer;
                File.Move("Graal.png", "Data/Images/Graal.png");
            }
            Assert.Equal("King Arthur", shown);
        }

        [Fact]
        public void ReplenishTurnsAdversariesUpUntilAColumnHoldsFour()
        {
            MainBoard board = Open();

            // After the user's draw the four opponents play, and with seed 5 they leave no column
            // full, so a replenish is allowed next.
            Click(board, "DeckKnights");
            Assert.Equal(0, FullColumns(board));
            Click(board, "DeckFellows");
            Assert.Equal(1, FullColumns(board));
            board.Close();
        }

        [Fact]
        public void FightMovesTheAdversaryIntoTheHandAndPaysKnights()
        {
            MainBoard board = Open();
            // The first row flagged selectable is an adversary the user can pay for; its colour
            // plus its row index names the control.
            XmlNode row = Turn().SelectSingleNode("curFellows/row[Selectable=1]");
            string name = row["Color"].InnerText + row["ID"].InnerText;

            Click(board, name);
            Assert.Equal(1, Shown(board, "Fellow", 6));
            Assert.True(Shown(board, "Knight", 11) < 4);
            Assert.Equal(row["Value"].InnerText, Turn().SelectSingleNode("Actor/Fellow/Value").InnerText);
            board.Close();
        }

        [Fact]
        public void AdventureAddsItsPointsAndIsHidden()
        {
            MainBoard board = Open();
            XmlNode row = Turn().SelectNodes("curFellows/row[Selectable=1]").Cast<XmlNode>()
                .OrderByDescending(r => int.Parse(r["Value"].InnerText)).First();

            Click(board, row["Color"].InnerText + row["ID"].InnerText);
            // The first adventure in QuestNames order that shows the hand cursor is taken as one
            // the user may complete.
            string quest = Itfc.QuestNames.First(q => Card(board, q).Cursor == Cursors.Hand);
            Click(board, quest);
            Assert.False(Card(board, quest).Visible);
            Assert.Equal(Itfc.QuestPoints[Array.IndexOf(Itfc.QuestNames, quest)] + " Pts",
                Card(board, "PlayerPts").Text);
            board.Close();
        }

        [Fact]
        public void DrawEndsTheTurnAndTheOpponentsPlay()
        {
            MainBoard board = Open();
            int deck = int.Parse(Turn()["DeckKnights"].InnerText);

            // With no fight this turn, the user draws two cards, going from 4 to 6.
            Click(board, "DeckKnights");
            Assert.Equal(6, Shown(board, "Knight", 11));
            // Each of the four opponents draws at least one card.
            Assert.True(int.Parse(Turn()["DeckKnights"].InnerText) <= deck - 2 - 4);
            board.Close();
        }

        [Fact]
        public void TheEndNamesTheWinnerAndClosesTheBoard()
        {
            MainBoard board = Open();
            string shown = null;
            EventHandler answer = (sender, e) =>
            {
                EndGameDlg dialog = Application.OpenForms.OfType<EndGameDlg>().FirstOrDefault();
                if (dialog != null && dialog.Visible)
                {
                    // Reads the winner's name, then closes the dialog through its accept button,
                    // as pressing OK would.
                    shown = dialog.WinnerName.Text;
                    ((Button)dialog.AcceptButton).PerformClick();
                }
            };

            Application.Idle += answer;
            // The loop stops once the board is disposed or after 100 draws, so a game that never
            // ends fails the test instead of hanging it.
            for (int turn = 0; turn < 100 && !board.IsDisposed; turn++)
                Click(board, "DeckKnights");
            Application.Idle -= answer;
            Assert.True(board.IsDisposed);
            // The turn file holds Winner only when it was written after the game was over.
            Assert.Equal(Turn()["Winner"].InnerText, shown);
        }
    }
}

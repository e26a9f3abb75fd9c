using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace KingArthur
{
    /// <summary>
    /// An adversary (colour Red, Green, Blue or Yellow) or a knight card (colour Red, Beige,
    /// Orange or Merlin) with its strength.
    /// </summary>
    internal class Card
    {
        public string Color;
        public int Value;

        public Card(string color, int value)
        {
            Color = color;
            Value = value;
        }
    }

    /// <summary>
    /// One of the five players: the score and the hand of knight cards and adversaries.
    /// </summary>
    internal class Player
    {
        public string Name;
        public int Points;
        public List<Card> Knights = new List<Card>();
        public List<Card> Fellows = new List<Card>();

        public Player(string name)
        {
            Name = name;
        }
    }

    /// <summary>
    /// The engine behind the board. It deals, makes the user's moves and the four opponents'
    /// turns, and writes the game state to Data/Temp/turn.xml for the board to draw.
    /// </summary>
    public static class Itfc
    {
        // The adventures, the most valuable first, and their points.
        internal static readonly string[] QuestNames = { "Graal", "Excalibur",
            "BattleAgainstTheSax", "GreenKnight", "SeaMonster", "FisherKing", "Beast", "Burg",
            "KingMark", "Treasure", "Tornement", "VickingRaid", "RobbersRaid" };
        internal static readonly int[] QuestPoints = { 20, 18, 16, 15, 14, 13, 12, 11, 10, 9, 8,
            7, 6 };
        internal static readonly string[] FellowColors = { "Red", "Green", "Blue", "Yellow" };
        internal static readonly string[] KnightColors = { "Red", "Beige", "Orange" };

        internal static bool[] done;
        // One column of adversaries a colour, in the order of FellowColors, the top card first.
        internal static List<Card>[] columns;
        internal static List<Card> fellowDeck;
        internal static List<Card> knightDeck;
        // In turn order; the user is the first.
        internal static Player[] players;
        // The last action of the turn: 0 none, 1 replenish, 2 fight, 3 adventure.
        internal static int stage;

        /// <summary>
        /// Copies the user's name from Data/Settings.xml as ASCII into name, at most its length,
        /// and returns the number of bytes copied.
        /// </summary>
        public static int GetSetting(byte[] name)
        {
            byte[] text = Encoding.ASCII.GetBytes(UserName());
            int count = Math.Min(text.Length, name.Length);

            Array.Copy(text, name, count);
            return count;
        }

        /// <summary>
        /// Deals a new game, shuffled from seed, and writes its first turn file.
        /// </summary>
        public static void NewGame(int seed)
        {
            Random rnd = new Random(seed);
            string[] names = { "Player", "Mordred", "Gallahad", "Lancelot", "Lothair" };

            fellowDeck = new List<Card>();
            foreach (string color in FellowColors)
                foreach (int value in new int[] { 1, 1, 1, 2, 2, 2, 3, 3, 4, 4, 5 })
                    fellowDeck.Add(new Card(color, value));
            knightDeck = new List<Card>();
            foreach (string color in KnightColors)
                for (int i = 0; i < 16; i++)
                    knightDeck.Add(new Card(color, i < 12 ? 1 : 2));
            for (int i = 0; i < 5; i++)
                knightDeck.Add(new Card("Merlin", 1));
            fellowDeck = fellowDeck.OrderBy(card => rnd.Next()).ToList();
            knightDeck = knightDeck.OrderBy(card => rnd.Next()).ToList();

            done = new bool[QuestNames.Length];
            columns = new List<Card>[FellowColors.Length];
            for (int i = 0; i < columns.Length; i++)
                columns[i] = new List<Card>();
            TurnUp();
            players = new Player[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                players[i] = new Player(names[i]);
                Draw(players[i], 4);
            }
            stage = 0;
            WriteTurn();
        }

        /// <summary>
        /// Makes the user's move named by the clicked control, and after the user's draw the
        /// opponents' turns, then writes the turn file. A move not allowed now changes nothing.
        /// </summary>
        public static void ProcessTurn(string name)
        {
            if (Move(players[0], name, true) && name == "DeckKnights")
                foreach (Player opponent in players.Skip(1))
                    PlayOpponent(opponent);
            WriteTurn();
        }

        // The game is over once the knight deck is empty or every adventure is done.
        internal static bool Over()
        {
            return knightDeck.Count == 0 || Array.IndexOf(done, false) < 0;
        }

        // Whether player may make the named move now; with play set, the move is made too.
        internal static bool Move(Player player, string name, bool play)
        {
            List<Card> paid;

            if (Over())
                return false;
            if (name == "DeckFellows")
            {
                if (stage != 0 || fellowDeck.Count == 0 || columns.Any(c => c.Count >= 4))
                    return false;
                if (play)
                {
                    TurnUp();
                    stage = 1;
                }
                return true;
            }
            if (name == "DeckKnights")
            {
                if (play)
                {
                    Draw(player, stage < 2 ? 2 : 1);
                    stage = 0;
                }
                return true;
            }
            int q = Array.IndexOf(QuestNames, name);
            if (q >= 0)
            {
                paid = Pay(player.Fellows.OrderByDescending(card => card.Value),
                    QuestPoints[q] / 2);
                if (stage >= 3 || done[q] || paid == null)
                    return false;
                if (play)
                {
                    player.Fellows.RemoveAll(paid.Contains);
                    player.Points += QuestPoints[q];
                    done[q] = true;
                    stage = 3;
                }
                return true;
            }
            for (int c = 0; c < columns.Length; c++)
                for (int r = 0; r < columns[c].Count; r++)
                    if (name == FellowColors[c] + r)
                    {
                        Card card = columns[c][r];

                        paid = PayFight(player.Knights, card.Value);
                        if (stage >= 2 || player.Fellows.Count >= 6 || paid == null)
                            return false;
                        if (play)
                        {
                            player.Knights.RemoveAll(paid.Contains);
                            player.Fellows.Add(card);
                            columns[c].RemoveAt(r);
                            stage = 2;
                        }
                        return true;
                    }
            return false;
        }

        // The knight cards paid for a fight: those of the first colour, in the order of
        // KnightColors, that reach the strength, its strongest cards first, then Merlins as
        // needed; null when no colour does.
        internal static List<Card> PayFight(List<Card> knights, int strength)
        {
            foreach (string color in KnightColors)
            {
                List<Card> paid = Pay(knights.Where(k => k.Color == color)
                    .OrderByDescending(k => k.Value)
                    .Concat(knights.Where(k => k.Color == "Merlin")), strength);

                if (paid != null)
                    return paid;
            }
            return null;
        }

        // The first cards whose strengths add up to at least need, or null when all fall short.
        private static List<Card> Pay(IEnumerable<Card> cards, int need)
        {
            List<Card> paid = new List<Card>();
            int sum = 0;

            foreach (Card card in cards)
            {
                if (sum >= need)
                    break;
                paid.Add(card);
                sum += card.Value;
            }
            return sum >= need ? paid : null;
        }

        // Turns adversaries up into their colour's column until one holds 4 or the deck is empty.
        private static void TurnUp()
        {
            bool full = false;

            while (!full && fellowDeck.Count > 0)
            {
                Card card = fellowDeck[0];
                List<Card> column = columns[Array.IndexOf(FellowColors, card.Color)];

                fellowDeck.RemoveAt(0);
                column.Add(card);
                full = column.Count == 4;
            }
        }

        // Draws up to count knight cards, while the deck lasts and the hand holds fewer than 11.
        private static void Draw(Player player, int count)
        {
            for (; count > 0 && knightDeck.Count > 0 && player.Knights.Count < 11; count--)
            {
                player.Knights.Add(knightDeck[0]);
                knightDeck.RemoveAt(0);
            }
        }

        // A whole turn by the fixed choice: replenish when allowed, fight the strongest adversary
        // it can pay for, complete the most valuable adventure it can pay for, draw.
        private static void PlayOpponent(Player player)
        {
            IEnumerable<string> fights =
                from c in Enumerable.Range(0, columns.Length)
                from r in Enumerable.Range(0, columns[c].Count)
                orderby columns[c][r].Value descending
                select FellowColors[c] + r;

            // Each FirstOrDefault makes the first move of its list that is allowed, and stops there.
            Move(player, "DeckFellows", true);
            fights.FirstOrDefault(name => Move(player, name, true));
            QuestNames.FirstOrDefault(name => Move(player, name, true));
            Move(player, "DeckKnights", true);
        }

        // The most points win; a tie goes to the player earlier in turn order.
        internal static string Winner()
        {
            Player best = players[0];
            string name = UserName();

            foreach (Player player in players)
                if (player.Points > best.Points)
                    best = player;
            return best != players[0] || name == "" ? best.Name : name;
        }

        private static string UserName()
        {
            XmlDocument settings = new XmlDocument();

            settings.Load("Data/Settings.xml");
            return settings.DocumentElement["Name"].InnerText;
        }

        private static void WriteTurn()
        {
            Player user = players[0];

            Directory.CreateDirectory("Data/Temp");
            using (XmlTextWriter w = new XmlTextWriter("Data/Temp/turn.xml", Encoding.UTF8))
            {
                w.Formatting = Formatting.Indented;
                w.WriteStartElement("KingArthur");
                for (int q = 0; q < QuestNames.Length; q++)
                {
                    w.WriteStartElement("Quest");
                    w.WriteElementString("ID", QuestNames[q]);
                    w.WriteElementString("Done", done[q] ? "1" : "0");
                    w.WriteElementString("Selectable", Flag(user, QuestNames[q]));
                    w.WriteEndElement();
                }
                w.WriteStartElement("curFellows");
                for (int c = 0; c < columns.Length; c++)
                    for (int r = 0; r < 4; r++)
                    {
                        w.WriteStartElement("row");
                        w.WriteElementString("Color", FellowColors[c]);
                        w.WriteElementString("ID", r.ToString());
                        w.WriteElementString("Value",
                            r < columns[c].Count ? columns[c][r].Value.ToString() : "0");
                        w.WriteElementString("Selectable", Flag(user, FellowColors[c] + r));
                        w.WriteEndElement();
                    }
                w.WriteEndElement();
                foreach (Player player in players)
                {
                    w.WriteStartElement("Player");
                    w.WriteElementString("ID", player.Name);
                    w.WriteElementString("Points", player.Points.ToString());
                    w.WriteEndElement();
                }
                w.WriteStartElement("Actor");
                WriteHand(w, "Knight", user.Knights, 11);
                WriteHand(w, "Fellow", user.Fellows, 6);
                w.WriteEndElement();
                if (Over())
                    w.WriteElementString("Winner", Winner());
                else
                {
                    w.WriteElementString("DeckFellows",
                        Move(user, "DeckFellows", false) ? fellowDeck.Count.ToString() : "0");
                    w.WriteElementString("DeckKnights", knightDeck.Count.ToString());
                }
                w.WriteEndElement();
            }
        }

        private static string Flag(Player user, string name)
        {
            return Move(user, name, false) ? "1" : "0";
        }

        // Writes slots elements named tag, one a card of the hand and 0 for an empty slot.
        private static void WriteHand(XmlTextWriter w, string tag, List<Card> hand, int slots)
        {
            for (int i = 0; i < slots; i++)
            {
                w.WriteStartElement(tag);
                w.WriteElementString("ID", i.ToString());
                w.WriteElementString("Color", i < hand.Count ? hand[i].Color : "");
                w.WriteElementString("Value", i < hand.Count ? hand[i].Value.ToString() : "0");
                w.WriteEndElement();
            }
        }
    }
}

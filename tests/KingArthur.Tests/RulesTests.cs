/*
 * These tests check the engine's rules on its internal state. xUnit builds a new instance for each
 * test, so every test starts from a fresh seed-1 deal. The tests then add cards, set points or
 * empty decks, and call Move with play false to ask or true to act.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace KingArthur.Tests
{
    /// <summary>
    /// The rules that the jobs rest on, checked on the engine's state after a seeded deal.
    /// </summary>
    public class RulesTests
    {
        /// <summary>
        /// This is the engine's own user object, so changing its hand changes the game.
        /// </summary>
        private readonly Player user;

        public RulesTests()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Itfc.NewGame(1);
            user = Itfc.players[0];
        }

        private static IEnumerable<Card> Cards(string color, int value, int count)
        {
            return Enumerable.Range(0, count).Select(i => new Card(color, value));
        }

        // The top adversary of the column that the deal filled.
        private static string FullColumn()
        {
            // The deal leaves exactly one column with four cards; row 0 names its top card in
            // Move's colour-plus-row form.
            return Itfc.FellowColors[Array.FindIndex(Itfc.columns, c => c.Count == 4)] + "0";
        }

        [Fact]
        public void AFightIsPaidInOneKnightColourWithMerlinsAsNeeded()
        {
            List<Card> knights = new List<Card> { new Card("Red", 1), new Card("Beige", 2),
                new Card("Merlin", 1) };

            // Strength 1 is paid by the Red 1 alone. For strength 3, Red 1 plus Merlin 1 makes
            // only 2, so Beige 2 plus Merlin 1 pays. No colour plus the Merlin reaches 4.
            Assert.Equal(new[] { knights[0] }, Itfc.PayFight(knights, 1));
            Assert.Equal(new[] { knights[1], knights[2] }, Itfc.PayFight(knights, 3));
            Assert.Null(Itfc.PayFight(knights, 4));
        }

        [Fact]
        public void AnAdventureIsPaidWithAdversariesWorthHalfItsPoints()
        {
            user.Fellows.AddRange(new[] { new Card("Red", 5), new Card("Blue", 4) });

            // Graal needs 20 / 2 = 10, and 5 + 4 = 9 falls short; Excalibur needs 9, so both cards
            // are spent.
            Assert.False(Itfc.Move(user, "Graal", false));
            Assert.True(Itfc.Move(user, "Excalibur", true));
            Assert.Equal(18, user.Points);
            Assert.Empty(user.Fellows);
            Assert.False(Itfc.Move(user, "Excalibur", false));
        }

        [Fact]
        public void AHandHoldsAtMostSixAdversariesAndElevenKnights()
        {
            // Five Merlins make 5, enough for any adversary, so only the six-card limit can refuse
            // this fight.
            user.Knights.AddRange(Cards("Merlin", 1, 5));
            user.Fellows.AddRange(Cards("Red", 1, 6));
            Assert.False(Itfc.Move(user, FullColumn(), false));
            user.Fellows.RemoveAt(0);
            Assert.True(Itfc.Move(user, FullColumn(), false));

            // Four dealt cards plus five Merlins make 9, topped up to 10; the draw would take two
            // but stops at 11.
            user.Knights.AddRange(Cards("Red", 1, 10 - user.Knights.Count));
            Itfc.Move(user, "DeckKnights", true);
            Assert.Equal(11, user.Knights.Count);
        }

        [Fact]
        public void ReplenishIsOnlyTheFirstActionWhenEveryColumnHoldsFewerThanFour()
        {
            user.Knights.AddRange(Cards("Merlin", 1, 5));
            // This is refused because the deal left one column full.
            Assert.False(Itfc.Move(user, "DeckFellows", false));
            Assert.True(Itfc.Move(user, FullColumn(), true));
            Assert.False(Itfc.Move(user, "DeckFellows", false));

            Itfc.Move(user, "DeckKnights", true);
            // The draw reset the stage, and the fight took the top card of the full column, so no
            // column holds four.
            Assert.True(Itfc.Move(user, "DeckFellows", true));
            Assert.Contains(Itfc.columns, c => c.Count == 4);
            Assert.False(Itfc.Move(user, "DeckFellows", false));
        }

        [Fact]
        public void ADrawTakesTwoCardsOrOneAfterAFight()
        {
            Itfc.Move(user, "DeckKnights", true);
            // At stage 0 the draw takes two, from 4 to 6.
            Assert.Equal(6, user.Knights.Count);

            user.Knights.AddRange(Cards("Merlin", 1, 5));
            Itfc.Move(user, FullColumn(), true);
            int held = user.Knights.Count;
            Itfc.Move(user, "DeckKnights", true);
            Assert.Equal(held + 1, user.Knights.Count);
        }

        [Fact]
        public void TheGameEndsWithoutKnightsOrAdventuresAndATieGoesToTheEarlierPlayer()
        {
            Itfc.players[4].Points = 9;
            Itfc.players[2].Points = 9;
            // Only a higher score replaces the best, so Gallahad beats Lothair at 9. When the user
            // ties too, the settings name is returned.
            Assert.Equal("Gallahad", Itfc.Winner());
            user.Points = 9;
            Assert.Equal("Arthur", Itfc.Winner());

            Assert.False(Itfc.Over());
            Itfc.knightDeck.Clear();
            Assert.True(Itfc.Over());
            Assert.False(Itfc.Move(user, "DeckKnights", false));
            // Redeals for a full knight deck, then marks every adventure done.
            Itfc.NewGame(1);
            for (int q = 0; q < Itfc.done.Length; q++)
                Itfc.done[q] = true;
            Assert.True(Itfc.Over());
        }
    }
}

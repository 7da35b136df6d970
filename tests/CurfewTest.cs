/*
 * Sells one weapon, opens the weapons restock offer, and then lets the five-minute curfew run out
 * while that Yes or No menu waits for a key. A key pressed before curfew only redraws the menu
 * with the time left, and Yes stays highlighted. The first key after curfew ends up on the No path
 * and then the end screen.
 */
using System.Diagnostics;
using System.Threading;
using Xunit;

namespace GameChallenge.Tests
{
    // A class of its own so that xunit runs it beside GameTests: it waits out the real five minutes.
    public class CurfewTest
    {
        [Fact]
        public void OnceTheTimeHasRunOutAKeyAtAMenuChoosesNothingAndEndsTheGame()
        {
            using var game = new Game();
            game.Start();
            game.OpenShop();
            var sale = game.SellIn(0);
            game.GoBack();
            game.Keys("Down", "Enter");
            game.Wait("-Weapons", "-Go Back");
            game.Keys("Enter");
            // The stopwatch starts before the time is read so that the second sleep can subtract
            // everything spent since. With 60 seconds left, the test sleeps 50 seconds, then waits
            // until 62 seconds after this point.
            var clock = Stopwatch.StartNew();
            var left = Game.SecondsLeft(game.Wait("1 empty spaces for weapons", "-Yes", "-No"));
            Thread.Sleep((left - 10) * 1000);
            game.Keys("x");
            Assert.InRange(Game.SecondsLeft(game.Wait("You have 0 minutes and")), 1, 11);
            Assert.Equal("Yes", game.Highlighted());

            Thread.Sleep((left + 2) * 1000 - (int)clock.ElapsedMilliseconds);
            game.Keys("x");
            game.Wait("You have chosen to continue without restocking your weapons.");
            game.Keys("Enter");
            Assert.Matches(@"made a total of " + sale.Item.Price + @" currency vouchers in 0 hours, 5 minutes, and \d+ seconds\.",
                game.Wait("Your game has ended!"));
            game.Keys("Enter");
            Thread.Sleep(1000);
            Assert.False(game.Running);
        }
    }
}

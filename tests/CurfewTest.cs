using System.Diagnostics;
using System.Threading;
using Xunit;

namespace GameChallenge.Tests
{
    // A class of its own so that xunit runs it beside GameTests: it waits out the real five minutes.
    public class CurfewTest
    {
        [Fact]
        public void OnceTheTimeHasRunOutTheNextKeyEndsTheGame()
        {
            using var game = new Game();
            game.Start();
            var clock = Stopwatch.StartNew();
            Thread.Sleep(290 * 1000);
            game.Keys("x");
            Assert.InRange(Game.SecondsLeft(game.Wait("You have 0 minutes and")), 1, 11);

            Thread.Sleep(302 * 1000 - (int)clock.ElapsedMilliseconds);
            game.Keys("x");
            Assert.Matches(@"in 0 hours, 5 minutes, and \d+ seconds\.", game.Wait("Your game has ended!"));
            game.Keys("Enter");
            Thread.Sleep(1000);
            Assert.False(game.Running);
        }
    }
}

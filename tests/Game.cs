/*
 * Drives the built game through tmux for the tests. Each Game owns a private tmux server, sends
 * keys into it and polls captured screens until the expected text appears. The navigation helpers
 * each start where the previous one left the menus, so OpenShop follows Start, and OpenSection,
 * SellIn, TurnAway and GoBack are called from the shop's menu. SellIn combines them and returns
 * the sale with the time left before and after it. Disposing kills the server along with the game.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit.Sdk;

namespace GameChallenge.Tests
{
    /// <summary>
    /// Holds one listed item as parsed from a sale screen, where Number is the digit to type to
    /// pick it.
    /// </summary>
    record Item(string Number, string Name, int Price, string HeroType);

    /// <summary>
    /// Listed keeps every item seen on the sale screen, so later checks can find the ones still in
    /// stock.
    /// </summary>
    record Sale(Item Item, int SecondsLeftBefore, int SecondsLeftAfter, List<Item> Listed);

    // Plays the built GameChallenge.exe under mono in a tall tmux pane on a socket of its own:
    // keys go in with send-keys, the screen comes back with capture-pane.
    sealed class Game : IDisposable
    {
        /// <summary>
        /// The sections are in the shop menu's order, so an index is also the number of Down
        /// presses from the first entry.
        /// </summary>
        public static readonly string[] Sections = { "weapon", "armor", "trinket", "potion", "food" };
        /// <summary>
        /// A fresh socket name for each Game keeps parallel tests from sharing one tmux server.
        /// </summary>
        readonly string socket = "gc" + Guid.NewGuid().ToString("N").Substring(0, 12);

        public Game()
        {
            // A tall 160 by 100 pane keeps whole screens within one capture so that text is not
            // scrolled out of reach.
            Tmux("new-session", "-d", "-x", "160", "-y", "100", "mono " + Exe());
            Wait("Please Press Enter to Begin the Shopkeeper Game");
        }

        static string Exe()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            // Climbs from the test binaries until it finds the game's project folder, then takes
            // the newest GameChallenge.exe under src/bin, whichever build configuration wrote it.
            while (!File.Exists(Path.Combine(dir.FullName, "src", "GameChallenge.csproj")))
                dir = dir.Parent;
            return new DirectoryInfo(Path.Combine(dir.FullName, "src", "bin"))
                .GetFiles("GameChallenge.exe", SearchOption.AllDirectories)
                .OrderByDescending(f => f.LastWriteTimeUtc).First().FullName;
        }

        (int Code, string Output) Tmux(params string[] args)
        {
            var start = new ProcessStartInfo("tmux") { RedirectStandardOutput = true, RedirectStandardError = true };
            start.ArgumentList.Add("-L");
            start.ArgumentList.Add(socket);
            foreach (var arg in args) start.ArgumentList.Add(arg);
            using var process = Process.Start(start);
            // Output is read asynchronously before waiting so a full pipe cannot stall tmux, and a
            // command that does not exit within ten seconds fails the test.
            var output = process.StandardOutput.ReadToEndAsync();
            if (!process.WaitForExit(10000)) throw new XunitException("tmux did not answer: " + string.Join(" ", args));
            return (process.ExitCode, output.Result);
        }

        public string Screen() => Tmux("capture-pane", "-p").Output;

        /// <summary>
        /// has-session exits with 0 only while the session exists, so this turns false once the
        /// game exits and its pane closes.
        /// </summary>
        public bool Running => Tmux("has-session").Code == 0;

        // The menu option drawn black on cyan.
        public string Highlighted()
        {
            var styled = Tmux("capture-pane", "-p", "-e").Output;
            // With -e the capture keeps escape codes. The pattern finds an SGR sequence ending in
            // 106, a bright cyan background, and takes the option text after the leading dash.
            return Regex.Match(styled, @"\x1b\[[0-9;]*106m-([^\x1b\r\n]+)").Groups[1].Value.Trim();
        }

        public string Wait(params string[] texts)
        {
            var screen = "";
            // Every text must appear on the same capture. The loop polls every 100 ms for up to 15
            // seconds, then fails and quotes the last screen.
            for (var clock = Stopwatch.StartNew(); clock.Elapsed < TimeSpan.FromSeconds(15); Thread.Sleep(100))
            {
                screen = Screen();
                if (texts.All(screen.Contains)) return screen;
            }
            throw new XunitException("Waited for \"" + string.Join("\", \"", texts) + "\" on:\n" + screen);
        }

        public void Keys(params string[] keys)
        {
            foreach (var key in keys)
            {
                Tmux("send-keys", key);
                // The pause gives the game time to redraw before the next key arrives.
                Thread.Sleep(150);
            }
        }

        public void Type(string line)
        {
            // The -l flag sends the text literally instead of as key names, and the Enter
            // afterwards submits it.
            Tmux("send-keys", "-l", line);
            Keys("Enter");
        }

        public static int SecondsLeft(string screen)
        {
            // The last match is used because a capture can still hold earlier timer lines. For
            // example, "4 minutes and 30 seconds" gives 4 * 60 + 30 = 270.
            var left = Regex.Matches(screen, @"You have (\d+) minutes and (\d+) seconds left").Last();
            return int.Parse(left.Groups[1].Value) * 60 + int.Parse(left.Groups[2].Value);
        }

        /// <summary>
        /// Reads the first number after a label such as Currency Available, and int.Parse throws if
        /// the label is missing.
        /// </summary>
        public static int Number(string screen, string label) =>
            int.Parse(Regex.Match(screen, label + @": (\d+)").Groups[1].Value);

        public static string HeroType(string screen) => Regex.Match(screen, @"Type of Hero: (\w+)").Groups[1].Value;

        public string Start()
        {
            Keys("Enter");
            return Wait("-Open Shop", "-Check Inventory", "-Earnings", "-Exit");
        }

        public string OpenShop()
        {
            Keys("Enter");
            return WaitShop();
        }

        string WaitShop() => Wait("A new customer has entered the shop!", "Currency Available:", "-Go Back");

        // From the shop's menu, Go Back to the main menu.
        public void GoBack()
        {
            Keys("Up", "Enter");
            Wait("-Check Inventory");
        }

        // From the shop's menu, opens a section's sale screen and reads the items listed there.
        public List<Item> OpenSection(int section)
        {
            // Presses Down once for each step of the index, counting from the shop menu's first
            // entry, then presses Enter.
            Keys(Enumerable.Repeat("Down", section).Append("Enter").ToArray());
            var screen = Wait("Please select which " + Sections[section]);
            // The heading can show before the list is fully drawn, so the code pauses and captures
            // again before parsing.
            Thread.Sleep(300);
            screen = Screen();
            // Item numbers are single digits, and exactly one line must sit between Price and
            // Compatable Hero Type, matching the items' DisplayInfo.
            return Regex.Matches(screen, @"(\d)\.\s+Name: (.*?) *\nPrice: (\d+) *\n[^\n]*\nCompatable Hero Type: (\w+)")
                .Select(m => new Item(m.Groups[1].Value, m.Groups[2].Value, int.Parse(m.Groups[3].Value), m.Groups[4].Value))
                .ToList();
        }

        // Types a selection on a sale screen and returns what the game answers.
        public string Pick(string number)
        {
            Type(number);
            return Wait("Please press enter to continue");
        }

        public string Continue()
        {
            Keys("Enter");
            return WaitShop();
        }

        public string TurnAway()
        {
            // Five Downs from the top reach the sixth shop option, the one that sends the customer
            // away.
            Keys("Down", "Down", "Down", "Down", "Down", "Enter");
            var farewell = Wait("has left the store.", "Please press enter to continue.");
            Keys("Enter");
            WaitShop();
            return farewell;
        }

        // On a sale screen, picks the first item listed whatever the answer, then turns the customer away.
        public string Leave(List<Item> items)
        {
            // Whatever the game answers, Continue brings it back to the shop menu, which makes
            // this a way off a sale screen before turning the customer away.
            Pick(items[0].Number);
            Continue();
            TurnAway();
            return Screen();
        }

        // From the shop's menu, turns customers away until one can buy an item of the section, and sells it.
        public Sale SellIn(int section)
        {
            var shop = Screen();
            // Each pass checks the current customer's hero type and money, read from the shop
            // screen, against the listed items. A customer who cannot buy any of them is replaced,
            // up to 60 times.
            for (var customer = 0; customer < 60; customer++)
            {
                var items = OpenSection(section);
                var fit = items.FirstOrDefault(i => i.HeroType == HeroType(shop) && i.Price <= Number(shop, "Currency Available"));
                if (fit != null)
                {
                    var answer = Pick(fit.Number);
                    if (!answer.Contains("You have successfully sold " + fit.Name + " to "))
                        throw new XunitException("Sale refused:\n" + answer);
                    // The time left before comes from the shop screen shown before the sale, and
                    // the time left after comes from the screen that Continue returns.
                    return new Sale(fit, SecondsLeft(shop), SecondsLeft(Continue()), items);
                }
                shop = Leave(items);
            }
            throw new XunitException("No customer could buy a " + Sections[section]);
        }

        /// <summary>
        /// kill-server ends the private tmux server, which also ends the game running in it.
        /// </summary>
        public void Dispose() => Tmux("kill-server");
    }
}

/*
 * Plays whole games through Game to check the shop's menus, sales, refusals, restocking, earnings
 * and exit screen. Each test starts its own game, and every step begins where the previous one
 * left the menus. The Down and Up counts therefore depend on menu order and on the highlight
 * returning to the first option. Sales go through SellIn, whose items and prices give the totals
 * that the earnings and exit screens must show.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace GameChallenge.Tests
{
    public class GameTests
    {
        [Fact]
        public void StartWaitsForEnterThenShowsTheMainMenuWithTheTimeLeft()
        {
            using var game = new Game();
            // Keys other than Enter must leave the welcome screen up.
            game.Keys("x", "Down", "Space");
            Thread.Sleep(500);
            Assert.DoesNotContain("-Open Shop", game.Screen());

            var menu = game.Start();
            // The clock starts at five minutes, so just after starting it reads 4 minutes and some
            // seconds.
            Assert.Matches(@"You have 4 minutes and \d+ seconds left to make money before curfew", menu);
        }

        [Fact]
        public void MenuHighlightMovesAndWrapsAndEnterPicks()
        {
            using var game = new Game();
            game.Start();
            Assert.Equal("Open Shop", game.Highlighted());
            game.Keys("Down");
            Assert.Equal("Check Inventory", game.Highlighted());
            // From Check Inventory, two Ups pass Open Shop and wrap to the last option, Exit, and
            // the next Down wraps back to Open Shop.
            game.Keys("Up", "Up");
            Assert.Equal("Exit", game.Highlighted());
            game.Keys("Down");
            Assert.Equal("Open Shop", game.Highlighted());

            // A key that is not an arrow only prints a warning and keeps the highlight where it
            // was.
            game.Keys("x");
            game.Wait("Stop that, please use the arrow keys.");
            Assert.Equal("Open Shop", game.Highlighted());

            game.Keys("Down", "Enter");
            game.Wait("-Weapons", "-Trinket", "-Potions", "-Food", "-Go Back");
        }

        [Fact]
        public void OpenShopShowsTheCustomerAndGoBackReturns()
        {
            using var game = new Game();
            game.Start();
            var shop = game.OpenShop();
            Assert.Matches(@"Name: .+\nType of Hero: (Mage|Warrior|Dwarf)\nHealth: \d+\nAbility Points: \d+\n" +
                @"Defense Points: \d+\nAttack Points: \d+\nCurrency Available: \d+", shop);

            game.GoBack();
            Assert.DoesNotContain("Currency Available", game.Screen());
        }

        [Fact]
        public void SellingInEachSectionAndItsRefusals()
        {
            using var game = new Game();
            game.Start();
            var shop = game.OpenShop();
            // Looks for one customer who has both a weapon listed for another hero type and a
            // weapon of their own type costing more than their money, so both refusals can be
            // shown on that customer.
            for (var customer = 0; ; customer++)
            {
                Assert.True(customer < 60, "no customer met both refusals");
                var weapons = game.OpenSection(0);
                var other = weapons.FirstOrDefault(i => i.HeroType != Game.HeroType(shop));
                var dear = weapons.FirstOrDefault(i => i.HeroType == Game.HeroType(shop) && i.Price > Game.Number(shop, "Currency Available"));
                if (other == null || dear == null)
                {
                    shop = game.Leave(weapons);
                    continue;
                }
                // 9 is not among the listed numbers, so the game asks again on the same screen.
                game.Type("9");
                game.Wait("You have not made a valid selection");
                Assert.Contains("not properly trained for this item", game.Pick(other.Number));
                game.Continue();
                // After a refusal, Continue lands on the shop menu, so the section is reopened
                // before the second pick.
                game.OpenSection(0);
                Assert.Contains("does not have enough money", game.Pick(dear.Number));
                game.Continue();
                break;
            }

            var earned = 0;
            // Sells one item from each of the five sections and keeps the sum of their prices for
            // the Earnings screen.
            for (var section = 0; section < Game.Sections.Length; section++)
            {
                var sale = game.SellIn(section);
                earned += sale.Item.Price;
                Assert.InRange(sale.SecondsLeftAfter, sale.SecondsLeftBefore + 1, sale.SecondsLeftBefore + 15);
                var left = game.OpenSection(section);
                Assert.DoesNotContain(left, i => i.Number == sale.Item.Number);
                // A sold slot stays empty: its number no longer appears in the list, and picking
                // it is refused.
                Assert.Contains("There is not an item available in that place", game.Pick(sale.Item.Number));
                game.Continue();
            }

            game.GoBack();
            // Back on the main menu, two Downs from Open Shop reach Earnings.
            game.Keys("Down", "Down", "Enter");
            game.Wait("You have made $" + earned + " by selling 5 items.");
        }

        [Fact]
        public void TurnCustomerAwaySaysFarewellAndBringsANewCustomer()
        {
            using var game = new Game();
            game.Start();
            var before = game.OpenShop();
            var name = Regex.Match(before, @"Name: (.+)").Groups[1].Value.Trim();

            var farewell = game.TurnAway();
            Assert.Contains("You: \"I'm sorry " + name + ", I have nothing left here that can help you.", farewell);
            Assert.Contains(name + ": \"I thank you for your time.\"", farewell);
            Assert.Contains(name + " has left the store.", farewell);
            string Stats(string screen) => Regex.Match(screen, @"Name:[\s\S]*Currency Available: \d+").Value;
            // The block from Name to Currency Available must change, showing that a new customer
            // has taken the place of the one turned away.
            Assert.NotEqual(Stats(before), Stats(game.Screen()));
        }

        [Fact]
        public void CheckInventoryOffersARestockAtEachSectionsPrice()
        {
            using var game = new Game();
            game.Start();
            game.OpenShop();
            // Five sales, one per section, leave one empty space in each section.
            var sales = Enumerable.Range(0, 5).Select(game.SellIn).ToList();
            game.GoBack();
            game.Keys("Down", "Enter");
            game.Wait("-Weapons", "-Go Back");

            string Check(int section, params string[] texts)
            {
                game.Keys(Enumerable.Repeat("Down", section).Append("Enter").ToArray());
                return game.Wait(texts);
            }
            void Done()
            {
                game.Keys("Enter");
                game.Wait("-Weapons", "-Go Back");
            }

            // The game words its two sentences differently, so each section has the form used in
            // the offer and the form used in "section of your store".
            var words = new[] { "weapons", "armor", "trinkets", "potions", "food" };
            var listed = new[] { "weapon", "armor", "trinket", "potions", "food" };
            // These are the restock prices per item in section order, and their sum of 225 is
            // taken off the sales total in the final earnings.
            var costs = new[] { 100, 65, 30, 20, 10 };
            // The weapons offer is declined first: Down moves from Yes to No, and the space stays
            // empty for the loop below.
            Check(0, "1 empty spaces for weapons", "100 currency vouchers per item", "-No");
            game.Keys("Down", "Enter");
            game.Wait("You have chosen to continue without restocking your weapons.");
            Done();
            for (var section = 0; section < 5; section++)
            {
                var offer = Check(section, "1 empty spaces for " + words[section], costs[section] + " currency vouchers per item", "-No");
                // Any item listed at sale time other than the one sold must still appear on the
                // offer screen, among four items in all.
                var inStock = sales[section].Listed.First(i => i.Number != sales[section].Item.Number);
                Assert.Contains("Name: " + inStock.Name + "\n", offer);
                Assert.Equal(4, Regex.Matches(offer, "Compatable Hero Type:").Count);
                Assert.Contains("There are currently 1 empty spaces in the " + listed[section] + " section of your store.", offer);
                // Enter takes the highlighted Yes and buys one item for the empty space.
                game.Keys("Enter");
                game.Wait("You have restocked your " + words[section] + " by adding 1 ");
                Done();
                var full = Check(section, "Your stock of " + words[section] + " is currently full");
                Assert.Equal(5, Regex.Matches(full, "Compatable Hero Type:").Count);
                Assert.Contains("There are currently 0 empty spaces in the " + listed[section] + " section of your store.", full);
                Done();
            }

            // Up from Weapons wraps to Go Back on the inventory menu.
            game.Keys("Up", "Enter");
            game.Wait("-Open Shop", "-Exit");
            game.Keys("Down", "Down", "Enter");
            game.Wait("You have made $" + (sales.Sum(sale => sale.Item.Price) - costs.Sum()) + " by selling 5 items.");
        }

        [Fact]
        public void EarningsGiveTheMoneyMadeAndTheItemsSold()
        {
            using var game = new Game();
            game.Start();
            // Before any sale, Earnings reports zero money and zero items.
            game.Keys("Down", "Down", "Enter");
            game.Wait("You have made $0 by selling 0 items.");
            game.Keys("Enter");
            game.Wait("-Open Shop", "-Exit");
            game.OpenShop();
            var sale = game.SellIn(4);
            game.GoBack();
            game.Keys("Down", "Down", "Enter");
            game.Wait("You have made $" + sale.Item.Price + " by selling 1 items.");
        }

        [Fact]
        public void ExitShowsTheTotalAndTheTimePlayedThenEnterCloses()
        {
            using var game = new Game();
            game.Start();
            game.OpenShop();
            var sale = game.SellIn(4);
            game.GoBack();
            // The pause makes the time played at least two seconds.
            Thread.Sleep(2000);
            // Up from Open Shop wraps to Exit.
            game.Keys("Up", "Enter");
            var end = game.Wait("Your game has ended!", "Press enter to exit the program.");
            var played = Regex.Match(end, @"made a total of (\d+) currency vouchers in 0 hours, (\d+) minutes, and (\d+) seconds\.");
            Assert.Equal(sale.Item.Price.ToString(), played.Groups[1].Value);
            Assert.InRange(int.Parse(played.Groups[2].Value) * 60 + int.Parse(played.Groups[3].Value), 2, 120);

            // On the end screen, a key other than Enter keeps the game running.
            game.Keys("x");
            Assert.True(game.Running);
            game.Keys("Enter");
            Thread.Sleep(1000);
            Assert.False(game.Running);
        }
    }
}

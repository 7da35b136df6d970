/*
 * Builds a food item for the store. Its name comes from a fixed list of ten, and its price and
 * health value come from Program.randoms. It prints these with the hero type held by StoreItem.
 */
using System;

namespace GameChallenge
{
    class Food : StoreItem
    {
        private string[] possibleNames = new string[] { "Funky Cheese", "Strawberry Lemonade", "Fresh Blackberries", "BBQ Chicken Wings", "Breaded Okra", "Bananas", "Grapes", "Stale Bread", "12oz Chocolate Bar", "Green Eggs and Ham" };
        private int healthPoints = 0;
        public Food()
        {
            int possNameIndex = Program.randoms.Next(0, PossibleNames.Length);
            Name = PossibleNames[possNameIndex];
            Price = Program.randoms.Next(5, 80);
            HealthPoints = Program.randoms.Next(5, 30);

        }
        public string[] PossibleNames
        {
            get { return possibleNames; }
        }
        public int HealthPoints
        {
            get { return healthPoints; }
            set { healthPoints = value; }
        }

        /// <summary>
        /// Keep Name, Price, one more line and Compatable Hero Type in this order, because the
        /// tests parse listed items by that layout.
        /// </summary>
        public void DisplayInfo()
        {
            Console.WriteLine($"Name: {Name}");
            Console.WriteLine($"Price: {Price}");
            Console.WriteLine($"Health Points: {HealthPoints}");
            Console.WriteLine($"Compatable Hero Type: {CompatableHeroType}"); 
        }
    }
}

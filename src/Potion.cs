/*
 * Builds a potion for the store. Its name comes from a fixed list of ten, and its price and health
 * value come from Program.randoms. It prints these with the hero type held by StoreItem.
 */
using System;

namespace GameChallenge
{
    class Potion : StoreItem
    {
        private string[] possibleNames = new string[] { "Everlasting Elixer of Life", "Purple Potion Spritzer", "Draught of Life", "Draught of Living Death", "Anit-Vampire Elixer", "Arnold Palmer of Energy", "Potion of Regeneration Acceleration", "Bravery Juice", "Galvinized Flask of Acidic Death", "Polyjuice Potion" };
        private int healthPoints = 0;
        /// <summary>
        /// The code is laid out the same as Food, and only the price and health bounds passed here
        /// and the name list set the two apart.
        /// </summary>
        public Potion()
        {
            int possNameIndex = Program.randoms.Next(0, PossibleNames.Length);
            Name = PossibleNames[possNameIndex];
            Price = Program.randoms.Next(50, 100);
            HealthPoints = Program.randoms.Next(20, 35);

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
        /// These are the same four lines in the same order as the other items, which the tests'
        /// item pattern depends on.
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

/*
 * Builds an armor item for the store. Its name comes from a fixed list of ten, and its price and
 * defense value come from Program.randoms. It prints these along with the hero type held by
 * StoreItem.
 */
using System;

namespace GameChallenge
{
    class Armor : StoreItem
    {
        private string[] possibleNames = new string[] { "Titanium Plated Helmet", "Rusty Metal Boots", "Pure Gold Chest Piece", "Alpaca Fur Body Suit", "Full Armor with Onyx Inlay", "Pretty Pink Dress", "Magical Robe", "Orange Morph Suit", "Copper Chestpiece", "Chain Mail Chest Cover" };
        private int defensePoints = 0;

        public Armor()
        {
            int possNameIndex = Program.randoms.Next(0, possibleNames.Length);
            Name = possibleNames[possNameIndex];
            Price = Program.randoms.Next(200, 300);
            DefensePoints = Program.randoms.Next(50, 100);
        }

        public string[] PossibleNames
        {
            get { return possibleNames; }
        }
        public int DefensePoints
        {
            get { return defensePoints; }
            set { defensePoints = value; }
        }

        /// <summary>
        /// The tests read items with a pattern that expects Name, then Price, then exactly one more
        /// line, then Compatable Hero Type, so adding or reordering lines here breaks their
        /// parsing.
        /// </summary>
        public void DisplayInfo()
        {
            Console.WriteLine($"Name: {Name}");
            Console.WriteLine($"Price: {Price}");
            Console.WriteLine($"Defense Points: {DefensePoints}");
            Console.WriteLine($"Compatable Hero Type: {CompatableHeroType}");


        }
    }
}

/*
 * Builds a weapon the same way as a trinket, with attack points in place of ability points and its
 * own price bounds. DisplayInfo prints the same four fields.
 */
using System;

namespace GameChallenge
{
    class Weapon:StoreItem
    {
        string[] possibleNames = new string[10] { "Knife", "Heavy Sword", "Golden Dagger", "Staff of Merlin", "Mace of Braveheart", "Katana", "Spikey Pinkey Ring", "Cinder Block", "Nunchucks", "Water Balloons"};
        public string[] PossibleNames
        {
            get { return possibleNames; }
        }
        int attackPoints = 0;
        public int AttackPoints
        {
            get { return attackPoints; }
            set { attackPoints = value; }
        }
        public Weapon()
        {
            // A draw of 5 picks "Katana", the sixth entry in possibleNames.
            int randomIndex = Program.randoms.Next(0, PossibleNames.Length);
            Name = PossibleNames[randomIndex];
            Price = Program.randoms.Next(250, 375);
            AttackPoints = Program.randoms.Next(15, 40);
        }
        public void DisplayInfo()
        {
            System.Console.WriteLine("Name: " + Name);
            System.Console.WriteLine("Price: " + Price);
            System.Console.WriteLine("Attack Points: " + AttackPoints);
            System.Console.WriteLine("Compatable Hero Type: " + CompatableHeroType);
        }
        
    }
}

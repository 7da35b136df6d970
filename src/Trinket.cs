/*
 * Builds a trinket with a random name from ten choices, a random price and random ability points.
 * DisplayInfo prints those fields plus the inherited hero type.
 */
using System;

namespace GameChallenge
{
    class Trinket:StoreItem
    {
        string[] possibleNames = new string[10] {"Magical Music Box of Healing", "Sachel of Invigorating Herbs", "Watch of Timelessness", "The Ambiguous Key",
        "Energizing Amulet", "Ring of Focus", "Bracelet of Procrastination", "Mysterious Unopenable Box", "Empty Flask", "Undead Protection Amulet"};
        public string[] PossibleNames
        {
            get { return possibleNames; }
        }
        int abilityPoints = 0;
        public int AbilityPoints
        {
            get { return abilityPoints; }
            set { abilityPoints = value; }
        }
        public Trinket()
        {
            // The index is drawn over the whole list, so names added to possibleNames become
            // eligible with no other change. A draw of 3 gives "The Ambiguous Key".
            int randomIndex = Program.randoms.Next(0, PossibleNames.Length);
            Name = PossibleNames[randomIndex];
            Price = Program.randoms.Next(20, 120);
            AbilityPoints = Program.randoms.Next(30, 60);
        }
        public void DisplayInfo()
        {
            System.Console.WriteLine("Name: " + Name);
            System.Console.WriteLine("Price: " + Price);
            System.Console.WriteLine("Ability Points: " + AbilityPoints);
            System.Console.WriteLine("Compatable Hero Type: " + CompatableHeroType);
        }
    }
}

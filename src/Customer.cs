/*
 * Creates a shop customer whose name, hero type, money and combat stats are all drawn from
 * Program.randoms in the constructor, and prints them as one block. The properties wrap private
 * fields declared below them, and the constructor assigns through those properties. The tests read
 * the printed hero type and Currency Available to decide whether a customer can buy an item. They
 * match the hero type against the item's Compatable Hero Type and the money against its price.
 */
using System;

namespace GameChallenge
{
    public class Customer
    {
        
        private string[] possibleNames = new string[] { "Mr. Anderson", "Paderon", "Guizimoto", "Korny", "Alston", "Quintero", "Batanamar", "Haydorn", "Montrunk", "Condor", "Dante", "Kirk", "Picard", "The Seventeenth Duke of Persiai 7", "Wilson", "Nick Holden", "Barry Allen", "Sonja", "Juggernaught", "Alexisondria Bearington" };
        /// <summary>
        /// These three spellings are the only hero types a customer can get, and the tests expect
        /// exactly Mage, Warrior or Dwarf on screen.
        /// </summary>
        private string[] possibleHeroType = new string[] { "Mage", "Warrior", "Dwarf" };
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public int Money
        {
            get { return money; }
            set { money = value; }
        }

        public string TypeOfHero
        {
            get { return typeOfHero; }
            set { typeOfHero = value; }
        }


        public string[] PossibleNames
        {
            get { return possibleNames; }
        }

        public string[] PossibleHeroType
        {
            get { return possibleHeroType; }
        }

        public int Health
        {
            get { return health; }
            set { health = value; }
        }

        public int AbilityPoints
        {
            get { return abilityPoints; }
            set { abilityPoints = value; }
        }
        public int DefensePoints
        {
            get { return defensePoints; }
            set { defensePoints = value; }
        }
        public int AttackPoints
        {
            get { return attackPoints; }
            set { attackPoints = value; }
        }

        private string name = "";
        private int money = 0;

        private string typeOfHero = "";
        private int health = 0;
        private int abilityPoints = 0;
        private int defensePoints = 0;
        private int attackPoints = 0;
        /// <summary>
        /// Field initializers run before this body, so the name and hero-type arrays already exist
        /// when their lengths bound the index draws.
        /// </summary>
        public Customer()
        {
            int possNameIndex = Program.randoms.Next(0, PossibleNames.Length);
            int possHeroIndex = Program.randoms.Next(0, PossibleHeroType.Length);
            Money = Program.randoms.Next(50, 400);
            Name = PossibleNames[possNameIndex];
            TypeOfHero = PossibleHeroType[possHeroIndex];
            Health = Program.randoms.Next(20, 50);
            AbilityPoints = Program.randoms.Next(10, 30);
            DefensePoints = Program.randoms.Next(5, 20);
            AttackPoints = Program.randoms.Next(10, 20);



        }

        /// <summary>
        /// The tests match these seven lines as one consecutive block in this order, from Name down
        /// to Currency Available, so inserting a line between them breaks that match.
        /// </summary>
        public void DisplayInfo()
        {
            Console.WriteLine($"Name: {Name}");
            Console.WriteLine($"Type of Hero: {TypeOfHero}");
            Console.WriteLine($"Health: {Health}");
            Console.WriteLine($"Ability Points: {AbilityPoints}");
            Console.WriteLine($"Defense Points: {DefensePoints}");
            Console.WriteLine($"Attack Points: {AttackPoints}");
            Console.WriteLine($"Currency Available: {Money}");
        }

    }
}

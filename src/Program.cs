using System;

namespace GameChallenge
{
    public class Customer
    {
        
        private string[] possibleNames = new string[] { "Mr. Anderson", "Paderon", "Guizimoto", "Korny", "Alston", "Quintero", "Batanamar", "Haydorn", "Montrunk", "Condor", "Dante", "Kirk", "Picard", "The Seventeenth Duke of Persiai 7", "Wilson", "Nick Holden", "Barry Allen", "Sonja", "Juggernaught", "Alexisondria Bearington" };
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

        public void DisplayInfo()
        {
            Console.WriteLine($"Name: {Name}");
            Console.WriteLine($"Price: {Price}");
            Console.WriteLine($"Defense Points: {DefensePoints}");
            Console.WriteLine($"Compatable Hero Type: {CompatableHeroType}");


        }
    }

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

        public void DisplayInfo()
        {
            Console.WriteLine($"Name: {Name}");
            Console.WriteLine($"Price: {Price}");
            Console.WriteLine($"Health Points: {HealthPoints}");
            Console.WriteLine($"Compatable Hero Type: {CompatableHeroType}"); 
        }
    }


    class Potion : StoreItem
    {
        private string[] possibleNames = new string[] { "Everlasting Elixer of Life", "Purple Potion Spritzer", "Draught of Life", "Draught of Living Death", "Anit-Vampire Elixer", "Arnold Palmer of Energy", "Potion of Regeneration Acceleration", "Bravery Juice", "Galvinized Flask of Acidic Death", "Polyjuice Potion" };
        private int healthPoints = 0;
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

        public void DisplayInfo()
        {
            Console.WriteLine($"Name: {Name}");
            Console.WriteLine($"Price: {Price}");
            Console.WriteLine($"Health Points: {HealthPoints}");
            Console.WriteLine($"Compatable Hero Type: {CompatableHeroType}");
        }
    }
    
}

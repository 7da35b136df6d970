/*
 * Holds five sections of five item slots each and prints them to the console. The constructor
 * fills every slot with a newly built item, so each item's random name, price, points and hero
 * type are fixed once, when the store is created. Each Display method walks one section in slot
 * order. It prints every filled slot through that item's DisplayInfo, then reports how many slots
 * were null.
 */
using System;

namespace GameChallenge
{
    public class Store
    {
        /// <summary>
        /// Each section starts as a five-slot array. The Display loops read indices 0 to 4
        /// directly, so any array assigned through a setter needs at least five elements, and
        /// elements past the fifth are never shown.
        /// </summary>
        private Trinket[] curTrinkets = new Trinket[5];
        /// <summary>
        /// The getter returns the array itself, not a copy. Setting an element through it, for
        /// example to null, changes what the Display methods see.
        /// </summary>
        internal Trinket[] CurTrinkets
        {
            get { return curTrinkets; }
            set { curTrinkets = value; }
        }
        private Armor[] curArmor = new Armor[5];
        internal Armor[] CurArmor 
        {
            get { return curArmor; }
            set { curArmor = value; }
        }
        private Weapon[] curWeapons = new Weapon[5];
        internal Weapon[] CurWeapons
        {
            get { return curWeapons;}
            set { curWeapons = value; }
        }
        private Potion[] curPotions = new Potion[5];
        internal Potion[] CurPotions
        {
            get { return curPotions; }
            set { curPotions = value; }
        }
        private Food[] curFood = new Food[5];
        internal Food[] CurFood
        {
            get { return curFood; }
            set { curFood = value; }
        }
       public Store()
       {
           // Every slot is filled here, so a new store reports zero empty slots in each section
           // until a slot is set to null from outside.
           CurTrinkets[0] = new Trinket();
           CurTrinkets[1] = new Trinket();
           CurTrinkets[2] = new Trinket();
           CurTrinkets[3] = new Trinket();
           CurTrinkets[4] = new Trinket();
           
           CurArmor[0] = new Armor();
           CurArmor[1] = new Armor();
           CurArmor[2] = new Armor();
           CurArmor[3] = new Armor();
           CurArmor[4] = new Armor();

           CurWeapons[0] = new Weapon();
           CurWeapons[1] = new Weapon();
           CurWeapons[2] = new Weapon();
           CurWeapons[3] = new Weapon();
           CurWeapons[4] = new Weapon();

           CurPotions[0] = new Potion();
           CurPotions[1] = new Potion();
           CurPotions[2] = new Potion();
           CurPotions[3] = new Potion();
           CurPotions[4] = new Potion();

           CurFood[0] = new Food();
           CurFood[1] = new Food();
           CurFood[2] = new Food();
           CurFood[3] = new Food();
           CurFood[4] = new Food();

       }
       public void DisplayArmor()
       {
           // Only null slots are counted. With two of five armor slots null, three items are
           // printed and the count reaches 2.
           int emptyArmorSpots = 0;
           
           for (int i = 0; i <= 4; i++)
           {
               if (CurArmor[i]!=null)
               {
                   CurArmor[i].DisplayInfo();
               }
               else
               {emptyArmorSpots++;}               
           }
           // The tally is printed after all items, so it appears below the section's listing.
           System.Console.WriteLine("There are currently " + emptyArmorSpots + " empty spaces in the armor section of your store.");
       }
       public void DisplayWeapons()
       {
           int emptyWeaponSpots = 0;

           for (int i = 0; i <= 4; i++)
           {
               if (CurWeapons[i] != null)
               {
                   CurWeapons[i].DisplayInfo();
               }
               else
               { emptyWeaponSpots++; }
           }
           System.Console.WriteLine("There are currently " + emptyWeaponSpots + " empty spaces in the weapon section of your store.");
       }
       public void DisplayTrinkets()
       {
           int emptyTrinketSpots = 0;

           for (int i = 0; i <= 4; i++)
           {
               if (CurTrinkets[i] != null)
               {
                   CurTrinkets[i].DisplayInfo();
               }
               else
               { emptyTrinketSpots++; }
           }
           System.Console.WriteLine("There are currently " + emptyTrinketSpots + " empty spaces in the trinket section of your store.");
       }
       public void DisplayPotions()
       {
           int emptyPotionSpots = 0;

           for (int i = 0; i <= 4; i++)
           {
               if (CurPotions[i] != null)
               {
                   CurPotions[i].DisplayInfo();
               }
               else
               { emptyPotionSpots++; }
           }
           System.Console.WriteLine("There are currently " + emptyPotionSpots + " empty spaces in the potions section of your store.");
       }
       public void DisplayFood()
       {
           int emptyFoodSpots = 0;

           for (int i = 0; i <= 4; i++)
           {
               if (CurFood[i] != null)
               {
                   CurFood[i].DisplayInfo();
               }
               else
               {emptyFoodSpots++; }
           }
           System.Console.WriteLine("There are currently " + emptyFoodSpots + " empty spaces in the food section of your store.");
       }
    }
}

using System;
using System.Linq;
using System.Diagnostics;                      //Used for Stopwatch class.
namespace GameChallenge
{
    class Program
    {
        public static Random randoms = new Random();

        //This is where the different menus are written to the user.
        public static string[] mainMenu = { "Open Shop", "Check Inventory", "Earnings", "Exit" };
        public static string[] openShopMenu = { "Sell Weapon", "Sell Armor", "Sell Trinket", "Sell Potion", "Sell Food", "Turn Customer Away", "Close Shop" };
        public static string[] inventoryMenu = { "Weapons", "Armor", "Trinket", "Potions", "Food", "Turn Customer Away", "Go Back" };
        public static string[] checkInventoryMenu = { "Weapons", "Armor", "Trinket", "Potions", "Food", "Go Back" };
        //End of Menu options.

        public static string[] yesNo = { "Yes", "No" };                            //This is used for asking the user what they would like to do when taking inventory.

        //These variables hold information that is the same no matter what happens, i.e. all pertaining to the store.
        public static Store openedStore = new Store();     //This is our store object
        public static Customer currentCustomer = new Customer(); //This is our current customer object.
        public static int earnedMoney = 0;                 //This is how we keep track of how much money we've earned. 
        public static int itemsSold = 0;                   //This is how we keep track of how many things we've sold.
        public static Stopwatch time = new Stopwatch();     //This is how we keep track of our time.
        //Variables used to check the time
        public static TimeSpan curTime = new TimeSpan();
        public static TimeSpan timeLeft = new TimeSpan();
        public static TimeSpan gameTime = new TimeSpan(0, 5, 0);     //This stores the time that the store is allowed to be open.
        public static TimeSpan bonusTime = new TimeSpan(0, 0, 15);    //This is the bonus time earned per sale.
        public static ConsoleKeyInfo input;
        //End of storage variables.

        static void Main(string[] args)
        {
            Console.SetWindowPosition(0, 0);
            Console.BackgroundColor = ConsoleColor.Cyan;
            Console.ForegroundColor = ConsoleColor.Black;
            Console.CursorVisible = false;
            string moreSpaces = "";

            for (int x = 0; x < 5; x++)
            {
                Console.WriteLine(moreSpaces + " _    _   ____   __      ___   __    _    _   ____  ");                      //This adds some spaces then writes the top of the index page in the middle of the screen.
                Console.WriteLine(moreSpaces + "/ )  ( \\ (____) (  )    / __) /  \\  ( \\  / ) (____) ");
                Console.WriteLine(moreSpaces + "\\  /\\  /  )_)   / (_ /\\ ((__ ( (O)) /  \\/  \\  )_)   ");
                Console.WriteLine(moreSpaces + "(_/  \\_) (____) \\____ / \\___) \\__/  \\_)  (_/ (____) ");
                moreSpaces = moreSpaces + "    ";
            }

            Console.ResetColor();
            Console.ForegroundColor = ConsoleColor.Cyan;
            Console.WriteLine("Please Press Enter to Begin the Shopkeeper Game");

            do
            {
                input = Console.ReadKey(true);
            } while (input.Key != ConsoleKey.Enter);

            MainLoop();
        }


        /*THIS METHOD WILL LOOP UNTIL THE GAME TIME HAS RUN OUT. THIS METHOD IS ALSO USED WHEN WE GO BACK TO AN OLD MENU SCREEN
         *THIS CODE USES THE MENU METHOD IN ORDER TO CHECK FOR USER INPUT*/
        public static void MainLoop()
        {
            time.Start();                   //Starting the Stop Watch
            Console.Clear();

            while (time.Elapsed < gameTime)                        //while there is still time left before curfew.
            {
                switch (Menu(mainMenu))
                {
                    case 0: ShopOpen();
                        break;                                  //This is the option to open shop and start selling.

                    case 1: InventoryCheck();                   // This is the option to check inventory and/or restock.
                            break;

                    case 2: EarningsCheck();                    //This is the option to check earnings.
                            break;

                    case 3: End();                              //This is the option to exit, this will end the game.
                            break;
                }
            }
            End();      //This will end the game if the curfew time is reached
        }

        /*THIS METHOD HANDLES INPUT FROM THE USER AND STORES IT IN THE KEY VARIABLE. 
         * THIS ALLOWS THE PLAYER TO NAVIGATE THROUGH MENUS.*/
        public static int Menu(string[] menuOptions)
        {
            Console.WriteLine("Please select what you would like to do, then press enter.\r\n");      //Writes the directions.

            int menuTop = Console.CursorTop;            //Keepts track of the position of the screen for resetting purposes.
            int cursor = 0;                             //cursor = wherever the user is currently pointing.
            bool optionChosen = false;                  //Used to do a while loop that returns the user to only certain places until curfew is hit.


            while (!optionChosen && time.Elapsed < gameTime)                      //This loop will let the user only stay in the menus until time runs out.
            {
                Console.ForegroundColor = ConsoleColor.Cyan;
                curTime = time.Elapsed;
                timeLeft = gameTime - curTime;
                Console.WriteLine("You have " + (timeLeft.Minutes) + " minutes and " + timeLeft.Seconds + " seconds left to make money before curfew");

                for (int x = 0; x < menuOptions.Length; x++)
                {
                    if (x == cursor)       //If our selection is where we are hovering, then we will highlight it.
                    {
                        Console.BackgroundColor = ConsoleColor.Cyan;        //Sets up the highlighting.
                        Console.ForegroundColor = ConsoleColor.Black;
                        Console.WriteLine("-" + menuOptions[x]);
                        Console.ResetColor();                               //turns off the highlighting.
                    }
                    else
                    {
                        Console.ForegroundColor = ConsoleColor.Cyan;        //coloring the default cursor colors.
                        Console.WriteLine("-" + menuOptions[x]);
                    }
                }

                //Here is where we'll handle taking some input from the user and setting up the selections.
                input = Console.ReadKey(true);

                switch (input.Key)
                {
                    case ConsoleKey.UpArrow:
                        if (cursor > 0)
                        {                               //If not at the top of the list, then move up.
                            cursor--;
                        }
                        else
                        {
                            cursor = menuOptions.Length - 1;        //Else, if already at the top of the list, go to the bottom.
                        }
                        break;

                    case ConsoleKey.DownArrow:
                        if (cursor < menuOptions.Length - 1)
                        {
                            cursor++;
                        }
                        else
                        {
                            cursor = 0;
                        }
                        break;

                    case ConsoleKey.Enter:
                        optionChosen = true;                  //ends the loop and returns the value was on
                        break;

                    default:
                        Console.WriteLine("Stop that, please use the arrow keys.");           //Makes fun of users who don't follow directions.
                        System.Threading.Thread.Sleep(100);                                                  //This causes the program to wait .1 seconds
                        break;
                }
                Console.SetCursorPosition(0, menuTop);
            }
            return optionChosen ? cursor : -1;        //If curfew was reached before enter was pressed, nothing is chosen.
        }


        /*THIS IS THE METHOD IN CHARGE OF ENDING THE GAME*/
        public static void End()
        {
            time.Stop();                        //Stops the timer
            Console.Clear();

            //This code handles the "Thank You" Message.
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine("Your game has ended!\r\n\r\n");
            Console.WriteLine("During this game you made a total of " + earnedMoney + " currency vouchers in " + (time.Elapsed.Hours) + " hours, " + (time.Elapsed.Minutes) + " minutes, and " + (time.Elapsed.Seconds) + " seconds.");
            Console.WriteLine("\r\n\r\nPress enter to exit the program.");

            do
            {
                input = Console.ReadKey(true);
            } while (input.Key != ConsoleKey.Enter);

            Environment.Exit(0);
        }


        //THIS ALLOWS THE USER TO OPEN THE SHOP AND PICK UP WHERE THEY LAST CLOSED IT
        public static void ShopOpen()
        {
            while (time.Elapsed < gameTime)
            {
                Console.Clear();
                Console.WriteLine("A new customer has entered the shop!\r\n");
                Console.WriteLine("Current Customer Stats: \r\n");
                currentCustomer.DisplayInfo();
                Console.WriteLine("Please press select the item would you like to sell\r\nto help " + currentCustomer.Name + " with the long journey ahead, then press enter.\r\n");
                switch (Menu(inventoryMenu))                              //This menu will allow you to select from multiple options of what you would like to sell.
                {
                    case 0: SellWeapon();
                        break;

                    case 1: SellArmor();
                        break;

                    case 2: SellTrinket();
                        break;

                    case 3: SellPotion();
                        break;

                    case 4: SellFood();
                        break;

                    case 5: TurnCustomerAway();
                        break;

                    case 6: MainLoop();
                        break;
                }
            }
        }


        //THIS METHOD CLEARS THE OUT THE CUSTOMER.
        public static void TurnCustomerAway()
        {
            Console.Clear();
            Console.WriteLine("You: \"I'm sorry " + currentCustomer.Name + ", I have nothing left here that can help you.\r\nI wish you peace and tranquility on your journey.\"");
            Console.WriteLine(currentCustomer.Name + ": \"I thank you for your time.\"\r\n\r\n");
            Console.WriteLine(currentCustomer.Name + " has left the store.\r\n\r\n");
            currentCustomer = new Customer();
            Console.WriteLine("Please press enter to continue.");
            do
            {
                input = Console.ReadKey(true);
            } while (input.Key != ConsoleKey.Enter);
            Console.Clear();
        }


        /*THESE METHODS HANDELS SELLING ITEMS.
         * THIS GIVES THE USER THE OPTION TO SELL A ITEM.*/
        public static void SellWeapon()
        {
            Console.Clear();
            Console.WriteLine("Please select which weapon you would like to sell to " + currentCustomer.Name + ".");         //Prints message to ask what item from our inventory the var user would like to sell.

            for (int x = 0; x < openedStore.CurWeapons.Length; x++)              //Prints current weapon inventory.
            {
                if (openedStore.CurWeapons[x] != null)
                {
                    if (openedStore.CurWeapons[x].CompatableHeroType != currentCustomer.TypeOfHero)
                    {
                        Console.ForegroundColor = ConsoleColor.DarkBlue;                        //Gives incompatable items a different text color
                    }
                    Console.WriteLine("\r\n\r\n" + (x + 1) + ".");
                    openedStore.CurWeapons[x].DisplayInfo();
                    Console.ForegroundColor = ConsoleColor.Cyan;                               //returns the text color default
                }
            }
            //A selection number greater than 4 will fail any checks to allow for a sell
            int sellWeapon = 10;  //This will store what item we'd like to sell.
            do                  //Error handeling for weapon selection.
            {
                var selection = Console.ReadLine(); //This will store the selection to be played with
                try
                {
                    sellWeapon = Convert.ToInt32(selection) - 1;    //Tries to convert selection into an integer.
                }
                catch (Exception)
                {
                    Console.WriteLine("You have not made a valid selection");
                    continue;                                       //Asks again, the range check below would repeat the message.
                }

                if (sellWeapon == 0 || sellWeapon == 1 || sellWeapon == 2 || sellWeapon == 3 || sellWeapon == 4)
                {

                }
                else
                {
                    Console.WriteLine("You have not made a valid selection");             //Checks for valid input. If max input is 4 then 5 because array rewrites it to x - 1.
                }

            } while (!(sellWeapon == 0 || sellWeapon == 1 || sellWeapon == 2 || sellWeapon == 3 || sellWeapon == 4));      //Repeats until a selection from 1 to 5 is made.

            if (openedStore.CurWeapons[sellWeapon] == null)
            {
                Console.Clear();
                Console.WriteLine("There is not an item available in that place, you may want to consider restocking the store.");                //Informs the user they cannot sell a nonexistant weapon.
            }
            else if (openedStore.CurWeapons[sellWeapon].CompatableHeroType != currentCustomer.TypeOfHero)
            {
                Console.Clear();
                Console.WriteLine("This customer is not properly trained for this item, please make another selection.");           //Informs the user they cannot sell a Warrior style weapon to a mage.
            }
            else if (currentCustomer.Money < openedStore.CurWeapons[sellWeapon].Price)
            {
                Console.Clear();
                Console.WriteLine("Your customer does not have enough money for this weapon, please make another selection.");                //Informs the user that the customer does not have enough money
            }
            else
            {
                Console.Clear();
                Console.WriteLine("You have successfully sold " + openedStore.CurWeapons[sellWeapon].Name + " to " + currentCustomer.Name + ".");     //Says that the selection was successful.
                currentCustomer.AttackPoints += openedStore.CurWeapons[sellWeapon].AttackPoints;
                currentCustomer.Money -= openedStore.CurWeapons[sellWeapon].Price;
                earnedMoney += openedStore.CurWeapons[sellWeapon].Price;
                openedStore.CurWeapons[sellWeapon] = null;                                                   //This removes the item from our inventory.
                itemsSold++;
                gameTime = gameTime.Add(bonusTime);                                             //This adds time to the stopwatch for the sale
            }
            Console.WriteLine("\r\n\r\nPlease press enter to continue.");
            do
            {
                input = Console.ReadKey(true);
            } while (input.Key != ConsoleKey.Enter);
            Console.Clear();

        }


        public static void SellArmor()
        {
            Console.Clear();
            Console.WriteLine("Please select which armor you would like to sell to " + currentCustomer.Name + ".");         //Prints message to ask what item from our inventory the var user would like to sell.

            for (int x = 0; x < openedStore.CurArmor.Length; x++)              //Prints current armor inventory.
            {
                if (openedStore.CurArmor[x] != null)
                {
                    if (openedStore.CurArmor[x].CompatableHeroType != currentCustomer.TypeOfHero)
                    {
                        Console.ForegroundColor = ConsoleColor.DarkBlue;                        //Gives incompatable items a different text color
                    }
                    Console.WriteLine("\r\n\r\n" + (x + 1) + ".");
                    openedStore.CurArmor[x].DisplayInfo();
                    Console.ForegroundColor = ConsoleColor.Cyan;                               //returns the text color default
                }
            }
            //A selection number greater than 4 will fail any checks to allow for a sell
            int sellArmor = 10;  //This will store what item we'd like to sell.
            do                  //Error handeling for armor selection.
            {
                var selection = Console.ReadLine(); //This will store the selection to be played with
                try
                {
                    sellArmor = Convert.ToInt32(selection) - 1;    //Tries to convert selection into an integer.
                }
                catch (Exception)
                {
                    Console.WriteLine("You have not made a valid selection");
                    continue;                                       //Asks again, the range check below would repeat the message.
                }

                if (sellArmor == 0 || sellArmor == 1 || sellArmor == 2 || sellArmor == 3 || sellArmor == 4)
                {

                }
                else
                {
                    Console.WriteLine("You have not made a valid selection");             //Checks for valid input. If max input is 4 then 5 because array rewrites it to x - 1.
                }

            } while (!(sellArmor == 0 || sellArmor == 1 || sellArmor == 2 || sellArmor == 3 || sellArmor == 4));      //Repeats until a selection from 1 to 5 is made.

            if (openedStore.CurArmor[sellArmor] == null)
            {
                Console.Clear();
                Console.WriteLine("There is not an item available in that place, you may want to consider restocking the store.");                //Informs the user they cannot sell a nonexistant armor.
            }
            else if (openedStore.CurArmor[sellArmor].CompatableHeroType != currentCustomer.TypeOfHero)
            {
                Console.Clear();
                Console.WriteLine("This customer is not properly trained for this item, please make another selection.");           //Informs the user they cannot sell a Warrior style armor to a mage.
            }
            else if (currentCustomer.Money < openedStore.CurArmor[sellArmor].Price)
            {
                Console.Clear();
                Console.WriteLine("Your customer does not have enough money for this weapon, please make another selection.");                //Informs the user that the customer does not have enough money
            }
            else
            {
                Console.Clear();
                Console.WriteLine("You have successfully sold " + openedStore.CurArmor[sellArmor].Name + " to " + currentCustomer.Name + ".");     //Says that the selection was successful.
                currentCustomer.DefensePoints += openedStore.CurArmor[sellArmor].DefensePoints;
                currentCustomer.Money -= openedStore.CurArmor[sellArmor].Price;
                earnedMoney += openedStore.CurArmor[sellArmor].Price;
                openedStore.CurArmor[sellArmor] = null;                                                   //This removes the item from our inventory.
                itemsSold++;
                gameTime = gameTime.Add(bonusTime);                                             //This adds time to the stopwatch for the sale
            }
            Console.WriteLine("Please press enter to continue");
            do
            {
                input = Console.ReadKey(true);
            } while (input.Key != ConsoleKey.Enter);

        }


        public static void SellTrinket()
        {
            Console.Clear();
            Console.WriteLine("Please select which trinket you would like to sell to " + currentCustomer.Name + ".");         //Prints message to ask what item from our inventory the var user would like to sell.

            for (int x = 0; x < openedStore.CurTrinkets.Length; x++)              //Prints current trinket inventory.
            {
                if (openedStore.CurTrinkets[x] != null)
                {
                    if (openedStore.CurTrinkets[x].CompatableHeroType != currentCustomer.TypeOfHero)
                    {
                        Console.ForegroundColor = ConsoleColor.DarkBlue;                        //Gives incompatable items a different text color
                    }
                    Console.WriteLine("\r\n\r\n" + (x + 1) + ".");
                    openedStore.CurTrinkets[x].DisplayInfo();
                    Console.ForegroundColor = ConsoleColor.Cyan;                               //returns the text color default
                }
            }
            //A selection number greater than 4 will fail any checks to allow for a sell
            int sellTrinket = 10;  //This will store what item we'd like to sell.
            do                  //Error handeling for trinket selection.
            {
                var selection = Console.ReadLine(); //This will store the selection to be played with
                try
                {
                    sellTrinket = Convert.ToInt32(selection) - 1;    //Tries to convert selection into an integer.
                }
                catch (Exception)
                {
                    Console.WriteLine("You have not made a valid selection");
                    continue;                                       //Asks again, the range check below would repeat the message.
                }

                if (sellTrinket == 0 || sellTrinket == 1 || sellTrinket == 2 || sellTrinket == 3 || sellTrinket == 4)
                {

                }
                else
                {
                    Console.WriteLine("You have not made a valid selection");             //Checks for valid input. If max input is 4 then 5 because array rewrites it to x - 1.
                }

            } while (!(sellTrinket == 0 || sellTrinket == 1 || sellTrinket == 2 || sellTrinket == 3 || sellTrinket == 4));      //Repeats until a selection from 1 to 5 is made.

            if (openedStore.CurTrinkets[sellTrinket] == null)
            {
                Console.Clear();
                Console.WriteLine("There is not an item available in that place, you may want to consider restocking the store.");                //Informs the user they cannot sell a nonexistant trinket.
            }
            else if (openedStore.CurTrinkets[sellTrinket].CompatableHeroType != currentCustomer.TypeOfHero)
            {
                Console.Clear();
                Console.WriteLine("This customer is not properly trained for this item, please make another selection.");           //Informs the user they cannot sell a Warrior style trinket to a mage.
            }
            else if (currentCustomer.Money < openedStore.CurTrinkets[sellTrinket].Price)
            {
                Console.Clear();
                Console.WriteLine("Your customer does not have enough money for this weapon, please make another selection.");                //Informs the user that the customer does not have enough money
            }
            else
            {
                Console.Clear();
                Console.WriteLine("You have successfully sold " + openedStore.CurTrinkets[sellTrinket].Name + " to " + currentCustomer.Name + ".");     //Says that the selection was successful.
                currentCustomer.AbilityPoints += openedStore.CurTrinkets[sellTrinket].AbilityPoints;
                currentCustomer.Money -= openedStore.CurTrinkets[sellTrinket].Price;
                earnedMoney += openedStore.CurTrinkets[sellTrinket].Price;
                openedStore.CurTrinkets[sellTrinket] = null;                                                   //This removes the item from our inventory.
                itemsSold++;
                gameTime = gameTime.Add(bonusTime);                                             //This adds time to the stopwatch for the sale
            }
            Console.WriteLine("Please press enter to continue");
            do
            {
                input = Console.ReadKey(true);
            } while (input.Key != ConsoleKey.Enter);

        }


        public static void SellPotion()
        {
            Console.Clear();
            Console.WriteLine("Please select which potion you would like to sell to " + currentCustomer.Name + ".");         //Prints message to ask what item from our inventory the var user would like to sell.

            for (int x = 0; x < openedStore.CurPotions.Length; x++)              //Prints current potion inventory.
            {
                if (openedStore.CurPotions[x] != null)
                {
                    if (openedStore.CurPotions[x].CompatableHeroType != currentCustomer.TypeOfHero)
                    {
                        Console.ForegroundColor = ConsoleColor.DarkBlue;                        //Gives incompatable items a different text color
                    }
                    Console.WriteLine("\r\n\r\n" + (x + 1) + ".");
                    openedStore.CurPotions[x].DisplayInfo();
                    Console.ForegroundColor = ConsoleColor.Cyan;                               //returns the text color default
                }
            }
            //A selection number greater than 4 will fail any checks to allow for a sell
            int sellPotion = 10;  //This will store what item we'd like to sell.
            do                  //Error handeling for potion selection.
            {
                var selection = Console.ReadLine(); //This will store the selection to be played with
                try
                {
                    sellPotion = Convert.ToInt32(selection) - 1;    //Tries to convert selection into an integer.
                }
                catch (Exception)
                {
                    Console.WriteLine("You have not made a valid selection");
                    continue;                                       //Asks again, the range check below would repeat the message.
                }

                if (sellPotion == 0 || sellPotion == 1 || sellPotion == 2 || sellPotion == 3 || sellPotion == 4)
                {

                }
                else
                {
                    Console.WriteLine("You have not made a valid selection");             //Checks for valid input. If max input is 4 then 5 because array rewrites it to x - 1.
                }

            } while (!(sellPotion == 0 || sellPotion == 1 || sellPotion == 2 || sellPotion == 3 || sellPotion == 4));      //Repeats until a selection from 1 to 5 is made.

            if (openedStore.CurPotions[sellPotion] == null)
            {
                Console.Clear();
                Console.WriteLine("There is not an item available in that place, you may want to consider restocking the store.");                //Informs the user they cannot sell a nonexistant potion.
            }
            else if (openedStore.CurPotions[sellPotion].CompatableHeroType != currentCustomer.TypeOfHero)
            {
                Console.Clear();
                Console.WriteLine("This customer is not properly trained for this item, please make another selection.");           //Informs the user they cannot sell a Warrior style potion to a mage.
            }
            else if (currentCustomer.Money < openedStore.CurPotions[sellPotion].Price)
            {
                Console.Clear();
                Console.WriteLine("Your customer does not have enough money for this weapon, please make another selection.");                //Informs the user that the customer does not have enough money
            }
            else
            {
                Console.Clear();
                Console.WriteLine("You have successfully sold " + openedStore.CurPotions[sellPotion].Name + " to " + currentCustomer.Name + ".");     //Says that the selection was successful.
                currentCustomer.Health += openedStore.CurPotions[sellPotion].HealthPoints;
                currentCustomer.Money -= openedStore.CurPotions[sellPotion].Price;
                earnedMoney += openedStore.CurPotions[sellPotion].Price;
                openedStore.CurPotions[sellPotion] = null;                                                   //This removes the item from our inventory.
                itemsSold++;
                gameTime = gameTime.Add(bonusTime);                                             //This adds time to the stopwatch for the sale
            }
            Console.WriteLine("Please press enter to continue");
            do
            {
                input = Console.ReadKey(true);
            } while (input.Key != ConsoleKey.Enter);

        }


        public static void SellFood()
        {
            Console.Clear();
            Console.WriteLine("Please select which food you would like to sell to " + currentCustomer.Name + ".");         //Prints message to ask what item from our inventory the var user would like to sell.

            for (int x = 0; x < openedStore.CurFood.Length; x++)              //Prints current food inventory.
            {
                if (openedStore.CurFood[x] != null)
                {
                    if (openedStore.CurFood[x].CompatableHeroType != currentCustomer.TypeOfHero)
                    {
                        Console.ForegroundColor = ConsoleColor.DarkBlue;                        //Gives incompatable items a different text color
                    }
                    Console.WriteLine("\r\n\r\n" + (x + 1) + ".");
                    openedStore.CurFood[x].DisplayInfo();
                    Console.ForegroundColor = ConsoleColor.Cyan;                               //returns the text color default
                }
            }
            //A selection number greater than 4 will fail any checks to allow for a sell
            int sellFood = 10;  //This will store what item we'd like to sell.
            do                  //Error handeling for food selection.
            {
                var selection = Console.ReadLine(); //This will store the selection to be played with
                try
                {
                    sellFood = Convert.ToInt32(selection) - 1;    //Tries to convert selection into an integer.
                }
                catch (Exception)
                {
                    Console.WriteLine("You have not made a valid selection");
                    continue;                                       //Asks again, the range check below would repeat the message.
                }

                if (sellFood == 0 || sellFood == 1 || sellFood == 2 || sellFood == 3 || sellFood == 4)
                {

                }
                else
                {
                    Console.WriteLine("You have not made a valid selection");             //Checks for valid input. If max input is 4 then 5 because array rewrites it to x - 1.
                }

            } while (!(sellFood == 0 || sellFood == 1 || sellFood == 2 || sellFood == 3 || sellFood == 4));      //Repeats until a selection from 1 to 5 is made.

            if (openedStore.CurFood[sellFood] == null)
            {
                Console.Clear();
                Console.WriteLine("There is not an item available in that place, you may want to consider restocking the store.");                //Informs the user they cannot sell a nonexistant food.
            }
            else if (openedStore.CurFood[sellFood].CompatableHeroType != currentCustomer.TypeOfHero)
            {
                Console.Clear();
                Console.WriteLine("This customer is not properly trained for this item, please make another selection.");           //Informs the user they cannot sell a Warrior style food to a mage.
            }
            else if (currentCustomer.Money < openedStore.CurFood[sellFood].Price)
            {
                Console.Clear();
                Console.WriteLine("Your customer does not have enough money for this weapon, please make another selection.");                //Informs the user that the customer does not have enough money
            }
            else
            {
                Console.Clear();
                Console.WriteLine("You have successfully sold " + openedStore.CurFood[sellFood].Name + " to " + currentCustomer.Name + ".");     //Says that the selection was successful.
                currentCustomer.Health += openedStore.CurFood[sellFood].HealthPoints;
                currentCustomer.Money -= openedStore.CurFood[sellFood].Price;
                earnedMoney += openedStore.CurFood[sellFood].Price;
                openedStore.CurFood[sellFood] = null;                                                   //This removes the item from our inventory.
                itemsSold++;
                gameTime = gameTime.Add(bonusTime);                                             //This adds time to the stopwatch for the sale
            }
            Console.WriteLine("Please press enter to continue");
            do
            {
                input = Console.ReadKey(true);
            } while (input.Key != ConsoleKey.Enter);

        }


        //THIS METHOD CHECKS YOUR EARNINGS
        public static void EarningsCheck()
        {
            Console.Clear();
            Console.WriteLine("You have made $" + earnedMoney + " by selling " + itemsSold + " items.\r\n\r\n");
            Console.WriteLine("Please press enter to continue");
            do
            {
                input = Console.ReadKey(true);
            } while (input.Key != ConsoleKey.Enter);
            Console.Clear();

        }


        //THESE METHODS CHECK YOUR INVENTORY. THIS ALLOWS YOU TO CHECK IF ANY ITEMS ARE MISSING AND THEN OFFERS YOU THE OPTION TO RESTOCK
        public static void InventoryCheck()
        {
            Console.Clear();
            while (time.Elapsed < gameTime)
            {
                Console.Clear();
                switch (Menu(checkInventoryMenu))
                {
                    case 0: CheckWeapons();
                        break;

                    case 1: CheckArmor();
                        break;

                    case 2: CheckTrinkets();
                        break;

                    case 3: CheckPotion();
                        break;

                    case 4: CheckFood();
                        break;

                    case 5: MainLoop();
                        break;
                }
            }
        }


        public static void CheckWeapons()
        {
            Console.Clear();
            Console.WriteLine();
            int empty = 0;
            for (int x = 0; x < openedStore.CurWeapons.Length; x++)
            {
                if (openedStore.CurWeapons[x] == null)
                {
                    empty++;
                }
            }
            if (empty == 0)
            {
                Console.Clear();
                openedStore.DisplayWeapons();
                Console.WriteLine("Your stock of weapons is currently full\r\n\r\n");
                Console.WriteLine("Please press enter to continue");
                do
                {
                    input = Console.ReadKey(true);
                } while (input.Key != ConsoleKey.Enter);
            }
            else
            {
                openedStore.DisplayWeapons();
                Console.WriteLine("You currently have " + empty + " empty spaces for weapons, would you like to restock?\r\nThis will cost you 100 currency vouchers per item.\r\n\r\n");
                int reStock = Menu(yesNo);
                int stocked = 0;
                if (reStock == 0)
                {
                    Console.Clear();
                    for (int x = 0; x < openedStore.CurWeapons.Length; x++)
                    {
                        if (openedStore.CurWeapons[x] == null)
                        {
                            openedStore.CurWeapons[x] = new Weapon();
                            earnedMoney -= 100;
                            stocked++;
                        }
                    }
                    Console.WriteLine("You have restocked your weapons by adding " + stocked + " weapons to your store.\r\n\r\n");
                    Console.WriteLine("Please press enter to continue");
                    do
                    {
                        input = Console.ReadKey(true);
                    } while (input.Key != ConsoleKey.Enter);
                }
                else
                {
                    Console.Clear();
                    Console.WriteLine("You have chosen to continue without restocking your weapons.\r\n\r\n");
                    Console.WriteLine("Please press enter to continue");
                    do
                    {
                        input = Console.ReadKey(true);
                    } while (input.Key != ConsoleKey.Enter);
                }
            }
        }


        public static void CheckArmor()
        {
            Console.Clear();
            Console.WriteLine();
            int empty = 0;
            for (int x = 0; x < openedStore.CurArmor.Length; x++)
            {
                if (openedStore.CurArmor[x] == null)
                {
                    empty++;
                }
            }
            if (empty == 0)
            {
                Console.Clear();
                openedStore.DisplayArmor();
                Console.WriteLine("Your stock of armor is currently full\r\n\r\n");
                Console.WriteLine("Please press enter to continue");
                do
                {
                    input = Console.ReadKey(true);
                } while (input.Key != ConsoleKey.Enter);
            }
            else
            {
                openedStore.DisplayArmor();
                Console.WriteLine("You currently have " + empty + " empty spaces for armor, would you like to restock?\r\nThis will cost you 65 currency vouchers per item.\r\n\r\n");
                int reStock = Menu(yesNo);
                int stocked = 0;
                if (reStock == 0)
                {
                    Console.Clear();
                    for (int x = 0; x < openedStore.CurArmor.Length; x++)
                    {
                        if (openedStore.CurArmor[x] == null)
                        {
                            openedStore.CurArmor[x] = new Armor();
                            earnedMoney -= 65;
                            stocked++;
                        }
                    }
                    Console.WriteLine("You have restocked your armor by adding " + stocked + " armor to your store.\r\n\r\n");
                    Console.WriteLine("Please press enter to continue");
                    do
                    {
                        input = Console.ReadKey(true);
                    } while (input.Key != ConsoleKey.Enter);
                }
                else
                {
                    Console.Clear();
                    Console.WriteLine("You have chosen to continue without restocking your armor.\r\n\r\n");
                    Console.WriteLine("Please press enter to continue");
                    do
                    {
                        input = Console.ReadKey(true);
                    } while (input.Key != ConsoleKey.Enter);
                }
            }
        }


        public static void CheckTrinkets()
        {
            Console.Clear();
            Console.WriteLine();
            int empty = 0;
            for (int x = 0; x < openedStore.CurTrinkets.Length; x++)
            {
                if (openedStore.CurTrinkets[x] == null)
                {
                    empty++;
                }
            }
            if (empty == 0)
            {
                Console.Clear();
                openedStore.DisplayTrinkets();
                Console.WriteLine("Your stock of trinkets is currently full\r\n\r\n");
                Console.WriteLine("Please press enter to continue");
                do
                {
                    input = Console.ReadKey(true);
                } while (input.Key != ConsoleKey.Enter);
            }
            else
            {
                openedStore.DisplayTrinkets();
                Console.WriteLine("You currently have " + empty + " empty spaces for trinkets, would you like to restock?\r\nThis will cost you 30 currency vouchers per item.\r\n\r\n");
                int reStock = Menu(yesNo);
                int stocked = 0;
                if (reStock == 0)
                {
                    Console.Clear();
                    for (int x = 0; x < openedStore.CurTrinkets.Length; x++)
                    {
                        if (openedStore.CurTrinkets[x] == null)
                        {
                            openedStore.CurTrinkets[x] = new Trinket();
                            earnedMoney -= 30;
                            stocked++;
                        }
                    }
                    Console.WriteLine("You have restocked your trinkets by adding " + stocked + " trinkets to your store.\r\n\r\n");
                    Console.WriteLine("Please press enter to continue");
                    do
                    {
                        input = Console.ReadKey(true);
                    } while (input.Key != ConsoleKey.Enter);
                }
                else
                {
                    Console.Clear();
                    Console.WriteLine("You have chosen to continue without restocking your trinkets.\r\n\r\n");
                    Console.WriteLine("Please press enter to continue");
                    do
                    {
                        input = Console.ReadKey(true);
                    } while (input.Key != ConsoleKey.Enter);
                }
            }
        }


        public static void CheckPotion()
        {
            Console.Clear();
            Console.WriteLine();
            int empty = 0;
            for (int x = 0; x < openedStore.CurPotions.Length; x++)
            {
                if (openedStore.CurPotions[x] == null)
                {
                    empty++;
                }
            }
            if (empty == 0)
            {
                Console.Clear();
                openedStore.DisplayPotions();
                Console.WriteLine("Your stock of potions is currently full\r\n\r\n");
                Console.WriteLine("Please press enter to continue");
                do
                {
                    input = Console.ReadKey(true);
                } while (input.Key != ConsoleKey.Enter);
            }
            else
            {
                openedStore.DisplayPotions();
                Console.WriteLine("You currently have " + empty + " empty spaces for potions, would you like to restock?\r\nThis will cost you 20 currency vouchers per item.\r\n\r\n");
                int reStock = Menu(yesNo);
                int stocked = 0;
                if (reStock == 0)
                {
                    Console.Clear();
                    for (int x = 0; x < openedStore.CurPotions.Length; x++)
                    {
                        if (openedStore.CurPotions[x] == null)
                        {
                            openedStore.CurPotions[x] = new Potion();
                            earnedMoney -= 20;
                            stocked++;
                        }
                    }
                    Console.WriteLine("You have restocked your potions by adding " + stocked + " potions to your store.\r\n\r\n");
                    Console.WriteLine("Please press enter to continue");
                    do
                    {
                        input = Console.ReadKey(true);
                    } while (input.Key != ConsoleKey.Enter);
                }
                else
                {
                    Console.Clear();
                    Console.WriteLine("You have chosen to continue without restocking your potions.\r\n\r\n");
                    Console.WriteLine("Please press enter to continue");
                    do
                    {
                        input = Console.ReadKey(true);
                    } while (input.Key != ConsoleKey.Enter);
                }
            }
        }


        public static void CheckFood()
        {
            Console.Clear();
            Console.WriteLine();
            int empty = 0;
            for (int x = 0; x < openedStore.CurFood.Length; x++)
            {
                if (openedStore.CurFood[x] == null)
                {
                    empty++;
                }
            }
            if (empty == 0)
            {
                Console.Clear();
                openedStore.DisplayFood();
                Console.WriteLine("Your stock of food is currently full\r\n\r\n");
                Console.WriteLine("Please press enter to continue");
                do
                {
                    input = Console.ReadKey(true);
                } while (input.Key != ConsoleKey.Enter);
            }
            else
            {
                openedStore.DisplayFood();
                Console.WriteLine("You currently have " + empty + " empty spaces for food, would you like to restock?\r\nThis will cost 10 currency vouchers per item.\r\n\r\n");
                int reStock = Menu(yesNo);
                int stocked = 0;
                if (reStock == 0)
                {
                    Console.Clear();
                    for (int x = 0; x < openedStore.CurFood.Length; x++)
                    {
                        if (openedStore.CurFood[x] == null)
                        {
                            openedStore.CurFood[x] = new Food();
                            earnedMoney -= 10;
                            stocked++;
                        }
                    }
                    Console.WriteLine("You have restocked your food by adding " + stocked + " food items to your store.\r\n\r\n");
                    Console.WriteLine("Please press enter to continue");
                    do
                    {
                        input = Console.ReadKey(true);
                    } while (input.Key != ConsoleKey.Enter);
                }
                else
                {
                    Console.Clear();
                    Console.WriteLine("You have chosen to continue without restocking your food.\r\n\r\n");
                    Console.WriteLine("Please press enter to continue");
                    do
                    {
                        input = Console.ReadKey(true);
                    } while (input.Key != ConsoleKey.Enter);
                }
            }
        }
    }
}

/*
 * Serves as the base for the shop's items, holding the name, price and hero type every item
 * shares. On construction it picks the hero type at random from three choices. Base constructors
 * run before subclass constructor bodies, so the hero type is drawn before a subclass draws its
 * name, price and points.
 */
namespace GameChallenge
{
    abstract class StoreItem: IStockable
    {
        string[] possibleCompatableHeroTypes = new string[3] { "Mage", "Warrior", "Dwarf" };
        protected string name = "";
        public virtual string Name
        {
            get { return name; }
            set { name = value; }
        }
        protected int price = 0;
        public virtual int Price
        {
            get { return price; }
            set { price = value; }
        }
        string compatableHeroType = "";
        public virtual string CompatableHeroType
        {
            get { return compatableHeroType; }
            set { compatableHeroType = value; }
        }
        public StoreItem()
        {
            int randomIndex = Program.randoms.Next(0, possibleCompatableHeroTypes.Length);
            CompatableHeroType = possibleCompatableHeroTypes[randomIndex];
        }
        public virtual void Stock()
        { }
    }
}

/*
 * Builds two drinks from the menu and prints each drink's description and then its price to the
 * console, reusing one variable.
 */
using System;
namespace Dekorator
{
    class Program
    {
        static void wyświetlOpisNapoju(ALVAVIK.Kawiarnia.Napój napój)
        {
            Console.WriteLine(napój.ToString());
            // The zł currency suffix is added here, not by the drink.
            Console.WriteLine($"Cena: {napój.Cena()} zł");
        }

        static void Main(string[] args)
        {
            ALVAVIK.Kawiarnia.Napój napój = ALVAVIK.Kawiarnia.Menu.HerbataZimowa();
            wyświetlOpisNapoju(napój);
            napój = ALVAVIK.Kawiarnia.Menu.Kawa(2, 0);
            wyświetlOpisNapoju(napój);
        }
    }
}

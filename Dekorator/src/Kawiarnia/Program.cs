/*
 * Builds two drinks through Menu and prints each one's text form, then its price in złoty.
 */
using ALVAVIK.Barista;

namespace Kawiarnia;

class Program
{
    static void wyświetlInformacjęONapoju(Napój napój)
    {
        // Printing the object directly uses its ToString override.
        Console.WriteLine(napój);
        Console.WriteLine($"Cena: {napój.Cena()} zł");
    }

    static void Main(string[] args)
    {
        {
            // Each inner block limits its variable's scope to that block.
            var kawaZCynamonemICukrem = Menu.PrzygotujKawę(true, 2);
            wyświetlInformacjęONapoju(kawaZCynamonemICukrem);
        }
        {
            var herbatkaZimowa = Menu.PrzygotujHerbatęZimową();
            wyświetlInformacjęONapoju(herbatkaZimowa);
        }
    }
}

/*
 * Prices and describes drinks by wrapping a base drink in add-on layers. Each layer asks the drink
 * it wraps for its price and text, then adds its own surcharge and suffix. Menu builds chains by
 * rewrapping one variable, so the last add-on is outermost.
 */
using static System.Console;

namespace ALVAVIK.Kawiarnia;

public abstract class Napój
{
    public abstract decimal Cena();
    public void Objętość() => WriteLine("\nObjetosc: 330 ml"); 
}

internal class Herbata : Napój
{
    public override decimal Cena() => 6.70m;
    public override string ToString() => "Herbata";
}

internal class Kawa : Napój
{
    public override decimal Cena() => 7.90m;
    public override string ToString() => "Kawa";
}

internal abstract class NapójZDodatkiem(Napój napój) : Napój
{
    /// <summary>
    /// Wrapped drink that each add-on's Cena and ToString call before adding their own part.
    /// </summary>
    protected Napój napój = napój;
}

internal class NapójZŁyżeczkąCukru(Napój napój) : NapójZDodatkiem(napój)
{
    public override decimal Cena() => napój.Cena() + 1;
    public override string ToString() => napój.ToString() + " z łyżeczką cukru";
}

internal class NapójZeSzczyptąCynamonu(Napój napój) : NapójZDodatkiem(napój)
{
    public override decimal Cena() => napój.Cena() + 2;
    public override string ToString() => napój.ToString() + " ze szczyptą cynamonu";
}

internal class NapójZCytryną(Napój napój, uint liczbaPlasterków) : NapójZDodatkiem(napój) 
{
    public override decimal Cena() => napój.Cena() + liczbaPlasterków * 1.5m;
    public override string ToString() => napój.ToString() + $" z {liczbaPlasterków} plastrami cytryny";
}

public static class Menu
{
    public static Napój HerbataZimowa()
    {
        Napój napój = new Herbata();
        napój = new NapójZeSzczyptąCynamonu(napój);
        napój = new NapójZŁyżeczkąCukru(napój);
        // Price traces 6.70 + 2 + 1 + 2 × 1.5 = 12.70, and the text lists add-ons in the order
        // applied.
        napój = new NapójZCytryną(napój, 2);
        return napój;
    }

    public static Napój Kawa(uint liczbaŁyżeczekCukru = 1, uint liczbaSzczyptCynamonu = 0)
    {
        Napój napój = new Kawa();
        // Default arguments give 7.90 + 1 = 8.90, and zero counts skip both loops, leaving plain
        // coffee at 7.90.
        for (int i = 0; i < liczbaŁyżeczekCukru; i++)
            napój = new NapójZŁyżeczkąCukru(napój);
        for (int i = 0; i < liczbaSzczyptCynamonu; i++)
            napój = new NapójZeSzczyptąCynamonu(napój);
        return napój;
    }
}

/*
 * Tests load each demo program's compiled entry point, run it, and compare its captured console
 * lines with the expected ones. They also call the two libraries' menu methods directly. Uruchom
 * builds the path to the program's DLL, loads it, and hands Main to Wypisane, which swaps
 * Console.Out for the duration of the call.
 */
using System;
using System.IO;
using System.Runtime.Loader;
using Xunit;

namespace Testy;

// Testy, które przekierowują Console, są w jednej klasie, więc nie biegną równolegle
public class TestyKonsoli
{
    // Przechwytuje to, co akcja wypisuje na konsolę
    static string[] Wypisane(Action akcja)
    {
        var dawne = Console.Out;
        var zapis = new StringWriter();
        Console.SetOut(zapis);
        try { akcja(); }
        finally { Console.SetOut(dawne); }
        // Output ends with a newline, so the split leaves a final empty element; that is why every
        // expected array ends with "".
        return zapis.ToString().Split(Environment.NewLine);
    }

    // Uruchamia Main programu wczytanego z jego własnego katalogu bin
    // (tests/bin/Debug/net10.0 -> projekt/bin/Debug/net10.0)
    static string[] Uruchom(string projekt, string nazwa)
    {
        // BaseDirectory ends with a separator, so four steps up from tests/bin/Debug/net10.0 reach
        // the repository root.
        string główny = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../.."));
        // This yields the bin/Debug/net10.0 part, so the program is taken from the same
        // configuration and framework as the tests.
        string bin = Path.GetRelativePath(Path.Combine(główny, "tests"), AppContext.BaseDirectory);
        // A separate context per call lets two assemblies both named Dekorator load side by side.
        var zestaw = new AssemblyLoadContext(projekt)
            .LoadFromAssemblyPath(Path.Combine(główny, projekt, bin, nazwa + ".dll"));
        return Wypisane(() => zestaw.EntryPoint!.Invoke(null, [Array.Empty<string>()]));
    }

    /// <summary>
    /// Prices are interpolated with the current culture, so the decimal separator matches what the
    /// programs print.
    /// </summary>
    static readonly string[] NapojeBaristy =
    [
        "Kawa ze szczyptą cynamonu z łyżeczką cukru z łyżeczką cukru z łyżeczką cukru z łyżeczką cukru",
        $"Cena: {15.90m} zł",
        "Herbata z łyżeczką cukru z 2 plasterkami cytryny ze szczyptą cynamonu",
        $"Cena: {12.20m} zł",
        "",
    ];

    [Fact]
    public void DekoratorBaristyWypisujeKawęIHerbatęZimową() =>
        Assert.Equal(NapojeBaristy, Uruchom("ALVAVIK/src/Dekorator", "Dekorator"));

    [Fact]
    public void KawiarniaWypisujeKawęIHerbatęZimową() =>
        Assert.Equal(NapojeBaristy, Uruchom("Dekorator/src/Kawiarnia", "Kawiarnia"));

    [Fact]
    public void DekoratorKawiarniWypisujeHerbatęZimowąIKawę() =>
        Assert.Equal(
        [
            "Herbata ze szczyptą cynamonu z łyżeczką cukru z 2 plastrami cytryny",
            $"Cena: {12.70m} zł",
            "Kawa z łyżeczką cukru z łyżeczką cukru",
            $"Cena: {9.90m} zł",
            "",
        ], Uruchom("Dekorator/src/Dekorator", "Dekorator"));

    [Fact]
    public void ObjętośćObuBibliotek()
    {
        string[] objętość = ["", "Objetosc: 330 ml", ""];
        Assert.Equal(objętość, Wypisane(ALVAVIK.Barista.Menu.PrzygotujHerbatęZimową().Objętość));
        Assert.Equal(objętość, Wypisane(ALVAVIK.Kawiarnia.Menu.Kawa().Objętość));
    }
}

public class TestyMenu
{
    [Fact]
    public void PrzygotujKawęBezCynamonuIZUjemnąLiczbąŁyżeczek()
    {
        // The assertions show that a negative spoon count adds no sugar and leaves the base price
        // of 7.90.
        var kawa = ALVAVIK.Barista.Menu.PrzygotujKawę(false, -1);
        Assert.Equal("Kawa", kawa.ToString());
        Assert.Equal(7.90m, kawa.Cena());
    }

    [Fact]
    public void KawaBezCukruZDwiemaSzczyptamiCynamonu()
    {
        var kawa = ALVAVIK.Kawiarnia.Menu.Kawa(0, 2);
        Assert.Equal("Kawa ze szczyptą cynamonu ze szczyptą cynamonu", kawa.ToString());
        Assert.Equal(11.90m, kawa.Cena());
    }
}

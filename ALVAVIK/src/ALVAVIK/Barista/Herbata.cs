namespace ALVAVIK.Barista {

    // ConcreteComponent – początkowa, modyfikowana za pomocą 
    //dekoratorów, implementacja interfejsu komponentu.
    internal class Herbata : Napój {
        // Metoda zwraca podstawową cenę herbaty (bez żadnych modyfikacji)
        public override decimal Cena() {
            // This is the innermost tea price that all add-ons are added to. The winter tea starts
            // from 6.70.
            return 6.70m;
        }
        public override string ToString() {
            // This is the start of the name text, which each add-on then extends with its own
            // suffix.
            return "Herbata";
        }
    }
} // Koniec przestrzeni ALVAVIK.Barista

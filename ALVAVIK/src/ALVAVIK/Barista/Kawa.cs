namespace ALVAVIK.Barista {

    // ConcreteComponent – początkowa, modyfikowana za pomocą 
    //dekoratorów, implementacja interfejsu komponentu.
    internal class Kawa : Napój {
        // Metoda zwraca podstawową cenę kawy (bez żadnych 
        //modyfikacji)
        public override decimal Cena() {
            // This is the innermost coffee price. For example, two spoons of sugar in
            // PrzygotujKawę add 4 × 1.50 = 6.00, giving 13.90 before cinnamon.
            return 7.90m;
        }
        public override string ToString() {
            // Add-ons append to this text, so it always comes first in the printed name.
            return "Kawa";
        }
    }
} // Koniec przestrzeni ALVAVIK.Barista

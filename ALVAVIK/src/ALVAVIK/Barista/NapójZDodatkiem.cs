namespace ALVAVIK.Barista {

    // Ogólny dekorator, schowany dla klientów
    internal abstract class NapójZDodatkiem : Napój {
        // Obiekt, który nakładamy na siebie dekoratory
        protected Napój napój;

        // Konstruktor
        public NapójZDodatkiem( Napój napój ) {
            // Every add-on passes calls on to this wrapped drink, which may itself be another
            // add-on.
            this.napój = napój;
        }
    } // Koniec klasy abstrakcyjnej NapójZDodatkiem
} // Koniec przestrzeni ALVAVIK.Barista

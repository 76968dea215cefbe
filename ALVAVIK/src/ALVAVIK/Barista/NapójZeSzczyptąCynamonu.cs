namespace ALVAVIK.Barista {

    // Konkretny dekorator NapójZeSzczyptąCynamonu, schowany dla
    //klientów
    internal class NapójZeSzczyptąCynamonu : NapójZDodatkiem {
        // Konstruktor klasy NapójZeSzczyptąCynamonu
        public NapójZeSzczyptąCynamonu( Napój napój ) : base( napój )
        {
        }

        // -----------------------------------------
        // Metody zdefiniowane w klasie Napój, przesłonięte.

        // Metoda zwraca cenę swoją oraz dekorowanego napoju
        public override decimal Cena() {
            // w metodzie Cena() ma zostać zwrócona cena obiektu 
            //dekorowanego zwiększona o 2 zł za cynamon
            return napój.Cena() + 2m;
        }

        public override string ToString() {
            // metoda zwraca napis złożony z dwóch napisów -
            // informacji o tym czym jest dekorowany napój oraz
            // informacją o cynamonie
            return napój.ToString() + " ze szczyptą cynamonu";
        }
    } // Koniec klasy NapójZeSzczyptąCynamonu
} // Koniec przestrzeni ALVAVIK.Barista

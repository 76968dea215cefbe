namespace ALVAVIK.Barista {

    // Konkretny dekorator NapójZŁyżeczkąCukru, schowany dla
    //klientów
    internal class NapójZŁyżeczkąCukru : NapójZDodatkiem {
        // Konstruktor klasy NapójZŁyżeczkąCukru
        public NapójZŁyżeczkąCukru( Napój napój ) : base( napój )
        {
        }

        // -----------------------------------------
        // Metody zdefiniowane w klasie Napój, przesłonięte.

        // Metoda zwraca cenę swoją oraz dekorowanego napoju
        public override decimal Cena() {
            // w metodzie Cena() ma zostać zwrócona cena obiektu 
            //dekorowanego zwiększona o 1,50 zł za cukier
            return napój.Cena() + 1.5m;
        }

        /// <summary>
        /// Each sugar layer adds its own suffix, so several spoons repeat this phrase once per
        /// layer.
        /// </summary>
        public override string ToString() {
            // metoda zwraca napis złożony z dwóch napisów -
            // informacji o tym czym jest dekorowany napój oraz
            // informacją o słodzeniu
            return napój.ToString() + " z łyżeczką cukru";
        }
    } // Koniec klasy NapójZŁyżeczkąCukru
} // Koniec przestrzeni ALVAVIK.Barista

namespace ALVAVIK.Barista {

    // Konkretny dekorator NapójZCytryną, schowany dla
    //klientów
    internal class NapójZCytryną : NapójZDodatkiem {
        // Liczba plasterków cytryny - posłuży do 
        //wyliczenia ceny
        private int ilePlasterków;

        // Konstruktor klasy NapójZCytryną
        public NapójZCytryną( Napój napój, int ilePlasterków ) 
            : base( napój ) {
            // The count is not checked, so zero or a negative number gives a surcharge of 0 or
            // less.
            this.ilePlasterków = ilePlasterków;
        }

        // -----------------------------------------
        // Metody zdefiniowane w klasie Napój, przesłonięte.

        // Metoda zwraca cenę swoją oraz dekorowanego napoju
        public override decimal Cena() {
            // w metodzie Cena() ma zostać zwrócona cena obiektu 
            //dekorowanego zwiększona o wielokrotność ceny
            //plasterka cytryny

            return napój.Cena() + ilePlasterków * 1m;
        }

        /// <summary>
        /// The inner name comes first, so the add-ons appear in the order they were wrapped, from
        /// the inside out.
        /// </summary>
        public override string ToString() {
            return napój.ToString() + 
                string.Format(" z {0} plasterkami cytryny", 
                ilePlasterków);
        }
    } // Koniec klasy NapójZCytryną
} // Koniec przestrzeni ALVAVIK.Barista

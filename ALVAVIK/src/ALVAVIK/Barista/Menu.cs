using ALVAVIK.Barista;

namespace ALVAVIK.Barista {
    // Publiczna statyczna klasa Menu pozwala klientom 
    //zamówić napoje w różnych hipotetycznych restauracjach
    public static class Menu {
        // Metoda wyrabia kawę z cynamonem i cukrem
        public static Napój PrzygotujKawę( bool cynamon, 
            int liczbaŁyżeczekCukru ) {
            // komponent Kawa
            Napój k = new Kawa();

            // jeżeli jest mowa o dodaniu cynamonu, klientka 
            //zostaje proszona o "dołożenie" nowego dekoratora
            if ( cynamon )
                k = new NapójZeSzczyptąCynamonu( k );

            // Zero or a negative count skips the loop, which leaves the drink without sugar.
            if (liczbaŁyżeczekCukru > 0) {
                // w każdym przebiegu pętli napój jest ubierany
                // w dwie instancje klasy NapójZŁyżeczkąCukru
                for (int lŁyżeczki = 0; lŁyżeczki < 
                    liczbaŁyżeczekCukru; lŁyżeczki++) {
                    // k* jest wewnątrz wyrażenia kolejnego
                    //operatora new ponieważ drugi obiekt
                    //NapójZŁyżeczkąCukru jest 
                    //"ubrany" na tym pierwszym
                    k = new NapójZŁyżeczkąCukru(
                        new NapójZŁyżeczkąCukru( k ) );
                }
            }
            // The order of wrapping only changes the name. The sum of the price stays the same.
            return k;
        } // Koniec PrzygotujKawę

        // Metoda przygotowuje herbatę zimową - stąd zawiera 
        //potrójne dekoratory
        public static Napój PrzygotujHerbatęZimową() {
            // Without cinnamon, the price is 6.70 + 1.50 sugar + 2 × 1.00 lemon = 10.20. The
            // cinnamon surcharge is added on top.
            return 
                // dekorujemy go cynamonem
                new NapójZeSzczyptąCynamonu(
                // potem plasterkami cytryny
                new NapójZCytryną(
                // i w końcu - zostawiamy łyżkę do herbaty
                new NapójZŁyżeczkąCukru( 
                // a zaczynamy od prawdziwej herbaty
                new Herbata()
                // argument charakterystyczny dla 
                //NapójZCytryną
                ), 2));
        }
    } // Koniec klasy Menu
} // Koniec przestrzeni ALVAVIK.Barista

using System;

namespace Dekorator {

    class Program {
        static void wyświetlInformacjęONapoju ( ALVAVIK.Barista.Napój napój ) {
            // WriteLine(object) calls ToString on the outermost add-on, which builds the full name
            // by chaining inward.
            Console.WriteLine( napój ); // <- działa ToString ukryty w 
            //połączeniu "dekorator"
            // Daje napoj na ekran, wywołuje napoj.ToString() 
            
            Console.WriteLine( "Cena: " + napój.Cena() + " zł" ); 
                // <- działa Cena ukryta w połączeniu "dekorator"
            // Na ekranie pojawi się cena wywołana przez napoj.Cena()
        }

        /// <summary>
        /// The coffee has cinnamon and two requested spoons of sugar, which makes four sugar
        /// layers.
        /// </summary>
        static void Main( string[] args ) {

            // Klasa statyczna Menu zawiera dwie metody zwracające
            //napój dekorowany
            // Program zawiera funkcję, która wyświetla nazwę 
            //napoju i cenę danego napoju

            // Klientka z naszej kawiarni chce kawę z cynamonem 
            //i cukrem
            ALVAVIK.Barista.Napój k = 
                ALVAVIK.Barista.Menu.PrzygotujKawę( true, 2 );

            // sprawdzamy cenę i nazwę kawy z cynamonem i cukrem
            wyświetlInformacjęONapoju( k );

            // Klientka z naszej kawiarni chce herbatę zimową pod 
            //naszym nadzorem
            ALVAVIK.Barista.Napój h =
                ALVAVIK.Barista.Menu.PrzygotujHerbatęZimową();

            // sprawdzamy cenę i nazwę herbaty zimowej w naszej 
            //wersji
            wyświetlInformacjęONapoju( h );
        } // koniec Main
    } // koniec klasy Program
}

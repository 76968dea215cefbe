namespace ALVAVIK.Barista {
    // Interfejs Component – określa zachowanie
    //obiektu dekorowanego i wszystkich dekoratorów.
    public abstract class Napój {
        /// <summary>
        /// Each layer returns its own surcharge plus the result of the drink it wraps, so the final
        /// price is summed from the innermost drink outward.
        /// </summary>
        public abstract decimal Cena();
        public void Objętość() {
            // The volume is fixed here and is not overridden, so every drink and add-on prints the
            // same amount.
            System.Console.WriteLine("\nObjetosc: 330 ml");
        }
    }

}

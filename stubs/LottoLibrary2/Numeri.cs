// Stand-in della libreria LottoLibrary2 del produttore, che nessun registro fornisce: solo i membri
// che il programma chiama, scritti a partire dai suoi usi.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace LottoLibrary2
{
    /// <summary>
    /// Una lista ordinata di numeri del lotto.
    /// </summary>
    public class Numeri
    {
        public List<int> Valori { get; set; }

        public Numeri()
        {
            Valori = new List<int>();
        }

        public Numeri(List<int> valori)
        {
            Valori = new List<int>(valori);
        }

        public Numeri(Numeri numeri) : this(numeri.Valori)
        {
        }

        /// <summary>
        /// Legge i numeri da un testo con qualunque separatore, per esempio quello scritto da Key.
        /// </summary>
        public Numeri(string testo) : this()
        {
            foreach (Match m in Regex.Matches(testo ?? "", @"\d+"))
                Valori.Add(int.Parse(m.Value));
        }

        /// <summary>
        /// I numeri a due cifre separati da un punto, per esempio "05.27.90".
        /// </summary>
        public string Key
        {
            get { return string.Join(".", Valori.Select(v => v.ToString("00"))); }
        }

        public void AggiungiNumero(int numero)
        {
            Valori.Add(numero);
        }
    }

    /// <summary>
    /// I numeri cercati trovati in un'estrazione di ruota.
    /// </summary>
    public class NumeriInPosizioni
    {
        public Numeri Numeri = new Numeri();
    }
}

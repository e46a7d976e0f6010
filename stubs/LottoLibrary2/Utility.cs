// Stand-in della libreria LottoLibrary2 del produttore, che nessun registro fornisce: solo i membri
// che il programma chiama, scritti a partire dai suoi usi.
using System.Collections.Generic;
using System.Windows.Forms;

namespace LottoLibrary2
{
    public static class Utility
    {
        /// <summary>Somma in fuori 90: 60 + 50 = 20.</summary>
        public static int Somma90(int a, int b)
        {
            return Riduci90(a + b);
        }

        /// <summary>Il numero a distanza 45: 10 dà 55, 60 dà 15.</summary>
        public static int Diametrale(int n)
        {
            return Riduci90(n + 45);
        }

        /// <summary>Le cifre scambiate: 12 dà 21, 7 dà 70, 90 dà 9.</summary>
        public static int Vertibile(int n)
        {
            return (n % 10) * 10 + n / 10;
        }

        /// <summary>L'n-esimo numero di Fibonacci (1, 1, 2, 3, 5...) in fuori 90.</summary>
        public static int FibonacciMod90(int n)
        {
            int a = 0, b = 1;
            for (int i = 0; i < n; i++)
            {
                int c = (a + b) % 90;
                a = b;
                b = c;
            }
            return n > 0 && a == 0 ? 90 : a;
        }

        /// <summary>Il complemento a 91: 1 dà 90, 30 dà 61.</summary>
        public static int Complemento91(int n)
        {
            return 91 - n;
        }

        /// <summary>L'n-esimo numero primo (2, 3, 5...) in fuori 90; 0 per n minore di 1.</summary>
        public static int PrimiMod90(int n)
        {
            int trovati = 0;
            int candidato = 1;
            while (trovati < n)
            {
                candidato++;
                bool primo = true;
                for (int d = 2; d * d <= candidato && primo; d++)
                    primo = candidato % d != 0;
                if (primo)
                    trovati++;
            }
            return n < 1 ? 0 : Riduci90(candidato);
        }

        /// <summary>Da 1-5 alla sorte, da Ambata a Cinquina; Nessuna per ogni altro valore.</summary>
        public static TipoCombinazione DecodificaTipoCombinazione(int valore)
        {
            return valore >= 1 && valore <= 5 ? (TipoCombinazione)valore : TipoCombinazione.Nessuna;
        }

        /// <summary>Le undici ruote del lotto.</summary>
        public static List<TipoRuota> PrendiRuoteVisibili()
        {
            List<TipoRuota> ruote = new List<TipoRuota>();
            for (TipoRuota r = TipoRuota.Bari; r <= TipoRuota.Nazionale; r++)
                ruote.Add(r);
            return ruote;
        }

        /// <summary>
        /// Nella libreria vera applica l'aspetto grafico del produttore; lo stand-in lascia la form
        /// com'è nel designer.
        /// </summary>
        public static void ApplyLayout(Form form)
        {
        }

        private static int Riduci90(int n)
        {
            return n > 90 ? (n - 1) % 90 + 1 : n;
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LottoLibrary2;
using Metodi_Evolution;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Metodi_Evolution.Tests
{
    /// <summary>
    /// Archivio di prova e accesso alle parti private delle form, come le usa il programma.
    /// </summary>
    public static class Ambiente
    {
        // Solo Bari e Cagliari: le altre ruote mancano. Le estrazioni 1, 6 e 10 sono le prime del mese,
        // 5 e 9 le ultime.
        public static readonly string[] Righe =
        {
            "2025-01-02 BA 1 2 3 4 5 CA 11 12 13 14 15",
            "2025-01-04 BA 6 7 8 9 10 CA 1 17 18 19 20",
            "2025-01-07 BA 1 2 30 31 32 CA 21 22 23 24 25",
            "2025-01-09 BA 40 41 42 43 44 CA 26 27 28 29 30",
            "2025-01-30 BA 7 50 51 52 53 CA 60 61 62 63 64",
            "2025-02-01 BA 1 70 71 72 73 CA 2 81 82 83 84",
            "2025-02-04 BA 90 89 88 87 86 CA 7 33 34 35 36",
            "2025-02-06 BA 1 2 45 46 47 CA 48 49 54 55 56",
            "2025-02-27 BA 57 58 59 65 66 CA 67 68 69 74 75",
            "2025-03-01 BA 7 76 77 78 79 CA 80 85 37 38 39",
            "2025-03-04 BA 3 4 5 6 8 CA 9 10 16 41 42",
        };

        public static string ScriviArchivio()
        {
            string percorso = Path.Combine(Path.GetTempPath(), "archivio_prova.txt");
            File.WriteAllLines(percorso, Righe);
            return percorso;
        }

        public static void CaricaArchivio()
        {
            Statiche.archivio = new Archivio(ScriviArchivio());
        }

        public static DateTime Data(int indice)
        {
            return Statiche.archivio.OttieniEstrazione(indice).Data;
        }

        /// <summary>Metodo sull'archivio di prova: casi al primo del mese, 2 colpi, solo Bari.</summary>
        public static Metodo NuovoMetodo()
        {
            CaricaArchivio();
            Metodo metodo = new Metodo();
            metodo.ParametriMetodo.Colpi = 2;
            metodo.ParametriMetodo.RuoteGiocoImpostate = new System.Collections.Generic.List<TipoRuota> { TipoRuota.Bari };
            return metodo;
        }

        public static T Campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void Imposta(object o, string nome, object valore)
        {
            o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, valore);
        }

        public static object Chiama(object o, string nome, params object[] argomenti)
        {
            try
            {
                return o.GetType().GetMethod(nome, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, argomenti);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>Chiama il gestore di un evento di controllo come farebbe un clic.</summary>
        public static void Clic(object form, string gestore, object mittente = null)
        {
            Chiama(form, gestore, mittente, EventArgs.Empty);
        }

        /// <summary>
        /// Esegue avvia, che apre una finestra modale di tipo T, e quando questa compare la passa ad
        /// azione; se azione non la chiude, la chiude.
        /// </summary>
        public static void ConDialogo<T>(Action avvia, Action<T> azione) where T : Form
        {
            Exception errore = null;
            bool vista = false;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                T dialogo = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialogo == null)
                    return;
                timer.Stop();
                vista = true;
                try
                {
                    azione(dialogo);
                }
                catch (Exception ex)
                {
                    errore = ex;
                }
                if (dialogo.Visible)
                    dialogo.Close();
            };
            timer.Start();
            avvia();
            timer.Dispose();
            if (errore != null)
                throw new Exception("Errore nella finestra " + typeof(T).Name, errore);
            Assert.True(vista, "La finestra " + typeof(T).Name + " non si è aperta");
        }
    }
}

using System;
using System.IO;
using System.Windows.Forms;
using LottoLibrary2;

namespace Metodi_Evolution
{
    static class Program
    {
        /// <summary>
        /// Carica l'archivio (il primo argomento, altrimenti il file accanto all'eseguibile) prima di
        /// creare qualunque metodo, poi apre il costruttore di metodi.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string percorso = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "estrazioni.txt");
            Statiche.archivio = new Archivio(percorso);
            Application.Run(new FormMetodi());
        }
    }
}

// Stand-in della libreria LottoLibrary2 del produttore, che nessun registro fornisce: solo i membri
// che il programma chiama, scritti a partire dai suoi usi.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using MSUtilities;

namespace LottoLibrary2
{
    /// <summary>
    /// L'archivio delle estrazioni, letto da un file di testo: una riga per estrazione con la data
    /// (aaaa-mm-gg), poi per ogni ruota la sigla e i cinque numeri. Le righe con # sono commenti.
    /// </summary>
    public class Archivio
    {
        private readonly List<Estrazione> _estrazioni = new List<Estrazione>();

        public Archivio(string percorso)
        {
            Dictionary<string, TipoRuota> sigle = Utility.PrendiRuoteVisibili().ToDictionary(r => r.GetShortDescription());
            foreach (string riga in File.ReadAllLines(percorso))
            {
                string[] parti = riga.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parti.Length == 0 || parti[0].StartsWith("#"))
                    continue;
                Estrazione e = new Estrazione();
                e.Data = DateTime.ParseExact(parti[0], "yyyy-MM-dd", CultureInfo.InvariantCulture);
                e.IndiceAssoluto = _estrazioni.Count + 1;
                Estrazione precedente = _estrazioni.LastOrDefault();
                bool stessoMese = precedente != null && precedente.Data.Year == e.Data.Year && precedente.Data.Month == e.Data.Month;
                e.IndiceMensile = stessoMese ? precedente.IndiceMensile + 1 : 1;
                if (precedente != null && !stessoMese)
                    precedente.UltimaDelMese = true;
                for (int i = 1; i + 5 < parti.Length; i += 6)
                {
                    EstrazioneRuota er = new EstrazioneRuota();
                    er.TipoRuota = sigle[parti[i]];
                    for (int k = 1; k <= 5; k++)
                        er.Numeri.AggiungiNumero(int.Parse(parti[i + k]));
                    e.Ruote[er.TipoRuota] = er;
                }
                _estrazioni.Add(e);
            }
        }

        public int NumeroEstrazioni
        {
            get { return _estrazioni.Count; }
        }

        /// <summary>
        /// L'estrazione di indice assoluto dato (da 1), null fuori dall'archivio.
        /// </summary>
        public Estrazione OttieniEstrazione(int indice)
        {
            return indice >= 1 && indice <= _estrazioni.Count ? _estrazioni[indice - 1] : null;
        }
    }

    public class Estrazione
    {
        public DateTime Data { get; set; }
        public int IndiceAssoluto { get; set; }
        /// <summary>1 per la prima estrazione del mese, 2 per la seconda e così via.</summary>
        public int IndiceMensile { get; set; }
        /// <summary>Vero quando l'estrazione seguente dell'archivio cade in un altro mese.</summary>
        public bool UltimaDelMese { get; set; }
        internal Dictionary<TipoRuota, EstrazioneRuota> Ruote = new Dictionary<TipoRuota, EstrazioneRuota>();

        /// <summary>
        /// L'estrazione di una ruota, null se la ruota manca (e per Tutte).
        /// </summary>
        public EstrazioneRuota OttieniEstrazioneRuota(TipoRuota ruota)
        {
            EstrazioneRuota er;
            Ruote.TryGetValue(ruota, out er);
            return er;
        }
    }

    public class EstrazioneRuota
    {
        public TipoRuota TipoRuota { get; set; }
        public Numeri Numeri { get; set; } = new Numeri();

        /// <summary>
        /// Vero quando ogni numero cercato è uscito in una delle posizioni date (null: tutte);
        /// trovati riceve i numeri cercati usciti in quelle posizioni.
        /// </summary>
        public bool ContieneNumeri(Numeri cercati, List<Posizione> posizioni, out NumeriInPosizioni trovati)
        {
            NumeriInPosizioni numeri = new NumeriInPosizioni();
            for (int i = 0; i < Numeri.Valori.Count; i++)
            {
                bool posizioneValida = posizioni == null || posizioni.Contains((Posizione)(i + 1));
                if (posizioneValida && cercati.Valori.Contains(Numeri.Valori[i]))
                    numeri.Numeri.AggiungiNumero(Numeri.Valori[i]);
            }
            trovati = numeri;
            return cercati.Valori.All(n => numeri.Numeri.Valori.Contains(n));
        }
    }
}

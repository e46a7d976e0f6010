// Stand-in della libreria LottoLibrary2 del produttore, che nessun registro fornisce: solo i membri
// che il programma chiama, scritti a partire dai suoi usi.
using System;
using System.Collections.Generic;
using System.Linq;

namespace LottoLibrary2
{
    /// <summary>
    /// Cosa cercare nell'archivio: i numeri, le sorti e le ruote (Tutte: ogni ruota) nelle estrazioni
    /// da indiceEstrazioneIniziale a indiceEstrazioneFinale. Un filtro null o vuoto non filtra.
    /// </summary>
    public class OggettoRicercaArchivio
    {
        public int indiceEstrazioneRiferimento;
        public int indiceEstrazioneIniziale;
        public int indiceEstrazioneFinale;
        public Numeri numeriDaCercare = new Numeri();
        public List<TipoCombinazione> combinazioniDaCercare = new List<TipoCombinazione>();
        public List<TipoRuota> ruoteRicerca = new List<TipoRuota>();
        public List<int> mesiConsentiti = new List<int>();
        public List<int> indiceMensiliConsentiti = new List<int>();
        public List<Posizione> posizioniRicerca = new List<Posizione>();
        public List<DayOfWeek> giorniConsentiti = new List<DayOfWeek>();
    }

    /// <summary>
    /// Un'uscita: la sorte presa su una ruota in un'estrazione, al colpo dato dopo il riferimento.
    /// </summary>
    public class Sortita
    {
        public Estrazione Estrazione;
        public EstrazioneRuota EstrazioneRuota;
        public int Colpi;
        public TipoCombinazione TipoCombinazione;
        public NumeriInPosizioni NumeriInPosizioni;
    }

    public class AnalisiSortite
    {
        /// <summary>Le uscite per indice dell'estrazione in cui sono cadute.</summary>
        public Dictionary<int, List<Sortita>> Sortite = new Dictionary<int, List<Sortita>>();
    }

    public class LottoEngine
    {
        private readonly Archivio _archivio;

        public LottoEngine(Archivio archivio)
        {
            _archivio = archivio;
        }

        /// <summary>
        /// Per ogni estrazione della finestra, ruota e sorte di k numeri, un'uscita quando almeno k dei
        /// numeri cercati sono stati estratti.
        /// </summary>
        public AnalisiSortite VerificaUscite(OggettoRicercaArchivio orm)
        {
            AnalisiSortite analisi = new AnalisiSortite();
            List<TipoRuota> ruote = orm.ruoteRicerca.Contains(TipoRuota.Tutte) ? Utility.PrendiRuoteVisibili() : orm.ruoteRicerca.Distinct().ToList();
            List<Posizione> posizioni = Filtro(orm.posizioniRicerca) ? orm.posizioniRicerca : null;
            for (int i = orm.indiceEstrazioneIniziale; i <= orm.indiceEstrazioneFinale; i++)
            {
                Estrazione e = _archivio.OttieniEstrazione(i);
                if (e == null
                    || (Filtro(orm.mesiConsentiti) && !orm.mesiConsentiti.Contains(e.Data.Month))
                    || (Filtro(orm.indiceMensiliConsentiti) && !orm.indiceMensiliConsentiti.Contains(e.IndiceMensile))
                    || (Filtro(orm.giorniConsentiti) && !orm.giorniConsentiti.Contains(e.Data.DayOfWeek)))
                    continue;
                foreach (TipoRuota ruota in ruote)
                {
                    EstrazioneRuota er = e.OttieniEstrazioneRuota(ruota);
                    if (er == null)
                        continue;
                    // Interessano i numeri cercati trovati, anche quando non ci sono tutti.
                    NumeriInPosizioni trovati;
                    er.ContieneNumeri(new Numeri(orm.numeriDaCercare.Valori.Distinct().ToList()), posizioni, out trovati);
                    foreach (TipoCombinazione tc in orm.combinazioniDaCercare.Distinct())
                    {
                        if ((int)tc < 1 || trovati.Numeri.Valori.Count < (int)tc)
                            continue;
                        if (!analisi.Sortite.ContainsKey(i))
                            analisi.Sortite.Add(i, new List<Sortita>());
                        analisi.Sortite[i].Add(new Sortita { Estrazione = e, EstrazioneRuota = er, Colpi = i - orm.indiceEstrazioneRiferimento, TipoCombinazione = tc, NumeriInPosizioni = trovati });
                    }
                }
            }
            return analisi;
        }

        private static bool Filtro<T>(List<T> filtro)
        {
            return filtro != null && filtro.Count > 0;
        }
    }
}

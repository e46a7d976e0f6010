/*
 * Holds a betting method as levels of elements keyed by TipoCombinazione, where an element links
 * to elements one level below by listing their guid in abbinatoAGUID, together with parameters
 * that pick trigger draws from Statiche.archivio. CalcolaStato derives the play wheels,
 * CalcolaGiocate expands the links into chains of plays, and CalcolaComportamento runs both,
 * collects the trigger draws, checks every play and each draw's merged number set over the
 * following Colpi draws, and writes the report and counters into statisticaMetodo. GetEarned and
 * the description methods read what those calls last computed. Salva and Carica write and read the
 * name, parameters and elements as a line-based text file.
 */
using LottoLibrary2;
using MSUtilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Metodi_Evolution
{
    public class Metodo
    {
        /// <summary>
        /// Counts the trigger draws last found by CalcolaEstrazioniAttivatrici, which can be fewer
        /// than ParametriMetodo.Casi when the scan reaches the first draw of the archive.
        /// </summary>
        public int CasiGioco
        {
            get
            {
                return _estrazioniAttivatrici.Count;
            }
        }
        public ParametriMetodo ParametriMetodo
        {
            get { return _parametriMetodo; }
            set { _parametriMetodo = value; }
        }
        public List<Estrazione> EstrazioniAttivatrici
        {
            get { return _estrazioniAttivatrici; }
            set { _estrazioniAttivatrici = value; }
        }
        public Dictionary<TipoCombinazione, List<ElementoMetodo>> Elementi
        {
            get { return _elementi; }
            set { _elementi = value; }
        }
        public string NomeMetodo
        {
            get { return _nomeMetodo; }
            set { _nomeMetodo = value; }
        }
        /// <summary>
        /// Written as the first line by Salva; Carica accepts only a file whose first line is the
        /// literal 2.0, so changing this value alone makes new files unreadable by Carica.
        /// </summary>
        private string _version = "2.0";
        /// <summary>
        /// One list per level; the constructor and Erase make sure every TipoCombinazione has a
        /// list, which CalcolaGiocate, CalcolaStato, ContieneElementi and CancellaElemento rely on.
        /// </summary>
        private Dictionary<TipoCombinazione, List<ElementoMetodo>> _elementi = new Dictionary<TipoCombinazione, List<ElementoMetodo>>();
        private List<Estrazione> _estrazioniAttivatrici = new List<Estrazione>();
        /// <summary>
        /// Replaced by a new object on every CalcolaGiocate call.
        /// </summary>
        public Giocate giocate = new Giocate();
        private ParametriMetodo _parametriMetodo = new ParametriMetodo();
        public StatisticaMetodo statisticaMetodo = new StatisticaMetodo();
        /// <summary>
        /// Filled by CalcolaStato and read by the lunghetta search, the report and
        /// GetDescrizioneCondizioniGioco; Erase clears it.
        /// </summary>
        public List<TipoRuota> ruoteGiocoConsolidate = new List<TipoRuota>();
        /// <summary>
        /// Maps a trigger draw's IndiceAssoluto to the union of the numbers of all plays for that
        /// draw, rebuilt by CalcolaComportamento.
        /// </summary>
        public Dictionary<int, HashSet<int>> _lunghette = new Dictionary<int, HashSet<int>>();
        /// <summary>
        /// Maps a trigger draw's IndiceAssoluto to the outcome of searching its lunghetta for every
        /// combination type.
        /// </summary>
        public Dictionary<int, AnalisiSortite> _analisiSortiteLunghetta = new Dictionary<int, AnalisiSortite>();
        private string _nomeMetodo = "Nuovo metodo";
        
        public Metodo()
        {
            // Creates one empty list per TipoCombinazione, so lookups by level find a list even on
            // a new method.
            foreach (TipoCombinazione tc in Enum.GetValues(typeof(TipoCombinazione)))
            {
                List<ElementoMetodo> elementi = new List<ElementoMetodo>();
                Elementi.Add(tc,elementi);
            }
        }
        
        /// <summary>
        /// Searches every level and returns the first element whose guid matches exactly, case
        /// included, or null when none does.
        /// </summary>
        public ElementoMetodo GetElementoByGUID(string guid)
        {
            foreach(TipoCombinazione tipoCombinazione in _elementi.Keys)
            {
                List<ElementoMetodo> elementi;
                _elementi.TryGetValue(tipoCombinazione,out elementi);
                foreach(ElementoMetodo elemento in elementi)
                    if (elemento.guid == guid)
                        return elemento;
            }
            return null;
        }
        /// <summary>
        /// Resets the levels to one empty list each and clears the play wheels; name, parameters,
        /// plays and statistics are left as they are.
        /// </summary>
        public void Erase()
        {
            Elementi.Clear();
            foreach (TipoCombinazione tc in Enum.GetValues(typeof(TipoCombinazione)))
            {
                List<ElementoMetodo> elementi = new List<ElementoMetodo>();
                Elementi.Add(tc, elementi);
            }
            ruoteGiocoConsolidate.Clear();
        }
        /// <summary>
        /// Scans the archive backwards from IdxEstrazioneEnd, keeping draws whose month is in
        /// MesiCiclica and that pass EventoAttivatore, so the list is newest first. With
        /// IdxEstrazioneEnd 1000 and Casi 3 it reads 1000, 999 and onward until three draws qualify
        /// or index 1 has been read.
        /// </summary>
        public void CalcolaEstrazioniAttivatrici()
        {
            int i= _parametriMetodo.IdxEstrazioneEnd;
            int k = 0;
            _estrazioniAttivatrici.Clear();
            while (true)
            {
                if (i < 1)
                    break;
                Estrazione e = Statiche.archivio.OttieniEstrazione(i);
                // A null draw skips the index without stopping the scan.
                if (e != null)
                {
                    if (_parametriMetodo.MesiCiclica.Contains(e.Data.Month))
                    {
                        if(EventoAttivatore(e))
                        {
                            _estrazioniAttivatrici.Add(e);
                            k++;
                        }
                    }
                }
                i--;
                if (k == _parametriMetodo.Casi)
                    break;
            }
        }

        /// <summary>
        /// In index mode a draw qualifies when its IndiceMensile equals the configured one, or when
        /// the configured value is 19 and the draw is the last of its month; a failed match returns
        /// false, since the spy block runs only when index mode is off.
        /// </summary>
        private bool EventoAttivatore(Estrazione estrazione)
        {
            //Cerco l'indice mensile corrispondente
            if (_parametriMetodo.EventoIndiceEstrazione)
                if (_parametriMetodo.IndiceMensile == estrazione.IndiceMensile || (_parametriMetodo.IndiceMensile == 19 && estrazione.UltimaDelMese))
                    return true;
            if (!_parametriMetodo.EventoIndiceEstrazione)
            {
                // cnt adds hits across all spy wheels and all spy numbers, so with MinPresSpia 2
                // the same spy on two wheels, or two spies on one wheel, make the draw a trigger;
                // the threshold is checked after each number and returns as soon as it is reached.
                int cnt = 0;
                NumeriInPosizioni numeriInPos;
                foreach (TipoRuota tr in _parametriMetodo.RuoteSpie)
                {
                    foreach (int num in _parametriMetodo.Spie.Valori)
                    {
                        EstrazioneRuota er = estrazione.OttieniEstrazioneRuota(tr);
                        if (er != null)
                        {
                            if (er.ContieneNumeri(new Numeri(new List<int> { num }), _parametriMetodo.PosizioniSpie, out numeriInPos))
                            {
                                cnt++;
                            }
                        }
                        if (cnt >= ParametriMetodo.MinPresSpia)
                            return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Builds plays level by level: each Ambata element becomes a play, and a play is extended
        /// once for every element of the next level whose abbinatoAGUID holds the guid of the
        /// play's last element. Two ambate and one ambo element listing both guids give two ambo
        /// plays, each carrying its own ambata.
        /// </summary>
        public void CalcolaGiocate()
        {
            CalcolaStato();
            giocate = new Giocate();
            List<Giocata> ambate = new List<Giocata>();
            List<ElementoMetodo> eAmbate=null;
            // TryGetValue leaves the list null when a level is missing, as after Carica with a
            // file lacking it, and the foreach then throws NullReferenceException.
            _elementi.TryGetValue(TipoCombinazione.Ambata, out eAmbate);
            foreach(ElementoMetodo elemento in eAmbate)
            {
                Giocata g=new Giocata();
                g.ambata = elemento;
                ambate.Add(g);
            }

            List<Giocata> ambi = new List<Giocata>();
            List<ElementoMetodo> eAmbi = null;
            _elementi.TryGetValue(TipoCombinazione.Ambo, out eAmbi);
            foreach (Giocata ambata in ambate)
            {
                // used is cleared and then set when at least one element of the next level links
                // here, so it tells whether the element was extended; elements no chain reaches,
                // and all Cinquina elements, keep their previous used value.
                ambata.ambata.used= false;
                foreach (ElementoMetodo elemento in eAmbi)
                {
                    if(elemento.abbinatoAGUID.Contains(ambata.ambata.guid))
                    {
                        ambata.ambata.used = true;
                        Giocata ambo = new Giocata();
                        ambo.ambata = ambata.ambata;
                        ambo.abbAmbo = elemento;
                        ambi.Add(ambo);
                    }
                }
            }

            List<Giocata> terni = new List<Giocata>();
            List<ElementoMetodo> eTerni = null;
            _elementi.TryGetValue(TipoCombinazione.Terno, out eTerni);
            foreach (Giocata ambo in ambi)
            {
                ambo.abbAmbo.used = false;
                foreach (ElementoMetodo elemento in eTerni)
                {
                    if (elemento.abbinatoAGUID.Contains(ambo.abbAmbo.guid))
                    {
                        ambo.abbAmbo.used = true;
                        Giocata terno = new Giocata();
                        terno.ambata = ambo.ambata;
                        terno.abbAmbo = ambo.abbAmbo;
                        terno.abbTerno = elemento;
                        terni.Add(terno);
                    }
                }
            }

            List<Giocata> quaterne = new List<Giocata>();
            List<ElementoMetodo> eQuaterne = null;
            _elementi.TryGetValue(TipoCombinazione.Quaterna, out eQuaterne);
            foreach (Giocata terno in terni)
            {
                terno.abbTerno.used = false;
                foreach (ElementoMetodo elemento in eQuaterne)
                {
                    if (elemento.abbinatoAGUID.Contains(terno.abbTerno.guid))
                    {
                        terno.abbTerno.used = true;
                        Giocata quaterna = new Giocata();
                        quaterna.ambata = terno.ambata;
                        quaterna.abbAmbo = terno.abbAmbo;
                        quaterna.abbTerno = terno.abbTerno;
                        quaterna.abbQuaterna = elemento;
                        quaterne.Add(quaterna);
                    }
                }
            }

            List<Giocata> cinquine = new List<Giocata>();
            List<ElementoMetodo> eCinquine = null;
            _elementi.TryGetValue(TipoCombinazione.Cinquina, out eCinquine);
            foreach (Giocata quaterna in quaterne)
            {
                quaterna.abbQuaterna.used = false;
                foreach (ElementoMetodo elemento in eCinquine)
                {
                    if (elemento.abbinatoAGUID.Contains(quaterna.abbQuaterna.guid))
                    {
                        quaterna.abbQuaterna.used = true;
                        Giocata cinquina = new Giocata();
                        cinquina.ambata = quaterna.ambata;
                        cinquina.abbAmbo = quaterna.abbAmbo;
                        cinquina.abbTerno = quaterna.abbTerno;
                        cinquina.abbQuaterna = quaterna.abbQuaterna;
                        cinquina.abbCinquina = elemento;
                        cinquine.Add(cinquina);
                    }
                }
            }

            List<Giocata> gs;
            // Each level's plays are copied into a new list under that level's key, so later code
            // finds every level in giocate.Items, even an empty one.
            gs = new List<Giocata>();
            foreach (Giocata g in ambate)
                gs.Add(g);
            giocate.Items.Add(TipoCombinazione.Ambata, gs);
            gs = new List<Giocata>();
            foreach (Giocata g in ambi)
                gs.Add(g);
            giocate.Items.Add(TipoCombinazione.Ambo, gs);
            gs = new List<Giocata>();
            foreach (Giocata g in terni)
                gs.Add(g);
            giocate.Items.Add(TipoCombinazione.Terno, gs);
            gs = new List<Giocata>();
            foreach (Giocata g in quaterne)
                gs.Add(g);
            giocate.Items.Add(TipoCombinazione.Quaterna, gs);
            gs = new List<Giocata>();
            foreach (Giocata g in cinquine)
                gs.Add(g);
            giocate.Items.Add(TipoCombinazione.Cinquina, gs);
        }
        
        /// <summary>
        /// Recomputes wheels and plays, collects the trigger draws, checks each play against the
        /// draws after each trigger, merges each trigger's play numbers into a lunghetta and checks
        /// that too, then rebuilds statisticaMetodo with the report text and counters.
        /// </summary>
        public void CalcolaComportamento()
        {
            CalcolaStato();
            CalcolaGiocate();
            OggettoRicercaArchivio orm;
            LottoEngine le = new LottoEngine(Statiche.archivio);

            // The trigger list must be filled before the loops below, which pair every play with
            // every trigger draw.
            CalcolaEstrazioniAttivatrici();
            _lunghette = new Dictionary<int, HashSet<int>>();
            foreach (TipoCombinazione tc in Enum.GetValues(typeof(TipoCombinazione)))
            {
                List<Giocata> items = null;
                giocate.Items.TryGetValue(tc, out items);
                if (items != null)
                {
                    foreach (Giocata g in items)
                    {
                        foreach (Estrazione e in _estrazioniAttivatrici)
                        {
                            orm = new OggettoRicercaArchivio();
                            // Every combination type takes the trigger draw itself as reference.
                            switch (tc)
                            {
                                case TipoCombinazione.Ambata:
                                    orm.indiceEstrazioneRiferimento = e.IndiceAssoluto;
                                    break;
                                case TipoCombinazione.Ambo:
                                    orm.indiceEstrazioneRiferimento = e.IndiceAssoluto;
                                    break;
                                case TipoCombinazione.Terno:
                                    orm.indiceEstrazioneRiferimento = e.IndiceAssoluto;
                                    break;
                                case TipoCombinazione.Quaterna:
                                    orm.indiceEstrazioneRiferimento = e.IndiceAssoluto;
                                    break;
                                case TipoCombinazione.Cinquina:
                                    orm.indiceEstrazioneRiferimento = e.IndiceAssoluto;
                                    break;
                            }
                            // The window starts at the draw after the trigger and spans Colpi
                            // draws, cut at IdxEstrazioneEnd: trigger 500, Colpi 9 and end 505
                            // give draws 501 to 505.
                            orm.indiceEstrazioneIniziale = orm.indiceEstrazioneRiferimento+1;
                            orm.indiceEstrazioneFinale = Math.Min(orm.indiceEstrazioneIniziale + _parametriMetodo.Colpi - 1, _parametriMetodo.IdxEstrazioneEnd);
                            // Each play is searched on the wheels of its ambata's algorithm, for
                            // its own combination type only, with the numbers the play gives for
                            // this trigger draw.
                            orm.ruoteRicerca.AddRange(g.ambata.algoritmo.Ruote);
                            orm.numeriDaCercare = new Numeri(g.OttieniNumeri(e));
                            orm.combinazioniDaCercare.Add(tc);
                            orm.mesiConsentiti = null;
                            orm.indiceMensiliConsentiti = null;
                            orm.posizioniRicerca = null;
                            orm.giorniConsentiti = null;
                            // The result is keyed by the trigger draw, and the same numbers go
                            // into that draw's lunghetta, which so gathers the numbers of every
                            // play at every level.
                            g.analisiSortite.Add(e, le.VerificaUscite(orm));
                            HashSet<int> lunghetta;
                            _lunghette.TryGetValue(e.IndiceAssoluto, out lunghetta);
                            if(lunghetta==null)
                            {
                                lunghetta = new HashSet<int>();
                                _lunghette.Add(e.IndiceAssoluto, lunghetta);
                            }
                            lunghetta.UnionWith(orm.numeriDaCercare.Valori);
                        }
                    }
                }
            }
            _analisiSortiteLunghetta = new Dictionary<int, AnalisiSortite>();
            foreach (Estrazione e in _estrazioniAttivatrici)
            {
                orm = new OggettoRicercaArchivio();
                // The lunghetta is searched for every combination type at once, unlike the
                // single-type search of each play.
                foreach (TipoCombinazione tc in Enum.GetValues(typeof(TipoCombinazione)))
                    orm.combinazioniDaCercare.Add(tc);
                HashSet<int> lunghetta;
                _lunghette.TryGetValue(e.IndiceAssoluto, out lunghetta);
                // The lunghetta is null for a trigger when no bet was built, as with no ambata
                // elements: that trigger gets no lunghetta outcome.
                if (lunghetta == null)
                    continue;
                orm.indiceEstrazioneRiferimento = e.IndiceAssoluto;
                orm.indiceEstrazioneIniziale = orm.indiceEstrazioneRiferimento+1;
                orm.indiceEstrazioneFinale = Math.Min(orm.indiceEstrazioneIniziale + _parametriMetodo.Colpi - 1, _parametriMetodo.IdxEstrazioneEnd);
                // Searches the play wheels, the union of every ambata element's wheels.
                orm.ruoteRicerca.AddRange(ruoteGiocoConsolidate);
                orm.numeriDaCercare.Valori.AddRange(lunghetta.ToList());
                orm.mesiConsentiti = null;
                orm.indiceMensiliConsentiti = null;
                orm.posizioniRicerca = null;
                orm.giorniConsentiti = null;
                _analisiSortiteLunghetta.Add(e.IndiceAssoluto, le.VerificaUscite(orm));
            }


            //STATISTICA
            statisticaMetodo = new StatisticaMetodo();
            // The report restarts from an empty string on each call: conditions, numbered plays,
            // per-draw outcomes, then lunghetta outcomes.
            statisticaMetodo.testoStatistica = "";
            statisticaMetodo.testoStatistica += "CONDIZIONI" + Environment.NewLine;
            statisticaMetodo.testoStatistica += "--------------------" + Environment.NewLine;
            if (_parametriMetodo.EventoIndiceEstrazione)
                statisticaMetodo.testoStatistica += "Indice mensile: " + _parametriMetodo.IndiceMensile.ToString() + Environment.NewLine;
            else
                statisticaMetodo.testoStatistica += "Numeri spia: " + _parametriMetodo.Spie.Key + Environment.NewLine;
            string ruoteRicercaGioco = "";
            foreach (TipoRuota tr in ruoteGiocoConsolidate)
                ruoteRicercaGioco += EnumUtils.GetShortDescription(tr) + ";";
            statisticaMetodo.testoStatistica += "Ruote di gioco: " + ruoteRicercaGioco + Environment.NewLine;
            statisticaMetodo.testoStatistica += "Colpi: " + _parametriMetodo.Colpi.ToString() + Environment.NewLine;
            statisticaMetodo.testoStatistica += Environment.NewLine;
            statisticaMetodo.testoStatistica += "ALGORITMI" + Environment.NewLine;
            statisticaMetodo.testoStatistica += "--------------------" + Environment.NewLine;

            // Plays are numbered from 1 in one run across all levels.
            int i = 1;
            foreach (TipoCombinazione tc in Enum.GetValues(typeof(TipoCombinazione)))
            {
                List<Giocata> algoritmi = null;
                giocate.Items.TryGetValue(tc, out algoritmi);
                if (algoritmi != null)
                {
                    foreach (Giocata g in algoritmi)
                    {
                        statisticaMetodo.testoStatistica += i.ToString() + ") " + g.Descrizione + Environment.NewLine;
                        i++;
                    }
                }
            }
            statisticaMetodo.testoStatistica += Environment.NewLine;
            statisticaMetodo.testoStatistica += "ESITI" + Environment.NewLine;
            statisticaMetodo.testoStatistica += "--------------------" + Environment.NewLine;
            foreach (Estrazione e in _estrazioniAttivatrici)
            {
                // A trigger draw with at least one hit from any play is counted as winning.
                bool thereIsWinning = false;
                statisticaMetodo.estrazioniTotali.Add(e);
                statisticaMetodo.testoStatistica += Environment.NewLine;
                statisticaMetodo.testoStatistica += "Estrazione del " + e.Data.ToShortDateString() + Environment.NewLine;
                foreach (TipoCombinazione tc in Enum.GetValues(typeof(TipoCombinazione)))
                {
                    List<Giocata> items = null;
                    giocate.Items.TryGetValue(tc, out items);
                    if (items != null)
                    {
                        foreach (Giocata g in items)
                        {
                            AnalisiSortite asr = null;
                            // The numbers shown are taken for this trigger draw, as in the search.
                            statisticaMetodo.testoStatistica += "            " + EnumUtils.GetDescription(tc) + "    --> " + g.OttieniNumeri(e).Key + Environment.NewLine;
                            g.analisiSortite.TryGetValue(e, out asr);
                            if (asr != null)
                            {
                                bool anySortita = false;
                                // Each Sortita adds one to the counter of its own
                                // TipoCombinazione, and these counters feed GetEarned.
                                foreach (KeyValuePair<int, List<Sortita>> kv in asr.Sortite)
                                {
                                    foreach (Sortita s in kv.Value)
                                    {
                                        anySortita = true;
                                        thereIsWinning = true;
                                        statisticaMetodo.testoStatistica += "                  " + s.Estrazione.Data.ToShortDateString() + " " + EnumUtils.GetShortDescription(s.EstrazioneRuota.TipoRuota) + " al colpo nr. " + s.Colpi.ToString() + Environment.NewLine;
                                        switch (s.TipoCombinazione)
                                        {
                                            case TipoCombinazione.Ambata:
                                                ++statisticaMetodo.ambate;
                                                break;
                                            case TipoCombinazione.Ambo:
                                                ++statisticaMetodo.ambi;
                                                break;
                                            case TipoCombinazione.Terno:
                                                ++statisticaMetodo.terni;
                                                break;
                                            case TipoCombinazione.Quaterna:
                                                ++statisticaMetodo.quaterne;
                                                break;
                                            case TipoCombinazione.Cinquina:
                                                ++statisticaMetodo.cinquine;
                                                break;
                                        }
                                    }
                                }
                                // An analysis with no sortite prints Nessun esito; a play with no
                                // analysis for this draw prints only its numbers.
                                if (!anySortita)
                                {
                                    statisticaMetodo.testoStatistica += "                  Nessun esito" + Environment.NewLine;
                                }
                            }
                        }
                    }
                }
                if (thereIsWinning)
                {
                    statisticaMetodo.estrazioniVincenti.Add(e);
                }
                else
                {
                    // Without a hit, a draw whose window passes IdxEstrazioneEnd stays in play,
                    // otherwise it is losing. With end 1000 and Colpi 9, trigger 995 gives 1004 >
                    // 1000 and stays in play, while trigger 991 gives 1000, not greater, so its
                    // full window 992 to 1000 makes it losing.
                    if (e.IndiceAssoluto + _parametriMetodo.Colpi > _parametriMetodo.IdxEstrazioneEnd)
                        statisticaMetodo.estrazioniInGioco.Add(e);
                    else
                        statisticaMetodo.estrazioniPerdenti.Add(e);
                }
            }


            //ESITI LUNGHETTA
            statisticaMetodo.testoStatistica += Environment.NewLine;
            statisticaMetodo.testoStatistica += "ESITI IN LUNGHETTA" + Environment.NewLine;
            statisticaMetodo.testoStatistica += "--------------------" + Environment.NewLine;
            foreach (Estrazione e in _estrazioniAttivatrici)
            {

                statisticaMetodo.testoStatistica += Environment.NewLine;
                statisticaMetodo.testoStatistica += "Estrazione del " + e.Data.ToShortDateString() + Environment.NewLine;

                // For a trigger without a lunghetta both lookups leave null: the line shows an
                // empty lunghetta and no outcome lines follow.
                HashSet<int> lunghetta;
                _lunghette.TryGetValue(e.IndiceAssoluto, out lunghetta);
                
                AnalisiSortite asr;
                _analisiSortiteLunghetta.TryGetValue(e.IndiceAssoluto, out asr);

                if (lunghetta != null)
                    statisticaMetodo.testoStatistica += "   Lunghetta: "+new Numeri(lunghetta.ToList()).Key + Environment.NewLine ;
                else
                    statisticaMetodo.testoStatistica += "   Lunghetta: "  + Environment.NewLine;


                if (asr != null)
                {
                    bool anySortita=false;
                    foreach (KeyValuePair<int, List<Sortita>> kv in asr.Sortite)
                    {
                        foreach (Sortita s in kv.Value)
                        {
                            anySortita = true;
                            statisticaMetodo.testoStatistica += "            " + s.Estrazione.Data.ToShortDateString() + " " + EnumUtils.GetShortDescription(s.EstrazioneRuota.TipoRuota) + " " + EnumUtils.GetDescription(s.TipoCombinazione) + " " + s.NumeriInPosizioni.Numeri.Key + " al colpo nr. " + s.Colpi.ToString() + Environment.NewLine;
                            // Lunghetta wins go to their own counters, which GetEarned does not
                            // read.
                            switch(s.TipoCombinazione)
                            {
                                case TipoCombinazione.Ambata:
                                    statisticaMetodo.ambateVinteLung++;
                                    break;
                                case TipoCombinazione.Ambo:
                                    statisticaMetodo.ambiVintiLung++;
                                    break;
                                case TipoCombinazione.Terno:
                                    statisticaMetodo.terniVintiLung++;
                                    break;
                                case TipoCombinazione.Quaterna:
                                    statisticaMetodo.quaterneVinteLung++;
                                    break;
                                case TipoCombinazione.Cinquina:
                                    statisticaMetodo.cinquineVinteLung++;
                                    break;
                            }
                        }
                    }
                    if (!anySortita)
                    {
                        statisticaMetodo.testoStatistica += "            Nessun esito" + Environment.NewLine;
                    }

                }
            }
        }
        /// <summary>
        /// Returns the share of trigger draws whose date is in DateCoperte of at least one given
        /// element's algorithm, as a whole percent truncated down: 7 covered draws out of 9 give
        /// 700 / 9 = 77. With no trigger draws the integer division throws DivideByZeroException.
        /// </summary>
        public int CalcolaCopertura(List<ElementoMetodo>  elementi)
        {
            int totCopertura = 0;
            foreach (Estrazione e in _estrazioniAttivatrici)
            {
                foreach (ElementoMetodo em in elementi)
                {
                    // DateCoperte is checked against the draw date, and the break counts each
                    // draw once even when several elements cover it.
                    if (em.algoritmo.DateCoperte.Contains(e.Data))
                    {
                        totCopertura++;
                        break;
                    }
                }

            }
            return totCopertura * 100/_estrazioniAttivatrici.Count;
        }

        /// <summary>
        /// Play wheels are the distinct wheels of all Ambata elements' algorithms in first-seen
        /// order; with no Ambata element the configured RuoteGiocoImpostate are copied as they are.
        /// </summary>
        public void CalcolaStato()
        {
            ruoteGiocoConsolidate.Clear();
            List<ElementoMetodo> ambate;
            _elementi.TryGetValue(TipoCombinazione.Ambata, out ambate);
            if (ambate.Count > 0)
            {
                foreach (ElementoMetodo em in ambate)
                {
                    foreach (TipoRuota tr in em.algoritmo.Ruote)
                    {
                        if (!ruoteGiocoConsolidate.Contains(tr))
                            ruoteGiocoConsolidate.Add(tr);
                    }
                }
            }
            else
            {
                ruoteGiocoConsolidate.AddRange(_parametriMetodo.RuoteGiocoImpostate);
            }
        }
        /// <summary>
        /// The indexer throws KeyNotFoundException for a missing level, so this needs all five
        /// keys, which Carica keeps only when the file lists them.
        /// </summary>
        public bool ContieneElementi()
        {
            if (_elementi[TipoCombinazione.Ambata].Count > 0 || _elementi[TipoCombinazione.Ambo].Count > 0 || _elementi[TipoCombinazione.Terno].Count > 0 || _elementi[TipoCombinazione.Quaterna].Count > 0 || _elementi[TipoCombinazione.Cinquina].Count > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Writes one value per line: version, name, the parameters through ParametriMetodo.Salva,
        /// the number of levels, then for each level its enum value as an int, its element count
        /// and each element through ElementoMetodo.Salva. Carica reads back in exactly this order,
        /// so both must change together.
        /// </summary>
        public void  Salva(string fileName)
        {
            StreamWriter sw = new StreamWriter(fileName);
            sw.WriteLine(_version);
            sw.WriteLine(_nomeMetodo);
            _parametriMetodo.Salva(sw);
            sw.WriteLine(_elementi.Keys.Count.ToString());
            foreach(TipoCombinazione tc in _elementi.Keys)
            {
                List<ElementoMetodo> list = null;
                _elementi.TryGetValue(tc, out list);
                sw.WriteLine(((int)tc).ToString());
                sw.WriteLine(list.Count.ToString());
                foreach (ElementoMetodo e in list)
                    e.Salva(sw);
            }
            sw.Close();
        }
        /// <summary>
        /// Returns false when the version is not 2.0, before anything of the method is touched, so
        /// a failed load leaves the method as it was.
        /// </summary>
        public bool Carica(string fileName)
        {
            bool retValue = true;
            using (StreamReader sr = new StreamReader(fileName))
            {
                // An empty file makes ReadLine return null, and Equals then throws
                // NullReferenceException.
                if (sr.ReadLine().Equals("2.0"))
                {
                    Erase();
            
                    // Erase also clears the play wheels, but its refilled levels are replaced here
                    // by an empty dictionary, so only levels listed in the file exist afterwards.
                    _elementi=new Dictionary<TipoCombinazione,List<ElementoMetodo>>();
            
                    _nomeMetodo = sr.ReadLine();
                    _parametriMetodo.Carica(sr);
                    // Counts are parsed with Convert.ToInt16, so a value beyond Int16 range throws
                    // OverflowException and non-numeric text throws FormatException; a level read
                    // twice makes Add throw ArgumentException.
                    int countElem = Convert.ToInt16(sr.ReadLine());
                    for (int i = 1; i <= countElem; i++)
                    {
                        // The level is cast from its saved int without checking that it names a
                        // TipoCombinazione.
                        TipoCombinazione tc=(TipoCombinazione)Convert.ToInt16(sr.ReadLine());
                        int countCombinazioni = Convert.ToInt16(sr.ReadLine());
                        List<ElementoMetodo> list = new List<ElementoMetodo>();
                        for (int j = 1; j <= countCombinazioni; j++)
                        {
                            ElementoMetodo em = new ElementoMetodo();
                            em.Carica(sr);
                            list.Add(em);
                        }
                        _elementi.Add(tc, list);
                    }
                }
                else
                    retValue = false;
            }
            return retValue;
        }

        /// <summary>
        /// Removes every element with that guid from every level, ignoring case, unlike the exact
        /// match of GetElementoByGUID; walking backwards keeps RemoveAt from skipping the entry
        /// after a removed one. Elements of the next level that list the removed guid stay, but
        /// CalcolaGiocate no longer reaches them through it.
        /// </summary>
        public void CancellaElemento(string GUID)
        {
            foreach (TipoCombinazione tc in Enum.GetValues(typeof(TipoCombinazione)))
            {
                List<ElementoMetodo> items = null;
                _elementi.TryGetValue(tc, out items);
                for(int i=items.Count-1; i>=0;i--)
                {
                    if (items[i].guid.ToUpper().Equals(GUID.ToUpper()))
                        items.RemoveAt(i);
                }
            }
        }
        /// <summary>
        /// Reads ruoteGiocoConsolidate as last filled, so the wheels shown are those of the latest
        /// CalcolaStato, or none after Erase.
        /// </summary>
        public string GetDescrizioneCondizioniGioco()
        {
            string s = "";
            if (_parametriMetodo.EventoIndiceEstrazione)
                s += "Indice mensile: " + _parametriMetodo.IndiceMensile.ToString();
            else
                s += "Numeri spia: " + _parametriMetodo.Spie.Key;

            string ruoteRicercaGioco = "";
            foreach (TipoRuota tr in ruoteGiocoConsolidate)
                ruoteRicercaGioco += EnumUtils.GetShortDescription(tr) + ";";
            s += " --> Ruote di gioco: " + ruoteRicercaGioco;
            return s;
        }

        /// <summary>
        /// Returns the Descrizione of every play in giocate, one per line, level after level.
        /// </summary>
        public string GetDescrizioneGiocate()
        {
            string retValue = "";
            foreach (TipoCombinazione tc in Enum.GetValues(typeof(TipoCombinazione)))
            {
                List<Giocata> algoritmi = null;
                giocate.Items.TryGetValue(tc, out algoritmi);
                if (algoritmi != null)
                {
                    foreach (Giocata g in algoritmi)
                    {
                        retValue += g.Descrizione + Environment.NewLine;
                    }
                }
            }
            return retValue;
        }

        /// <summary>
        /// For each level with plays, adds stake times that level's win count from statisticaMetodo
        /// times a fixed multiplier, divided by the number of plays at that level, then divides the
        /// sum by the number of configured wheels. Ambata stake 1, 3 ambate won and 2 ambata plays
        /// give 1 * 3 * 11.23 / 2 = 16.845; with only that level and 2 wheels the result is 8.4225.
        /// </summary>
        public double GetEarned(Puntata puntata)
        {
            double earned = 0;
            foreach (TipoCombinazione tc in Enum.GetValues(typeof(TipoCombinazione)))
            {
                List<Giocata> items = null;
                giocate.Items.TryGetValue(tc, out items);
                if (items != null)
                {
                    if (items.Count > 0)
                    {
                        switch (tc)
                        {
                            case TipoCombinazione.Ambata:
                                earned += (puntata.AmbataImporto * statisticaMetodo.ambate * 11.23) / items.Count;
                                break;
                            case TipoCombinazione.Ambo:
                                earned += (puntata.AmboImporto * statisticaMetodo.ambi * 250) / items.Count;
                                break;
                            case TipoCombinazione.Terno:
                                earned += (puntata.TernoImporto * statisticaMetodo.terni * 4500) / items.Count;
                                break;
                            case TipoCombinazione.Quaterna:
                                earned += (puntata.QuaternaImporto * statisticaMetodo.quaterne * 120000) / items.Count;
                                break;
                            case TipoCombinazione.Cinquina:
                                earned += (puntata.CinquinaImporto * statisticaMetodo.cinquine * 6000000) / items.Count;
                                break;
                        }
                    }
                }
            }
            // The division is done in double, so zero configured wheels gives infinity or NaN
            // instead of an exception.
            earned /= _parametriMetodo.RuoteGiocoImpostate.Count;
            return earned;
        }
    }
}

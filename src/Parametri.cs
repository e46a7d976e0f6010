/*
 * Holds the settings of a search method and writes them to, or reads them from, a line-per-value
 * text stream; also holds the stake amounts of a bet. Salva writes the scalar fields in a fixed
 * order, then each list as its count followed by one item per line. Carica reads the same sequence
 * back, so the two methods must change together. Clone copies an object by running Salva into a
 * memory stream and Carica from it. IsEqual compares field by field and ignores the order of list
 * items, while IsEqualOld compares the Salva output byte for byte.
 */
using LottoLibrary2;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Metodi_Evolution
{
    [Serializable]
    public class ParametriMetodo
    {
        private bool    _eventoIndiceEstrazione     = true;
        /// <summary>
        /// Read from Statiche.archivio each time an instance is built, so a new object starts at
        /// the archive's extraction count at that moment.
        /// </summary>
        private int     _idxEstrazioneEnd           = Statiche.archivio.NumeroEstrazioni;

        private int     _casi = 10;
        private int     _colpi = 10;
        private int     _indiceMensile = 1;
        private Numeri  _spie = new Numeri();
        private List<TipoRuota> _ruoteSpie = new List<TipoRuota>();
        private List<Posizione> _posizioniSpie = new List<Posizione>();
        private int     _minPresSpia = 1;
        private TipoRicercaRuote _tipoRicercaRuote = TipoRicercaRuote.Selezione;

        private List<int>           _mesiCiclica            = new List<int>();

        private List<TipoRuota> _ruoteGiocoImpostate = new List<TipoRuota>();

        public bool EventoIndiceEstrazione 
        {
            get { return _eventoIndiceEstrazione; }
            set { _eventoIndiceEstrazione = value; }
        }

        public int IdxEstrazioneEnd
        {
            get { return _idxEstrazioneEnd; }
            set { _idxEstrazioneEnd = value; }
        }

        public int Casi
        {
            get { return _casi; }
            set { _casi = value; }
        }

        public int Colpi
        {
            get { return _colpi; }
            set { _colpi = value; }
        }

        public int IndiceMensile
        {
            get { return _indiceMensile; }
            set { _indiceMensile = value; }
        }

        public Numeri Spie
        {
            get { return _spie; }
            set { _spie = value; }
        }

        public List<TipoRuota> RuoteSpie
        {
            get { return _ruoteSpie; }
            set { _ruoteSpie = value; }
        }

        public List<Posizione> PosizioniSpie
        {
            get { return _posizioniSpie; }
            set { _posizioniSpie = value; }
        }

        public int MinPresSpia
        {
            get { return _minPresSpia; }
            set { _minPresSpia = value; }
        }

        public TipoRicercaRuote TipoRicercaRuote
        {
            get { return _tipoRicercaRuote; }
            set { _tipoRicercaRuote = value; }
        }

        public List<TipoRuota> RuoteGiocoImpostate
        {
            get { return _ruoteGiocoImpostate; }
            set { _ruoteGiocoImpostate = value; }
        }

        public List<int> MesiCiclica
        {
            get { return _mesiCiclica; }
            set { _mesiCiclica = value; }
        }

        /// <summary>
        /// Fills the defaults: spy wheel Tutte, every value of the Posizione enum as spy position,
        /// the single spy number 1, play wheel Tutte and all twelve months 1 to 12.
        /// </summary>
        public ParametriMetodo()
        {
            _ruoteSpie.Add(TipoRuota.Tutte);

            foreach (Posizione pos in Enum.GetValues(typeof(Posizione)))
                _posizioniSpie.Add(pos);

            _spie.AggiungiNumero(1);

            _ruoteGiocoImpostate.Add(TipoRuota.Tutte);

            for (int ciclo = 1; ciclo <= 12; ciclo++)
                _mesiCiclica.Add(ciclo);
        }

        /// <summary>
        /// The new object first gets the constructor's defaults, but Carica clears each list before
        /// filling it, so those defaults do not pile up with the copied items.
        /// </summary>
        public ParametriMetodo Clone()
        {

            ParametriMetodo clone = new ParametriMetodo();
            using (MemoryStream ms = new MemoryStream())
            {
                // The final true leaves the stream open when the writer is disposed; disposing
                // flushes the writer's buffer into ms before the seek and the read.
                using (StreamWriter sw = new StreamWriter(ms, Encoding.UTF8, 1024, true))
                    Salva(sw);

                // Rewinds so the reader starts at the first line Salva wrote.
                ms.Seek(0, SeekOrigin.Begin);

                using (StreamReader sr = new StreamReader(ms))
                    clone.Carica(sr);
            }

            return clone;
        }

        /// <summary>
        /// Returns true when every field except IdxEstrazioneEnd matches; lists are compared as
        /// contents, so the order of items does not matter.
        /// </summary>
        public bool IsEqual(ParametriMetodo paraMetodo)
        {
            if (_eventoIndiceEstrazione != paraMetodo.EventoIndiceEstrazione)
                return false;

            // Spy numbers are compared through their Key text, not item by item.
            if (_spie.Key != paraMetodo.Spie.Key)
                return false;

            // Equal counts plus each local item being found in the other list: [A, B] equals [B,
            // A], but duplicates are not counted, so [A, A, B] also equals [A, B, B].
            if (_ruoteSpie.Count != paraMetodo.RuoteSpie.Count)
                return false;

            foreach (TipoRuota ruota in _ruoteSpie)
                if (!paraMetodo.RuoteSpie.Contains(ruota))
                    return false;

            if (_posizioniSpie.Count != paraMetodo.PosizioniSpie.Count)
                return false;

            foreach (Posizione pos in _posizioniSpie)
                if (!paraMetodo.PosizioniSpie.Contains(pos))
                    return false;

            if (_minPresSpia != paraMetodo.MinPresSpia)
                return false;

            if (_casi != paraMetodo.Casi)
                return false;

            if (_colpi != paraMetodo.Colpi)
                return false;

            if (_indiceMensile != paraMetodo.IndiceMensile)
                return false;


            if (_ruoteGiocoImpostate.Count != paraMetodo.RuoteGiocoImpostate.Count)
                return false;

            foreach (TipoRuota ruota in _ruoteGiocoImpostate)
                if (!paraMetodo.RuoteGiocoImpostate.Contains(ruota))
                    return false;

            if (_tipoRicercaRuote != paraMetodo.TipoRicercaRuote)
                return false;


            // Months are checked for containment in both directions with no count check, so [1, 2]
            // equals [2, 1, 1].
            foreach (var mese in _mesiCiclica)
                if (!paraMetodo.MesiCiclica.Contains(mese))
                    return false;
            foreach (var mese in paraMetodo.MesiCiclica)
                if (!_mesiCiclica.Contains(mese))
                    return false;


            return true;
        }

        /// <summary>
        /// Serializes both objects with Salva and compares the bytes, so here list order and
        /// IdxEstrazioneEnd both count.
        /// </summary>
        public bool IsEqualOld(ParametriMetodo paraMetodo)
        {
            MemoryStream lhsStream = new MemoryStream();
            MemoryStream rhsStream = new MemoryStream();
            using (StreamWriter swLhs = new StreamWriter(lhsStream, Encoding.UTF8, 1024, true))
                Salva(swLhs);
            using (StreamWriter swRhs = new StreamWriter(rhsStream, Encoding.UTF8, 1024, true))
                paraMetodo.Salva(swRhs);
            lhsStream.Seek(0, SeekOrigin.Begin);
            rhsStream.Seek(0, SeekOrigin.Begin);
            // Outputs of different length cannot match, so the loop below only runs on streams of
            // equal size.
            if (lhsStream.Length != rhsStream.Length)
            {
                return false;
            }
            for (int i = 0; i < lhsStream.Length; i++)
            {
                int lhsByte = lhsStream.ReadByte();
                int rhsByte = rhsStream.ReadByte();

                if (lhsByte.CompareTo(rhsByte) != 0)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Writes one value per line. Each list is written as its count and then its items, with
        /// enums written as their int values. Carica must read in exactly this order.
        /// </summary>
        public void Salva(StreamWriter sw)
        {
            // A bool is written as True or False, which Convert.ToBoolean reads back in Carica.
            sw.WriteLine(_eventoIndiceEstrazione);
            sw.WriteLine(_idxEstrazioneEnd);

            sw.WriteLine(_casi);
            sw.WriteLine(_colpi);
            sw.WriteLine(_indiceMensile);
            // Only the Key text of the spy numbers is stored; Carica rebuilds the object from it
            // through the Numeri string constructor.
            sw.WriteLine(_spie.Key);
            sw.WriteLine(_ruoteSpie.Count.ToString());
            foreach (TipoRuota ruota in _ruoteSpie)
                sw.WriteLine((int)ruota);
            sw.WriteLine(_posizioniSpie.Count.ToString());
            foreach (Posizione pos in _posizioniSpie)
                sw.WriteLine((int)pos);
            sw.WriteLine(_minPresSpia.ToString());
            sw.WriteLine((int)_tipoRicercaRuote);

            sw.WriteLine(_ruoteGiocoImpostate.Count.ToString());
            foreach (TipoRuota ruota in _ruoteGiocoImpostate)
                sw.WriteLine((int)ruota);

            sw.WriteLine(_mesiCiclica.Count.ToString());
            foreach (int mese in _mesiCiclica)
                sw.WriteLine(mese);
        }

        /// <summary>
        /// Reads the lines in the same order Salva writes them. Every number is parsed with
        /// Convert.ToInt16, so each line must hold an integer from -32768 to 32767, otherwise
        /// Convert throws.
        /// </summary>
        public void Carica(StreamReader sr)
        {

            _eventoIndiceEstrazione = Convert.ToBoolean(sr.ReadLine());
            _idxEstrazioneEnd = Convert.ToInt16(sr.ReadLine());

            _casi = Convert.ToInt16(sr.ReadLine());
            _colpi = Convert.ToInt16(sr.ReadLine());
            _indiceMensile = Convert.ToInt16(sr.ReadLine());
            // Replaces the spy object rather than filling the existing one.
            _spie   = new Numeri(sr.ReadLine());

            // Cleared first so items read here replace the current ones instead of being appended
            // to them.
            _ruoteSpie.Clear();
            int quanti = Convert.ToInt16(sr.ReadLine());
            // Runs from 1 to the stored count, so a count of 0 reads no item lines and leaves the
            // list empty.
            for (int i = 1; i <= quanti; i++)
            {
                TipoRuota ruota = (TipoRuota)Convert.ToInt16(sr.ReadLine());
                _ruoteSpie.Add(ruota);
            }

            _posizioniSpie.Clear();
            quanti = Convert.ToInt16(sr.ReadLine());
            for (int i = 1; i <= quanti; i++)
            {
                Posizione pos = (Posizione)Convert.ToInt16(sr.ReadLine());
                _posizioniSpie.Add(pos);
            }

            _minPresSpia = Convert.ToInt16(sr.ReadLine());
            // The enum is cast from the stored int without a check that the value is defined.
            _tipoRicercaRuote = (TipoRicercaRuote)Convert.ToInt16(sr.ReadLine());


            _ruoteGiocoImpostate.Clear();
            quanti = Convert.ToInt16(sr.ReadLine());
            for (int i = 1; i <= quanti; i++)
            {
                TipoRuota ruota = (TipoRuota)Convert.ToInt16(sr.ReadLine());
                _ruoteGiocoImpostate.Add(ruota);
            }

            _mesiCiclica.Clear();
            // With the default twelve months, Salva writes 12 followed by 1 to 12, and this loop
            // reads those twelve lines back.
            quanti = Convert.ToInt16(sr.ReadLine());
            for (int i = 1; i <= quanti; i++)
            {
                int mese = Convert.ToInt16(sr.ReadLine());
                _mesiCiclica.Add(mese);
            }
        }
    }

    /// <summary>
    /// Stake amounts for the five bet kinds ambata, ambo, terno, quaterna and cinquina, each
    /// starting at 0.
    /// </summary>
    public class Puntata
    {
        private double _ambataImp = 0.0;
        private double _amboImp = 0.0;
        private double _ternoImp = 0.0;
        private double _quaternaImp = 0.0;
        private double _cinquinaImp = 0.0;

        public double AmbataImporto
        {
            get { return _ambataImp; }
            set { _ambataImp = value; }
        }
        public double AmboImporto
        {
            get { return _amboImp; }
            set { _amboImp = value; }
        }
        public double TernoImporto
        {
            get { return _ternoImp; }
            set { _ternoImp = value; }
        }
        public double QuaternaImporto
        {
            get { return _quaternaImp; }
            set { _quaternaImp = value; }
        }
        public double CinquinaImporto
        {
            get { return _cinquinaImp; }
            set { _cinquinaImp = value; }
        }

        public Puntata(){}
    }
}

/*
 * Describes one lotto formula that yields a single number. _tipo picks how the number is computed,
 * either a fixed value or one to three extracted numbers read by 1-based position from chosen
 * wheels of a draw taken _estrArretrata draws before the requested index. An optional
 * transformation is then applied, and the target wheels and covered dates are kept alongside.
 * OttieniNumeri computes the number, and Descrizione renders the same formula as text. Salva and
 * Carica write and read the same fields one per line in a fixed order, while Clone and the copy
 * constructor duplicate every field into new lists.
 */
using System.Collections.Generic;
using System.IO;
using LottoLibrary2;
using MSUtilities;
using System;
using Metodi_Evolution.Classi;

namespace Metodi_Evolution
{
  public class Algoritmo
  {
    /// <summary>
    /// Chooses both the branch in OttieniNumeri and the text built in Descrizione; fields that the
    /// chosen type does not read keep their values and are still saved and copied.
    /// </summary>
    private TipoAlgoritmo _tipo;
    private int _fisso1;
    private int _fisso2;
    /// <summary>
    /// Positions are 1-based, because OttieniNumeri reads Valori[position - 1]; a value of 0 or one
    /// past the wheel's count throws when read.
    /// </summary>
    private int _posizioneCalcolo1;
    private TipoRuota _ruotaCalcolo1;
    private int _posizioneCalcolo2;
    private TipoRuota _ruotaCalcolo2;
    private int _posizioneCalcolo3;
    private TipoRuota _ruotaCalcolo3;
    private int _numeroCalcolato;
    private TipoTrasformazione _tipoTrasformazione = TipoTrasformazione.Nessuna;
    private List<TipoRuota> _ruote = new List<TipoRuota>();
    private List<DateTime> _dateCoperte = new List<DateTime>();  // Le date delle estrazioni attivatrici in cui la formula ha prodotto un evento
    private int _estrArretrata = 0;     // Se un numero gioca da qualche estrazione indica quante estrazioni deve tornare indietro per recuperare le estrazioni da valutare

    // Proprietà
    public TipoAlgoritmo Tipo { get => _tipo; set => _tipo = value; }
    public List<TipoRuota> Ruote { get => _ruote; set => _ruote = value; }

    public string Descrizione
    {
      get
      {
        string desc = string.Empty;

        // A _tipo with no case here leaves desc empty, so the text then starts with the lag
        // bracket.
        switch (_tipo)
        {
          case TipoAlgoritmo.NumeroFisso:
            desc = "Fisso: " + _fisso1.ToString();
            break;

          case TipoAlgoritmo.Estratto:
            desc = _posizioneCalcolo1.ToString() + "° di " + _ruotaCalcolo1.GetShortDescription();
            break;

          case TipoAlgoritmo.EstrattoPiuFisso:
            desc = _posizioneCalcolo1.ToString() + "° di " + _ruotaCalcolo1.GetShortDescription() + " + " + _fisso1.ToString();
            break;

          case TipoAlgoritmo.SommaDueEstrattiPiuFisso:
            desc = _posizioneCalcolo1.ToString() + "° di " + _ruotaCalcolo1.GetShortDescription() + " + " + _posizioneCalcolo2.ToString() + "° di " + _ruotaCalcolo2.GetShortDescription() + " + " + _fisso1.ToString();
            break;

          case TipoAlgoritmo.ProdottoDueEstrattiPiuFisso:
            desc = _posizioneCalcolo1.ToString() + "° di " + _ruotaCalcolo1.GetShortDescription() + " * " + _posizioneCalcolo2.ToString() + "° di " + _ruotaCalcolo2.GetShortDescription() + " + " + _fisso1.ToString();
            break;

          case TipoAlgoritmo.SommaTreEstratti:
            desc = _posizioneCalcolo1.ToString() + "° di " + _ruotaCalcolo1.GetShortDescription() + " + " + _posizioneCalcolo2.ToString() + "° di " + _ruotaCalcolo2.GetShortDescription() + " + " + _posizioneCalcolo3.ToString() + "° di " + _ruotaCalcolo3.GetShortDescription();
            break;

          case TipoAlgoritmo.EstrattoPerFisso:
            desc = _posizioneCalcolo1.ToString() + "° di " + _ruotaCalcolo1.GetShortDescription() + " * " + _fisso1.ToString();
            break;

          case TipoAlgoritmo.AbbUnitaDueEstratti:
            desc = _posizioneCalcolo1.ToString() + "° di " + _ruotaCalcolo1.GetShortDescription() + " abb_Un " + _posizioneCalcolo2.ToString() + "° di " + _ruotaCalcolo2.GetShortDescription();
            break;

          case TipoAlgoritmo.SommaDueEstratti:
            desc = _posizioneCalcolo1.ToString() + "° di " + _ruotaCalcolo1.GetShortDescription() + " + " + _posizioneCalcolo2.ToString() + "° di " + _ruotaCalcolo2.GetShortDescription();
            break;
        }

        // A fixed number reads no draw, so only the other types show the lag, e.g. "[2]" when two
        // draws back.
        if (_tipo != TipoAlgoritmo.NumeroFisso)
          desc = desc + " [" + _estrArretrata.ToString() + "]";

        // Wraps the whole formula text, which mirrors OttieniNumeri applying the transformation
        // last.
        switch (_tipoTrasformazione)
        {
          case TipoTrasformazione.Nessuna:
            break;
          case TipoTrasformazione.Diametrale:
            desc = "Diam(" + desc + ")";
            break;
          case TipoTrasformazione.Vertibile:
            desc = "Ver(" + desc + ")";
            break;
          case TipoTrasformazione.Fibonacci:
            desc = "Fib(" + desc + ")";
            break;
          case TipoTrasformazione.Complemento91:
            desc = "Comp91(" + desc + ")";
            break;
          case TipoTrasformazione.NumeriPrimi:
            desc = "Primi(" + desc + ")";
            break;
        }

        // Each wheel is followed by a comma that the Substring below trims; with no wheels that
        // Substring removes the final space of "  -> " instead.
        desc = desc + "  -> ";
        foreach (TipoRuota ruota in _ruote)
          desc = desc + ruota.GetShortDescription() + ",";

        // Togli l'ultima virgola
        desc = desc.Substring(0, desc.Length - 1);

        return desc;
      }
    }

    // Proprietà
    public int PosizioneCalcolo1 { get => _posizioneCalcolo1; set => _posizioneCalcolo1 = value; }
    public TipoRuota RuotaCalcolo1 { get => _ruotaCalcolo1; set => _ruotaCalcolo1 = value; }
    public int Fisso1 { get => _fisso1; set => _fisso1 = value; }
    public int NumeroCalcolato { get => _numeroCalcolato; set => _numeroCalcolato = value; }
    public int PosizioneCalcolo2 { get => _posizioneCalcolo2; set => _posizioneCalcolo2 = value; }
    public TipoRuota RuotaCalcolo2 { get => _ruotaCalcolo2; set => _ruotaCalcolo2 = value; }
    public int Fisso2 { get => _fisso2; set => _fisso2 = value; }
    public int PosizioneCalcolo3 { get => _posizioneCalcolo3; set => _posizioneCalcolo3 = value; }
    public TipoRuota RuotaCalcolo3 { get => _ruotaCalcolo3; set => _ruotaCalcolo3 = value; }
    public List<DateTime> DateCoperte { get => _dateCoperte; set => _dateCoperte = value; }

    public TipoTrasformazione Trasformazione { get => _tipoTrasformazione; set => _tipoTrasformazione = value; }
    /// <summary>
    /// Example: with idxEstrazione 1000 and EstrArretrata 2, OttieniNumeri reads the draw at index
    /// 998; 0 means the draw at the given index itself.
    /// </summary>
    public int EstrArretrata { get => _estrArretrata; set => _estrArretrata = value; }

    /// <summary>
    /// The arithmetic is integer before the result becomes decimal, so 7 covered dates out of 30
    /// give 700 / 30 = 23, not 23.33; casiTotali 0 throws DivideByZeroException.
    /// </summary>
    public decimal Copertura(int casiTotali)
    {
      return _dateCoperte.Count * 100 / casiTotali;
    }

    /// <summary>
    /// Fills fresh lists on the copy, so adding or removing wheels or dates on one object leaves
    /// the other unchanged; a new field must also be added here, in the copy constructor, Salva and
    /// Carica.
    /// </summary>
    public Algoritmo Clone()
    {
      Algoritmo copia = new Algoritmo();

      copia.Tipo = _tipo;
      copia.Fisso1 = _fisso1;
      copia.Fisso2 = _fisso2;
      copia.Ruote.Clear();
      copia.Ruote.AddRange(_ruote);
      copia.PosizioneCalcolo1 = _posizioneCalcolo1;
      copia.RuotaCalcolo1 = _ruotaCalcolo1;
      copia.PosizioneCalcolo2 = _posizioneCalcolo2;
      copia.RuotaCalcolo2 = _ruotaCalcolo2;
      copia.PosizioneCalcolo3 = _posizioneCalcolo3;
      copia.RuotaCalcolo3 = _ruotaCalcolo3;
      copia.NumeroCalcolato = _numeroCalcolato;
      copia.DateCoperte.AddRange(_dateCoperte);
      copia.Trasformazione = _tipoTrasformazione;
      copia.EstrArretrata = _estrArretrata;

      return copia;
    }

    // Costruttori
    public Algoritmo()
    {      
    }

    // Costruttori
    public Algoritmo(Algoritmo algoritmo)
    {
      // Copies the same fields as Clone, with the lists filled element by element so this instance
      // owns its own lists.
      _tipo = algoritmo.Tipo;
      _fisso1 = algoritmo.Fisso1;
      _fisso2 = algoritmo.Fisso2;
      _ruote.Clear();
      _ruote.AddRange(algoritmo.Ruote);
      _posizioneCalcolo1 = algoritmo.PosizioneCalcolo1;
      _ruotaCalcolo1 = algoritmo.RuotaCalcolo1;
      _posizioneCalcolo2 = algoritmo.PosizioneCalcolo2;
      _ruotaCalcolo2 = algoritmo.RuotaCalcolo2;
      _numeroCalcolato = algoritmo.NumeroCalcolato;
      _posizioneCalcolo3 = algoritmo.PosizioneCalcolo3;
      _ruotaCalcolo3 = algoritmo.RuotaCalcolo3;
      _dateCoperte.AddRange(algoritmo.DateCoperte);
      _tipoTrasformazione = algoritmo.Trasformazione;
      _estrArretrata = algoritmo.EstrArretrata;
    }

    /// <summary>
    /// Ritorna i numeri a seconda delle estrazioni storiche
    /// </summary>
    /// <param name="idxEstrazione">Indice della estrazione corrente in base a cui andare a pescare i numeri dalle estrazioni precedenti</param>
    public Numeri OttieniNumeri(int idxEstrazione)
    {
      // Solo in questo punto devi andare a vedere se c'è sfasamento di ruote

      Estrazione estrazione = Statiche.archivio.OttieniEstrazione(idxEstrazione - _estrArretrata);

      EstrazioneRuota ruota = null;
      EstrazioneRuota ruota2 = null;
      EstrazioneRuota ruota3 = null;

      Numeri numeriOrigine = new Numeri();
      // Stays 0 when a needed wheel is not found in the draw or _tipo has no case, and that 0
      // still goes through the transformation and is returned.
      int valore = 0;

      switch (_tipo)
      {
        case TipoAlgoritmo.NumeroFisso:
          valore = _fisso1;
          break;

        case TipoAlgoritmo.Estratto:
          ruota = estrazione.OttieniEstrazioneRuota(_ruotaCalcolo1);
          if (ruota != null)
            valore = ruota.Numeri.Valori[_posizioneCalcolo1 - 1];
          break;

        case TipoAlgoritmo.EstrattoPiuFisso:
          ruota = estrazione.OttieniEstrazioneRuota(_ruotaCalcolo1);
          if (ruota != null)
            valore = Utility.Somma90(ruota.Numeri.Valori[_posizioneCalcolo1 - 1], _fisso1);
          break;

        case TipoAlgoritmo.SommaDueEstrattiPiuFisso:
          ruota = estrazione.OttieniEstrazioneRuota(_ruotaCalcolo1);
          ruota2 = estrazione.OttieniEstrazioneRuota(_ruotaCalcolo2);
          if (ruota != null && ruota2 != null)
          {
            valore = Utility.Somma90(ruota.Numeri.Valori[_posizioneCalcolo1 - 1], _fisso1);
            // Adds the first extracted number to the fixed one, then adds the second extracted
            // number to that result, both through Somma90.
            valore = Utility.Somma90(ruota2.Numeri.Valori[_posizioneCalcolo2 - 1], valore);
          }
          break;

        case TipoAlgoritmo.ProdottoDueEstrattiPiuFisso:
          ruota = estrazione.OttieniEstrazioneRuota(_ruotaCalcolo1);
          ruota2 = estrazione.OttieniEstrazioneRuota(_ruotaCalcolo2);
          if (ruota != null && ruota2 != null)
          {
            int n1 = ruota.Numeri.Valori[_posizioneCalcolo1 - 1];
            int n2 = ruota2.Numeri.Valori[_posizioneCalcolo2 - 1];

            // Prima fai la moltiplazione tra i due poi somma e infine al risultato somma il fisso90
            valore = n1 * n2 + _fisso1;
            // Brings the sum back into 1..90 by repeated subtraction, e.g. 12 * 9 + 5 = 113 → 23,
            // and 45 * 4 = 180 → 90.
            while (valore > 90)
              valore -= 90;
          }
          break;

        case TipoAlgoritmo.SommaTreEstratti:
          ruota = estrazione.OttieniEstrazioneRuota(_ruotaCalcolo1);
          ruota2 = estrazione.OttieniEstrazioneRuota(_ruotaCalcolo2);
          ruota3 = estrazione.OttieniEstrazioneRuota(_ruotaCalcolo3);
          if (ruota != null && ruota2 != null && ruota3 != null)
          {
            int n1 = ruota.Numeri.Valori[_posizioneCalcolo1 - 1];
            int n2 = ruota2.Numeri.Valori[_posizioneCalcolo2 - 1];
            int n3 = ruota3.Numeri.Valori[_posizioneCalcolo3 - 1];

            valore = n1 + n2 + n3;
            // Example: 80 + 70 + 60 = 210 → 120 → 30; a total that is already 90 or less is kept
            // as is.
            while (valore > 90)
              valore -= 90;
          }
          break;

        case TipoAlgoritmo.EstrattoPerFisso:
          ruota = estrazione.OttieniEstrazioneRuota(_ruotaCalcolo1);
          if (ruota != null)
          {
            valore = ruota.Numeri.Valori[_posizioneCalcolo1 - 1] * _fisso1;
            // Example: 47 * 3 = 141 → 51; a fixed value of 0 leaves valore at 0, since the loop
            // does not run.
            while (valore > 90)
              valore -= 90;
          }
          break;

        case TipoAlgoritmo.AbbUnitaDueEstratti:
          ruota = estrazione.OttieniEstrazioneRuota(_ruotaCalcolo1);
          ruota2 = estrazione.OttieniEstrazioneRuota(_ruotaCalcolo2);
          if (ruota != null && ruota2 != null)
          {
            valore = StaticheMetodo.CalcolaAbbinato(ruota.Numeri.Valori[_posizioneCalcolo1 - 1], ruota2.Numeri.Valori[_posizioneCalcolo2 - 1]);
          }
          break;

        case TipoAlgoritmo.SommaDueEstratti:
          ruota = estrazione.OttieniEstrazioneRuota(_ruotaCalcolo1);
          ruota2 = estrazione.OttieniEstrazioneRuota(_ruotaCalcolo2);
          if (ruota != null && ruota2 != null)
          {
            valore = Utility.Somma90(ruota.Numeri.Valori[_posizioneCalcolo1 - 1], ruota2.Numeri.Valori[_posizioneCalcolo2 - 1]);
          }
          break;
      }

      // Runs on every result, including a 0 left by a missing wheel.
      switch (_tipoTrasformazione)
      {
        case TipoTrasformazione.Nessuna:
          break;

        case TipoTrasformazione.Diametrale:
          valore = Utility.Diametrale(valore);
          break;

        case TipoTrasformazione.Vertibile:
          valore = Utility.Vertibile(valore);
          break;

        case TipoTrasformazione.Fibonacci:
          valore = Utility.FibonacciMod90(valore);
          break;

        case TipoTrasformazione.Complemento91:
          valore = Utility.Complemento91(valore);
          break;

        case TipoTrasformazione.NumeriPrimi:
          valore = Utility.PrimiMod90(valore);
          break;
      }

      // The returned Numeri always holds exactly one value, which Giocata reads as Valori[0].
      numeriOrigine.Valori.Add(valore);

      return numeriOrigine;
    }

    public void Salva(StreamWriter sw)
    {
      // Line order is the file format: type, transformation, wheel count and wheels, the two fixed
      // values, three positions, three calculation wheels, dates, lag; Carica reads back in this
      // exact order.
      sw.WriteLine(((int)_tipo).ToString());
      sw.WriteLine(((int)_tipoTrasformazione).ToString());
      sw.WriteLine(_ruote.Count.ToString());
      foreach (TipoRuota ruota in _ruote)
        sw.WriteLine(((int)ruota).ToString());
      sw.WriteLine(_fisso1.ToString());
      sw.WriteLine(_fisso2.ToString());
      sw.WriteLine(_posizioneCalcolo1.ToString());
      sw.WriteLine(_posizioneCalcolo2.ToString());
      sw.WriteLine(_posizioneCalcolo3.ToString());
      sw.WriteLine(((int)_ruotaCalcolo1).ToString());
      sw.WriteLine(((int)_ruotaCalcolo2).ToString());
      sw.WriteLine(((int)_ruotaCalcolo3).ToString());

      // Dates use the current culture's short date format joined by ';', and Carica parses them
      // with the current culture again.
      string data = "";
      foreach (DateTime date in _dateCoperte)
        data = data + date.ToShortDateString() + ";";

      //Togli l'ultimo ; (una formula senza date coperte scrive una riga vuota)
      if (data.Length > 0)
        data = data.Substring(0, data.Length - 1);

      sw.WriteLine(data);
      sw.WriteLine(_estrArretrata);
    }

    public void Carica(StreamReader sr)
    {
      // Each numeric line goes through Convert.ToInt16, so text that is not a number throws
      // FormatException and values beyond the short range throw OverflowException.
      _tipo = (TipoAlgoritmo)Convert.ToInt16(sr.ReadLine());
      _tipoTrasformazione = (TipoTrasformazione)Convert.ToInt16(sr.ReadLine());
      // Sets how many following lines are read as wheels; 0 or a negative count reads none.
      int quanteRuoteCalcolo = Convert.ToInt16(sr.ReadLine());
      // Clearing first lets Carica reload an existing instance without keeping wheels or dates
      // from before.
      _ruote.Clear();
      for (int i = 1; i <= quanteRuoteCalcolo; i++)
      {
        TipoRuota ruotaRead = (TipoRuota)Convert.ToInt16(sr.ReadLine());
        _ruote.Add(ruotaRead);
      }
      _fisso1 = Convert.ToInt16(sr.ReadLine());
      _fisso2 = Convert.ToInt16(sr.ReadLine());
      _posizioneCalcolo1 = Convert.ToInt16(sr.ReadLine());
      _posizioneCalcolo2 = Convert.ToInt16(sr.ReadLine());
      _posizioneCalcolo3 = Convert.ToInt16(sr.ReadLine());
      _ruotaCalcolo1 = (TipoRuota)Convert.ToInt16(sr.ReadLine());
      _ruotaCalcolo2 = (TipoRuota)Convert.ToInt16(sr.ReadLine());
      _ruotaCalcolo3 = (TipoRuota)Convert.ToInt16(sr.ReadLine());

      // If the stream has already ended, ReadLine returns null and the Split below throws.
      string dateLette = sr.ReadLine();
      _dateCoperte.Clear();
      string[] date = dateLette.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
      foreach (string data in date)
      {
        // Every piece between semicolons must parse as a date. An empty line, written for a
        // formula with no covered dates, gives no pieces.
        DateTime d = Convert.ToDateTime(data);
        _dateCoperte.Add(d);
      }

      _estrArretrata = Convert.ToInt16(sr.ReadLine());
    }
  }
}

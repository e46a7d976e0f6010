/*
 * Builds a play from up to five formulas: one for the ambata and one each for the ambo, terno,
 * quaterna and cinquina partners. Each formula gives one number, and they are collected in that
 * fixed order. GetNext moves any repeated number forward, so the collected numbers are all
 * distinct.
 */
using System.Collections.Generic;
using LottoLibrary2;

namespace Metodi_Evolution
{
  public class Giocata
  {
    public ElementoMetodo ambata;
    public ElementoMetodo abbAmbo;
    public ElementoMetodo abbTerno;
    public ElementoMetodo abbQuaterna;
    public ElementoMetodo abbCinquina;

    public string Descrizione
    {
      get
      {
        string desc = "";
        if (ambata != null)
          desc += "Ambata : " + ambata.algoritmo.Descrizione + ";  ";
        if (abbAmbo != null)
          desc += " Abb. per ambo: " + abbAmbo.algoritmo.Descrizione + ";  ";
        if (abbTerno != null)
          desc += " Abb. per terno: " + abbTerno.algoritmo.Descrizione + ";  ";
        if (abbQuaterna != null)
          desc += " Abb. per quaterna: " + abbQuaterna.algoritmo.Descrizione + ";  ";
        if (abbCinquina != null)
          desc += " Abb. per cinquina: " + abbCinquina.algoritmo.Descrizione + ";  ";

        return desc;
      }
    }

    /// <summary>
    /// Every formula is evaluated at the same absolute index of the reference draw; if ambata is
    /// null, the first partner's number becomes the first value.
    /// </summary>
    public Numeri OttieniNumeri(Estrazione estrazioneRiferimento)
    {
      Numeri res = new Numeri();

      if (ambata != null)
        res.Valori.Add(ambata.algoritmo.OttieniNumeri(estrazioneRiferimento.IndiceAssoluto).Valori[0]);

      if (abbAmbo != null)
        res.Valori.Add(GetNext(abbAmbo.algoritmo.OttieniNumeri(estrazioneRiferimento.IndiceAssoluto).Valori[0], res));

      if (abbTerno != null)
        res.Valori.Add(GetNext(abbTerno.algoritmo.OttieniNumeri(estrazioneRiferimento.IndiceAssoluto).Valori[0], res));

      if (abbQuaterna != null)
        res.Valori.Add(GetNext(abbQuaterna.algoritmo.OttieniNumeri(estrazioneRiferimento.IndiceAssoluto).Valori[0], res));

      if (abbCinquina != null)
        res.Valori.Add(GetNext(abbCinquina.algoritmo.OttieniNumeri(estrazioneRiferimento.IndiceAssoluto).Valori[0], res));

      return res;
    }

    /// <summary>
    /// Steps upward from numero and wraps 90 to 1 until it finds a value not yet present, e.g. 90
    /// with 90 and 1 present gives 91 → 1 → 2.
    /// </summary>
    public int GetNext(int numero, Numeri giaPresenti)
    {
      int res = numero;

      while (giaPresenti.Valori.Contains(res))
      {
        res++;
        if (res > 90)
          res -= 90;
      }
      return res;
    }

    public Dictionary<Estrazione, AnalisiSortite> analisiSortite = new Dictionary<Estrazione, AnalisiSortite>();

    public Giocata() { }
  }
}

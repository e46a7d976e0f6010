/*
 * Holds one method's results: a text summary, five counters per win class, five matching counters
 * with the "Lung" suffix, and draws split into total, winning, in-play and losing lists.
 */
using System.Collections.Generic;
using LottoLibrary2;

namespace Metodi_Evolution
{
  public class StatisticaMetodo
  {
    public string testoStatistica = "";

    public int ambate = 0;
    public int ambi = 0;
    public int terni = 0;
    public int quaterne = 0;
    public int cinquine = 0;

    public int ambateVinteLung = 0;
    public int ambiVintiLung = 0;
    public int terniVintiLung = 0;
    public int quaterneVinteLung = 0;
    public int cinquineVinteLung = 0;

    public List<Estrazione> estrazioniTotali = new List<Estrazione>();
    public List<Estrazione> estrazioniVincenti = new List<Estrazione>();
    public List<Estrazione> estrazioniInGioco = new List<Estrazione>();
    public List<Estrazione> estrazioniPerdenti = new List<Estrazione>();
  }
}

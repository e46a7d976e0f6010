/*
 * Maps string keys to per-key statistics: a frequency, dates of presence, integer presences and
 * the wheels involved.
 */
using System;
using System.Collections.Generic;
using LottoLibrary2;

namespace Metodi_Evolution
{
  public class StatisticaChiave
  {
    public ushort frequenza;
    public List<DateTime> presenze = new List<DateTime>();
    public List<int> nuovePresenze = new List<int>();
    public List<TipoRuota> ruote = new List<TipoRuota>();
  }

  public class StatisticaAlgoritmo
  {
    public Dictionary<string, StatisticaChiave> datiChiavi = new Dictionary<string, StatisticaChiave>();
  }
}

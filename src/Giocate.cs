/*
 * Groups plays into lists keyed by the combination type.
 */
using System.Collections.Generic;
using LottoLibrary2;
using MSUtilities;

namespace Metodi_Evolution
{
  public class Giocate
  {
    public Dictionary<TipoCombinazione, List<Giocata>> Items = new Dictionary<TipoCombinazione, List<Giocata>>();
  }
}

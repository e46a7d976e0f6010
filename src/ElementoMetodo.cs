using LottoLibrary2;
using MSUtilities;
using System.Collections.Generic;
using System.IO;
using System;

namespace Metodi_Evolution
{
  /// <summary>
  /// One element of a method: an identifier, its formula, and the GUIDs of elements it is paired
  /// with.
  /// </summary>
  public class ElementoMetodo
  {
    public string guid;
    public Algoritmo algoritmo = new Algoritmo();
    public bool used = false;  // Uso successivo Metodi Giocati
    public List<string> abbinatoAGUID = new List<string>();  // GUID di un'altro metodo a cui questo è abbinato

    public ElementoMetodo()
    {
      // A fresh GUID for every new instance. Carica overwrites it with the saved one.
      guid = Guid.NewGuid().ToString();
    }

    /// <summary>
    /// Salva
    /// </summary>
    public void Salva(StreamWriter sw)
    {
      // Layout: GUID, count of paired GUIDs, each paired GUID, then the formula lines. Carica
      // reads the same order.
      sw.WriteLine(guid);
      sw.WriteLine(abbinatoAGUID.Count.ToString());
      foreach (string abbinato in abbinatoAGUID)
      {
        sw.WriteLine(abbinato);
      }
      algoritmo.Salva(sw);
    }

    /// <summary>
    /// Carica
    /// </summary>
    public void Carica(StreamReader sr)
    {
      guid = sr.ReadLine();
      int elementiAssociati = Convert.ToInt16(sr.ReadLine());

      // E poi carica i singoli elementi
      for (int elem = 1; elem <= elementiAssociati; elem++)
      {
        abbinatoAGUID.Add(sr.ReadLine());
      }

      // The formula is always replaced by a freshly loaded instance.
      algoritmo = new Algoritmo();
      algoritmo.Carica(sr);
    }
  }
}

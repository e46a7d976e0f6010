// Stand-in della libreria LottoLibrary2 del produttore, che nessun registro fornisce: solo i membri
// che il programma chiama, scritti a partire dai suoi usi.
using System.ComponentModel;
using MSUtilities;

namespace LottoLibrary2
{
    public enum TipoRuota
    {
        [Description("Bari"), ShortDescription("BA")] Bari = 1,
        [Description("Cagliari"), ShortDescription("CA")] Cagliari = 2,
        [Description("Firenze"), ShortDescription("FI")] Firenze = 3,
        [Description("Genova"), ShortDescription("GE")] Genova = 4,
        [Description("Milano"), ShortDescription("MI")] Milano = 5,
        [Description("Napoli"), ShortDescription("NA")] Napoli = 6,
        [Description("Palermo"), ShortDescription("PA")] Palermo = 7,
        [Description("Roma"), ShortDescription("RM")] Roma = 8,
        [Description("Torino"), ShortDescription("TO")] Torino = 9,
        [Description("Venezia"), ShortDescription("VE")] Venezia = 10,
        [Description("Nazionale"), ShortDescription("NZ")] Nazionale = 11,
        [Description("Tutte"), ShortDescription("TT")] Tutte = 12
    }

    /// <summary>
    /// Sorte cercata; il valore è quanti numeri devono uscire. Nessuna non è una sorte giocabile.
    /// </summary>
    public enum TipoCombinazione
    {
        [Description("Nessuna")] Nessuna = -1,
        [Description("Ambata")] Ambata = 1,
        [Description("Ambo")] Ambo = 2,
        [Description("Terno")] Terno = 3,
        [Description("Quaterna")] Quaterna = 4,
        [Description("Cinquina")] Cinquina = 5
    }

    /// <summary>
    /// I cinque posti dell'estrazione di una ruota.
    /// </summary>
    public enum Posizione
    {
        [Description("1° estratto")] Primo = 1,
        [Description("2° estratto")] Secondo = 2,
        [Description("3° estratto")] Terzo = 3,
        [Description("4° estratto")] Quarto = 4,
        [Description("5° estratto")] Quinto = 5
    }

    public enum TipoRicercaRuote
    {
        [Description("Selezione")] Selezione = 0
    }
}

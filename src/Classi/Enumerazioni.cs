using System.ComponentModel;

namespace Metodi_Evolution.Classi
{
    /// <summary>
    /// Il tipo di formula con cui un algoritmo ricava il suo numero.
    /// </summary>
    public enum TipoAlgoritmo
    {
        [Description("Numero fisso")] NumeroFisso = 0,
        [Description("Estratto")] Estratto = 1,
        [Description("Estratto + fisso")] EstrattoPiuFisso = 2,
        [Description("Somma di due estratti + fisso")] SommaDueEstrattiPiuFisso = 3,
        [Description("Prodotto di due estratti + fisso")] ProdottoDueEstrattiPiuFisso = 4,
        [Description("Somma di tre estratti")] SommaTreEstratti = 5,
        [Description("Estratto * fisso")] EstrattoPerFisso = 6,
        [Description("Abbinamento unità di due estratti")] AbbUnitaDueEstratti = 7,
        [Description("Somma di due estratti")] SommaDueEstratti = 8
    }

    /// <summary>
    /// La trasformazione applicata al numero ricavato dalla formula.
    /// </summary>
    public enum TipoTrasformazione
    {
        [Description("Nessuna")] Nessuna = 0,
        [Description("Diametrale")] Diametrale = 1,
        [Description("Vertibile")] Vertibile = 2,
        [Description("Fibonacci")] Fibonacci = 3,
        [Description("Complemento a 91")] Complemento91 = 4,
        [Description("Numeri primi")] NumeriPrimi = 5
    }
}

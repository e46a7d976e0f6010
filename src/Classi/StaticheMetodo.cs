namespace Metodi_Evolution.Classi
{
    public static class StaticheMetodo
    {
        /// <summary>
        /// Abbinamento delle unità: le decine sono l'unità di a, le unità quella di b, in 1-90 (0 dà
        /// 90, oltre 90 si toglie 90). Per esempio 23 e 47 danno 37, 30 e 40 danno 90.
        /// </summary>
        public static int CalcolaAbbinato(int a, int b)
        {
            int abbinato = (a % 10) * 10 + b % 10;
            if (abbinato == 0)
                return 90;
            return abbinato > 90 ? abbinato - 90 : abbinato;
        }
    }
}

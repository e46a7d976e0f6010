using System.Drawing;

namespace Metodi_Evolution.Properties
{
    /// <summary>
    /// Le immagini dei pulsanti. La grafica originale manca: ognuna è un segnaposto vuoto 16x16.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap gear { get { return Segnaposto(); } }
        internal static Bitmap statistica_16x16 { get { return Segnaposto(); } }
        internal static Bitmap abort { get { return Segnaposto(); } }
        internal static Bitmap del { get { return Segnaposto(); } }
        internal static Bitmap add { get { return Segnaposto(); } }
        internal static Bitmap check { get { return Segnaposto(); } }

        private static Bitmap Segnaposto()
        {
            return new Bitmap(16, 16);
        }
    }
}

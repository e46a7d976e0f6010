using System.Windows.Forms;
using LottoLibrary2;

namespace Metodi_Evolution
{
    /// <summary>
    /// Oggetti condivisi da tutto il programma: l'archivio delle estrazioni e le finestre dei file dei
    /// metodi.
    /// </summary>
    public static class Statiche
    {
        private const string FiltroMetodi = "Metodi (*.met)|*.met";

        public static Archivio archivio;
        public static SaveFileDialog saveMethodDialog = new SaveFileDialog() { Filter = FiltroMetodi };
        public static OpenFileDialog openMethodDialog = new OpenFileDialog() { Filter = FiltroMetodi };
    }
}

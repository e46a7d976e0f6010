// Stand-in della libreria LottoLibrary2 del produttore, che nessun registro fornisce: solo i membri
// che il programma chiama, scritti a partire dai suoi usi.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LottoLibrary2.UserControls
{
    /// <summary>
    /// Sceglie un'estrazione dell'archivio per indice e ne mostra la data.
    /// </summary>
    public class UCEstrazione : UserControl
    {
        private readonly NumericUpDown _indice = new NumericUpDown();
        private readonly Label _data = new Label();
        private readonly ToolTip _tip = new ToolTip();
        private Archivio _archivio;

        public UCEstrazione()
        {
            _indice.Location = new Point(0, 0);
            _indice.Width = 50;
            _data.Location = new Point(52, 3);
            _data.AutoSize = true;
            _data.Font = new Font(Font.FontFamily, 8F);
            _indice.ValueChanged += (s, e) => MostraData();
            Controls.Add(_indice);
            Controls.Add(_data);
        }

        public int IndiceEstrazione
        {
            get { return (int)_indice.Value; }
        }

        public void Inizializza(Archivio archivio, int indice, string didascalia)
        {
            _archivio = archivio;
            _indice.Minimum = 1;
            _indice.Maximum = Math.Max(1, archivio.NumeroEstrazioni);
            _indice.Value = Math.Max(_indice.Minimum, Math.Min(_indice.Maximum, indice));
            if (!string.IsNullOrEmpty(didascalia))
                _tip.SetToolTip(_indice, didascalia);
            MostraData();
        }

        private void MostraData()
        {
            Estrazione e = _archivio == null ? null : _archivio.OttieniEstrazione(IndiceEstrazione);
            _data.Text = e == null ? "" : e.Data.ToShortDateString();
        }
    }
}

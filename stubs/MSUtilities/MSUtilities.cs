// Stand-in della libreria MSUtilities del produttore, che nessun registro fornisce: solo i membri
// che il programma chiama, scritti a partire dai suoi usi.
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace MSUtilities
{
    /// <summary>
    /// Descrizione breve di un membro di enum (per esempio la sigla di una ruota).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ShortDescriptionAttribute : Attribute
    {
        public string Testo { get; private set; }

        public ShortDescriptionAttribute(string testo)
        {
            Testo = testo;
        }
    }

    public static class EnumUtils
    {
        /// <summary>
        /// Il testo di [Description] del membro, o il suo nome se non ne ha.
        /// </summary>
        public static string GetDescription(Enum valore)
        {
            DescriptionAttribute attr = Attributo<DescriptionAttribute>(valore);
            return attr != null ? attr.Description : valore.ToString();
        }

        /// <summary>
        /// Il testo di [ShortDescription] del membro, altrimenti la sua descrizione.
        /// </summary>
        public static string GetShortDescription(this Enum valore)
        {
            ShortDescriptionAttribute attr = Attributo<ShortDescriptionAttribute>(valore);
            return attr != null ? attr.Testo : GetDescription(valore);
        }

        private static T Attributo<T>(Enum valore) where T : Attribute
        {
            FieldInfo campo = valore.GetType().GetField(valore.ToString());
            return campo == null ? null : campo.GetCustomAttribute<T>();
        }
    }

    /// <summary>
    /// Un membro di enum in una lista: mostra la descrizione e tiene il valore intero.
    /// </summary>
    public class StringValuePair
    {
        public string String { get; private set; }
        public int Value { get; private set; }

        public StringValuePair(string testo, int valore)
        {
            String = testo;
            Value = valore;
        }

        public override string ToString()
        {
            return String;
        }
    }

    public static class Others
    {
        /// <summary>
        /// Riempie la combo con un StringValuePair per membro dell'enum, nell'ordine di dichiarazione;
        /// se selezionato non è null, lo seleziona.
        /// </summary>
        public static void LoadComboFromEnum(Type tipoEnum, ComboBox combo, Enum selezionato)
        {
            combo.Items.Clear();
            foreach (FieldInfo campo in tipoEnum.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                Enum valore = (Enum)campo.GetValue(null);
                combo.Items.Add(new StringValuePair(EnumUtils.GetDescription(valore), Convert.ToInt32(valore)));
            }
            if (selezionato != null)
                combo.Text = EnumUtils.GetDescription(selezionato);
        }
    }
}

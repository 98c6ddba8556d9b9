using System;
using System.Windows.Forms;

namespace EKPlan5
{
	/// <summary>
	/// Die Einheiten der Einkäufe; sie kommen aus keiner Datei.
	/// </summary>
	public class EinheitenListe
	{
		private string[] m_Einheiten={"Stück","g","kg","ml","l","Packung","Dose","Flasche"};
		public void fillComboBox(ComboBox cb)
		{
			cb.Items.Clear();
			cb.Items.AddRange(m_Einheiten);
		}
		public string this[int idx]
		{
			get { return m_Einheiten[idx]; }
		}
	}
}

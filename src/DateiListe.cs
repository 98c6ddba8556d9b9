using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace EKPlan5
{
	/// <summary>
	/// Liste, die in einer Textdatei im Programmordner steht, ein Eintrag je Zeile.
	/// </summary>
	public abstract class DateiListe<T>
	{
		protected List<T> m_Liste=new List<T>();
		private string m_Datei;
		protected DateiListe(string path,string datei)
		{
			// Datei lesen; fehlt sie, bleibt die Liste leer
			m_Datei=Path.Combine(path,datei);
			if (File.Exists(m_Datei))
			{
				foreach (string zeile in File.ReadAllLines(m_Datei))
					m_Liste.Add(this.lesen(zeile));
			}
		}
		protected abstract T lesen(string zeile);
		protected abstract string schreiben(T eintrag);

		public void save()
		{
			File.WriteAllLines(m_Datei,m_Liste.ConvertAll(this.schreiben));
		}
		public T this[int idx]
		{
			get { return m_Liste[idx]; }
		}
		public int length()
		{
			return m_Liste.Count;
		}
		public virtual void addItem(T eintrag)
		{
			m_Liste.Add(eintrag);
		}
		public void changeItem(T eintrag,int idx)
		{
			// ohne Auswahl (-1) bleibt alles, wie es ist
			if (idx > -1 && idx < m_Liste.Count)
				m_Liste[idx]=eintrag;
		}
		public void removeItem(int idx)
		{
			if (idx > -1 && idx < m_Liste.Count)
				m_Liste.RemoveAt(idx);
		}
		public void fillListBox(ListBox lb)
		{
			fill(lb.Items,m_Liste);
		}
		public void fillComboBox(ComboBox cb)
		{
			fill(cb.Items,m_Liste);
		}
		protected static void fill(IList items,IEnumerable eintraege)
		{
			// ersetzt die Einträge, die Auswahl bleibt leer
			items.Clear();
			foreach (object eintrag in eintraege)
				items.Add(eintrag);
		}
	}
}

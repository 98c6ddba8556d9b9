using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EKPlan5
{
	/// <summary>
	/// Ein Laden mit der Reihenfolge der Gruppen (Indizes in der GruppenListe), in der man ihn durchläuft.
	/// </summary>
	public class Laden
	{
		public static Einkaufsplan Parent;
		private string m_Name;
		private List<int> m_Gruppen=new List<int>();
		public Laden(string zeile)
		{
			// Zeile aus Laden.txt: Name, dann die Gruppen, durch Tabulator getrennt; ein neuer Laden hat nur den Namen
			string[] teile=zeile.Split('\t');
			m_Name=teile[0];
			for (int i=1; i < teile.Length; i++)
				m_Gruppen.Add(int.Parse(teile[i]));
		}
		public string zeile()
		{
			string zeile=m_Name;
			foreach (int g in m_Gruppen)
				zeile+="\t" + g;
			return zeile;
		}
		public override string ToString()
		{
			return m_Name;
		}
		public void validate()
		{
			// Gruppen, die es nicht mehr gibt, fallen heraus
			m_Gruppen.RemoveAll(g => g >= Parent.AlleGruppen.length());
		}
		public void removeGruppe(int gruppe)
		{
			// Gruppe wird entfernt: sie fällt heraus, spätere Gruppen rücken eine vor
			m_Gruppen=m_Gruppen.Where(g => g!=gruppe).Select(g => g > gruppe ? g-1 : g).ToList();
		}
		public void fillListBoxes(ListBox sortiert,ListBox alle)
		{
			this.validate();
			sortiert.Items.Clear();
			foreach (int g in m_Gruppen)
				sortiert.Items.Add(Parent.AlleGruppen[g]);
			Parent.AlleGruppen.fillListBox(alle);
		}
		public void add(int gruppe)
		{
			m_Gruppen.Add(gruppe);
		}
		public void insert(int pos,int gruppe)
		{
			// ohne Auswahl (-1) oben einfügen
			m_Gruppen.Insert(Math.Max(pos,0),gruppe);
		}
		public void remove(int pos)
		{
			m_Gruppen.RemoveAt(pos);
		}
		public int up(int pos)
		{
			return this.swap(pos,pos-1);
		}
		public int down(int pos)
		{
			if (pos+1 < m_Gruppen.Count)
				return this.swap(pos,pos+1);
			return pos;
		}
		private int swap(int pos,int neu)
		{
			int g=m_Gruppen[pos];
			m_Gruppen[pos]=m_Gruppen[neu];
			m_Gruppen[neu]=g;
			return neu;
		}
		public static int platz(Laden laden,int gruppe)
		{
			// Platz der Gruppe beim Einkaufen: ohne Laden die Gruppennummer,
			// Gruppen, die der Laden nicht führt, nach allen seinen
			if (laden==null)
				return gruppe;
			int pos=laden.m_Gruppen.IndexOf(gruppe);
			return pos < 0 ? laden.m_Gruppen.Count : pos;
		}
	}
}

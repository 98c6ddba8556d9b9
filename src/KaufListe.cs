using System;
using System.Linq;
using System.Windows.Forms;

namespace EKPlan5
{
	/// <summary>
	/// Die Einkaufsliste, je Zeile Anzahl, Ware, Einheit und gekauft durch Tabulator getrennt in Einkauf.txt.
	/// </summary>
	public class KaufListe : DateiListe<Kaufding>
	{
		public KaufListe(string path) : base(path,"Einkauf.txt")
		{
			this.numerate();
		}
		protected override Kaufding lesen(string zeile)
		{
			string[] teile=zeile.Split('\t');
			Kaufding kauf=new Kaufding(int.Parse(teile[0]),int.Parse(teile[1]),int.Parse(teile[2]));
			kauf.gekauft=bool.Parse(teile[3]);
			return kauf;
		}
		protected override string schreiben(Kaufding kauf)
		{
			return kauf.Anzahl + "\t" + kauf.Was + "\t" + kauf.Einheit + "\t" + kauf.gekauft;
		}
		private void numerate()
		{
			// Index ist immer die Stelle in der Liste
			for (int i=0; i < m_Liste.Count; i++)
				m_Liste[i].Index=i;
		}
		public void fillListBox(ListBox lb,int mode)
		{
			// mode 1: nur die fehlenden, sonst alle
			fill(lb.Items,mode==1 ? m_Liste.Where(kauf => !kauf.gekauft) : m_Liste);
		}
		public override void addItem(Kaufding kauf)
		{
			kauf.Index=m_Liste.Count;
			base.addItem(kauf);
		}
		public void remove(int idx)
		{
			this.removeItem(idx);
			this.numerate();
		}
		public void remove()
		{
			// gekaufte löschen
			m_Liste.RemoveAll(kauf => kauf.gekauft);
			this.numerate();
		}
		public void clear()
		{
			m_Liste.Clear();
		}
		public void sort()
		{
			// Nach der Gruppenfolge des aktuellen Ladens; gleicher Platz behält die Reihenfolge
			m_Liste=m_Liste.OrderBy(kauf => Laden.platz(Kaufding.AktuellerLaden,Kaufding.Parent.AlleWaren[kauf.Was].Gruppe)).ToList();
			this.numerate();
		}
	}
}

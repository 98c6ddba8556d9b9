using System;

namespace EKPlan5
{
	/// <summary>
	/// Die Warengruppen, ein Name je Zeile in Gruppen.txt.
	/// </summary>
	public class GruppenListe : DateiListe<string>
	{
		public GruppenListe(string path) : base(path,"Gruppen.txt")
		{
		}
		protected override string lesen(string zeile)
		{
			return zeile;
		}
		protected override string schreiben(string name)
		{
			return name;
		}
		public void removeOne(int idx)
		{
			this.removeItem(idx);
		}
		public int indexOf(string name)
		{
			return m_Liste.IndexOf(name);
		}
	}
}

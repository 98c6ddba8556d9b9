using System;

namespace EKPlan5
{
	/// <summary>
	/// Die Läden, je Zeile Name und Gruppenfolge durch Tabulator getrennt in Laden.txt.
	/// </summary>
	public class LadenListe : DateiListe<Laden>
	{
		public LadenListe(string path) : base(path,"Laden.txt")
		{
		}
		protected override Laden lesen(string zeile)
		{
			return new Laden(zeile);
		}
		protected override string schreiben(Laden laden)
		{
			return laden.zeile();
		}
		public void addItem(string name)
		{
			this.addItem(new Laden(name));
		}
		public void validate()
		{
			foreach (Laden laden in m_Liste)
				laden.validate();
		}
		public void removeGruppe(int gruppe)
		{
			foreach (Laden laden in m_Liste)
				laden.removeGruppe(gruppe);
		}
	}
}

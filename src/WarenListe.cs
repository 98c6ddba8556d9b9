using System;
using System.Linq;

namespace EKPlan5
{
	/// <summary>
	/// Die Waren, je Zeile Name und Gruppe durch Tabulator getrennt in Waren.txt.
	/// </summary>
	public class WarenListe : DateiListe<Ware>
	{
		public WarenListe(string path) : base(path,"Waren.txt")
		{
		}
		protected override Ware lesen(string zeile)
		{
			string[] teile=zeile.Split('\t');
			return new Ware(teile[0],int.Parse(teile[1]));
		}
		protected override string schreiben(Ware ware)
		{
			return ware.Name + "\t" + ware.Gruppe;
		}
		public int countGruppe(int g)
		{
			return m_Liste.Count(ware => ware.Gruppe==g);
		}
		public void markAndMove(int g)
		{
			// Gruppe g wird entfernt: ihre Waren werden mit '*' markiert und verlieren die Gruppe,
			// die Waren späterer Gruppen rücken eine Gruppe vor
			foreach (Ware ware in m_Liste)
			{
				if (ware.Gruppe==g)
				{
					ware.Name="*" + ware.Name;
					ware.Gruppe=-1;
				}
				else if (ware.Gruppe > g)
					ware.Gruppe--;
			}
		}
		public void sort()
		{
			// Nach der Gruppenfolge des aktuellen Ladens, dann nach Name
			m_Liste=m_Liste.OrderBy(ware => Laden.platz(Kaufding.AktuellerLaden,ware.Gruppe)).ThenBy(ware => ware.Name).ToList();
		}
	}
}

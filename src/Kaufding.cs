using System;

namespace EKPlan5
{
	/// <summary>
	/// Ein geplanter Einkauf: Anzahl, Ware und Einheit als Index, gekauft oder nicht.
	/// </summary>
	public class Kaufding
	{
		public static Einkaufsplan Parent;
		public static Laden AktuellerLaden;
		public int Anzahl;
		public int Was;
		public int Einheit;
		public bool gekauft;
		public int Index;
		public Kaufding(int anzahl,int was,int einheit)
		{
			this.Anzahl=anzahl;
			this.Was=was;
			this.Einheit=einheit;
		}
		public override string ToString()
		{
			// z.B. "2 kg Äpfel", gekaufte mit '*' davor; ohne Einheit (-1) nur Anzahl und Ware
			string einheit=this.Einheit < 0 ? "" : Parent.AlleEinheiten[this.Einheit] + " ";
			return (this.gekauft ? "*" : "") + this.Anzahl + " " + einheit + Parent.AlleWaren[this.Was].Name;
		}
	}
}

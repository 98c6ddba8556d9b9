using System;

namespace EKPlan5
{
	/// <summary>
	/// Eine Ware mit ihrer Gruppe (Index in der GruppenListe, -1 ohne Gruppe).
	/// </summary>
	public class Ware
	{
		public string Name;
		public int Gruppe;
		public Ware(string name,int gruppe)
		{
			this.Name=name;
			this.Gruppe=gruppe;
		}
		public override string ToString()
		{
			return this.Name;
		}
	}
}

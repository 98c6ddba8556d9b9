using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EKPlan5;
using Xunit;

// Alle Tests lesen und schreiben die Dateien neben EKPlan5.exe: einer nach dem anderen.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EKPlan5.Tests
{
	/// <summary>
	/// Startet das Programm wie Program.Main und bedient seine Steuerelemente über ihre Namen.
	/// </summary>
	static class Hilfe
	{
		public static readonly string Ordner=Path.GetDirectoryName(new Uri(typeof(Einkaufsplan).Assembly.CodeBase).LocalPath);
		public static readonly string[] Dateien={"Gruppen.txt","Laden.txt","Waren.txt","Einkauf.txt"};

		public static Einkaufsplan start(bool leer=true)
		{
			if (leer)
			{
				foreach (string datei in Dateien)
					File.Delete(Path.Combine(Ordner,datei));
			}
			Einkaufsplan form=new Einkaufsplan();
			form.Show();
			return form;
		}
		public static T find<T>(Form form,string name) where T : Control
		{
			return (T)form.Controls.Find(name,true)[0];
		}
		public static void click(Form form,string name)
		{
			// wie ein Benutzer erst den Tabulator des Knopfs wählen: verdeckte Knöpfe lösen nichts aus
			Button knopf=find<Button>(form,name);
			find<TabControl>(form,"tabAll").SelectedTab=(TabPage)knopf.Parent;
			knopf.PerformClick();
		}
		public static void select(Form form,string name,int idx)
		{
			Control c=find<Control>(form,name);
			if (c is ListBox)
				((ListBox)c).SelectedIndex=idx;
			else
				((ComboBox)c).SelectedIndex=idx;
		}
		public static string[] items(Form form,string name)
		{
			Control c=find<Control>(form,name);
			var items=c is ListBox ? (System.Collections.IList)((ListBox)c).Items : ((ComboBox)c).Items;
			return items.Cast<object>().Select(o => o.ToString()).ToArray();
		}
		public static string datei(string name)
		{
			return File.ReadAllText(Path.Combine(Ordner,name)).Replace("\r","");
		}
		public static void gruppen(Form form,params string[] namen)
		{
			foreach (string name in namen)
			{
				find<TextBox>(form,"tbG").Text=name;
				click(form,"butGAdd");
			}
		}
		public static void ware(Form form,string name,int gruppe)
		{
			find<TextBox>(form,"tbWName").Text=name;
			select(form,"cbWGruppe",gruppe);
			click(form,"butWNew");
		}
		public static void laden(Form form,string name,params int[] gruppen)
		{
			// der neue Laden ist sofort zum Bearbeiten gewählt
			find<TextBox>(form,"tbLNeu").Text=name;
			click(form,"butLNeu");
			foreach (int g in gruppen)
			{
				select(form,"lbLAlle",g);
				click(form,"butLAdd");
			}
		}
		public static void kauf(Form form,int ware)
		{
			select(form,"cbPWare",ware);
			click(form,"butPAdd");
		}
	}
}

/*
 * Tests editing groups and wares on their tabs, and the ware list directly. Empty names and
 * missing groups are refused. Removing a group renumbers the later groups in wares and files.
 * Sorting follows the chosen store's group order, then the name.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static EKPlan5.Tests.Hilfe;

namespace EKPlan5.Tests
{
	public class GruppenWarenTests
	{
		[Fact]
		public void GruppenHinzufuegenAendernEntfernenSpeichern()
		{
			using (Einkaufsplan form=start())
			{
				// The empty name is not added, so Obst becomes index 0 and Joghurt's group 2 is
				// Milch.
				gruppen(form,"","Obst","Brot","Milch");
				ware(form,"Joghurt",2);
				select(form,"lbG",0);
				Assert.Equal("Obst",find<TextBox>(form,"tbG").Text);
				find<TextBox>(form,"tbG").Text="Gemüse";
				click(form,"butGChange");
				select(form,"lbG",1);
				click(form,"butGEntfernen");
				click(form,"butGSave");
				// Removing Brot at index 1 moves Milch from index 2 to 1, and the saved file holds
				// only the two remaining names.
				Assert.Equal("Gemüse\nMilch\n",datei("Gruppen.txt"));
				// die Ware der späteren Gruppe behält ihre Gruppe Milch
				select(form,"lbWWaren",0);
				Assert.Equal("Milch",find<ComboBox>(form,"cbWGruppe").Text);
			}
		}

		[Fact]
		public void GruppeAendernOhneAuswahlAendertNichts()
		{
			using (Einkaufsplan form=start())
			{
				gruppen(form,"Obst","Brot");
				find<TextBox>(form,"tbG").Text="Gemüse";
				// Nothing is selected, and DateiListe.changeItem ignores any index outside the
				// list, such as -1.
				click(form,"butGChange");
				Assert.Equal(new[]{"Obst","Brot"},items(form,"lbG"));
			}
		}

		[Fact]
		public void WarenHinzufuegenAendernEntfernenSpeichern()
		{
			using (Einkaufsplan form=start())
			{
				gruppen(form,"Obst","Brot");
				ware(form,"",0);
				// Neither an empty name nor a missing group (-1) adds a ware, which is why the
				// saved file holds only one Apfel.
				ware(form,"Apfel",-1);
				ware(form,"Apfel",0);
				ware(form,"Brot",1);
				ware(form,"Birne",0);
				select(form,"lbWWaren",1);
				Assert.Equal("Brot",find<TextBox>(form,"tbWName").Text);
				Assert.Equal("Brot",find<ComboBox>(form,"cbWGruppe").Text);
				find<TextBox>(form,"tbWName").Text="Brötchen";
				click(form,"butWChange");
				click(form,"butWSave");
				Assert.Equal("Apfel\t0\nBrötchen\t1\nBirne\t0\n",datei("Waren.txt"));
				select(form,"lbWWaren",0);
				click(form,"butWEntfernen");
				// Removing a ware writes Waren.txt without a save click, and the remaining wares
				// now list Birne before Brötchen, in the planning ware box as well.
				Assert.Equal("Birne\t0\nBrötchen\t1\n",datei("Waren.txt"));
				Assert.Equal(new[]{"Birne","Brötchen"},items(form,"cbPWare"));
			}
		}

		[Fact]
		public void GruppeEntfernenMarkiertIhreWarenUndRueckt()
		{
			// With the file gone, the WarenListe constructor starts with an empty list.
			File.Delete(Path.Combine(Ordner,"Waren.txt"));
			WarenListe waren=new WarenListe(Ordner);
			waren.addItem(new Ware("Apfel",0));
			waren.addItem(new Ware("Brot",1));
			waren.addItem(new Ware("Milch",2));
			Assert.Equal(1,waren.countGruppe(1));
			waren.markAndMove(1);
			// Brot is in the removed group 1, so it becomes "*Brot" with group -1. Milch's group 2
			// becomes 1, and Apfel in group 0 is unchanged.
			Assert.Equal("Apfel 0,*Brot -1,Milch 1",waren[0].Name + " " + waren[0].Gruppe + "," + waren[1].Name + " " + waren[1].Gruppe + "," + waren[2].Name + " " + waren[2].Gruppe);
		}

		[Fact]
		public void SortierenNachGruppenfolgeDesLadens()
		{
			using (Einkaufsplan form=start())
			{
				gruppen(form,"Obst","Brot","Milch");
				ware(form,"Zitrone",0);
				ware(form,"Milch",2);
				ware(form,"Brot",1);
				ware(form,"Apfel",0);
				laden(form,"Markt",1,0);
				select(form,"cbKLaden",0);
				click(form,"butWSort");
				// Markt gives group 1 place 0 and group 0 place 1. Milch's group 2 is not in the
				// store, so it gets place 2, the store's group count. Apfel and Zitrone share
				// place 1 and are then ordered by name.
				Assert.Equal(new[]{"Brot","Apfel","Zitrone","Milch"},items(form,"lbWWaren"));
				// ein neuer Laden füllt cbKLaden neu: kein Laden gewählt, also nach Gruppennummer
				laden(form,"Zwei");
				click(form,"butWSort");
				// Without a store, Laden.platz returns the group number itself, giving the places
				// 0, 0, 1 and 2.
				Assert.Equal(new[]{"Apfel","Zitrone","Brot","Milch"},items(form,"lbWWaren"));
			}
		}
	}
}

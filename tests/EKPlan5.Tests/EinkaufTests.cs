/*
 * Drives the planning and shopping tabs through the helper methods. Purchases are built from the
 * count, unit and ware controls, then edited, removed and saved. A store's group order then sorts
 * and filters the shopping list. Each test starts with the data files deleted.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static EKPlan5.Tests.Hilfe;

namespace EKPlan5.Tests
{
	public class EinkaufTests
	{
		[Fact]
		public void EinkaufPlanen()
		{
			using (Einkaufsplan form=start())
			{
				gruppen(form,"Obst");
				ware(form,"Apfel",0);
				ware(form,"Birne",0);
				ware(form,"Kiwi",0);
				// ohne Ware wird nichts hinzugefügt
				kauf(form,-1);
				Assert.Empty(items(form,"lbPEinkauf"));
				NumericUpDown anzahl=find<NumericUpDown>(form,"numPAnzahl");
				click(form,"butPAdd10");
				click(form,"butPMinus100");
				// Starting from 0, adding 10 and then subtracting 100 leaves the count at 10,
				// because the subtraction that would go below zero changes nothing.
				Assert.Equal(10,anzahl.Value);
				select(form,"cbPEinheit",2);
				kauf(form,0);
				click(form,"butPAdd100");
				select(form,"cbPEinheit",0);
				kauf(form,1);
				click(form,"butPZero");
				select(form,"cbPEinheit",-1);
				// Unit index -1 means no unit, so Kaufding.ToString leaves it out and the entry
				// reads "0 Kiwi".
				kauf(form,2);
				Assert.Equal(new[]{"10 kg Apfel","110 Stück Birne","0 Kiwi"},items(form,"lbPEinkauf"));
				select(form,"lbPEinkauf",1);
				// Selecting a planned entry loads its count and ware back into the editing
				// controls.
				Assert.Equal(110,anzahl.Value);
				Assert.Equal("Birne",find<ComboBox>(form,"cbPWare").Text);
				anzahl.Value=3;
				find<CheckBox>(form,"cbPGekauft").Checked=true;
				click(form,"butPChange");
				select(form,"lbPEinkauf",0);
				click(form,"butPRemove");
				Assert.Equal(new[]{"*3 Stück Birne","0 Kiwi"},items(form,"lbPEinkauf"));
				click(form,"butPClearGekauft");
				click(form,"butPSave");
				// Only Kiwi is left after Apfel is removed and the bought Birne is cleared: count
				// 0, ware index 2, unit -1, not bought.
				Assert.Equal("0\t2\t-1\tFalse\n",datei("Einkauf.txt"));
				click(form,"butPClear");
				Assert.Empty(items(form,"lbKEinkaufen"));
			}
		}

		[Fact]
		public void EinkaufenImLaden()
		{
			using (Einkaufsplan form=start())
			{
				gruppen(form,"Obst","Brot");
				ware(form,"Apfel",0);
				ware(form,"Brot",1);
				kauf(form,0);
				kauf(form,1);
				laden(form,"Markt",1,0);
				select(form,"cbKLaden",0);
				// Markt runs group 1 before group 0, so Laden.platz gives Brot place 0 and Apfel
				// place 1, which reverses the order the purchases were entered in.
				Assert.Equal(new[]{"0 Stück Brot","0 Stück Apfel"},items(form,"lbKEinkaufen"));
				select(form,"lbKEinkaufen",0);
				// Selecting an entry marks it as bought, and selecting it again later removes the
				// mark.
				Assert.Equal(new[]{"*0 Stück Brot","0 Stück Apfel"},items(form,"lbKEinkaufen"));
				select(form,"cbKDarstellung",1);
				// Display mode 1 lists only the entries not yet bought.
				Assert.Equal(new[]{"0 Stück Apfel"},items(form,"lbKEinkaufen"));
				select(form,"cbKDarstellung",0);
				select(form,"lbKEinkaufen",0);
				Assert.Equal(new[]{"0 Stück Brot","0 Stück Apfel"},items(form,"lbKEinkaufen"));
			}
		}
	}
}

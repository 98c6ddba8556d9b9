/*
 * Checks the window after a start without data files, and its layout in a wide and a tall size. It
 * also checks that the second Aktion menu entry hides the window and saves all data, which the
 * next start reads back.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static EKPlan5.Tests.Hilfe;

namespace EKPlan5.Tests
{
	public class StartTests
	{
		[Fact]
		public void StartOhneDateien()
		{
			using (Einkaufsplan form=start())
			{
				Assert.Equal("Einkaufsplaner",form.Text);
				Assert.Equal(new[]{"Kaufen","Planen","Waren","Gruppen","Geschäft"},find<TabControl>(form,"tabAll").TabPages.Cast<TabPage>().Select(t => t.Text));
				Assert.Equal("Aktion",form.Menu.MenuItems[0].Text);
				Assert.NotEmpty(items(form,"cbPEinheit"));
				// The first unit is preselected, which is why purchases added without choosing a
				// unit show "Stück".
				Assert.Equal(0,find<ComboBox>(form,"cbPEinheit").SelectedIndex);
				foreach (string liste in new[]{"lbG","lbWWaren","lbPEinkauf","lbKEinkaufen","cbLEdit","cbKLaden"})
					Assert.Empty(items(form,liste));
			}
		}

		[Fact]
		public void LayoutQuerUndHoch()
		{
			using (Einkaufsplan form=start())
			{
				ListBox liste=find<ListBox>(form,"lbKEinkaufen");
				ComboBox laden=find<ComboBox>(form,"cbKLaden");
				form.Size=new Size(500,300);
				Assert.True(laden.Left >= liste.Right);
				form.Size=new Size(260,400);
				// The check of the tall layout comes after clicking the first Aktion menu entry.
				form.Menu.MenuItems[0].MenuItems[0].PerformClick();
				Assert.True(laden.Top >= liste.Bottom);
			}
		}

		[Fact]
		public void BeendenSpeichertAlles()
		{
			using (Einkaufsplan form=start())
			{
				gruppen(form,"Obst");
				ware(form,"Apfel",0);
				laden(form,"Markt",0);
				kauf(form,0);
				// This entry hides the form, and no save button was clicked before it.
				form.Menu.MenuItems[0].MenuItems[1].PerformClick();
				Assert.False(form.Visible);
			}
			// start(false) keeps the files written above, so the new form loads them.
			using (Einkaufsplan form=start(false))
			{
				Assert.Equal(new[]{"Obst"},items(form,"lbG"));
				Assert.Equal(new[]{"Apfel"},items(form,"lbWWaren"));
				Assert.Equal(new[]{"0 Stück Apfel"},items(form,"lbPEinkauf"));
				select(form,"cbLEdit",0);
				Assert.Equal(new[]{"Obst"},items(form,"lbLSortiert"));
			}
		}
	}
}

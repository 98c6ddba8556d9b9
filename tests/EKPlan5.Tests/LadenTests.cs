/*
 * Tests editing a store's group order with the store tab's buttons: inserting, moving, removing
 * and saving. It also checks the behaviour at both ends of the list and how removing a group
 * renumbers the stored orders.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static EKPlan5.Tests.Hilfe;

namespace EKPlan5.Tests
{
	public class LadenTests
	{
		[Fact]
		public void LadenBearbeitenUndSpeichern()
		{
			using (Einkaufsplan form=start())
			{
				gruppen(form,"A","B","C","D");
				laden(form,"");
				// A store with an empty name is not added.
				Assert.Empty(items(form,"cbLEdit"));
				laden(form,"Markt",0,1,2);
				select(form,"lbLSortiert",1);
				select(form,"lbLAlle",3);
				click(form,"butLInsert");
				// D, group 3, is inserted at the selected position 1, in front of B.
				Assert.Equal(new[]{"A","D","B","C"},items(form,"lbLSortiert"));
				select(form,"lbLSortiert",2);
				click(form,"butLUp");
				Assert.Equal(1,find<ListBox>(form,"lbLSortiert").SelectedIndex);
				select(form,"lbLSortiert",0);
				click(form,"butLDown");
				// Up moved B to index 1, giving A, B, D, C, and Down then swaps A with B. In both
				// cases the selection follows the moved group.
				Assert.Equal(1,find<ListBox>(form,"lbLSortiert").SelectedIndex);
				select(form,"lbLSortiert",2);
				click(form,"butLRemove");
				Assert.Equal(new[]{"B","A","C"},items(form,"lbLSortiert"));
				click(form,"butLSave");
				// B, A and C are saved after the name as their group indices 1, 0 and 2.
				Assert.Equal("Markt\t1\t0\t2\n",datei("Laden.txt"));
				click(form,"butLEntfernen");
				Assert.Empty(items(form,"cbKLaden"));
				// Removing the store rewrites Laden.txt with no lines.
				Assert.Equal("",datei("Laden.txt"));
			}
		}

		[Fact]
		public void LadenAnDenEnden()
		{
			using (Einkaufsplan form=start())
			{
				gruppen(form,"A","B","C");
				laden(form,"Markt",0,1);
				// ohne Auswahl wird oben eingefügt
				select(form,"lbLAlle",2);
				click(form,"butLInsert");
				select(form,"lbLSortiert",2);
				click(form,"butLDown");
				// Laden.down returns an unchanged position for the last entry, so the selection
				// stays at 2.
				Assert.Equal(2,find<ListBox>(form,"lbLSortiert").SelectedIndex);
				select(form,"lbLSortiert",0);
				click(form,"butLUp");
				// At the top, Up also leaves the order C, A, B unchanged.
				Assert.Equal(new[]{"C","A","B"},items(form,"lbLSortiert"));
			}
		}

		[Fact]
		public void EntfernteGruppeFaelltAusDenLaeden()
		{
			using (Einkaufsplan form=start())
			{
				gruppen(form,"A","B","C","D");
				laden(form,"Markt",3,1,0);
				select(form,"lbG",1);
				click(form,"butGEntfernen");
				select(form,"cbLEdit",0);
				// Removing group 1 drops it from the order 3, 1, 0 and moves D from 3 to 2. The
				// result is 2, 0, shown as D, A.
				Assert.Equal(new[]{"D","A"},items(form,"lbLSortiert"));
				select(form,"lbG",1);
				find<TextBox>(form,"tbG").Text="Brot";
				click(form,"butGChange");
				click(form,"butLSave");
				// Renaming the group now at index 1 (C) leaves the file as it was, because stores
				// keep group indices, not names.
				Assert.Equal("Markt\t2\t0\n",datei("Laden.txt"));
			}
		}
	}
}

/*
 * Exercises Main through a Fixture holding six items: two visible head items and a hidden one,
 * plus a feet item, a left-hand item and a two-handed item. Tests toggle slots and criteria and
 * call private handlers for hiding, showing, deleting and the file menu. They then check the list
 * rows, the item nodes and the saved XML.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace gardetro.Tests
{
	public class MainTests
	{
		static readonly string items = Fixture.Item("Tête", "Casque", "+2") + Fixture.Item("Tête", "Heaume", "+3") +
			Fixture.Item("Tête", "Chapeau", visible: "0") + Fixture.Item("Pieds", "Bottes") +
			Fixture.Item("Main Gauche", "Dague") + Fixture.Item("Les Deux", "Hache");

		[Fact]
		public void Start_opens_the_window_on_a_new_empty_file()
		{
			using(Fixture f = new Fixture(null))
			{
				// With no file, Main writes a new one with an empty Equipment element at start.
				Assert.Equal("ZALLELOR - Equipe .Net 2 - Version 2.3.6", f.main.Text);
				Assert.Equal(0, f.Saved().SelectNodes("/MountyHall/Equipment/Item").Count);
				Assert.NotNull(f.main.mhEquip["MountyHall"]["Equipment"]);
			}
		}

		[Fact]
		public void Slot_filter_lists_the_visible_items_of_the_checked_slots()
		{
			using(Fixture f = new Fixture(items))
			{
				// Filter index 0 is Tête and index 6 is Pieds; Chapeau stays out because its
				// Visible is 0.
				f.Filter.SetItemChecked(0, true);
				Assert.Equal(new[] {"Casque", "Heaume"}, f.Names());
				// A row holds the name and nine columns, so SubItems[8] is Time.
				Assert.Equal(10, f.List.Items[0].SubItems.Count);
				Assert.Equal("+2", f.List.Items[0].SubItems[1].Text);
				Assert.Equal("-10", f.List.Items[0].SubItems[8].Text);

				f.Filter.SetItemChecked(6, true);
				Assert.Equal(new[] {"Casque", "Heaume", "Bottes"}, f.Names());
				f.Filter.SetItemChecked(0, false);
				Assert.Equal(new[] {"Bottes"}, f.Names());
			}
		}

		[Fact]
		public void Both_hands_and_single_hands_exclude_each_other()
		{
			using(Fixture f = new Fixture(items))
			{
				f.Filter.SetItemChecked(2, true);
				f.Filter.SetItemChecked(4, true);
				// Checking Les Deux unchecks Main Gauche, so only Hache is listed.
				Assert.False(f.Filter.GetItemChecked(2));
				Assert.Equal(new[] {"Hache"}, f.Names());

				f.Filter.SetItemChecked(3, true);
				// Main Droite unchecks Les Deux in turn, and no item has that slot.
				Assert.False(f.Filter.GetItemChecked(4));
				Assert.Empty(f.Names());
			}
		}

		[Fact]
		public void Arrows_move_the_selected_criterion()
		{
			using(Fixture f = new Fixture(items))
			{
				Button up = Fixture.Get<Button>(f.main, "CriteriaUp"), down = Fixture.Get<Button>(f.main, "CriteriaDown");
				// With nothing selected, the arrow moves nothing.
				down.PerformClick();
				Assert.Equal("Armure", f.Criteria.Items[0]);

				f.Criteria.SelectedIndex = 0;
				Assert.False(up.Enabled);
				down.PerformClick();
				Assert.Equal("Armure", f.Criteria.Items[1]);
				// The selection and the check mark move with the criterion.
				Assert.Equal(1, f.Criteria.SelectedIndex);
				Assert.True(f.Criteria.GetItemChecked(1));
				Assert.True(up.Enabled);

				f.Criteria.SelectedIndex = 8;
				Assert.False(down.Enabled);
				// Index 8 is the last criterion; moving it up puts Vue at index 7.
				up.PerformClick();
				Assert.Equal("Vue", f.Criteria.Items[7]);
			}
		}

		[Fact]
		public void Owned_mark_is_written_to_the_item()
		{
			using(Fixture f = new Fixture(items))
			{
				f.Filter.SetItemChecked(0, true);
				f.List.Items[1].Checked = false;
				// The mark is set on the row's node at once, and other rows keep theirs.
				Assert.Equal("0", ((XmlNode)f.List.Items[1].Tag).Attributes["Checked"].Value);
				Assert.Equal("1", ((XmlNode)f.List.Items[0].Tag).Attributes["Checked"].Value);
			}
		}

		[Fact]
		public void Hidden_items_leave_the_list_until_shown_again()
		{
			using(Fixture f = new Fixture(items))
			{
				f.Filter.SetItemChecked(0, true);
				f.List.Items[0].Selected = true;
				Fixture.Call(f.main, "OnHideEquipment", null, EventArgs.Empty);
				Assert.Equal(new[] {"Heaume"}, f.Names());

				// Right-clicks the list; the fifth context-menu entry is then expected to be
				// enabled.
				Fixture.Call(f.main, "OnMouseUp", null, new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0));
				Assert.True(Fixture.Get<ContextMenuStrip>(f.main, "FilterCtxMenu").Items[4].Enabled);
				Fixture.Call(f.main, "OnShowHidden", null, EventArgs.Empty);
				// Chapeau, hidden from the start, comes back too, listed last.
				Assert.Equal(new[] {"Casque", "Heaume", "Chapeau"}, f.Names());

				// A checked slot whose items are all hidden has no row left, yet shows them again.
				foreach(ListViewItem lvi in f.List.Items)
					lvi.Selected = true;
				Fixture.Call(f.main, "OnHideEquipment", null, EventArgs.Empty);
				Assert.Empty(f.Names());
				Fixture.Call(f.main, "OnShowHidden", null, EventArgs.Empty);
				Assert.Equal(new[] {"Casque", "Heaume", "Chapeau"}, f.Names());
			}
		}

		[Fact]
		public void Delete_removes_the_selected_items_from_the_file()
		{
			using(Fixture f = new Fixture(items))
			{
				f.Filter.SetItemChecked(0, true);
				f.List.Items[1].Selected = true;
				// The deletion reaches the file on disk at once.
				Fixture.Call(f.main, "OnDelEquipment", null, EventArgs.Empty);
				Assert.Equal(new[] {"Casque"}, f.Names());
				Assert.Null(f.Saved().SelectSingleNode("//Item[Name='Heaume']"));
				Assert.NotNull(f.Saved().SelectSingleNode("//Item[Name='Casque']"));
			}
		}

		[Fact]
		public void File_menu_saves_loads_and_starts_anew()
		{
			using(Fixture f = new Fixture(items))
			{
				f.Filter.SetItemChecked(0, true);
				// This unchecked mark is saved below and read back at the end.
				f.List.Items[0].Checked = false;
				// Sauvegarder sous, once its dialog has given the name.
				f.main.fname = Path.Combine(f.dir, "autre.xml");
				Fixture.Call(f.main, "OnSaveEquipment", null, EventArgs.Empty);
				Assert.Equal("0", f.Saved("autre.xml").SelectSingleNode("//Item[Name='Casque']/@Checked").Value);

				// Starting anew returns to the default name and rewrites that file with no items.
				Fixture.Call(f.main, "OnNewFile", null, EventArgs.Empty);
				Assert.Equal("new-zallelor-equip-mh.xml", f.main.fname);
				Assert.Empty(f.Names());
				Assert.Equal(0, f.Saved().SelectNodes("//Item").Count);

				// Charger, once its dialog has given the name.
				f.main.fname = Path.Combine(f.dir, "autre.xml");
				Fixture.Call(f.main, "LoadInfo");
				Fixture.Call(f.main, "UpdateFilterList", -1);
				Assert.Equal(new[] {"Casque", "Heaume"}, f.Names());
				// The owned mark survived the save and the reload.
				Assert.False(f.List.Items[0].Checked);
			}
		}

		[Fact]
		public void List_follows_the_window_size()
		{
			using(Fixture f = new Fixture(items))
			{
				Size list = f.List.Size;
				Assert.True(f.List.Right < f.main.ClientSize.Width && f.List.Bottom < f.main.ClientSize.Height);
				f.main.Size = new Size(f.main.Width + 100, f.main.Height + 50);
				// The list grows by exactly the window's growth, so its right and bottom edges
				// follow the window.
				Assert.Equal(new Size(list.Width + 100, list.Height + 50), f.List.Size);
			}
		}
	}
}

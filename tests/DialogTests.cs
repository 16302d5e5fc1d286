/*
 * Drives the Template and NewMatos dialogs over a Fixture. Each test writes a temporary file,
 * checks a slot and opens a dialog on the listed item or the checked slot. It then clicks the add
 * button, reloads Main as the dialog handlers do, and checks both the list and the saved XML.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace gardetro.Tests
{
	public class DialogTests
	{
		// What OnAddWithTemplate and OnNewMatos do once their dialog answers OK.
		static void Reload(Fixture f)
		{
			Fixture.Call(f.main, "LoadInfo");
			// The file is read back first, so the rebuilt list includes what the dialog saved.
			Fixture.Call(f.main, "UpdateFilterList", -1);
		}

		static void Add(Form dialog)
		{
			// The form is shown first, since PerformClick does nothing on a button that cannot be
			// selected, as on a hidden form.
			dialog.Show();
			Fixture.Get<Button>(dialog, "button2").PerformClick();
		}

		static Template Variants(Fixture f, params int[] rows)
		{
			ListViewItem item = f.List.Items[0];
			// The first listed row's Tag holds its XmlNode, which the dialog starts from.
			Template t = new Template(item.Text, (XmlNode)item.Tag, f.main.fname);
			foreach(int row in rows)
				Fixture.Get<ListView>(t, "TemplateList").Items[row].Checked = true;
			return t;
		}

		[Fact]
		public void Template_adds_a_variant_of_the_item()
		{
			using(Fixture f = new Fixture(Fixture.Item("Tête", "Casque", "+2")))
			{
				f.Filter.SetItemChecked(0, true);
				using(Template t = Variants(f, 0, 1))
				{
					Assert.Equal("Casque", Fixture.Get<ListView>(t, "TemplateList").Groups[0].Header);
					Add(t);
				}
				Reload(f);
				// The variant is appended after the item it was made from.
				Assert.Equal(new[] {"Casque", "Casque en Mithril de Force"}, f.Names());
				XmlNode added = f.Saved().SelectSingleNode("//Item[Name='Casque en Mithril de Force']");
				Assert.Equal("Tête", added.Attributes["Type"].Value);
				Assert.Equal("+1", added["Damages"].InnerText);
				Assert.Equal("-10", added["Time"].InnerText);
				Assert.Equal("+2", added["Armor"].InnerText);
			}
		}

		[Fact]
		public void Template_adds_pairs_and_divides_negatives_and_pairs()
		{
			// Attack and Dodge hold colon-separated pairs, one with a negative part, so pair
			// values go through the template.
			using(Fixture f = new Fixture(Fixture.Item("Tête", "Casque", "+2", "3:4", "4:-3")))
			{
				f.Filter.SetItemChecked(0, true);
				using(Template t = Variants(f, 2, 3))
					Add(t);
				XmlNode added = f.Saved().SelectSingleNode("//Item[Name='Casque du Guerrier en Adamantium']");
				Assert.Equal("4:5", added["Attack"].InnerText);
				Assert.Equal("2:-1", added["Dodge"].InnerText);
				Assert.Equal("+3", added["Armor"].InnerText);
				Assert.Equal("+2", added["Vision"].InnerText);
			}
		}

		[Fact]
		public void NewMatos_adds_an_item_to_the_checked_slot()
		{
			using(Fixture f = new Fixture(Fixture.Item("Tête", "Casque", "+2")))
			{
				f.Filter.SetItemChecked(0, true);
				// CheckedItems[0] gives the checked slot's name, Tête, which presets the type.
				using(NewMatos nm = new NewMatos("", f.Filter.CheckedItems[0].ToString(), f.main.fname))
				{
					Fixture.Get<TextBox>(nm, "tbName").Text = "Bonnet";
					// Box 2 is the Damages column; it lands at child 3 because Name comes first.
					Fixture.Get<TextBox[]>(nm, "ValueBoxes")[2].Text = "1:2";
					Add(nm);
					Assert.Equal(DialogResult.OK, nm.DialogResult);
				}
				Reload(f);
				Assert.Equal(new[] {"Casque", "Bonnet"}, f.Names());
				XmlNode added = f.Saved().SelectSingleNode("//Item[Name='Bonnet']");
				Assert.Equal("Tête", added.Attributes["Type"].Value);
				Assert.Equal("1", added.Attributes["Visible"].Value);
				Assert.Equal("1", added.Attributes["Checked"].Value);
				// Ten children: Name plus one per column.
				Assert.Equal(10, added.ChildNodes.Count);
				Assert.Equal("Damages", added.ChildNodes[3].Name);
				Assert.Equal("1:2", added.ChildNodes[3].InnerText);
			}
		}

		[Fact]
		public void NewMatos_starts_from_the_focused_item()
		{
			using(Fixture f = new Fixture(Fixture.Item("Pieds", "Bottes", "+2")))
			{
				// Index 6 is the Pieds slot, so Bottes is the only row.
				f.Filter.SetItemChecked(6, true);
				ListViewItem item = f.List.Items[0];
				using(NewMatos nm = new NewMatos(item.Text, (XmlNode)item.Tag, f.main.fname))
				{
					Assert.Equal("Pieds", Fixture.Get<ComboBox>(nm, "cbType").Text);
					TextBox[] boxes = Fixture.Get<TextBox[]>(nm, "ValueBoxes");
					Assert.Equal("+2", boxes[0].Text);
					// Box 7 is Time, copied from the -10 that Fixture.Item writes.
					Assert.Equal("-10", boxes[7].Text);
					Fixture.Get<TextBox>(nm, "tbName").Text = "Sandales";
					boxes[0].Text = "+1";
					Add(nm);
				}
				Reload(f);
				Assert.Equal(new[] {"Bottes", "Sandales"}, f.Names());
				Assert.Equal("+1", f.List.Items[1].SubItems[1].Text);
				Assert.Equal("-10", f.List.Items[1].SubItems[8].Text);
			}
		}

		[Fact]
		public void NewMatos_refuses_an_empty_name()
		{
			using(Fixture f = new Fixture(Fixture.Item("Tête", "Casque")))
			{
				using(NewMatos nm = new NewMatos("", "Tête", f.main.fname))
				{
					Add(nm);
					// The empty name keeps the dialog open and unanswered, and the file keeps its
					// single item.
					Assert.Equal(DialogResult.None, nm.DialogResult);
					Assert.True(nm.Visible);
				}
				Assert.Equal(1, f.Saved().SelectNodes("//Item").Count);
			}
		}
	}
}

/*
 * Builds a form from seven items over three slots, checks some filters and criteria, then clicks
 * Process and compares the texts of the selected list items with the expected winner of each slot.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace gardetro.Tests
{
	public class ProcessTests
	{
		// Tête: Casque and Heaume tie on Armure, Esquive prefers Heaume, Chapeau leads on Esquive
		// alone and the unchecked Couronne is better on both; Cou: the pair 1:2 beats +2.
		static readonly string items = Fixture.Item("Tête", "Casque", "+3", dodge: "-2") + Fixture.Item("Tête", "Heaume", "+3", dodge: "-1") +
			Fixture.Item("Tête", "Chapeau", "+1") + Fixture.Item("Tête", "Couronne", "+9", dodge: "+5", check: "0") +
			Fixture.Item("Cou", "Pendentif", "+2") + Fixture.Item("Cou", "Collier", "1:2") + Fixture.Item("Pieds", "Bottes");

		/// <summary>
		/// Clicks the Process button, then reads the texts of the list's selected items, so each
		/// call reports the selection that click left.
		/// </summary>
		static string[] Process(Fixture f)
		{
			Fixture.Get<Button>(f.main, "Process").PerformClick();
			return f.List.SelectedItems.Cast<ListViewItem>().Select(lvi => lvi.Text).ToArray();
		}

		/// <summary>
		/// Checks filter entries 0, 1 and 6 and criteria 0 and 3, which every test starts from.
		/// </summary>
		static Fixture Start()
		{
			Fixture f = new Fixture(items);
			f.Filter.SetItemChecked(0, true);
			f.Filter.SetItemChecked(1, true);
			f.Filter.SetItemChecked(6, true);
			f.Criteria.SetItemChecked(0, true);
			f.Criteria.SetItemChecked(3, true);
			return f;
		}

		[Fact]
		public void Process_selects_the_best_checked_item_of_each_slot()
		{
			using(Fixture f = Start())
			{
				// Casque is selected beforehand yet absent from the result, so Process replaces
				// the earlier selection rather than adding to it.
				f.List.Items[0].Selected = true;
				Assert.Equal(new[] {"Heaume", "Collier", "Bottes"}, Process(f));
				Assert.True(f.List.Focused);
			}
		}

		[Fact]
		public void Criteria_order_decides_the_winner()
		{
			using(Fixture f = Start())
			{
				// Three moves up take criterion 3 from index 3 to index 0, making Esquive the
				// first criterion compared.
				f.Criteria.SelectedIndex = 3;
				for(int i = 0; i < 3; i++)
					Fixture.Get<Button>(f.main, "CriteriaUp").PerformClick();
				Assert.Equal("Esquive", f.Criteria.Items[0]);
				Assert.Equal(new[] {"Chapeau", "Collier", "Bottes"}, Process(f));

				// Esquive alone: the Cou items tie on every criterion, the first listed wins.
				f.Criteria.SetItemChecked(1, false);
				Assert.Equal(new[] {"Chapeau", "Pendentif", "Bottes"}, Process(f));
			}
		}

		[Fact]
		public void Only_checked_items_compete()
		{
			using(Fixture f = Start())
			{
				// With Heaume unchecked, Casque is the only checked Tête item tied on Armure and
				// wins.
				f.List.Items[1].Checked = false;
				Assert.Equal(new[] {"Casque", "Collier", "Bottes"}, Process(f));
				f.List.Items[3].Checked = true;
				Assert.Equal(new[] {"Couronne", "Collier", "Bottes"}, Process(f));
			}
		}
	}
}

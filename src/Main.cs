/*
 * Loads an equipment XML document from fname, lists its Item elements in FilterList grouped by the
 * slot types checked in lbFilter, and ranks the checked rows through native calls. Each row's Tag
 * is its Item node, so hiding, unhiding and check changes write straight into mhEquip and reach
 * disk only on save or delete. Every handler that changes the document or the slot filter rebuilds
 * the list from scratch with UpdateFilterList or the same loop. OnProcess copies the checked rows'
 * values for the checked criteria into a native ProjectEquip, selects each row for which
 * Native.Wins returns true, then frees the struct.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using NativeInterop;

namespace gardetro
{
	public partial class Main : System.Windows.Forms.Form
	{
		/// <summary>
		/// Row Tags point into this document, so after LoadInfo replaces it the list must be
		/// rebuilt before any Tag is used again.
		/// </summary>
		public XmlDocument mhEquip;
		/// <summary>
		/// Default is a relative name, resolved against the working directory.
		/// </summary>
		public string fname;

		/// <summary>
		/// Gaps between the list and the form's bottom and right edges; OnResize keeps them
		/// constant.
		/// </summary>
		private int diffWithBot;
		private int diffWithRight;
		/// <summary>
		/// Set when any Item in the whole document, of any type, has Visible "0"; cleared before
		/// each rebuild.
		/// </summary>
		private bool hasAnyInvisible;
		/// <summary>
		/// True while AddEquipment builds rows, so OnListItemChecked does not write check states
		/// back to the XML.
		/// </summary>
		private bool addingEquipment;
		/// <summary>
		/// Allocated only inside OnProcess and null otherwise.
		/// </summary>
		private unsafe ProjectEquip *pe;

		// The criteria of lbCriterii and the list column (Item child) that each one reads.
		internal static readonly string[] criteria = {"Armure", "Attaque", "Dégats", "Esquive", "Régénération", "MM (%)", "RM (%)", "Malus Temps", "Vue"};
		/// <summary>
		/// Must keep the same length and order as criteria: "Régénération" maps to "Regen", the
		/// Name of a list column and of an Item child.
		/// </summary>
		internal static readonly string[] columns = {"Armor", "Attack", "Damages", "Dodge", "Regen", "MM", "RM", "Time", "Vision"};

		public Main()
		{
			InitializeComponent();
			diffWithBot = Size.Height - FilterList.Bottom;
			diffWithRight = Size.Width - FilterList.Right;
			fname = "new-zallelor-equip-mh.xml";
			LoadInfo();
		}

		private void LoadInfo()
		{
			// A missing file gets an empty MountyHall/Equipment skeleton, so Load succeeds and
			// OnDelEquipment's path exists.
			if(!File.Exists(fname))
			{
				XmlDocument empty = new XmlDocument();
				empty.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><MountyHall><Equipment /></MountyHall>");
				empty.Save(fname);
			}

			mhEquip = new XmlDocument();
			mhEquip.Load(fname);
		}

		private void DisposingDispose()
		{
			if(components != null)
				components.Dispose();
		}

		private void OnResize(object sender, System.EventArgs e)
		{
			// Example: growing the form by 50 pixels in height grows the list by 50.
			FilterList.Height = Size.Height - FilterList.Top - diffWithBot;
			FilterList.Width = Size.Width - FilterList.Left - diffWithRight;
		}

		private void OnCriteriaChecked(object sender, ItemCheckEventArgs e)
		{
			// ItemCheck fires before CheckedItems updates, so on uncheck the count still includes
			// this item; above 1 means another criterion stays checked.
			if(e.NewValue == CheckState.Checked)
				Process.Enabled = FilterList.Items.Count > 0;
			else
				Process.Enabled = lbCriterii.CheckedItems.Count > 1;
		}

		private void OnCriteriaItemSelected(object sender, System.EventArgs e)
		{
			CriteriaUp.Enabled = lbCriterii.SelectedIndex > 0;
			// With no selection (-1), Up is disabled and Down enabled.
			int maxIndex = lbCriterii.Items.Count - 1;
			CriteriaDown.Enabled = lbCriterii.SelectedIndex < maxIndex;
		}

		private void CriteriaGoUp(object sender, System.EventArgs e)
		{
			int index = lbCriterii.SelectedIndex;

			if(index > 0)
			{
				Object m = lbCriterii.SelectedItem;
				// Removal loses the check state, so the moved item comes back checked; list order
				// sets the column order OnProcess passes to native code.
				lbCriterii.Items.RemoveAt(index);
				lbCriterii.Items.Insert(--index, m);

				lbCriterii.SetSelected(index, true);
				lbCriterii.SetItemChecked(index, true);
			}
		}

		private void CriteriaGoDown(object sender, System.EventArgs e)
		{
			int index = lbCriterii.SelectedIndex;

			// Index is -1 when nothing is selected.
			if(index >= 0 && index < lbCriterii.Items.Count-1)
			{
				Object m = lbCriterii.SelectedItem;
				lbCriterii.Items.RemoveAt(index);
				lbCriterii.Items.Insert(++index, m);

				lbCriterii.SetSelected(index, true);
				lbCriterii.SetItemChecked(index, true);
			}
		}

		private void OnFilterItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			// "Les Deux" (4) excludes both hands (2 and 3) and vice versa; SetItemChecked raises
			// ItemCheck again, rebuilding the list for those too.
			if(e.Index == 4)
			{
				lbFilter.SetItemChecked(2, false);
				lbFilter.SetItemChecked(3, false);
			}
			else if(e.Index == 2 || e.Index == 3)
			{
				lbFilter.SetItemChecked(4, false);
			}

			// The toggled item's state has not changed yet, so it is skipped and then added back
			// only when being checked.
			UpdateFilterList(e.Index);

			if(e.NewValue == CheckState.Checked)
			{
				AddEquipment(lbFilter.Items[e.Index].ToString());
			}

			Process.Enabled = FilterList.Items.Count > 0;
		}

		private void AddEquipment(string type)
		{
			addingEquipment = true;

			ListViewItem lvi;

			XmlNode node;
			ListViewGroup group = null;

			// When no header matches, group is left as the last group scanned.
			IEnumerator groupEnum = FilterList.Groups.GetEnumerator();
			while(groupEnum.MoveNext())
			{
				group = (ListViewGroup)groupEnum.Current;
				if(group.Header == type)
					break;
			}

			foreach(XmlNode root in mhEquip.GetElementsByTagName("Item"))
			{
				try
				{
					// An Item lacking Type, Visible or Checked throws and is skipped by the empty
					// catch.
					if(root.Attributes["Type"].Value == type &&
						   root.Attributes["Visible"].Value == "1")
					{
						lvi = new ListViewItem();

						foreach(ColumnHeader lv in FilterList.Columns)
						{
							// The column's Name is the child element read; a missing child gives
							// an empty cell.
							node = root[lv.Name];

							if(node != null)
							{
								if(lvi.Text.Length == 0)
									lvi.Text = node.InnerText;
								else
									lvi.SubItems.Add(new ListViewItem.ListViewSubItem(
														 null, node.InnerText));
							}
							else
							{
								lvi.SubItems.Add(new ListViewItem.ListViewSubItem(null, ""));
							}
						}

						// Only "0" leaves the row unchecked.
						lvi.Checked = root.Attributes["Checked"].Value != "0";

						lvi.Group = group;
						lvi.Tag = root;
						FilterList.Items.Add(lvi);
					}

					if(!hasAnyInvisible)
						hasAnyInvisible = root.Attributes["Visible"].Value == "0";
				}
				catch(Exception) {}
			}

			addingEquipment = false;
		}

    private void OnMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      if(e.Button == MouseButtons.Right)
      {
        // Indices follow the designer's menu order, with separators at 2 and 5.
        FilterCtxMenu.Items[0].Enabled = lbFilter.CheckedIndices.Count != 0; //ajout
        FilterCtxMenu.Items[1].Enabled = FilterList.SelectedIndices.Count != 0; //template
        FilterCtxMenu.Items[3].Enabled = FilterList.SelectedIndices.Count != 0; //cacher
        FilterCtxMenu.Items[4].Enabled = hasAnyInvisible; //montrer *
        FilterCtxMenu.Items[6].Enabled = FilterList.SelectedIndices.Count != 0; //supprimer

        this.FilterCtxMenu.Show(this, this.PointToClient(Cursor.Position));
      }
    }

		private void OnHideEquipment(object sender, System.EventArgs e)
		{
			// Changes Visible in memory only, then rebuilds the list so the hidden rows drop out.
			foreach(ListViewItem lvi in FilterList.SelectedItems)
			{
				((XmlNode)lvi.Tag).Attributes["Visible"].Value = "0";
			}

			FilterList.Items.Clear();
			hasAnyInvisible = false;

			for(int c = 0; c < lbFilter.Items.Count; ++c)
			{
				if(lbFilter.GetItemChecked(c))
				{
					AddEquipment(lbFilter.Items[c].ToString());
				}
			}
		}

		private void OnShowHidden(object sender, System.EventArgs e)
		{		
			foreach(Object slot in lbFilter.CheckedItems)
			{
				// Each checked slot is scanned once, listed or not: a slot whose items are all
				// hidden has no row left in the list.
				foreach(XmlNode xn in mhEquip.GetElementsByTagName("Item"))
				{ 
					try
					{
						if(xn.Attributes["Type"].Value == slot.ToString() &&
						   xn.Attributes["Visible"].Value == "0")
						{
							xn.Attributes["Visible"].Value = "1";
						}
					}
					catch(Exception) {}
				}
			}

			FilterList.Items.Clear();
			hasAnyInvisible = false;

			for(int c = 0; c < lbFilter.Items.Count; ++c)
			{
				if(lbFilter.GetItemChecked(c))
				{
					AddEquipment(lbFilter.Items[c].ToString());
				}
			}
		}

    private unsafe void MarshalString(String s, NativeString *os)
    {
      // The unmanaged copy is freed right after CopyString, so the native side must have copied it
      // by then.
      IntPtr ptr = Marshal.StringToHGlobalUni(s);
      char* oPtr = (char*)ptr.ToPointer();

      Native.CopyString(os, oPtr);
      Marshal.FreeHGlobal(ptr);
    }

		private unsafe void OnProcess(object sender, System.EventArgs e)
		{
			ArrayList cols = new ArrayList();
			// Checked criterion text becomes a column index, e.g. "Régénération" becomes "Regen",
			// then index 5.
			foreach(Object c in lbCriterii.CheckedItems)
				cols.Add(FilterList.Columns[columns[Array.IndexOf(criteria, c.ToString())]].Index);

			ArrayList candidates = new ArrayList();
			foreach(ListViewItem lvi in FilterList.Items)
			{
				if(lvi.Checked)
					candidates.Add(lvi);
			}

			// Values are row-major: with 3 criteria, candidate 2 and criterion 1 go to slot 2*3+1
			// = 7.
			pe = Native.NewProjectEquip(candidates.Count, cols.Count);
			for(int i = 0; i < candidates.Count; ++i)
			{
				ListViewItem lvi = (ListViewItem)candidates[i];
				MarshalString(lvi.Group.Header, pe->slots + i);

				// A pair "a:b" counts as a + b, an empty cell as 0.
				for(int c = 0; c < cols.Count; ++c)
				{
					int value = 0;
					// Example: "3:4" gives 7, "" gives 0.
					foreach(string part in lvi.SubItems[(int)cols[c]].Text.Split(':'))
					{
						if(part.Length > 0)
							value += int.Parse(part);
					}
					pe->values[i * cols.Count + c] = value;
				}
			}

			foreach(ListViewItem lvi in FilterList.Items)
			{
				int i = candidates.IndexOf(lvi);
				// Unchecked rows (i = -1) are deselected without calling Wins.
				lvi.Selected = i >= 0 && Native.Wins(pe, i);
			}

			Native.FreeProjectEquip(pe);
			// Cleared so pe never holds freed memory.
			pe = null;
			FilterList.Focus();
		}

		private void OnListItemChecked(object sender, ItemCheckedEventArgs e)
		{
			if(!addingEquipment)
			{
				XmlNode node = (XmlNode)e.Item.Tag;
				// Only "1" or "0" is written, kept in memory until saved.
				if(e.Item.Checked)
					node.Attributes["Checked"].Value = "1";
				else
					node.Attributes["Checked"].Value = "0";
			}
		}

		private void OnAddWithTemplate(object sender, System.EventArgs e)
		{
			ListViewItem item = FilterList.FocusedItem;
			Template t = new Template(item.Text, (XmlNode)item.Tag, fname);

			if(t.ShowDialog() == DialogResult.OK)
			{
				// Reloads from disk, dropping in-memory hide or check changes not yet saved, then
				// rebuilds every checked slot.
				LoadInfo();
				UpdateFilterList(-1);
			}
		}

		/// <summary>
		/// skip -1 rebuilds all checked slots; OnFilterItemCheck passes the slot still changing
		/// state.
		/// </summary>
		private void UpdateFilterList(int skip)
		{
			FilterList.Items.Clear();
			hasAnyInvisible = false;

			for(int c = 0; c < lbFilter.Items.Count; ++c)
			{
				if(c != skip && lbFilter.GetItemChecked(c))
				{
					AddEquipment(lbFilter.Items[c].ToString());
				}
			}
		}

		private void OnNewMatos(object sender, System.EventArgs e)
		{
			ListViewItem item = FilterList.FocusedItem;
			NewMatos nm;

			// With no focused row, the new item gets an empty name and the first checked slot; the
			// menu entry is enabled only when a slot is checked.
			if(item == null)
				nm = new NewMatos("", lbFilter.CheckedItems[0].ToString(), fname);
			else
				nm = new NewMatos(item.Text, (XmlNode)item.Tag, fname);

			if(nm.ShowDialog() == DialogResult.OK)
			{
				LoadInfo();
				UpdateFilterList(-1);
			}
		}

		private void OnQuit(object sender, System.EventArgs e)
		{
			Close();
		}

		private void OnNewFile(object sender, System.EventArgs e)
		{
			// Saves to the current file first, then deletes the default file so LoadInfo recreates
			// it empty.
			mhEquip.Save(fname);
			fname = "new-zallelor-equip-mh.xml";
			if(File.Exists(fname))
				File.Delete(fname);
			LoadInfo();
			UpdateFilterList(-1);
			savegrderToolStripMenuItem.Enabled = false;
		}

		private void OnLoadEquipment(object sender, EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Multiselect = false;
			ofd.SupportMultiDottedExtensions = true;
			ofd.CheckFileExists = true;
			ofd.Filter = "xml files (*.xml)|*.xml";
			ofd.FilterIndex = 0;
			ofd.ValidateNames = true;
			ofd.Title= "Charger une configuration d'équipement";

			if(ofd.ShowDialog() == DialogResult.OK)
			{
				fname = ofd.FileName;
				LoadInfo();
				UpdateFilterList(-1);
				savegrderToolStripMenuItem.Enabled = true;
			}
		}

		private void OnSaveEquipment(object sender, EventArgs e)
		{
			mhEquip.Save(fname);
		}

		private void OnSaveEquipmentAs(object sender, EventArgs e)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.SupportMultiDottedExtensions = true;
			sfd.CheckFileExists = false;
			sfd.Filter = "xml files (*.xml)|*.xml";
			sfd.FilterIndex = 0;
			sfd.ValidateNames = true;
			sfd.Title= "Sauvegarder une configuration d'équipement";

			if(sfd.ShowDialog() == DialogResult.OK)
			{
					fname = sfd.FileName;
					// Repoints fname before saving, so later saves go to the chosen file.
					OnSaveEquipment(sender, e);
			}
		}

		private void OnDelEquipment(object sender, EventArgs e)
		{
			foreach(ListViewItem lvi in FilterList.SelectedItems)
			{
				XmlNode root = (XmlNode)lvi.Tag;
				// Removes the node from Equipment, saves at once, then reloads and rebuilds.
				mhEquip["MountyHall"]["Equipment"].RemoveChild(root);
			}

			mhEquip.Save(fname);

			LoadInfo();
			UpdateFilterList(-1);
		}

		override protected void Dispose(bool bDisposing)
		{
			if(bDisposing)
			{
				// finally still runs base disposal if releasing components throws.
				try
				{
					DisposingDispose();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}

/*
 * Gives each test its own working folder, equipment file and shown Main window, all removed again
 * on Dispose. It also has reflection helpers that reach the private fields and methods of Main and
 * of the dialogs. Tests run one at a time because each fixture changes the process-wide current
 * directory.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using gardetro;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace gardetro.Tests
{
	// A Main started, as Program starts it, in a new temporary folder holding the given items.
	public class Fixture : IDisposable
	{
		public readonly Main main;
		public readonly string dir;

		public Fixture(string items)
		{
			dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			// Main opens its file by relative name, so the folder must be current before new
			// Main().
			Directory.SetCurrentDirectory(dir);
			if(items != null)
				File.WriteAllText("new-zallelor-equip-mh.xml", "<MountyHall><Equipment>" + items + "</Equipment></MountyHall>");
			main = new Main();
			main.Show();
		}

		/// <summary>
		/// Values go into the markup verbatim; Damages, Time and Vision are fixed at -2, -10 and
		/// +2.
		/// </summary>
		public static string Item(string type, string name, string armor = "", string attack = "", string dodge = "", string visible = "1", string check = "1")
		{
			return "<Item Type=\"" + type + "\" Visible=\"" + visible + "\" Checked=\"" + check + "\"><Name>" + name + "</Name><Armor>" + armor +
				"</Armor><Attack>" + attack + "</Attack><Damages>-2</Damages><Dodge>" + dodge + "</Dodge><Regen></Regen><MM></MM><RM></RM><Time>-10</Time><Vision>+2</Vision></Item>";
		}

		public static T Get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
		}

		public static object Call(object o, string name, params object[] args)
		{
			// DeclaredOnly skips the inherited Control.OnMouseUp, so the two-argument handler of
			// the same name resolves without ambiguity.
			return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Invoke(o, args);
		}

		public ListView List { get { return Get<ListView>(main, "FilterList"); } }
		public CheckedListBox Filter { get { return Get<CheckedListBox>(main, "lbFilter"); } }
		public CheckedListBox Criteria { get { return Get<CheckedListBox>(main, "lbCriterii"); } }

		public string[] Names()
		{
			string[] names = new string[List.Items.Count];
			for(int i = 0; i < names.Length; i++)
				names[i] = List.Items[i].Text;
			return names;
		}

		public XmlDocument Saved(string file = "new-zallelor-equip-mh.xml")
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(Path.Combine(dir, file));
			return doc;
		}

		public void Dispose()
		{
			main.Dispose();
			// The folder is left first, as the current directory cannot be deleted.
			Directory.SetCurrentDirectory(Path.GetTempPath());
			Directory.Delete(dir, true);
		}
	}
}

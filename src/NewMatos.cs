/*
 * Adds one equipment item to an XML equipment file through a dialog with one labelled box per
 * Main.criteria entry. One constructor loads the file and presets the name and slot; the other
 * reuses an existing item's document, slot and values as a starting point. On OK, a non-empty name
 * yields an Item under MountyHall/Equipment, and the whole document is saved to fname.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;


namespace gardetro
{
	public class NewMatos : System.Windows.Forms.Form
	{
		/// <summary>
		/// With the second constructor this is the node's own document, so saving also writes any
		/// other change held in it.
		/// </summary>
		private XmlDocument mhEquip;
		private string fname;

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cbType;
		private System.Windows.Forms.Label[] ValueLabels;
		private System.Windows.Forms.TextBox[] ValueBoxes;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.ComponentModel.Container components = null;

		public NewMatos(string name, string type, string fname)
		{
			InitializeComponent();
			mhEquip = new XmlDocument();
			mhEquip.Load(fname);
			this.fname = fname;
			tbName.Text = name;
			cbType.SelectedItem = type;
		}

		public NewMatos(string name, XmlNode node, string fname)
		{
			InitializeComponent();
			mhEquip = node.OwnerDocument;
			this.fname = fname;
			tbName.Text = name;
			cbType.SelectedItem = node.Attributes["Type"].Value;
			// A box stays empty when the node has no child named by that column.
			for(int i = 0; i < ValueBoxes.Length; i++)
			{
				if(node[Main.columns[i]] != null)
					ValueBoxes[i].Text = node[Main.columns[i]].InnerText;
			}
		}

		private void OnOK(object sender, System.EventArgs e)
		{
			if(tbName.Text.Length == 0)
			{
				// Button2 carries DialogResult.OK; resetting it to None here, in its Click
				// handler, keeps the dialog open and writes nothing.
				DialogResult = DialogResult.None;
				return;
			}

			XmlElement item = mhEquip.CreateElement("Item");
			item.SetAttribute("Type", cbType.Text);
			item.SetAttribute("Visible", "1");
			item.SetAttribute("Checked", "1");
			item.AppendChild(mhEquip.CreateElement("Name")).InnerText = tbName.Text;
			// Children follow Name in Main.columns order, so column i becomes child i + 1.
			for(int i = 0; i < Main.columns.Length; i++)
				item.AppendChild(mhEquip.CreateElement(Main.columns[i])).InnerText = ValueBoxes[i].Text;

			mhEquip["MountyHall"]["Equipment"].AppendChild(item);
			mhEquip.Save(fname);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				try
				{
					if(components != null)
					{
						components.Dispose();
					}
				}
				finally
				{
					base.Dispose( disposing );
				}
			}
			else
				base.Dispose( false );
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.tbName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cbType = new System.Windows.Forms.ComboBox();
			this.ValueLabels = new System.Windows.Forms.Label[Main.criteria.Length];
			this.ValueBoxes = new System.Windows.Forms.TextBox[Main.criteria.Length];
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Text = "Nom";
			// 
			// tbName
			// 
			this.tbName.Location = new System.Drawing.Point(112, 12);
			this.tbName.Name = "tbName";
			this.tbName.Size = new System.Drawing.Size(168, 20);
			this.tbName.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(16, 44);
			this.label2.Name = "label2";
			this.label2.Text = "Type";
			// 
			// cbType
			// 
			this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbType.Items.AddRange(new object[] {
			"Tête",
			"Cou",
			"Main Gauche",
			"Main Droite",
			"Les Deux",
			"Torse",
			"Pieds"});
			this.cbType.Location = new System.Drawing.Point(112, 40);
			this.cbType.Name = "cbType";
			this.cbType.Size = new System.Drawing.Size(168, 21);
			this.cbType.TabIndex = 1;
			// 
			// ValueLabels, ValueBoxes
			// 
			for(int i = 0; i < Main.criteria.Length; i++)
			{
				this.ValueLabels[i] = new System.Windows.Forms.Label();
				this.ValueLabels[i].AutoSize = true;
				this.ValueLabels[i].Location = new System.Drawing.Point(16, 76 + 28 * i);
				this.ValueLabels[i].Text = Main.criteria[i];
				this.ValueBoxes[i] = new System.Windows.Forms.TextBox();
				this.ValueBoxes[i].Location = new System.Drawing.Point(112, 72 + 28 * i);
				this.ValueBoxes[i].Name = Main.columns[i];
				this.ValueBoxes[i].Size = new System.Drawing.Size(168, 20);
				this.ValueBoxes[i].TabIndex = 2 + i;
				this.Controls.Add(this.ValueLabels[i]);
				this.Controls.Add(this.ValueBoxes[i]);
			}
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button1.Location = new System.Drawing.Point(200, 328);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(80, 24);
			this.button1.TabIndex = 12;
			this.button1.Text = "&Annuler";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// button2
			// 
			this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button2.Location = new System.Drawing.Point(112, 328);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(80, 24);
			this.button2.TabIndex = 11;
			this.button2.Text = "&Ajouter";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(OnOK);
			// 
			// NewMatos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(296, 364);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tbName);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cbType);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NewMatos";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Ajouter équipement";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}

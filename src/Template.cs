/*
 * Builds a variant of an existing equipment node by applying modifier rows read from
 * templates.xml. The constructor fills a checkable list with one row per Item element of that file
 * and one cell per column, all under a group headed by the given name. Clicking the add button
 * runs OnOK. It copies the reference node's attributes into a new Item element and applies each
 * checked row's cells to that element's children. It then appends the element under
 * MountyHall/Equipment in the reference node's document and saves that document to the given path.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml;


namespace gardetro
{
	public class Template : System.Windows.Forms.Form
	{
        /// <summary>
        /// Document that owns nRef; the new Item is created in it so it can be appended under its
        /// Equipment element.
        /// </summary>
        private XmlDocument mhEquip;
        private XmlNode nRef;
        /// <summary>
        /// Path the whole document is saved to once the new Item is added.
        /// </summary>
        private string fname;

		private System.Windows.Forms.ListView TemplateList;
		private System.Windows.Forms.ColumnHeader NameColHdr;
		private System.Windows.Forms.ColumnHeader ArmorColHdr;
		private System.Windows.Forms.ColumnHeader AttackColHdr;
        private System.Windows.Forms.ColumnHeader DamagesColHdr;
		private System.Windows.Forms.ColumnHeader DodgeColHdr;
		private System.Windows.Forms.ColumnHeader RegenColHdr;
		private System.Windows.Forms.ColumnHeader MMColHdr;
		private System.Windows.Forms.ColumnHeader RMColHdr;
		private System.Windows.Forms.ColumnHeader TimeColHdr;
		private System.Windows.Forms.ColumnHeader VisionColHdr;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.ComponentModel.Container components = null;

		public Template(string name, XmlNode nRef, string fname)
		{
			InitializeComponent();
			this.nRef = nRef;
			mhEquip = nRef.OwnerDocument;
			this.fname = fname;

			// The designer creates exactly one group, so index 0 exists, and every row is placed
			// in it.
			ListViewGroup group = TemplateList.Groups[0];
			group.Header = name;

			XmlDocument templates = new XmlDocument();
			// The file is read from the assembly's own folder, not from the working directory.
			templates.Load(Path.Combine(Path.GetDirectoryName(typeof(Template).Assembly.Location), "templates.xml"));
			foreach(XmlNode it in templates.GetElementsByTagName("Item"))
			{
				ListViewItem lvi = new ListViewItem(group);
				foreach(ColumnHeader col in TemplateList.Columns)
				{
					// Each cell is named after its column, which is also the child element name
					// looked up here and in OnOK; an absent element leaves the cell empty, which
					// OnOK treats as no change.
					ListViewItem.ListViewSubItem si = col.Index == 0 ? lvi.SubItems[0] : lvi.SubItems.Add("");
					si.Name = col.Name;
					if(it[col.Name] != null)
						si.Text = it[col.Name].InnerText;
				}
				TemplateList.Items.Add(lvi);
			}
		}
      
		private void OnOK(object sender, System.EventArgs e)
        {
            XmlNode nTemplate=mhEquip.CreateElement("Item");
            for (int n=0; n<nRef.Attributes.Count; n++)
            {
                XmlAttribute aAttribut=mhEquip.CreateAttribute(nRef.Attributes[n].Name);
                aAttribut.Value=nRef.Attributes[n].Value;
                nTemplate.Attributes.Append(aAttribut);
            }
            // Checked rows are applied one after another to the same element, so their effects
            // stack: each row's name text is appended and its modifiers combine with the previous
            // ones.
            foreach (ListViewItem o_Item in TemplateList.CheckedItems)
            {
                for(int i=0; i< o_Item.SubItems.Count; i++)
                {
                    ListViewItem.ListViewSubItem SiItem=o_Item.SubItems[i];
                    // The lookup is by cell name, so a property created by an earlier checked row
                    // is reused and modified again.
                    XmlNode nProp=nTemplate[SiItem.Name];
                    if (nProp==null) {
                        string sNode=TemplateList.Columns[i].Name;
                        nProp=mhEquip.CreateElement(sNode);
                        // The starting value is copied from the reference node's child of the same
                        // name.
                        nProp.InnerText=nRef[sNode].InnerText;
                        nTemplate.AppendChild(nProp);
                    }
 
                    if (SiItem.Text.Length>0)
                    {
                        // Cell 0 is the name column, and its text is appended to the name, e.g.
                        // "Sword" plus " of Fire" gives "Sword of Fire".
                        if (i==0)
                            nProp.InnerText=nProp.InnerText+o_Item.Text;
                        else
                            if (SiItem.Text.Substring(0,1)=="/")
                        {
                            // A "/d" cell divides instead of adding; for "a:b" values both halves
                            // are divided with integer division, e.g. "/2" on "7:4" gives "3:2".
                            int d=int.Parse(SiItem.Text.Substring(1));

                            if (nProp.InnerText.IndexOf(':')>0)
                            {
                                String sValue=nProp.InnerText;
                                int nSlash=int.Parse(sValue.Substring(0, sValue.IndexOf(":")))/d;
                                int nBackSlash=int.Parse(sValue.Substring(sValue.LastIndexOf(":")+1))/d;
                                nProp.InnerText=nSlash.ToString()+":"+nBackSlash;
                            }
                            else if (nProp.InnerText.Length>0 && int.Parse(nProp.InnerText)<0)
                            {
                                // A plain value is divided only when it is negative, and positive
                                // values are left as they are. Division truncates toward zero, so
                                // "/2" on "-5" gives "-2", while on "-1" it gives 0 and the
                                // property is cleared.
                                int nValue=int.Parse(nProp.InnerText)/d;
                        
                                if (nValue<0)
                                    nProp.InnerText=nValue.ToString();
                                else
                                    nProp.InnerText="";
                            }
                     
                        }
                        else if (SiItem.Text.IndexOf(':')>0)
                        {
                            int n1,n2;

                            String p=nProp.InnerText;

                            // An empty property counts as "0:0".
                            if (p.Length>0)
                                n1=int.Parse(p.Substring(0, p.IndexOf(":")));
                            else n1=0;

                            if (p.Length>0) n2=int.Parse(p.Substring(p.LastIndexOf(":")+1));
                            else n2=0;

                            // Both halves of the variant's "a:b" are added, e.g. "2:1" on "3:4"
                            // gives "5:5".
                            n1+=int.Parse(SiItem.Text.Substring(0, SiItem.Text.IndexOf(":")));
                            n2+=int.Parse(SiItem.Text.Substring(SiItem.Text.LastIndexOf(":")+1));

                            nProp.InnerText=n1.ToString()+":"+n2.ToString();
                        }
                        else
                        {
                            // Plain values are added as integers, with an empty property counting
                            // as 0.
                            int nI;
                            if (nProp.InnerText.Length>0)
                                nI=int.Parse(nProp.InnerText);
                            else
                                nI=0;
                            int n=int.Parse(SiItem.Text);
                            n+=nI;
                  
                            string sSign;

                            // Positive results get an explicit plus sign, e.g. "2" on "+3" gives
                            // "+5"; zero gives "0" and negatives keep their minus sign.
                            if (n>0) sSign="+";
                            else sSign="";

                            nProp.InnerText=sSign+n.ToString();
                        }
                    }
                }
                
               
            }
            // Appended only after every checked row has been applied, then the whole document is
            // written to fname.
            mhEquip[ "MountyHall"]["Equipment"].AppendChild(nTemplate);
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
                    // The finally makes sure the base form is disposed even if disposing the
                    // components throws.
                    base.Dispose( disposing );
                }
            }
            else
                base.Dispose( false );
        }

        /// <summary>
        /// Each column's Name is the child element name used in templates.xml and in equipment
        /// nodes, and the column order fixes the cell indexes, with the name column at index 0.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("<Equipement Nom>", System.Windows.Forms.HorizontalAlignment.Left);
            this.TemplateList = new System.Windows.Forms.ListView();
            this.NameColHdr = new System.Windows.Forms.ColumnHeader();
            this.ArmorColHdr = new System.Windows.Forms.ColumnHeader();
            this.AttackColHdr = new System.Windows.Forms.ColumnHeader();
            this.DodgeColHdr = new System.Windows.Forms.ColumnHeader();
            this.RegenColHdr = new System.Windows.Forms.ColumnHeader();
            this.MMColHdr = new System.Windows.Forms.ColumnHeader();
            this.RMColHdr = new System.Windows.Forms.ColumnHeader();
            this.TimeColHdr = new System.Windows.Forms.ColumnHeader();
            this.VisionColHdr = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.DamagesColHdr = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // TemplateList
            // 
            this.TemplateList.CheckBoxes = true;
            this.TemplateList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.NameColHdr,
                                                                                    this.ArmorColHdr,
                                                                                    this.AttackColHdr,
                                                                                 this.DamagesColHdr,
                                                                                    this.DodgeColHdr,
                                                                                    this.RegenColHdr,
                                                                                    this.MMColHdr,
                                                                                    this.RMColHdr,
                                                                                    this.TimeColHdr,
                                                                                    this.VisionColHdr});
            this.TemplateList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TemplateList.FullRowSelect = true;
            this.TemplateList.GridLines = true;
            listViewGroup1.Header = "<Equipement Nom>";
            listViewGroup1.Name = "listViewGroup";
            this.TemplateList.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1});
            this.TemplateList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.TemplateList.Location = new System.Drawing.Point(16, 32);
            this.TemplateList.MultiSelect = false;
            this.TemplateList.Name = "TemplateList";
            this.TemplateList.Size = new System.Drawing.Size(768, 328);
            this.TemplateList.TabIndex = 9;
            this.TemplateList.UseCompatibleStateImageBehavior = false;
            this.TemplateList.View = System.Windows.Forms.View.Details;

            this.NameColHdr.Text = "Nom du template";
            this.NameColHdr.Name = "Name";
            this.NameColHdr.Width = 180;
            this.ArmorColHdr.Text = "Armure";
            this.ArmorColHdr.Name = "Armor";
            this.ArmorColHdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ArmorColHdr.Width = 50;
            this.AttackColHdr.Text = "Attaque";
            this.AttackColHdr.Name = "Attack";
            this.AttackColHdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.AttackColHdr.Width = 50;
            this.DodgeColHdr.Text = "Esquive";
            this.DodgeColHdr.Name = "Dodge";
            this.DodgeColHdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DodgeColHdr.Width = 68;
            this.RegenColHdr.Text = "Régénération";
            this.RegenColHdr.Name = "Regen";
            this.RegenColHdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RegenColHdr.Width = 80;
            this.MMColHdr.Text = "MM %";
            this.MMColHdr.Name = "MM";
            this.MMColHdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MMColHdr.Width = 65;
            this.RMColHdr.Text = "RM %";
            this.RMColHdr.Name = "RM";
            this.RMColHdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RMColHdr.Width = 65;
            this.TimeColHdr.Text = "Temps";
            this.TimeColHdr.Name = "Time";
            this.TimeColHdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TimeColHdr.Width = 80;
            this.VisionColHdr.Text = "Vue";
            this.VisionColHdr.Name = "Vision";
            this.VisionColHdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(252, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Céation d\'un template pour une pièce d\'equipement ";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(704, 368);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 24);
            this.button1.TabIndex = 11;
            this.button1.Text = "&Annuler";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button2.Location = new System.Drawing.Point(616, 368);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 24);
            this.button2.TabIndex = 12;
            this.button2.Text = "&Ajouter";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(OnOK);
            // 
            // DamagesColHdr
            // 
            this.DamagesColHdr.Text = "Dégats";
            this.DamagesColHdr.Name = "Damages";
            this.DamagesColHdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Template
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 405);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TemplateList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Template";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Template";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}

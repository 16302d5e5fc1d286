using System;
using System.ComponentModel;
using System.Drawing;


namespace gardetro
{
	partial class Main
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox lbCriterii;
        private System.Windows.Forms.Button CriteriaUp;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button CriteriaDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox lbFilter;
        private System.Windows.Forms.ListView FilterList;
        private System.Windows.Forms.ColumnHeader NameColHdr;
        private System.Windows.Forms.ColumnHeader ArmorColHdr;
        private System.Windows.Forms.ColumnHeader AttackColHdr;
        private System.Windows.Forms.ColumnHeader DodgeColHdr;
        private System.Windows.Forms.ColumnHeader RegenColHdr;
        private System.Windows.Forms.ColumnHeader MMColHdr;
        private System.Windows.Forms.ColumnHeader RMColHdr;
        private System.Windows.Forms.ColumnHeader TimeColHdr;
        private System.Windows.Forms.ColumnHeader VisionColHdr;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip FilterCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem ajoutDéquipemnentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cacherToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem montrerLesCachésToolStripMenuItem;
        private System.Windows.Forms.Button Process;
        private System.Windows.Forms.ToolStripMenuItem ajouteraAvecTemplateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nouveauFichierToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chargerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem savegrderToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem sauvegrderSousToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ColumnHeader DamagesColHdr;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem supprimerÉlémentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quitterToolStripMenuItem;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Tête", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Cou", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("Main Gauche", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup4 = new System.Windows.Forms.ListViewGroup("Main Droite", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup5 = new System.Windows.Forms.ListViewGroup("Les Deux", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup6 = new System.Windows.Forms.ListViewGroup("Torse", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup7 = new System.Windows.Forms.ListViewGroup("Pieds", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup8 = new System.Windows.Forms.ListViewGroup("Customisation Personelle", System.Windows.Forms.HorizontalAlignment.Left);
            this.label1 = new System.Windows.Forms.Label();
            this.lbCriterii = new System.Windows.Forms.CheckedListBox();
            this.CriteriaUp = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.CriteriaDown = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lbFilter = new System.Windows.Forms.CheckedListBox();
            this.FilterList = new System.Windows.Forms.ListView();
            this.NameColHdr = new System.Windows.Forms.ColumnHeader();
            this.ArmorColHdr = new System.Windows.Forms.ColumnHeader();
            this.AttackColHdr = new System.Windows.Forms.ColumnHeader();
            this.DamagesColHdr = new System.Windows.Forms.ColumnHeader();
            this.DodgeColHdr = new System.Windows.Forms.ColumnHeader();
            this.RegenColHdr = new System.Windows.Forms.ColumnHeader();
            this.MMColHdr = new System.Windows.Forms.ColumnHeader();
            this.RMColHdr = new System.Windows.Forms.ColumnHeader();
            this.TimeColHdr = new System.Windows.Forms.ColumnHeader();
            this.VisionColHdr = new System.Windows.Forms.ColumnHeader();
            this.FilterCtxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ajoutDéquipemnentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouteraAvecTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cacherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.montrerLesCachésToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.supprimerÉlémentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Process = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nouveauFichierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.chargerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.savegrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sauvegrderSousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.quitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FilterCtxMenu.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Sélection des critères";
            // 
            // lbCriterii
            // 
            this.lbCriterii.CheckOnClick = true;
            this.lbCriterii.FormattingEnabled = true;
            this.lbCriterii.Items.AddRange(new object[] {
            "Armure",
            "Attaque",
            "Dégats",
            "Esquive",
            "Régénération",
            "MM (%)",
            "RM (%)",
            "Malus Temps",
            "Vue"});
            this.lbCriterii.Location = new System.Drawing.Point(8, 48);
            this.lbCriterii.Name = "lbCriterii";
            this.lbCriterii.Size = new System.Drawing.Size(120, 139);
            this.lbCriterii.TabIndex = 1;
            this.lbCriterii.ThreeDCheckBoxes = true;
            this.lbCriterii.SelectedIndexChanged += new System.EventHandler(this.OnCriteriaItemSelected);
            this.lbCriterii.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.OnCriteriaChecked);
            // 
            // CriteriaUp
            // 
            this.CriteriaUp.ImageKey = "Up1.PNG";
            this.CriteriaUp.ImageList = this.imageList1;
            this.CriteriaUp.Location = new System.Drawing.Point(136, 64);
            this.CriteriaUp.Name = "CriteriaUp";
            this.CriteriaUp.Size = new System.Drawing.Size(24, 32);
            this.CriteriaUp.TabIndex = 2;
            this.CriteriaUp.UseVisualStyleBackColor = true;
            this.CriteriaUp.Click += new System.EventHandler(this.CriteriaGoUp);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "Up1.PNG");
            this.imageList1.Images.SetKeyName(1, "Down1.PNG");
            this.imageList1.Images.SetKeyName(2, "process.PNG");
            //
            // CriteriaDown
            // 
            this.CriteriaDown.ImageKey = "Down1.PNG";
            this.CriteriaDown.ImageList = this.imageList1;
            this.CriteriaDown.Location = new System.Drawing.Point(136, 104);
            this.CriteriaDown.Name = "CriteriaDown";
            this.CriteriaDown.Size = new System.Drawing.Size(24, 32);
            this.CriteriaDown.TabIndex = 3;
            this.CriteriaDown.UseVisualStyleBackColor = true;
            this.CriteriaDown.Click += new System.EventHandler(this.CriteriaGoDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 200);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Filtre d\'équipement";
            // 
            // lbFilter
            // 
            this.lbFilter.CheckOnClick = true;
            this.lbFilter.FormattingEnabled = true;
            this.lbFilter.Items.AddRange(new object[] {
            "Tête",
            "Cou",
            "Main Gauche",
            "Main Droite",
            "Les Deux",
            "Torse",
            "Pieds"});
            this.lbFilter.Location = new System.Drawing.Point(8, 216);
            this.lbFilter.Name = "lbFilter";
            this.lbFilter.Size = new System.Drawing.Size(120, 124);
            this.lbFilter.TabIndex = 5;
            this.lbFilter.ThreeDCheckBoxes = true;
            this.lbFilter.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.OnFilterItemCheck);
            // 
            // FilterList
            // 
            this.FilterList.CheckBoxes = true;
            this.FilterList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.NameColHdr,
            this.ArmorColHdr,
            this.AttackColHdr,
            this.DamagesColHdr,
            this.DodgeColHdr,
            this.RegenColHdr,
            this.MMColHdr,
            this.RMColHdr,
            this.TimeColHdr,
            this.VisionColHdr});
            this.FilterList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FilterList.FullRowSelect = true;
            this.FilterList.GridLines = true;
            listViewGroup1.Header = "Tête";
            listViewGroup1.Name = "Tête";
            listViewGroup2.Header = "Cou";
            listViewGroup2.Name = "Cou";
            listViewGroup3.Header = "Main Gauche";
            listViewGroup3.Name = "Main Gauche";
            listViewGroup4.Header = "Main Droite";
            listViewGroup4.Name = "Main Droite";
            listViewGroup5.Header = "Les Deux";
            listViewGroup5.Name = "Les Deux";
            listViewGroup6.Header = "Torse";
            listViewGroup6.Name = "Torse";
            listViewGroup7.Header = "Pieds";
            listViewGroup7.Name = "Pieds";
            listViewGroup8.Header = "Customisation Personelle";
            listViewGroup8.Name = "Customisation";
            this.FilterList.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2,
            listViewGroup3,
            listViewGroup4,
            listViewGroup5,
            listViewGroup6,
            listViewGroup7,
            listViewGroup8});
            this.FilterList.Location = new System.Drawing.Point(176, 40);
            this.FilterList.Name = "FilterList";
            this.FilterList.Size = new System.Drawing.Size(768, 296);
            this.FilterList.TabIndex = 8;
            this.FilterList.UseCompatibleStateImageBehavior = false;
            this.FilterList.View = System.Windows.Forms.View.Details;
            this.FilterList.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.OnListItemChecked);
            this.FilterList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            // 
            // NameColHdr
            // 
            this.NameColHdr.Text = "Nom";
            this.NameColHdr.Name = "Name";
            this.NameColHdr.Width = 180;
            // 
            // ArmorColHdr
            // 
            this.ArmorColHdr.Text = "Armure";
            this.ArmorColHdr.Name = "Armor";
            this.ArmorColHdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ArmorColHdr.Width = 50;
            // 
            // AttackColHdr
            // 
            this.AttackColHdr.Text = "Attaque";
            this.AttackColHdr.Name = "Attack";
            this.AttackColHdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.AttackColHdr.Width = 50;
            // 
            // DamagesColHdr
            // 
            this.DamagesColHdr.Text = "Dégats";
            this.DamagesColHdr.Name = "Damages";
            this.DamagesColHdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DodgeColHdr
            // 
            this.DodgeColHdr.Text = "Esquive";
            this.DodgeColHdr.Name = "Dodge";
            this.DodgeColHdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DodgeColHdr.Width = 68;
            // 
            // RegenColHdr
            // 
            this.RegenColHdr.Text = "Régénération";
            this.RegenColHdr.Name = "Regen";
            this.RegenColHdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RegenColHdr.Width = 80;
            // 
            // MMColHdr
            // 
            this.MMColHdr.Text = "MM (%)";
            this.MMColHdr.Name = "MM";
            this.MMColHdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MMColHdr.Width = 65;
            // 
            // RMColHdr
            // 
            this.RMColHdr.Text = "RM (%)";
            this.RMColHdr.Name = "RM";
            this.RMColHdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RMColHdr.Width = 65;
            // 
            // TimeColHdr
            // 
            this.TimeColHdr.Text = "Temps";
            this.TimeColHdr.Name = "Time";
            this.TimeColHdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TimeColHdr.Width = 80;
            // 
            // VisionColHdr
            // 
            this.VisionColHdr.Text = "Vue";
            this.VisionColHdr.Name = "Vision";
            this.VisionColHdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // FilterCtxMenu
            // 
            this.FilterCtxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajoutDéquipemnentToolStripMenuItem,
            this.ajouteraAvecTemplateToolStripMenuItem,
            this.toolStripSeparator1,
            this.cacherToolStripMenuItem,
            this.montrerLesCachésToolStripMenuItem,
            this.toolStripSeparator4,
            this.supprimerÉlémentToolStripMenuItem});
            this.FilterCtxMenu.Name = "FilterCtxMenu";
            this.FilterCtxMenu.Size = new System.Drawing.Size(193, 126);
            // 
            // ajoutDéquipemnentToolStripMenuItem
            // 
            this.ajoutDéquipemnentToolStripMenuItem.Name = "ajoutDéquipemnentToolStripMenuItem";
            this.ajoutDéquipemnentToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.ajoutDéquipemnentToolStripMenuItem.Text = "Ajouter équipement";
            this.ajoutDéquipemnentToolStripMenuItem.Click += new System.EventHandler(this.OnNewMatos);
            // 
            // ajouteraAvecTemplateToolStripMenuItem
            // 
            this.ajouteraAvecTemplateToolStripMenuItem.Name = "ajouteraAvecTemplateToolStripMenuItem";
            this.ajouteraAvecTemplateToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.ajouteraAvecTemplateToolStripMenuItem.Text = "Ajouter avec template";
            this.ajouteraAvecTemplateToolStripMenuItem.Click += new System.EventHandler(this.OnAddWithTemplate);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(189, 6);
            // 
            // cacherToolStripMenuItem
            // 
            this.cacherToolStripMenuItem.Name = "cacherToolStripMenuItem";
            this.cacherToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.cacherToolStripMenuItem.Text = "Cacher équipement";
            this.cacherToolStripMenuItem.Click += new System.EventHandler(this.OnHideEquipment);
            // 
            // montrerLesCachésToolStripMenuItem
            // 
            this.montrerLesCachésToolStripMenuItem.Name = "montrerLesCachésToolStripMenuItem";
            this.montrerLesCachésToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.montrerLesCachésToolStripMenuItem.Text = "Montrer les cachés";
            this.montrerLesCachésToolStripMenuItem.Click += new System.EventHandler(this.OnShowHidden);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(189, 6);
            // 
            // supprimerÉlémentToolStripMenuItem
            // 
            this.supprimerÉlémentToolStripMenuItem.Name = "supprimerÉlémentToolStripMenuItem";
            this.supprimerÉlémentToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.supprimerÉlémentToolStripMenuItem.Text = "Supprimer élément";
            this.supprimerÉlémentToolStripMenuItem.Click += new System.EventHandler(this.OnDelEquipment);
            // 
            // Process
            // 
            this.Process.ImageKey = "process.PNG";
            this.Process.ImageList = this.imageList1;
            this.Process.Location = new System.Drawing.Point(136, 152);
            this.Process.Name = "Process";
            this.Process.Size = new System.Drawing.Size(24, 32);
            this.Process.TabIndex = 9;
            this.Process.UseVisualStyleBackColor = true;
            this.Process.Click += new System.EventHandler(this.OnProcess);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(7, 7);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(941, 24);
            this.menuStrip1.TabIndex = 10;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nouveauFichierToolStripMenuItem,
            this.toolStripSeparator3,
            this.chargerToolStripMenuItem,
            this.savegrderToolStripMenuItem,
            this.sauvegrderSousToolStripMenuItem,
            this.toolStripSeparator2,
            this.quitterToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.fileToolStripMenuItem.Text = "Fichier";
            // 
            // nouveauFichierToolStripMenuItem
            // 
            this.nouveauFichierToolStripMenuItem.Name = "nouveauFichierToolStripMenuItem";
            this.nouveauFichierToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.nouveauFichierToolStripMenuItem.Text = "Nouveau";
            this.nouveauFichierToolStripMenuItem.Click += new System.EventHandler(this.OnNewFile);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(181, 6);
            // 
            // chargerToolStripMenuItem
            // 
            this.chargerToolStripMenuItem.Name = "chargerToolStripMenuItem";
            this.chargerToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.chargerToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.chargerToolStripMenuItem.Text = "Charger ...";
            this.chargerToolStripMenuItem.Click += new System.EventHandler(this.OnLoadEquipment);
            // 
            // savegrderToolStripMenuItem
            // 
            this.savegrderToolStripMenuItem.Name = "savegrderToolStripMenuItem";
            this.savegrderToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.savegrderToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.savegrderToolStripMenuItem.Text = "Savegarder";
            this.savegrderToolStripMenuItem.Click += new System.EventHandler(this.OnSaveEquipment);
            // 
            // sauvegrderSousToolStripMenuItem
            // 
            this.sauvegrderSousToolStripMenuItem.Name = "sauvegrderSousToolStripMenuItem";
            this.sauvegrderSousToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.sauvegrderSousToolStripMenuItem.Text = "Sauvegarder sous...";
            this.sauvegrderSousToolStripMenuItem.Click += new System.EventHandler(this.OnSaveEquipmentAs);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(181, 6);
            // 
            // quitterToolStripMenuItem
            // 
            this.quitterToolStripMenuItem.Name = "quitterToolStripMenuItem";
            this.quitterToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.quitterToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.quitterToolStripMenuItem.Text = "Quitter";
            this.quitterToolStripMenuItem.Click += new System.EventHandler(this.OnQuit);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(955, 355);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.Process);
            this.Controls.Add(this.lbFilter);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.FilterList);
            this.Controls.Add(this.CriteriaDown);
            this.Controls.Add(this.CriteriaUp);
            this.Controls.Add(this.lbCriterii);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(963, 382);
            this.Name = "Main";
            this.Padding = new System.Windows.Forms.Padding(7);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ZALLELOR - Equipe .Net 2 - Version 2.3.6";
            this.FilterCtxMenu.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
            // Subscribed after the layout: autoscaling resizes the form before Main's constructor
            // has measured the list's margins.
            this.Resize += new System.EventHandler(this.OnResize);

        }
        #endregion
    }
}

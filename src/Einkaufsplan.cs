/*
 * A Windows Forms shopping planner with five tabs: buying from the list, planning the list,
 * editing goods, editing groups, and editing stores with their order of groups. OnLoad builds the
 * five data lists from the program's own folder and fills the controls. Each event handler then
 * changes one list and calls the matching fill helper so the controls show that list again. List
 * entries store goods and units as combo-box positions, and goods store groups the same way, so
 * sorting or removing goods clears the planned list, and removing a group first moves the goods
 * and store entries that use it. Resize and the Layout menu entry both switch between a portrait
 * and a landscape arrangement.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

namespace EKPlan5
{
	/// <summary>
	/// Zusammenfassende Beschreibung für Einkaufsplan.
	/// </summary>
	public class Einkaufsplan : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.TabControl tabAll;
		private System.Windows.Forms.TabPage tabKaufen;
		private System.Windows.Forms.ComboBox cbKDarstellung;
		private System.Windows.Forms.ComboBox cbKLaden;
		private System.Windows.Forms.ListBox lbKEinkaufen;
		private System.Windows.Forms.TabPage tabPlanen;
		private System.Windows.Forms.ListBox lbPEinkauf;
		private System.Windows.Forms.Button butPClear;
		private System.Windows.Forms.Button butPClearGekauft;
		private System.Windows.Forms.Button butPRemove;
		private System.Windows.Forms.Button butPChange;
		private System.Windows.Forms.Button butPSave;
		private System.Windows.Forms.Button butPAdd;
		private System.Windows.Forms.ComboBox cbPWare;
		private System.Windows.Forms.CheckBox cbPGekauft;
		private System.Windows.Forms.ComboBox cbPEinheit;
		private System.Windows.Forms.NumericUpDown numPAnzahl;
		private System.Windows.Forms.TabPage tabWaren;
		private System.Windows.Forms.Button butWSort;
		private System.Windows.Forms.Button butWSave;
		private System.Windows.Forms.Button butWChange;
		private System.Windows.Forms.Button butWNew;
		private System.Windows.Forms.ComboBox cbWGruppe;
		private System.Windows.Forms.TextBox tbWName;
		private System.Windows.Forms.ListBox lbWWaren;
		private System.Windows.Forms.TabPage tabGruppen;
		private System.Windows.Forms.Button butGSave;
		private System.Windows.Forms.Button butGChange;
		private System.Windows.Forms.Button butGAdd;
		private System.Windows.Forms.TextBox tbG;
		private System.Windows.Forms.ListBox lbG;
		private System.Windows.Forms.TabPage tabLaden;
		private System.Windows.Forms.Button butLDown;
		private System.Windows.Forms.Button butLUp;
		private System.Windows.Forms.Button butLRemove;
		private System.Windows.Forms.Button butLInsert;
		private System.Windows.Forms.Button butLAdd;
		private System.Windows.Forms.ListBox lbLSortiert;
		private System.Windows.Forms.ListBox lbLAlle;
		private System.Windows.Forms.Button butLSave;
		private System.Windows.Forms.Button butLNeu;
		private System.Windows.Forms.ComboBox cbLEdit;
		private System.Windows.Forms.TextBox tbLNeu;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.Button butWEntfernen;
		private System.Windows.Forms.Button butGEntfernen;
		private System.Windows.Forms.Button butLEntfernen;
		private System.Windows.Forms.Button butPZero;
		private System.Windows.Forms.Button butPMinus100;
		private System.Windows.Forms.Button butPAdd100;
		private System.Windows.Forms.Button butPMinus10;
		private System.Windows.Forms.Button butPAdd10;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		/// <summary>
		/// Folder passed to the list constructors; OnLoad replaces this preset with the running
		/// program's folder before any list is built.
		/// </summary>
		private string m_ownpath="\\Programme\\EKPlan";
		/// <summary>
		/// These five lists stay null until OnLoad runs, so every handler and the Alle* properties
		/// depend on OnLoad having run first.
		/// </summary>
		private EinheitenListe m_Einheiten;
		private GruppenListe m_Gruppen;
		private LadenListe m_Laden;
		private WarenListe m_Waren;
		private KaufListe m_Liste;
		public Einkaufsplan()
		{
			//
			// Erforderlich für die Unterstützung des Windows Form-Designers
			//
			InitializeComponent();
			// Parent and AktuellerLaden are static members of Kaufding and Laden, so they are
			// shared by all instances; they are set before OnLoad creates any list, starting with
			// no current store.
			Kaufding.Parent=this;
			Kaufding.AktuellerLaden=null;
			Laden.Parent=this;
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung - 
		/// der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.tabAll = new System.Windows.Forms.TabControl();
			this.tabKaufen = new System.Windows.Forms.TabPage();
			this.cbKDarstellung = new System.Windows.Forms.ComboBox();
			this.cbKLaden = new System.Windows.Forms.ComboBox();
			this.lbKEinkaufen = new System.Windows.Forms.ListBox();
			this.tabPlanen = new System.Windows.Forms.TabPage();
			this.butPMinus100 = new System.Windows.Forms.Button();
			this.butPAdd100 = new System.Windows.Forms.Button();
			this.butPMinus10 = new System.Windows.Forms.Button();
			this.butPAdd10 = new System.Windows.Forms.Button();
			this.butPZero = new System.Windows.Forms.Button();
			this.lbPEinkauf = new System.Windows.Forms.ListBox();
			this.butPClear = new System.Windows.Forms.Button();
			this.butPClearGekauft = new System.Windows.Forms.Button();
			this.butPRemove = new System.Windows.Forms.Button();
			this.butPChange = new System.Windows.Forms.Button();
			this.butPSave = new System.Windows.Forms.Button();
			this.butPAdd = new System.Windows.Forms.Button();
			this.cbPWare = new System.Windows.Forms.ComboBox();
			this.cbPGekauft = new System.Windows.Forms.CheckBox();
			this.cbPEinheit = new System.Windows.Forms.ComboBox();
			this.numPAnzahl = new System.Windows.Forms.NumericUpDown();
			this.tabWaren = new System.Windows.Forms.TabPage();
			this.butWEntfernen = new System.Windows.Forms.Button();
			this.butWSort = new System.Windows.Forms.Button();
			this.butWSave = new System.Windows.Forms.Button();
			this.butWChange = new System.Windows.Forms.Button();
			this.butWNew = new System.Windows.Forms.Button();
			this.cbWGruppe = new System.Windows.Forms.ComboBox();
			this.tbWName = new System.Windows.Forms.TextBox();
			this.lbWWaren = new System.Windows.Forms.ListBox();
			this.tabGruppen = new System.Windows.Forms.TabPage();
			this.butGEntfernen = new System.Windows.Forms.Button();
			this.butGSave = new System.Windows.Forms.Button();
			this.butGChange = new System.Windows.Forms.Button();
			this.butGAdd = new System.Windows.Forms.Button();
			this.tbG = new System.Windows.Forms.TextBox();
			this.lbG = new System.Windows.Forms.ListBox();
			this.tabLaden = new System.Windows.Forms.TabPage();
			this.butLEntfernen = new System.Windows.Forms.Button();
			this.butLDown = new System.Windows.Forms.Button();
			this.butLUp = new System.Windows.Forms.Button();
			this.butLRemove = new System.Windows.Forms.Button();
			this.butLInsert = new System.Windows.Forms.Button();
			this.butLAdd = new System.Windows.Forms.Button();
			this.lbLSortiert = new System.Windows.Forms.ListBox();
			this.lbLAlle = new System.Windows.Forms.ListBox();
			this.butLSave = new System.Windows.Forms.Button();
			this.butLNeu = new System.Windows.Forms.Button();
			this.cbLEdit = new System.Windows.Forms.ComboBox();
			this.tbLNeu = new System.Windows.Forms.TextBox();
			this.tabAll.SuspendLayout();
			this.tabKaufen.SuspendLayout();
			this.tabPlanen.SuspendLayout();
			this.tabWaren.SuspendLayout();
			this.tabGruppen.SuspendLayout();
			this.tabLaden.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.Add(this.menuItem1);
			// 
			// menuItem1
			// 
			this.menuItem1.MenuItems.Add(this.menuItem2);
			this.menuItem1.MenuItems.Add(this.menuItem3);
			this.menuItem1.Text = "Aktion";
			// 
			// menuItem2
			// 
			this.menuItem2.Text = "Layout";
			this.menuItem2.Click += new System.EventHandler(this.Einkaufsplan_Layout);
			// 
			// menuItem3
			// 
			this.menuItem3.Text = "Beenden";
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
			// 
			// tabAll
			// 
			this.tabAll.Controls.Add(this.tabKaufen);
			this.tabAll.Controls.Add(this.tabPlanen);
			this.tabAll.Controls.Add(this.tabWaren);
			this.tabAll.Controls.Add(this.tabGruppen);
			this.tabAll.Controls.Add(this.tabLaden);
			this.tabAll.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabAll.Location = new System.Drawing.Point(0, 0);
			this.tabAll.Name = "tabAll";
			this.tabAll.SelectedIndex = 0;
			this.tabAll.Size = new System.Drawing.Size(240, 268);
			this.tabAll.TabIndex = 1;
			// 
			// tabKaufen
			// 
			this.tabKaufen.BackColor = System.Drawing.Color.Yellow;
			this.tabKaufen.Controls.Add(this.cbKDarstellung);
			this.tabKaufen.Controls.Add(this.cbKLaden);
			this.tabKaufen.Controls.Add(this.lbKEinkaufen);
			this.tabKaufen.Location = new System.Drawing.Point(0, 0);
			this.tabKaufen.Name = "tabKaufen";
			this.tabKaufen.Size = new System.Drawing.Size(240, 245);
			this.tabKaufen.Text = "Kaufen";
			// 
			// cbKDarstellung
			// 
			this.cbKDarstellung.DisplayMember = "\"Alle\",\"fehlende\"";
			this.cbKDarstellung.Items.Add("alle");
			this.cbKDarstellung.Items.Add("fehlende");
			this.cbKDarstellung.Location = new System.Drawing.Point(133, 207);
			this.cbKDarstellung.Name = "cbKDarstellung";
			this.cbKDarstellung.Size = new System.Drawing.Size(100, 22);
			this.cbKDarstellung.TabIndex = 2;
			this.cbKDarstellung.SelectedIndexChanged += new System.EventHandler(this.cbKDarstellung_SelectedIndexChanged);
			// 
			// cbKLaden
			// 
			this.cbKLaden.Location = new System.Drawing.Point(7, 207);
			this.cbKLaden.Name = "cbKLaden";
			this.cbKLaden.Size = new System.Drawing.Size(122, 22);
			this.cbKLaden.TabIndex = 1;
			this.cbKLaden.SelectedIndexChanged += new System.EventHandler(this.cbKLaden_SelectedIndexChanged);
			// 
			// lbKEinkaufen
			// 
			this.lbKEinkaufen.Location = new System.Drawing.Point(7, 3);
			this.lbKEinkaufen.Name = "lbKEinkaufen";
			this.lbKEinkaufen.Size = new System.Drawing.Size(226, 198);
			this.lbKEinkaufen.TabIndex = 0;
			this.lbKEinkaufen.SelectedIndexChanged += new System.EventHandler(this.lbKEinkaufen_SelectedIndexChanged);
			// 
			// tabPlanen
			// 
			this.tabPlanen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.tabPlanen.Controls.Add(this.butPMinus100);
			this.tabPlanen.Controls.Add(this.butPAdd100);
			this.tabPlanen.Controls.Add(this.butPMinus10);
			this.tabPlanen.Controls.Add(this.butPAdd10);
			this.tabPlanen.Controls.Add(this.butPZero);
			this.tabPlanen.Controls.Add(this.lbPEinkauf);
			this.tabPlanen.Controls.Add(this.butPClear);
			this.tabPlanen.Controls.Add(this.butPClearGekauft);
			this.tabPlanen.Controls.Add(this.butPRemove);
			this.tabPlanen.Controls.Add(this.butPChange);
			this.tabPlanen.Controls.Add(this.butPSave);
			this.tabPlanen.Controls.Add(this.butPAdd);
			this.tabPlanen.Controls.Add(this.cbPWare);
			this.tabPlanen.Controls.Add(this.cbPGekauft);
			this.tabPlanen.Controls.Add(this.cbPEinheit);
			this.tabPlanen.Controls.Add(this.numPAnzahl);
			this.tabPlanen.Location = new System.Drawing.Point(0, 0);
			this.tabPlanen.Name = "tabPlanen";
			this.tabPlanen.Size = new System.Drawing.Size(240, 245);
			this.tabPlanen.Text = "Planen";
			// 
			// butPMinus100
			// 
			this.butPMinus100.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.butPMinus100.Location = new System.Drawing.Point(47, 15);
			this.butPMinus100.Name = "butPMinus100";
			this.butPMinus100.Size = new System.Drawing.Size(34, 16);
			this.butPMinus100.TabIndex = 15;
			this.butPMinus100.Text = "-100";
			this.butPMinus100.Click += new System.EventHandler(this.butPMinus100_Click);
			// 
			// butPAdd100
			// 
			this.butPAdd100.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.butPAdd100.Location = new System.Drawing.Point(47, 0);
			this.butPAdd100.Name = "butPAdd100";
			this.butPAdd100.Size = new System.Drawing.Size(34, 16);
			this.butPAdd100.TabIndex = 14;
			this.butPAdd100.Text = "+100";
			this.butPAdd100.Click += new System.EventHandler(this.butPAdd100_Click);
			// 
			// butPMinus10
			// 
			this.butPMinus10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.butPMinus10.Location = new System.Drawing.Point(17, 15);
			this.butPMinus10.Name = "butPMinus10";
			this.butPMinus10.Size = new System.Drawing.Size(30, 16);
			this.butPMinus10.TabIndex = 13;
			this.butPMinus10.Text = "-10";
			this.butPMinus10.Click += new System.EventHandler(this.butPMinus10_Click);
			// 
			// butPAdd10
			// 
			this.butPAdd10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.butPAdd10.Location = new System.Drawing.Point(17, 0);
			this.butPAdd10.Name = "butPAdd10";
			this.butPAdd10.Size = new System.Drawing.Size(30, 16);
			this.butPAdd10.TabIndex = 12;
			this.butPAdd10.Text = "+10";
			this.butPAdd10.Click += new System.EventHandler(this.butPAdd10_Click);
			// 
			// butPZero
			// 
			this.butPZero.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.butPZero.Location = new System.Drawing.Point(4, 0);
			this.butPZero.Name = "butPZero";
			this.butPZero.Size = new System.Drawing.Size(14, 31);
			this.butPZero.TabIndex = 11;
			this.butPZero.Text = "0";
			this.butPZero.Click += new System.EventHandler(this.butPZero_Click);
			// 
			// lbPEinkauf
			// 
			this.lbPEinkauf.Location = new System.Drawing.Point(3, 114);
			this.lbPEinkauf.Name = "lbPEinkauf";
			this.lbPEinkauf.Size = new System.Drawing.Size(228, 128);
			this.lbPEinkauf.TabIndex = 10;
			this.lbPEinkauf.SelectedIndexChanged += new System.EventHandler(this.lbPEinkauf_SelectedIndexChanged);
			// 
			// butPClear
			// 
			this.butPClear.Location = new System.Drawing.Point(147, 87);
			this.butPClear.Name = "butPClear";
			this.butPClear.Size = new System.Drawing.Size(82, 20);
			this.butPClear.TabIndex = 9;
			this.butPClear.Text = "alle löschen";
			this.butPClear.Click += new System.EventHandler(this.butPClear_Click);
			// 
			// butPClearGekauft
			// 
			this.butPClearGekauft.Location = new System.Drawing.Point(68, 87);
			this.butPClearGekauft.Name = "butPClearGekauft";
			this.butPClearGekauft.Size = new System.Drawing.Size(72, 20);
			this.butPClearGekauft.TabIndex = 8;
			this.butPClearGekauft.Text = "* löschen";
			this.butPClearGekauft.Click += new System.EventHandler(this.butPClearGekauft_Click);
			// 
			// butPRemove
			// 
			this.butPRemove.Location = new System.Drawing.Point(4, 87);
			this.butPRemove.Name = "butPRemove";
			this.butPRemove.Size = new System.Drawing.Size(53, 20);
			this.butPRemove.TabIndex = 7;
			this.butPRemove.Text = "löschen";
			this.butPRemove.Click += new System.EventHandler(this.butPRemove_Click);
			// 
			// butPChange
			// 
			this.butPChange.Location = new System.Drawing.Point(168, 61);
			this.butPChange.Name = "butPChange";
			this.butPChange.Size = new System.Drawing.Size(61, 20);
			this.butPChange.TabIndex = 6;
			this.butPChange.Text = "Ändern";
			this.butPChange.Click += new System.EventHandler(this.butPChange_Click);
			// 
			// butPSave
			// 
			this.butPSave.Location = new System.Drawing.Point(90, 61);
			this.butPSave.Name = "butPSave";
			this.butPSave.Size = new System.Drawing.Size(72, 20);
			this.butPSave.TabIndex = 5;
			this.butPSave.Text = "Speichern";
			this.butPSave.Click += new System.EventHandler(this.butPSave_Click);
			// 
			// butPAdd
			// 
			this.butPAdd.Location = new System.Drawing.Point(4, 61);
			this.butPAdd.Name = "butPAdd";
			this.butPAdd.Size = new System.Drawing.Size(80, 20);
			this.butPAdd.TabIndex = 4;
			this.butPAdd.Text = "Hinzufügen";
			this.butPAdd.Click += new System.EventHandler(this.butPAdd_Click);
			// 
			// cbPWare
			// 
			this.cbPWare.Location = new System.Drawing.Point(3, 35);
			this.cbPWare.Name = "cbPWare";
			this.cbPWare.Size = new System.Drawing.Size(158, 22);
			this.cbPWare.TabIndex = 3;
			// 
			// cbPGekauft
			// 
			this.cbPGekauft.Location = new System.Drawing.Point(161, 35);
			this.cbPGekauft.Name = "cbPGekauft";
			this.cbPGekauft.Size = new System.Drawing.Size(72, 20);
			this.cbPGekauft.TabIndex = 2;
			this.cbPGekauft.Text = "gekauft";
			// 
			// cbPEinheit
			// 
			this.cbPEinheit.Location = new System.Drawing.Point(147, 3);
			this.cbPEinheit.Name = "cbPEinheit";
			this.cbPEinheit.Size = new System.Drawing.Size(80, 22);
			this.cbPEinheit.TabIndex = 1;
			// 
			// numPAnzahl
			// 
			this.numPAnzahl.Location = new System.Drawing.Point(84, 3);
			this.numPAnzahl.Maximum = new System.Decimal(new int[] {
																	   1000,
																	   0,
																	   0,
																	   0});
			this.numPAnzahl.Name = "numPAnzahl";
			this.numPAnzahl.Size = new System.Drawing.Size(56, 22);
			this.numPAnzahl.TabIndex = 0;
			// 
			// tabWaren
			// 
			this.tabWaren.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.tabWaren.Controls.Add(this.butWEntfernen);
			this.tabWaren.Controls.Add(this.butWSort);
			this.tabWaren.Controls.Add(this.butWSave);
			this.tabWaren.Controls.Add(this.butWChange);
			this.tabWaren.Controls.Add(this.butWNew);
			this.tabWaren.Controls.Add(this.cbWGruppe);
			this.tabWaren.Controls.Add(this.tbWName);
			this.tabWaren.Controls.Add(this.lbWWaren);
			this.tabWaren.Location = new System.Drawing.Point(0, 0);
			this.tabWaren.Name = "tabWaren";
			this.tabWaren.Size = new System.Drawing.Size(232, 242);
			this.tabWaren.Text = "Waren";
			// 
			// butWEntfernen
			// 
			this.butWEntfernen.Location = new System.Drawing.Point(131, 169);
			this.butWEntfernen.Name = "butWEntfernen";
			this.butWEntfernen.Size = new System.Drawing.Size(86, 20);
			this.butWEntfernen.TabIndex = 7;
			this.butWEntfernen.Text = "Entfernen";
			this.butWEntfernen.Click += new System.EventHandler(this.butWEntfernen_Click);
			// 
			// butWSort
			// 
			this.butWSort.Location = new System.Drawing.Point(130, 143);
			this.butWSort.Name = "butWSort";
			this.butWSort.Size = new System.Drawing.Size(86, 20);
			this.butWSort.TabIndex = 6;
			this.butWSort.Text = "Sortieren";
			this.butWSort.Click += new System.EventHandler(this.butWSort_Click);
			// 
			// butWSave
			// 
			this.butWSave.Location = new System.Drawing.Point(130, 117);
			this.butWSave.Name = "butWSave";
			this.butWSave.Size = new System.Drawing.Size(86, 20);
			this.butWSave.TabIndex = 5;
			this.butWSave.Text = "Speichern";
			this.butWSave.Click += new System.EventHandler(this.butWSave_Click);
			// 
			// butWChange
			// 
			this.butWChange.Location = new System.Drawing.Point(130, 91);
			this.butWChange.Name = "butWChange";
			this.butWChange.Size = new System.Drawing.Size(86, 20);
			this.butWChange.TabIndex = 4;
			this.butWChange.Text = "Ändern";
			this.butWChange.Click += new System.EventHandler(this.butWChange_Click);
			// 
			// butWNew
			// 
			this.butWNew.Location = new System.Drawing.Point(130, 65);
			this.butWNew.Name = "butWNew";
			this.butWNew.Size = new System.Drawing.Size(86, 20);
			this.butWNew.TabIndex = 3;
			this.butWNew.Text = "Hinzufügen";
			this.butWNew.Click += new System.EventHandler(this.butWNew_Click);
			// 
			// cbWGruppe
			// 
			this.cbWGruppe.Location = new System.Drawing.Point(130, 36);
			this.cbWGruppe.Name = "cbWGruppe";
			this.cbWGruppe.Size = new System.Drawing.Size(100, 22);
			this.cbWGruppe.TabIndex = 2;
			// 
			// tbWName
			// 
			this.tbWName.Location = new System.Drawing.Point(130, 7);
			this.tbWName.Name = "tbWName";
			this.tbWName.Size = new System.Drawing.Size(100, 21);
			this.tbWName.TabIndex = 1;
			// 
			// lbWWaren
			// 
			this.lbWWaren.Location = new System.Drawing.Point(3, 2);
			this.lbWWaren.Name = "lbWWaren";
			this.lbWWaren.Size = new System.Drawing.Size(125, 240);
			this.lbWWaren.TabIndex = 0;
			this.lbWWaren.SelectedIndexChanged += new System.EventHandler(this.lbWWaren_SelectedIndexChanged);
			// 
			// tabGruppen
			// 
			this.tabGruppen.BackColor = System.Drawing.Color.Orange;
			this.tabGruppen.Controls.Add(this.butGEntfernen);
			this.tabGruppen.Controls.Add(this.butGSave);
			this.tabGruppen.Controls.Add(this.butGChange);
			this.tabGruppen.Controls.Add(this.butGAdd);
			this.tabGruppen.Controls.Add(this.tbG);
			this.tabGruppen.Controls.Add(this.lbG);
			this.tabGruppen.Location = new System.Drawing.Point(0, 0);
			this.tabGruppen.Name = "tabGruppen";
			this.tabGruppen.Size = new System.Drawing.Size(232, 242);
			this.tabGruppen.Text = "Gruppen";
			// 
			// butGEntfernen
			// 
			this.butGEntfernen.Location = new System.Drawing.Point(139, 110);
			this.butGEntfernen.Name = "butGEntfernen";
			this.butGEntfernen.Size = new System.Drawing.Size(94, 20);
			this.butGEntfernen.TabIndex = 5;
			this.butGEntfernen.Text = "Entfernen";
			this.butGEntfernen.Click += new System.EventHandler(this.butGEntfernen_Click);
			// 
			// butGSave
			// 
			this.butGSave.Location = new System.Drawing.Point(139, 84);
			this.butGSave.Name = "butGSave";
			this.butGSave.Size = new System.Drawing.Size(94, 20);
			this.butGSave.TabIndex = 4;
			this.butGSave.Text = "Speichern";
			this.butGSave.Click += new System.EventHandler(this.butGSave_Click);
			// 
			// butGChange
			// 
			this.butGChange.Location = new System.Drawing.Point(139, 58);
			this.butGChange.Name = "butGChange";
			this.butGChange.Size = new System.Drawing.Size(94, 20);
			this.butGChange.TabIndex = 3;
			this.butGChange.Text = "Ändern";
			this.butGChange.Click += new System.EventHandler(this.butGChange_Click);
			// 
			// butGAdd
			// 
			this.butGAdd.Location = new System.Drawing.Point(139, 32);
			this.butGAdd.Name = "butGAdd";
			this.butGAdd.Size = new System.Drawing.Size(94, 20);
			this.butGAdd.TabIndex = 2;
			this.butGAdd.Text = "Hinzufügen";
			this.butGAdd.Click += new System.EventHandler(this.butGAdd_Click);
			// 
			// tbG
			// 
			this.tbG.Location = new System.Drawing.Point(139, 5);
			this.tbG.Name = "tbG";
			this.tbG.Size = new System.Drawing.Size(94, 21);
			this.tbG.TabIndex = 1;
			// 
			// lbG
			// 
			this.lbG.Location = new System.Drawing.Point(4, 5);
			this.lbG.Name = "lbG";
			this.lbG.Size = new System.Drawing.Size(129, 226);
			this.lbG.TabIndex = 0;
			this.lbG.SelectedIndexChanged += new System.EventHandler(this.lbG_SelectedIndexChanged);
			// 
			// tabLaden
			// 
			this.tabLaden.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.tabLaden.Controls.Add(this.butLEntfernen);
			this.tabLaden.Controls.Add(this.butLDown);
			this.tabLaden.Controls.Add(this.butLUp);
			this.tabLaden.Controls.Add(this.butLRemove);
			this.tabLaden.Controls.Add(this.butLInsert);
			this.tabLaden.Controls.Add(this.butLAdd);
			this.tabLaden.Controls.Add(this.lbLSortiert);
			this.tabLaden.Controls.Add(this.lbLAlle);
			this.tabLaden.Controls.Add(this.butLSave);
			this.tabLaden.Controls.Add(this.butLNeu);
			this.tabLaden.Controls.Add(this.cbLEdit);
			this.tabLaden.Controls.Add(this.tbLNeu);
			this.tabLaden.Location = new System.Drawing.Point(0, 0);
			this.tabLaden.Name = "tabLaden";
			this.tabLaden.Size = new System.Drawing.Size(232, 242);
			this.tabLaden.Text = "Geschäft";
			// 
			// butLEntfernen
			// 
			this.butLEntfernen.Location = new System.Drawing.Point(78, 27);
			this.butLEntfernen.Name = "butLEntfernen";
			this.butLEntfernen.Size = new System.Drawing.Size(72, 20);
			this.butLEntfernen.TabIndex = 11;
			this.butLEntfernen.Text = "Entfernen";
			this.butLEntfernen.Click += new System.EventHandler(this.butLEntfernen_Click);
			// 
			// butLDown
			// 
			this.butLDown.Location = new System.Drawing.Point(192, 218);
			this.butLDown.Name = "butLDown";
			this.butLDown.Size = new System.Drawing.Size(36, 20);
			this.butLDown.TabIndex = 10;
			this.butLDown.Text = "v";
			this.butLDown.Click += new System.EventHandler(this.butLDown_Click);
			// 
			// butLUp
			// 
			this.butLUp.Location = new System.Drawing.Point(147, 218);
			this.butLUp.Name = "butLUp";
			this.butLUp.Size = new System.Drawing.Size(36, 20);
			this.butLUp.TabIndex = 9;
			this.butLUp.Text = "^";
			this.butLUp.Click += new System.EventHandler(this.butLUp_Click);
			// 
			// butLRemove
			// 
			this.butLRemove.Location = new System.Drawing.Point(90, 218);
			this.butLRemove.Name = "butLRemove";
			this.butLRemove.Size = new System.Drawing.Size(36, 20);
			this.butLRemove.TabIndex = 8;
			this.butLRemove.Text = "<-";
			this.butLRemove.Click += new System.EventHandler(this.butLRemove_Click);
			// 
			// butLInsert
			// 
			this.butLInsert.Location = new System.Drawing.Point(49, 218);
			this.butLInsert.Name = "butLInsert";
			this.butLInsert.Size = new System.Drawing.Size(36, 20);
			this.butLInsert.TabIndex = 7;
			this.butLInsert.Text = ">|<";
			this.butLInsert.Click += new System.EventHandler(this.butLInsert_Click);
			// 
			// butLAdd
			// 
			this.butLAdd.Location = new System.Drawing.Point(7, 218);
			this.butLAdd.Name = "butLAdd";
			this.butLAdd.Size = new System.Drawing.Size(36, 20);
			this.butLAdd.TabIndex = 6;
			this.butLAdd.Text = "->";
			this.butLAdd.Click += new System.EventHandler(this.butLAdd_Click);
			// 
			// lbLSortiert
			// 
			this.lbLSortiert.Location = new System.Drawing.Point(128, 50);
			this.lbLSortiert.Name = "lbLSortiert";
			this.lbLSortiert.Size = new System.Drawing.Size(101, 156);
			this.lbLSortiert.TabIndex = 5;
			// 
			// lbLAlle
			// 
			this.lbLAlle.Location = new System.Drawing.Point(8, 50);
			this.lbLAlle.Name = "lbLAlle";
			this.lbLAlle.Size = new System.Drawing.Size(101, 156);
			this.lbLAlle.TabIndex = 4;
			// 
			// butLSave
			// 
			this.butLSave.Location = new System.Drawing.Point(156, 27);
			this.butLSave.Name = "butLSave";
			this.butLSave.Size = new System.Drawing.Size(72, 20);
			this.butLSave.TabIndex = 3;
			this.butLSave.Text = "Speichern";
			this.butLSave.Click += new System.EventHandler(this.butLSave_Click);
			// 
			// butLNeu
			// 
			this.butLNeu.Location = new System.Drawing.Point(7, 27);
			this.butLNeu.Name = "butLNeu";
			this.butLNeu.Size = new System.Drawing.Size(65, 20);
			this.butLNeu.TabIndex = 2;
			this.butLNeu.Text = "Neu";
			this.butLNeu.Click += new System.EventHandler(this.butLNeu_Click);
			// 
			// cbLEdit
			// 
			this.cbLEdit.Location = new System.Drawing.Point(127, 3);
			this.cbLEdit.Name = "cbLEdit";
			this.cbLEdit.Size = new System.Drawing.Size(101, 22);
			this.cbLEdit.TabIndex = 1;
			this.cbLEdit.SelectedIndexChanged += new System.EventHandler(this.cbLEdit_SelectedIndexChanged);
			// 
			// tbLNeu
			// 
			this.tbLNeu.BackColor = System.Drawing.SystemColors.GrayText;
			this.tbLNeu.Location = new System.Drawing.Point(7, 3);
			this.tbLNeu.Name = "tbLNeu";
			this.tbLNeu.Size = new System.Drawing.Size(100, 21);
			this.tbLNeu.TabIndex = 0;
			// 
			// Einkaufsplan
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.tabAll);
			this.Menu = this.mainMenu;
			this.Name = "Einkaufsplan";
			this.Text = "Einkaufsplaner";
			this.Resize += new System.EventHandler(this.Einkaufsplan_Layout);
			this.tabAll.ResumeLayout(false);
			this.tabKaufen.ResumeLayout(false);
			this.tabPlanen.ResumeLayout(false);
			this.tabWaren.ResumeLayout(false);
			this.tabGruppen.ResumeLayout(false);
			this.tabLaden.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The selected index, 0 for "alle" and 1 for "fehlende", is passed on as the display mode,
		/// so the order of the two items added in InitializeComponent decides the mode. OnLoad sets
		/// this index only after m_Liste exists.
		/// </summary>
		private void cbKDarstellung_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// neue Darstellung der Einkaufsliste
			m_Liste.fillListBox(this.lbKEinkaufen,this.cbKDarstellung.SelectedIndex);
		}

		private void cbKLaden_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// neuer Laden mit neuer Sortierung für Einkaufsliste wird aktuell
			Kaufding.AktuellerLaden=(Laden)this.cbKLaden.SelectedItem;
			m_Liste.sort();
			// und Ausgabe im Tabulator Kaufen
			this.fillListeElements();
		}

		private void lbKEinkaufen_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Zustandsänderung für den selektierten Artikel der Einkaufsliste
			if (this.lbKEinkaufen.SelectedIndex > -1)
			{
				// The toggled entry is written back at its own Index rather than at SelectedIndex,
				// because this box is filled with the chosen display mode; lbPEinkauf, by
				// contrast, is always filled with mode 0.
				Kaufding aktkauf=((Kaufding)this.lbKEinkaufen.SelectedItem);
				aktkauf.gekauft=!aktkauf.gekauft;
				m_Liste.changeItem(aktkauf,aktkauf.Index);
				this.fillListeElements();
			}
		}

		private void lbPEinkauf_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.lbPEinkauf.SelectedIndex < 0)
				return;
			Kaufding kauf=(Kaufding)this.lbPEinkauf.SelectedItem;
			// Anzahl must lie in numPAnzahl's range of 0 to 1000, or setting Value throws. Einheit
			// and Was are used as positions in cbPEinheit and cbPWare, so they must be valid there
			// or be -1.
			this.numPAnzahl.Value=kauf.Anzahl;
			this.cbPEinheit.SelectedIndex=kauf.Einheit;
			this.cbPGekauft.Checked=kauf.gekauft;
			this.cbPWare.SelectedIndex=kauf.Was;
		}

		private void butPClear_Click(object sender, System.EventArgs e)
		{
			// Einkaufsliste leeren
			m_Liste.clear();
			this.fillListeElements();
		}

		private void butPClearGekauft_Click(object sender, System.EventArgs e)
		{
			// gekaufte Artikel aus der Einkaufsliste löschen
			m_Liste.remove();
			this.fillListeElements();
		}

		private void butPRemove_Click(object sender, System.EventArgs e)
		{
			// selektierten Artikel aus der Einkaufsliste löschen
			if (this.lbPEinkauf.SelectedIndex > -1)
			{
				// SelectedIndex is usable as a list position here because fillListeElements always
				// fills lbPEinkauf with mode 0.
				m_Liste.remove(this.lbPEinkauf.SelectedIndex);
				this.fillListeElements();
			}
		}

		private void butPChange_Click(object sender, System.EventArgs e)
		{
			// selektierten Artikel der Einkaufsliste verändern
			if (this.lbPEinkauf.SelectedIndex > -1)
			{
				Kaufding kauf=(Kaufding)this.lbPEinkauf.SelectedItem;
				// The control has no decimal places, so the conversion yields the whole number
				// shown; for example, 12 stays 12. The edits go into the object held by the list
				// box, which is then handed to changeItem at its own Index.
				kauf.Anzahl=Convert.ToInt32(this.numPAnzahl.Value);
				kauf.Einheit=this.cbPEinheit.SelectedIndex;
				kauf.gekauft=this.cbPGekauft.Checked;
				kauf.Was=this.cbPWare.SelectedIndex;
				m_Liste.changeItem(kauf,kauf.Index);
				this.fillListeElements();
			}
		}

		private void butPSave_Click(object sender, System.EventArgs e)
		{
			// Einkaufsliste sichern
			m_Liste.save();
		}

		private void butPAdd_Click(object sender, System.EventArgs e)
		{
			// Artikel der Einkaufsliste hinzufügen
			if (this.cbPWare.SelectedIndex > -1)
			{
				// Only a good must be chosen; the unit comes from cbPEinheit, which OnLoad presets
				// to index 0.
				m_Liste.addItem(new Kaufding(Convert.ToInt32(this.numPAnzahl.Value),this.cbPWare.SelectedIndex,this.cbPEinheit.SelectedIndex));
				this.fillListeElements();
			}
		}

		private void butWSort_Click(object sender, System.EventArgs e)
		{
			// Nach Laden sortieren
			// Einkaufsliste wird zerstört!
			if (m_Liste.length() > 0)
			{
				// The user is asked only when planned entries exist; Cancel returns before
				// anything changes.
				if (System.Windows.Forms.MessageBox.Show("Sortieren der Waren wird die geplanten Einkäufe zerstören. Trotzdem sortieren?","Einkäufe geplant",System.Windows.Forms.MessageBoxButtons.OKCancel,System.Windows.Forms.MessageBoxIcon.Warning,System.Windows.Forms.MessageBoxDefaultButton.Button1)==DialogResult.Cancel)
					return;
			}
			// Entries store goods as positions in cbPWare, so the list is cleared before the goods
			// are reordered, then the goods are saved and both views are refilled.
			m_Liste.clear();
			m_Waren.sort();
			m_Waren.save();
			this.fillWareElements();
			this.fillListeElements();
		}

		private void butWSave_Click(object sender, System.EventArgs e)
		{
			// Waren speichern
			m_Waren.save();
		}

		private void butWChange_Click(object sender, System.EventArgs e)
		{
			// selektierte Ware verändern
			if (this.lbWWaren.SelectedIndex > -1)
			{
				Ware ware=(Ware)this.lbWWaren.SelectedItem;
				// The good is written back only when its name or group differs; a group index of
				// -1 also counts as a change.
				if (!ware.Name.Equals(tbWName.Text) || ware.Gruppe!=this.cbWGruppe.SelectedIndex)
				{
					ware.Name = this.tbWName.Text;
					ware.Gruppe = this.cbWGruppe.SelectedIndex;
					m_Waren.changeItem(ware,this.lbWWaren.SelectedIndex);
					this.fillWareElements();
				}
			}
		}

		private void butWNew_Click(object sender, System.EventArgs e)
		{
			// Ware hinzufügen
			if (this.tbWName.Text.Length > 0 && this.cbWGruppe.SelectedIndex>-1)
			{
				m_Waren.addItem(new Ware(tbWName.Text,this.cbWGruppe.SelectedIndex));
				this.fillWareElements();
			}
		}

		private void lbWWaren_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// neue Ware wählen
			if (this.lbWWaren.SelectedIndex < 0)
				return;
			Ware ware=((Ware)this.lbWWaren.SelectedItem);
			this.tbWName.Text=ware.Name;
			// A stored group index outside cbWGruppe's range (other than -1) would make this
			// assignment throw.
			this.cbWGruppe.SelectedIndex=ware.Gruppe;
		}

		private void butGSave_Click(object sender, System.EventArgs e)
		{
			// Gruppen speichern
			m_Gruppen.save();
		}

		private void butGChange_Click(object sender, System.EventArgs e)
		{
			// Gruppe verändern
			m_Gruppen.changeItem(this.tbG.Text,this.lbG.SelectedIndex);
			this.fillGruppeElements();
			m_Laden.validate();
			this.fillLadenElements();
		}

		private void butGAdd_Click(object sender, System.EventArgs e)
		{
			// Gruppe hinzufügen
			if (this.tbG.TextLength>0)
			{
				m_Gruppen.addItem(this.tbG.Text);
				this.fillGruppeElements();
			}
		}

		private void lbG_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// neue Gruppe anzeigen
			this.tbG.Text=(string)this.lbG.SelectedItem;
		}

		private void butLDown_Click(object sender, System.EventArgs e)
		{
			// Laden.verschiebeAtomunten("Gruppentyp");
			int newidx=lbLSortiert.SelectedIndex;
			if (newidx > -1 && this.cbLEdit.SelectedIndex > -1)
			{
				newidx=m_Laden[this.cbLEdit.SelectedIndex].down(newidx);
				m_Laden[this.cbLEdit.SelectedIndex].fillListBoxes(this.lbLSortiert,this.lbLAlle);
				this.lbLSortiert.SelectedIndex=newidx;
			}
		}

		private void butLUp_Click(object sender, System.EventArgs e)
		{
			// Laden.verschiebeAtomhoch("Gruppentyp");
			int newidx=lbLSortiert.SelectedIndex;
			// Up requires an index above 0, since the top entry cannot rise; down accepts any
			// selected entry.
			if (newidx > 0 && this.cbLEdit.SelectedIndex > -1)
			{
				newidx=m_Laden[this.cbLEdit.SelectedIndex].up(newidx);
				m_Laden[this.cbLEdit.SelectedIndex].fillListBoxes(this.lbLSortiert,this.lbLAlle);
				this.lbLSortiert.SelectedIndex=newidx;
			}
		}

		private void butLRemove_Click(object sender, System.EventArgs e)
		{
			// Laden.entferne("Gruppentyp",selektiertes Atom in der Sortierung)
			if (this.lbLSortiert.SelectedIndex > -1 && this.cbLEdit.SelectedIndex > -1)
			{
				m_Laden[this.cbLEdit.SelectedIndex].remove(this.lbLSortiert.SelectedIndex);
				m_Laden[this.cbLEdit.SelectedIndex].fillListBoxes(this.lbLSortiert,this.lbLAlle);
			}
		}

		private void butLInsert_Click(object sender, System.EventArgs e)
		{
			// Laden.fuegeein("Gruppentyp",selektierte Gruppe in allen Gruppentypen);
			if (this.lbLAlle.SelectedIndex > -1 && this.cbLEdit.SelectedIndex > -1)
			{
				// The group's index is looked up by its displayed name. The insert position is the
				// sorted box's selection, which may be -1 when nothing is selected there.
				int idx=m_Gruppen.indexOf((string)this.lbLAlle.SelectedItem);
				m_Laden[this.cbLEdit.SelectedIndex].insert(this.lbLSortiert.SelectedIndex,idx);
				m_Laden[this.cbLEdit.SelectedIndex].fillListBoxes(this.lbLSortiert,this.lbLAlle);
			}
		}

		private void butLAdd_Click(object sender, System.EventArgs e)
		{
			// Laden.fuege("Gruppentyp",selektierte Gruppe in allen Gruppentypen);
			if (this.lbLAlle.SelectedIndex > -1 && this.cbLEdit.SelectedIndex > -1)
			{
				// Uses the same name lookup as the insert button, but passes no position.
				int idx=m_Gruppen.indexOf((string)this.lbLAlle.SelectedItem);
				m_Laden[this.cbLEdit.SelectedIndex].add(idx);
				m_Laden[this.cbLEdit.SelectedIndex].fillListBoxes(this.lbLSortiert,this.lbLAlle);
			}
		}

		private void butLSave_Click(object sender, System.EventArgs e)
		{
			// Laden.sichern;
			m_Laden.save();
		}

		private void butLNeu_Click(object sender, System.EventArgs e)
		{
			// Laden.neu
			if (this.tbLNeu.Text.Length > 0)
			{
				m_Laden.addItem(tbLNeu.Text);
				this.fillLadenElements();
				// The new store is selected as the last combo item; the change of selection fires
				// cbLEdit_SelectedIndexChanged, which shows that store's two lists.
				this.cbLEdit.SelectedIndex=this.cbLEdit.Items.Count-1;
			}
		}

		private void cbLEdit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Laden.fillListen(selektierter Laden)
			if (this.cbLEdit.SelectedIndex < 0)
				return;
			// A cbLEdit position is used directly as an index into m_Laden, because
			// fillLadenElements fills this box from that list.
			m_Laden[this.cbLEdit.SelectedIndex].fillListBoxes(this.lbLSortiert,this.lbLAlle);
		}

		private void butWEntfernen_Click(object sender, System.EventArgs e)
		{
			// selektierte Ware entfernen
			if (this.lbWWaren.SelectedIndex < 0)
				return;
			// Einkaufsliste wird zerstört!
			if (m_Liste.length() > 0)
			{
				if (System.Windows.Forms.MessageBox.Show("Die geplanten Einkäufe werden gelöscht. Trotzdem die Ware löschen?","Einkäufe geplant",System.Windows.Forms.MessageBoxButtons.OKCancel,System.Windows.Forms.MessageBoxIcon.Warning,System.Windows.Forms.MessageBoxDefaultButton.Button1)==DialogResult.Cancel)
					return;
			}
			m_Liste.clear();
			m_Waren.removeItem(this.lbWWaren.SelectedIndex);
			m_Waren.sort();
			m_Waren.save();
			this.fillWareElements();
			this.fillListeElements();
		}

		private void butGEntfernen_Click(object sender, System.EventArgs e)
		{
			// selektierte Gruppe entfernen
			if (this.lbG.SelectedIndex < 0)
				return;
			// Group indices are held by goods and stores; they must be moved before the group is removed,
			// while the index still names the group being deleted.
			int cGruppe=m_Waren.countGruppe(this.lbG.SelectedIndex);
			if (cGruppe > 0)
			{
				if (System.Windows.Forms.MessageBox.Show("Es gibt " + cGruppe + " Waren mit dieser Gruppe. Sie werden mit '*' markiert.","Waren verlieren Gruppe",System.Windows.Forms.MessageBoxButtons.OKCancel,System.Windows.Forms.MessageBoxIcon.Warning,System.Windows.Forms.MessageBoxDefaultButton.Button1)==DialogResult.Cancel)
					return;
			}
			m_Waren.markAndMove(this.lbG.SelectedIndex);
			m_Laden.removeGruppe(this.lbG.SelectedIndex);
			m_Gruppen.removeOne(this.lbG.SelectedIndex);
			this.fillGruppeElements();
			this.fillWareElements();
			this.fillLadenElements();
		}

		private void butLEntfernen_Click(object sender, System.EventArgs e)
		{
			// selektierten Laden entfernen
			m_Laden.removeItem(this.cbLEdit.SelectedIndex);
			m_Laden.save();
			this.fillLadenElements();
		}

		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			// Programm beenden
			m_Gruppen.save();
			m_Laden.save();
			m_Liste.save();
			m_Waren.save();
			this.Close();
		}
		private void fillLadenElements()
		{
			// refilled store boxes have no selection, so no store is current any more
			Kaufding.AktuellerLaden=null;
			// Both store boxes are filled from the same list, so a position in either box is also
			// an index into m_Laden.
			m_Laden.fillComboBox(this.cbKLaden);
			m_Laden.fillComboBox(this.cbLEdit);
		}
		private void fillListeElements()
		{
			// The Kaufen box follows the chosen display mode, while the Planen box always uses
			// mode 0. During OnLoad no mode is selected yet, so -1 is passed once.
			m_Liste.fillListBox(this.lbKEinkaufen,this.cbKDarstellung.SelectedIndex);
			m_Liste.fillListBox(this.lbPEinkauf,0);
		}
		private void fillWareElements()
		{
			// The goods box and the plan combo are filled from one list, so their positions match
			// the Was values stored in entries.
			m_Waren.fillListBox(this.lbWWaren);
			m_Waren.fillComboBox(this.cbPWare);
		}
		private void fillGruppeElements()
		{
			// The group box and the goods' group combo are filled together, so their positions
			// match the Gruppe values stored in goods.
			m_Gruppen.fillListBox(this.lbG);
			m_Gruppen.fillComboBox(this.cbWGruppe);
		}

		/// <summary>
		/// Read-only access to the lists; each returns null until OnLoad has run.
		/// </summary>
		public WarenListe AlleWaren
		{
			get { return m_Waren; }
		}
		public GruppenListe AlleGruppen
		{
			get { return m_Gruppen; }
		}
		public EinheitenListe AlleEinheiten
		{
			get{ return m_Einheiten; }
		}

		protected override void OnLoad(EventArgs e)
		{
			// CodeBase is a URI (file:///...) of the running program, so its local path gives the
			// program's own folder for the data files; the preset path only applies until this runs.
			Assembly myAsm = Assembly.GetExecutingAssembly();
			string myPath = new Uri(myAsm.GetName().CodeBase).LocalPath;
			this.m_ownpath = Path.GetDirectoryName(myPath);

			// Dateien lesen
			m_Einheiten=new EinheitenListe();
			m_Einheiten.fillComboBox(this.cbPEinheit);
			m_Gruppen=new GruppenListe(m_ownpath);
			this.fillGruppeElements();
			m_Laden=new LadenListe(m_ownpath);
			this.fillLadenElements();
			m_Waren=new WarenListe(m_ownpath);
			this.fillWareElements();
			m_Liste=new KaufListe(m_ownpath);
			this.fillListeElements();

			// Setting index 0 fires the display handler, which refills the Kaufen box in mode 0;
			// new entries start with the first unit.
			cbKDarstellung.SelectedIndex=0;
			cbPEinheit.SelectedIndex=0;
		}

		private void butPZero_Click(object sender, System.EventArgs e)
		{
			this.numPAnzahl.Value=new decimal(0);
		}

		private void butPAdd10_Click(object sender, System.EventArgs e)
		{
			this.changeNumP(10);
		}
		/// <summary>
		/// A step is applied only when the result stays within the control's range; nothing is
		/// clamped. For example, 95 + 10 gives 105 and is accepted, 995 + 10 gives 1005, which is
		/// above 1000 and is ignored, and 5 - 10 gives -5, which is below the default minimum of 0
		/// and is also ignored.
		/// </summary>
		private void changeNumP(int p)
		{
			decimal newVal=this.numPAnzahl.Value + p;
			if(newVal <= this.numPAnzahl.Maximum && newVal >= this.numPAnzahl.Minimum)
			{
				this.numPAnzahl.Value=newVal;
			}
		}

		private void butPMinus10_Click(object sender, System.EventArgs e)
		{
			this.changeNumP(-10);
		}

		private void butPAdd100_Click(object sender, System.EventArgs e)
		{
			this.changeNumP(100);
		}

		private void butPMinus100_Click(object sender, System.EventArgs e)
		{
			this.changeNumP(-100);
		}
		private void layoutHorizontal()
		{
			// Tab Kaufen
			this.lbKEinkaufen.Height=this.tabKaufen.Height - 2 * this.lbKEinkaufen.Top;
			this.cbKLaden.Top=this.lbKEinkaufen.Top;
			this.cbKLaden.Left=this.lbKEinkaufen.Width + 2 * this.lbKEinkaufen.Left;
			this.cbKLaden.Width=this.tabKaufen.Width - this.cbKLaden.Left - this.lbKEinkaufen.Left;
			// The display combo goes below cbKLaden with the same top gap; for example, Top 3 and
			// Height 22 give a Bottom of 25, so its Top is 28.
			this.cbKDarstellung.Top=this.lbKEinkaufen.Top + this.cbKLaden.Bottom;
			this.cbKDarstellung.Left=this.cbKLaden.Left;
			this.cbKDarstellung.Width=this.cbKLaden.Width;
			// Tab Planen
			this.lbPEinkauf.Top=this.cbPWare.Bottom+3;
			this.lbPEinkauf.Height=this.tabPlanen.Height - this.lbPEinkauf.Top;
			// Each button reads the Bottom of the one placed before it, so these lines must stay
			// in this order; with 20-pixel buttons the Tops are 5, 30, 55, 80, 105 and 130.
			this.butPAdd.Location= new System.Drawing.Point(this.lbPEinkauf.Right+3,5);
			this.butPSave.Location= new System.Drawing.Point(this.butPAdd.Left,this.butPAdd.Bottom+5);
			this.butPChange.Location= new System.Drawing.Point(this.butPAdd.Left,this.butPSave.Bottom+5);
			this.butPRemove.Location= new System.Drawing.Point(this.butPAdd.Left,this.butPChange.Bottom+5);
			this.butPClearGekauft.Location= new System.Drawing.Point(this.butPAdd.Left,this.butPRemove.Bottom+5);
			this.butPClear.Location= new System.Drawing.Point(this.butPAdd.Left,this.butPClearGekauft.Bottom+5);
			// Tab Waren
			this.butWEntfernen.Left=this.butWNew.Right+3;
			this.butWEntfernen.Top=this.butWNew.Top;
			this.lbWWaren.Height = this.tabWaren.Height - this.lbWWaren.Top - 3;
			// Tab Gruppen
			this.lbG.Height=this.tabGruppen.Height - this.lbG.Top;
			// Tab Geschäfte
			this.lbLAlle.Height=this.tabLaden.Height - this.lbLAlle.Top;
			this.lbLSortiert.Height=this.lbLAlle.Height;
			this.butLAdd.Location=new Point(this.lbLAlle.Right+7,this.lbLAlle.Top);
			this.butLInsert.Location=new Point(this.butLAdd.Left,this.butLAdd.Bottom+3);
			this.butLRemove.Location=new Point(this.butLAdd.Left,this.butLInsert.Bottom+3);
			this.butLUp.Location=new Point(this.butLAdd.Left,this.butLRemove.Bottom+3);
			this.butLDown.Location=new Point(this.butLAdd.Left,this.butLUp.Bottom+3);
			// The sorted list sits 7 pixels past the button column on each side; for example,
			// lbLAlle at Left 8, Width 101 gives a Right of 109, butLAdd.Left 116, and
			// lbLSortiert.Left 109 + 14 + 36 = 159.
			this.lbLSortiert.Left=this.lbLAlle.Right+14+this.butLAdd.Width;
		}
		private void layoutVertical()
		{
			// Tab Kaufen
			this.lbKEinkaufen.Width=226;
			this.lbKEinkaufen.Height=198;
			this.cbKLaden.Top=207;
			this.cbKLaden.Left=7;
			this.cbKLaden.Width=122;
			this.cbKDarstellung.Top=207;
			this.cbKDarstellung.Left=133;
			this.cbKDarstellung.Width=100;
			// Tab Planen
			this.lbPEinkauf.Top=114;
			this.lbPEinkauf.Height=128;
			this.butPAdd.Location= new System.Drawing.Point(4,61);
			this.butPSave.Location= new System.Drawing.Point(90,61);
			this.butPChange.Location= new System.Drawing.Point(168,61);
			this.butPRemove.Location= new System.Drawing.Point(4,87);
			this.butPClearGekauft.Location= new System.Drawing.Point(68,87);
			this.butPClear.Location= new System.Drawing.Point(147,87);
			// Tab Waren
			this.butWEntfernen.Location=new Point(131,169);
			this.lbWWaren.Height = 240;
			// Tab Gruppen
			this.lbG.Height=this.tabGruppen.Height - this.lbG.Top;
			// Tab Geschäfte
			this.lbLAlle.Height=156;
			this.lbLSortiert.Height=156;
			this.lbLSortiert.Left=128;
			this.butLAdd.Location=new Point(7,218);
			this.butLInsert.Location=new Point(49,218);
			this.butLRemove.Location=new Point(90,218);
			this.butLUp.Location=new Point(147,218);
			this.butLDown.Location=new Point(192,218);
		}

		private void Einkaufsplan_Layout(object sender, System.EventArgs e)
		{
			// A window taller than it is wide gets the portrait arrangement; for example, 240x320
			// is vertical, while 320x240 and a square window are horizontal.
			if (this.Height > this.Width)
			{
				this.layoutVertical();
			}
			else
			{
				this.layoutHorizontal();
			}
		}
	}
}

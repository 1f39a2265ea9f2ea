namespace GeneratorLegitymacji.Widok
{
    partial class SerwisantInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerwisantInfo));
            this.gbDaneSerwisanta = new System.Windows.Forms.GroupBox();
            this.cbSerwisantFabryczny = new System.Windows.Forms.CheckBox();
            this.cbSerwisantDziala = new System.Windows.Forms.CheckBox();
            this.lbSerwisantStarySkrot = new System.Windows.Forms.Label();
            this.lbSerwisantStarySkrotV = new System.Windows.Forms.Label();
            this.lbSerwisantUwagaV = new System.Windows.Forms.Label();
            this.lbSerwisantUwaga = new System.Windows.Forms.Label();
            this.lbSerwisantUlicaV = new System.Windows.Forms.Label();
            this.lbSerwisantUlica = new System.Windows.Forms.Label();
            this.lbSerwisantKodPocztowyV = new System.Windows.Forms.Label();
            this.lbSerwisantKodPocztowy = new System.Windows.Forms.Label();
            this.lbSerwisantNazwiskoV = new System.Windows.Forms.Label();
            this.lbSerwisantNazwisko = new System.Windows.Forms.Label();
            this.lbSerwisantImieV = new System.Windows.Forms.Label();
            this.lbSerwisantImie = new System.Windows.Forms.Label();
            this.gbSzkolenia = new System.Windows.Forms.GroupBox();
            this.dgvSzkolenia = new System.Windows.Forms.DataGridView();
            this.Kasa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Skrot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Termin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Obecnosc = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gbDaneFirmy = new System.Windows.Forms.GroupBox();
            this.lbFirmaNrUmowy = new System.Windows.Forms.Label();
            this.lbFirmaNip = new System.Windows.Forms.Label();
            this.lbFirmaRegion = new System.Windows.Forms.Label();
            this.lbFirmaUlica = new System.Windows.Forms.Label();
            this.lbFirmaKodPocztowy = new System.Windows.Forms.Label();
            this.lbFirmaWojewodztwo = new System.Windows.Forms.Label();
            this.lbFirmaMiasto = new System.Windows.Forms.Label();
            this.lbFirmaNrUmowyV = new System.Windows.Forms.Label();
            this.lbFirmaNipV = new System.Windows.Forms.Label();
            this.lbFirmaRegionV = new System.Windows.Forms.Label();
            this.lbFirmaUlicaV = new System.Windows.Forms.Label();
            this.lbFirmaKodPocztowyV = new System.Windows.Forms.Label();
            this.lbFirmaWojewodztwoV = new System.Windows.Forms.Label();
            this.lbFirmaMiastoV = new System.Windows.Forms.Label();
            this.lbFirmaNazwaV = new System.Windows.Forms.Label();
            this.lbFirmaNazwa = new System.Windows.Forms.Label();
            this.gbDaneLegitymacji = new System.Windows.Forms.GroupBox();
            this.lbLegitymacjaDataWaznosci = new System.Windows.Forms.Label();
            this.lbLegitymacjaDataWystawienia = new System.Windows.Forms.Label();
            this.lbLegitymacjaNrLegitymacji = new System.Windows.Forms.Label();
            this.lbLegitymacjaDataWaznosciV = new System.Windows.Forms.Label();
            this.lbLegitymacjaDataWystawieniaV = new System.Windows.Forms.Label();
            this.lbLegitymacjaNrLegitymacjiV = new System.Windows.Forms.Label();
            this.btPodgladAwers = new System.Windows.Forms.Button();
            this.btDrukujAwers = new System.Windows.Forms.Button();
            this.btPodgladRewers = new System.Windows.Forms.Button();
            this.btDrukujRewers = new System.Windows.Forms.Button();
            this.gbAwers = new System.Windows.Forms.GroupBox();
            this.gbRewers = new System.Windows.Forms.GroupBox();
            this.gbDaneSerwisanta.SuspendLayout();
            this.gbSzkolenia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSzkolenia)).BeginInit();
            this.gbDaneFirmy.SuspendLayout();
            this.gbDaneLegitymacji.SuspendLayout();
            this.gbAwers.SuspendLayout();
            this.gbRewers.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDaneSerwisanta
            // 
            this.gbDaneSerwisanta.Controls.Add(this.cbSerwisantFabryczny);
            this.gbDaneSerwisanta.Controls.Add(this.cbSerwisantDziala);
            this.gbDaneSerwisanta.Controls.Add(this.lbSerwisantStarySkrot);
            this.gbDaneSerwisanta.Controls.Add(this.lbSerwisantStarySkrotV);
            this.gbDaneSerwisanta.Controls.Add(this.lbSerwisantUwagaV);
            this.gbDaneSerwisanta.Controls.Add(this.lbSerwisantUwaga);
            this.gbDaneSerwisanta.Controls.Add(this.lbSerwisantUlicaV);
            this.gbDaneSerwisanta.Controls.Add(this.lbSerwisantUlica);
            this.gbDaneSerwisanta.Controls.Add(this.lbSerwisantKodPocztowyV);
            this.gbDaneSerwisanta.Controls.Add(this.lbSerwisantKodPocztowy);
            this.gbDaneSerwisanta.Controls.Add(this.lbSerwisantNazwiskoV);
            this.gbDaneSerwisanta.Controls.Add(this.lbSerwisantNazwisko);
            this.gbDaneSerwisanta.Controls.Add(this.lbSerwisantImieV);
            this.gbDaneSerwisanta.Controls.Add(this.lbSerwisantImie);
            this.gbDaneSerwisanta.Location = new System.Drawing.Point(13, 13);
            this.gbDaneSerwisanta.Name = "gbDaneSerwisanta";
            this.gbDaneSerwisanta.Size = new System.Drawing.Size(381, 141);
            this.gbDaneSerwisanta.TabIndex = 0;
            this.gbDaneSerwisanta.TabStop = false;
            this.gbDaneSerwisanta.Text = "Dane serwisanta";
            // 
            // cbSerwisantFabryczny
            // 
            this.cbSerwisantFabryczny.AutoSize = true;
            this.cbSerwisantFabryczny.Enabled = false;
            this.cbSerwisantFabryczny.Location = new System.Drawing.Point(10, 118);
            this.cbSerwisantFabryczny.Name = "cbSerwisantFabryczny";
            this.cbSerwisantFabryczny.Size = new System.Drawing.Size(71, 17);
            this.cbSerwisantFabryczny.TabIndex = 12;
            this.cbSerwisantFabryczny.Text = "fabryczny";
            this.cbSerwisantFabryczny.UseVisualStyleBackColor = true;
            // 
            // cbSerwisantDziala
            // 
            this.cbSerwisantDziala.AutoSize = true;
            this.cbSerwisantDziala.Enabled = false;
            this.cbSerwisantDziala.Location = new System.Drawing.Point(10, 102);
            this.cbSerwisantDziala.Name = "cbSerwisantDziala";
            this.cbSerwisantDziala.Size = new System.Drawing.Size(55, 17);
            this.cbSerwisantDziala.TabIndex = 11;
            this.cbSerwisantDziala.Text = "działa";
            this.cbSerwisantDziala.UseVisualStyleBackColor = true;
            // 
            // lbSerwisantStarySkrot
            // 
            this.lbSerwisantStarySkrot.AutoSize = true;
            this.lbSerwisantStarySkrot.Location = new System.Drawing.Point(7, 85);
            this.lbSerwisantStarySkrot.Name = "lbSerwisantStarySkrot";
            this.lbSerwisantStarySkrot.Size = new System.Drawing.Size(60, 13);
            this.lbSerwisantStarySkrot.TabIndex = 10;
            this.lbSerwisantStarySkrot.Text = "Stary skrót:";
            // 
            // lbSerwisantStarySkrotV
            // 
            this.lbSerwisantStarySkrotV.AutoSize = true;
            this.lbSerwisantStarySkrotV.Location = new System.Drawing.Point(91, 85);
            this.lbSerwisantStarySkrotV.Name = "lbSerwisantStarySkrotV";
            this.lbSerwisantStarySkrotV.Size = new System.Drawing.Size(13, 13);
            this.lbSerwisantStarySkrotV.TabIndex = 9;
            this.lbSerwisantStarySkrotV.Text = "?";
            // 
            // lbSerwisantUwagaV
            // 
            this.lbSerwisantUwagaV.AutoSize = true;
            this.lbSerwisantUwagaV.Location = new System.Drawing.Point(92, 72);
            this.lbSerwisantUwagaV.Name = "lbSerwisantUwagaV";
            this.lbSerwisantUwagaV.Size = new System.Drawing.Size(13, 13);
            this.lbSerwisantUwagaV.TabIndex = 9;
            this.lbSerwisantUwagaV.Text = "?";
            // 
            // lbSerwisantUwaga
            // 
            this.lbSerwisantUwaga.AutoSize = true;
            this.lbSerwisantUwaga.Location = new System.Drawing.Point(7, 72);
            this.lbSerwisantUwaga.Name = "lbSerwisantUwaga";
            this.lbSerwisantUwaga.Size = new System.Drawing.Size(44, 13);
            this.lbSerwisantUwaga.TabIndex = 8;
            this.lbSerwisantUwaga.Text = "Uwaga:";
            // 
            // lbSerwisantUlicaV
            // 
            this.lbSerwisantUlicaV.AutoSize = true;
            this.lbSerwisantUlicaV.Location = new System.Drawing.Point(92, 59);
            this.lbSerwisantUlicaV.Name = "lbSerwisantUlicaV";
            this.lbSerwisantUlicaV.Size = new System.Drawing.Size(13, 13);
            this.lbSerwisantUlicaV.TabIndex = 7;
            this.lbSerwisantUlicaV.Text = "?";
            // 
            // lbSerwisantUlica
            // 
            this.lbSerwisantUlica.AutoSize = true;
            this.lbSerwisantUlica.Location = new System.Drawing.Point(7, 59);
            this.lbSerwisantUlica.Name = "lbSerwisantUlica";
            this.lbSerwisantUlica.Size = new System.Drawing.Size(34, 13);
            this.lbSerwisantUlica.TabIndex = 6;
            this.lbSerwisantUlica.Text = "Ulica:";
            // 
            // lbSerwisantKodPocztowyV
            // 
            this.lbSerwisantKodPocztowyV.AutoSize = true;
            this.lbSerwisantKodPocztowyV.Location = new System.Drawing.Point(92, 46);
            this.lbSerwisantKodPocztowyV.Name = "lbSerwisantKodPocztowyV";
            this.lbSerwisantKodPocztowyV.Size = new System.Drawing.Size(13, 13);
            this.lbSerwisantKodPocztowyV.TabIndex = 5;
            this.lbSerwisantKodPocztowyV.Text = "?";
            // 
            // lbSerwisantKodPocztowy
            // 
            this.lbSerwisantKodPocztowy.AutoSize = true;
            this.lbSerwisantKodPocztowy.Location = new System.Drawing.Point(7, 46);
            this.lbSerwisantKodPocztowy.Name = "lbSerwisantKodPocztowy";
            this.lbSerwisantKodPocztowy.Size = new System.Drawing.Size(77, 13);
            this.lbSerwisantKodPocztowy.TabIndex = 4;
            this.lbSerwisantKodPocztowy.Text = "Kod pocztowy:";
            // 
            // lbSerwisantNazwiskoV
            // 
            this.lbSerwisantNazwiskoV.AutoSize = true;
            this.lbSerwisantNazwiskoV.Location = new System.Drawing.Point(92, 33);
            this.lbSerwisantNazwiskoV.Name = "lbSerwisantNazwiskoV";
            this.lbSerwisantNazwiskoV.Size = new System.Drawing.Size(13, 13);
            this.lbSerwisantNazwiskoV.TabIndex = 3;
            this.lbSerwisantNazwiskoV.Text = "?";
            // 
            // lbSerwisantNazwisko
            // 
            this.lbSerwisantNazwisko.AutoSize = true;
            this.lbSerwisantNazwisko.Location = new System.Drawing.Point(7, 33);
            this.lbSerwisantNazwisko.Name = "lbSerwisantNazwisko";
            this.lbSerwisantNazwisko.Size = new System.Drawing.Size(56, 13);
            this.lbSerwisantNazwisko.TabIndex = 2;
            this.lbSerwisantNazwisko.Text = "Nazwisko:";
            // 
            // lbSerwisantImieV
            // 
            this.lbSerwisantImieV.AutoSize = true;
            this.lbSerwisantImieV.Location = new System.Drawing.Point(92, 20);
            this.lbSerwisantImieV.Name = "lbSerwisantImieV";
            this.lbSerwisantImieV.Size = new System.Drawing.Size(13, 13);
            this.lbSerwisantImieV.TabIndex = 1;
            this.lbSerwisantImieV.Text = "?";
            // 
            // lbSerwisantImie
            // 
            this.lbSerwisantImie.AutoSize = true;
            this.lbSerwisantImie.Location = new System.Drawing.Point(7, 20);
            this.lbSerwisantImie.Name = "lbSerwisantImie";
            this.lbSerwisantImie.Size = new System.Drawing.Size(29, 13);
            this.lbSerwisantImie.TabIndex = 0;
            this.lbSerwisantImie.Text = "Imię:";
            // 
            // gbSzkolenia
            // 
            this.gbSzkolenia.Controls.Add(this.dgvSzkolenia);
            this.gbSzkolenia.Location = new System.Drawing.Point(13, 160);
            this.gbSzkolenia.Name = "gbSzkolenia";
            this.gbSzkolenia.Size = new System.Drawing.Size(381, 440);
            this.gbSzkolenia.TabIndex = 1;
            this.gbSzkolenia.TabStop = false;
            this.gbSzkolenia.Text = "Szkolenia";
            // 
            // dgvSzkolenia
            // 
            this.dgvSzkolenia.AllowUserToAddRows = false;
            this.dgvSzkolenia.AllowUserToDeleteRows = false;
            this.dgvSzkolenia.AllowUserToResizeRows = false;
            this.dgvSzkolenia.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSzkolenia.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Kasa,
            this.Skrot,
            this.Termin,
            this.Obecnosc});
            this.dgvSzkolenia.Location = new System.Drawing.Point(6, 20);
            this.dgvSzkolenia.Name = "dgvSzkolenia";
            this.dgvSzkolenia.ReadOnly = true;
            this.dgvSzkolenia.RowHeadersVisible = false;
            this.dgvSzkolenia.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSzkolenia.Size = new System.Drawing.Size(369, 414);
            this.dgvSzkolenia.TabIndex = 0;
            // 
            // Kasa
            // 
            this.Kasa.DataPropertyName = "Kasa";
            this.Kasa.HeaderText = "Kasa";
            this.Kasa.Name = "Kasa";
            this.Kasa.ReadOnly = true;
            // 
            // Skrot
            // 
            this.Skrot.DataPropertyName = "MiastoSkrot";
            this.Skrot.HeaderText = "Skrót";
            this.Skrot.Name = "Skrot";
            this.Skrot.ReadOnly = true;
            this.Skrot.Width = 50;
            // 
            // Termin
            // 
            this.Termin.DataPropertyName = "Termin";
            this.Termin.HeaderText = "Termin";
            this.Termin.Name = "Termin";
            this.Termin.ReadOnly = true;
            // 
            // Obecnosc
            // 
            this.Obecnosc.DataPropertyName = "Obecnosc";
            this.Obecnosc.HeaderText = "Obecność";
            this.Obecnosc.Name = "Obecnosc";
            this.Obecnosc.ReadOnly = true;
            // 
            // gbDaneFirmy
            // 
            this.gbDaneFirmy.Controls.Add(this.lbFirmaNrUmowy);
            this.gbDaneFirmy.Controls.Add(this.lbFirmaNip);
            this.gbDaneFirmy.Controls.Add(this.lbFirmaRegion);
            this.gbDaneFirmy.Controls.Add(this.lbFirmaUlica);
            this.gbDaneFirmy.Controls.Add(this.lbFirmaKodPocztowy);
            this.gbDaneFirmy.Controls.Add(this.lbFirmaWojewodztwo);
            this.gbDaneFirmy.Controls.Add(this.lbFirmaMiasto);
            this.gbDaneFirmy.Controls.Add(this.lbFirmaNrUmowyV);
            this.gbDaneFirmy.Controls.Add(this.lbFirmaNipV);
            this.gbDaneFirmy.Controls.Add(this.lbFirmaRegionV);
            this.gbDaneFirmy.Controls.Add(this.lbFirmaUlicaV);
            this.gbDaneFirmy.Controls.Add(this.lbFirmaKodPocztowyV);
            this.gbDaneFirmy.Controls.Add(this.lbFirmaWojewodztwoV);
            this.gbDaneFirmy.Controls.Add(this.lbFirmaMiastoV);
            this.gbDaneFirmy.Controls.Add(this.lbFirmaNazwaV);
            this.gbDaneFirmy.Controls.Add(this.lbFirmaNazwa);
            this.gbDaneFirmy.Location = new System.Drawing.Point(411, 14);
            this.gbDaneFirmy.Name = "gbDaneFirmy";
            this.gbDaneFirmy.Size = new System.Drawing.Size(338, 140);
            this.gbDaneFirmy.TabIndex = 2;
            this.gbDaneFirmy.TabStop = false;
            this.gbDaneFirmy.Text = "Dane firmy";
            // 
            // lbFirmaNrUmowy
            // 
            this.lbFirmaNrUmowy.AutoSize = true;
            this.lbFirmaNrUmowy.Location = new System.Drawing.Point(6, 110);
            this.lbFirmaNrUmowy.Name = "lbFirmaNrUmowy";
            this.lbFirmaNrUmowy.Size = new System.Drawing.Size(57, 13);
            this.lbFirmaNrUmowy.TabIndex = 0;
            this.lbFirmaNrUmowy.Text = "Nr umowy:";
            // 
            // lbFirmaNip
            // 
            this.lbFirmaNip.AutoSize = true;
            this.lbFirmaNip.Location = new System.Drawing.Point(6, 97);
            this.lbFirmaNip.Name = "lbFirmaNip";
            this.lbFirmaNip.Size = new System.Drawing.Size(28, 13);
            this.lbFirmaNip.TabIndex = 0;
            this.lbFirmaNip.Text = "NIP:";
            // 
            // lbFirmaRegion
            // 
            this.lbFirmaRegion.AutoSize = true;
            this.lbFirmaRegion.Location = new System.Drawing.Point(6, 84);
            this.lbFirmaRegion.Name = "lbFirmaRegion";
            this.lbFirmaRegion.Size = new System.Drawing.Size(44, 13);
            this.lbFirmaRegion.TabIndex = 0;
            this.lbFirmaRegion.Text = "Region:";
            // 
            // lbFirmaUlica
            // 
            this.lbFirmaUlica.AutoSize = true;
            this.lbFirmaUlica.Location = new System.Drawing.Point(6, 71);
            this.lbFirmaUlica.Name = "lbFirmaUlica";
            this.lbFirmaUlica.Size = new System.Drawing.Size(34, 13);
            this.lbFirmaUlica.TabIndex = 0;
            this.lbFirmaUlica.Text = "Ulica:";
            // 
            // lbFirmaKodPocztowy
            // 
            this.lbFirmaKodPocztowy.AutoSize = true;
            this.lbFirmaKodPocztowy.Location = new System.Drawing.Point(6, 58);
            this.lbFirmaKodPocztowy.Name = "lbFirmaKodPocztowy";
            this.lbFirmaKodPocztowy.Size = new System.Drawing.Size(77, 13);
            this.lbFirmaKodPocztowy.TabIndex = 0;
            this.lbFirmaKodPocztowy.Text = "Kod pocztowy:";
            // 
            // lbFirmaWojewodztwo
            // 
            this.lbFirmaWojewodztwo.AutoSize = true;
            this.lbFirmaWojewodztwo.Location = new System.Drawing.Point(6, 45);
            this.lbFirmaWojewodztwo.Name = "lbFirmaWojewodztwo";
            this.lbFirmaWojewodztwo.Size = new System.Drawing.Size(77, 13);
            this.lbFirmaWojewodztwo.TabIndex = 0;
            this.lbFirmaWojewodztwo.Text = "Województwo:";
            // 
            // lbFirmaMiasto
            // 
            this.lbFirmaMiasto.AutoSize = true;
            this.lbFirmaMiasto.Location = new System.Drawing.Point(6, 31);
            this.lbFirmaMiasto.Name = "lbFirmaMiasto";
            this.lbFirmaMiasto.Size = new System.Drawing.Size(41, 13);
            this.lbFirmaMiasto.TabIndex = 0;
            this.lbFirmaMiasto.Text = "Miasto:";
            // 
            // lbFirmaNrUmowyV
            // 
            this.lbFirmaNrUmowyV.AutoSize = true;
            this.lbFirmaNrUmowyV.Location = new System.Drawing.Point(91, 110);
            this.lbFirmaNrUmowyV.Name = "lbFirmaNrUmowyV";
            this.lbFirmaNrUmowyV.Size = new System.Drawing.Size(13, 13);
            this.lbFirmaNrUmowyV.TabIndex = 0;
            this.lbFirmaNrUmowyV.Text = "?";
            // 
            // lbFirmaNipV
            // 
            this.lbFirmaNipV.AutoSize = true;
            this.lbFirmaNipV.Location = new System.Drawing.Point(91, 97);
            this.lbFirmaNipV.Name = "lbFirmaNipV";
            this.lbFirmaNipV.Size = new System.Drawing.Size(13, 13);
            this.lbFirmaNipV.TabIndex = 0;
            this.lbFirmaNipV.Text = "?";
            // 
            // lbFirmaRegionV
            // 
            this.lbFirmaRegionV.AutoSize = true;
            this.lbFirmaRegionV.Location = new System.Drawing.Point(91, 84);
            this.lbFirmaRegionV.Name = "lbFirmaRegionV";
            this.lbFirmaRegionV.Size = new System.Drawing.Size(13, 13);
            this.lbFirmaRegionV.TabIndex = 0;
            this.lbFirmaRegionV.Text = "?";
            // 
            // lbFirmaUlicaV
            // 
            this.lbFirmaUlicaV.AutoSize = true;
            this.lbFirmaUlicaV.Location = new System.Drawing.Point(91, 71);
            this.lbFirmaUlicaV.Name = "lbFirmaUlicaV";
            this.lbFirmaUlicaV.Size = new System.Drawing.Size(13, 13);
            this.lbFirmaUlicaV.TabIndex = 0;
            this.lbFirmaUlicaV.Text = "?";
            // 
            // lbFirmaKodPocztowyV
            // 
            this.lbFirmaKodPocztowyV.AutoSize = true;
            this.lbFirmaKodPocztowyV.Location = new System.Drawing.Point(91, 58);
            this.lbFirmaKodPocztowyV.Name = "lbFirmaKodPocztowyV";
            this.lbFirmaKodPocztowyV.Size = new System.Drawing.Size(13, 13);
            this.lbFirmaKodPocztowyV.TabIndex = 0;
            this.lbFirmaKodPocztowyV.Text = "?";
            // 
            // lbFirmaWojewodztwoV
            // 
            this.lbFirmaWojewodztwoV.AutoSize = true;
            this.lbFirmaWojewodztwoV.Location = new System.Drawing.Point(91, 45);
            this.lbFirmaWojewodztwoV.Name = "lbFirmaWojewodztwoV";
            this.lbFirmaWojewodztwoV.Size = new System.Drawing.Size(13, 13);
            this.lbFirmaWojewodztwoV.TabIndex = 0;
            this.lbFirmaWojewodztwoV.Text = "?";
            // 
            // lbFirmaMiastoV
            // 
            this.lbFirmaMiastoV.AutoSize = true;
            this.lbFirmaMiastoV.Location = new System.Drawing.Point(91, 32);
            this.lbFirmaMiastoV.Name = "lbFirmaMiastoV";
            this.lbFirmaMiastoV.Size = new System.Drawing.Size(13, 13);
            this.lbFirmaMiastoV.TabIndex = 0;
            this.lbFirmaMiastoV.Text = "?";
            // 
            // lbFirmaNazwaV
            // 
            this.lbFirmaNazwaV.AutoSize = true;
            this.lbFirmaNazwaV.Location = new System.Drawing.Point(91, 19);
            this.lbFirmaNazwaV.Name = "lbFirmaNazwaV";
            this.lbFirmaNazwaV.Size = new System.Drawing.Size(13, 13);
            this.lbFirmaNazwaV.TabIndex = 0;
            this.lbFirmaNazwaV.Text = "?";
            // 
            // lbFirmaNazwa
            // 
            this.lbFirmaNazwa.AutoSize = true;
            this.lbFirmaNazwa.Location = new System.Drawing.Point(6, 18);
            this.lbFirmaNazwa.Name = "lbFirmaNazwa";
            this.lbFirmaNazwa.Size = new System.Drawing.Size(43, 13);
            this.lbFirmaNazwa.TabIndex = 0;
            this.lbFirmaNazwa.Text = "Nazwa:";
            // 
            // gbDaneLegitymacji
            // 
            this.gbDaneLegitymacji.Controls.Add(this.lbLegitymacjaDataWaznosci);
            this.gbDaneLegitymacji.Controls.Add(this.lbLegitymacjaDataWystawienia);
            this.gbDaneLegitymacji.Controls.Add(this.lbLegitymacjaNrLegitymacji);
            this.gbDaneLegitymacji.Controls.Add(this.lbLegitymacjaDataWaznosciV);
            this.gbDaneLegitymacji.Controls.Add(this.lbLegitymacjaDataWystawieniaV);
            this.gbDaneLegitymacji.Controls.Add(this.lbLegitymacjaNrLegitymacjiV);
            this.gbDaneLegitymacji.Location = new System.Drawing.Point(411, 160);
            this.gbDaneLegitymacji.Name = "gbDaneLegitymacji";
            this.gbDaneLegitymacji.Size = new System.Drawing.Size(338, 67);
            this.gbDaneLegitymacji.TabIndex = 3;
            this.gbDaneLegitymacji.TabStop = false;
            this.gbDaneLegitymacji.Text = "Dane legitymacji";
            // 
            // lbLegitymacjaDataWaznosci
            // 
            this.lbLegitymacjaDataWaznosci.AutoSize = true;
            this.lbLegitymacjaDataWaznosci.Location = new System.Drawing.Point(6, 42);
            this.lbLegitymacjaDataWaznosci.Name = "lbLegitymacjaDataWaznosci";
            this.lbLegitymacjaDataWaznosci.Size = new System.Drawing.Size(80, 13);
            this.lbLegitymacjaDataWaznosci.TabIndex = 0;
            this.lbLegitymacjaDataWaznosci.Text = "Data ważności:";
            // 
            // lbLegitymacjaDataWystawienia
            // 
            this.lbLegitymacjaDataWystawienia.AutoSize = true;
            this.lbLegitymacjaDataWystawienia.Location = new System.Drawing.Point(6, 29);
            this.lbLegitymacjaDataWystawienia.Name = "lbLegitymacjaDataWystawienia";
            this.lbLegitymacjaDataWystawienia.Size = new System.Drawing.Size(93, 13);
            this.lbLegitymacjaDataWystawienia.TabIndex = 0;
            this.lbLegitymacjaDataWystawienia.Text = "Data wystawienia:";
            // 
            // lbLegitymacjaNrLegitymacji
            // 
            this.lbLegitymacjaNrLegitymacji.AutoSize = true;
            this.lbLegitymacjaNrLegitymacji.Location = new System.Drawing.Point(6, 16);
            this.lbLegitymacjaNrLegitymacji.Name = "lbLegitymacjaNrLegitymacji";
            this.lbLegitymacjaNrLegitymacji.Size = new System.Drawing.Size(72, 13);
            this.lbLegitymacjaNrLegitymacji.TabIndex = 0;
            this.lbLegitymacjaNrLegitymacji.Text = "Nr legitymacji:";
            // 
            // lbLegitymacjaDataWaznosciV
            // 
            this.lbLegitymacjaDataWaznosciV.AutoSize = true;
            this.lbLegitymacjaDataWaznosciV.Location = new System.Drawing.Point(117, 42);
            this.lbLegitymacjaDataWaznosciV.Name = "lbLegitymacjaDataWaznosciV";
            this.lbLegitymacjaDataWaznosciV.Size = new System.Drawing.Size(13, 13);
            this.lbLegitymacjaDataWaznosciV.TabIndex = 0;
            this.lbLegitymacjaDataWaznosciV.Text = "?";
            // 
            // lbLegitymacjaDataWystawieniaV
            // 
            this.lbLegitymacjaDataWystawieniaV.AutoSize = true;
            this.lbLegitymacjaDataWystawieniaV.Location = new System.Drawing.Point(117, 29);
            this.lbLegitymacjaDataWystawieniaV.Name = "lbLegitymacjaDataWystawieniaV";
            this.lbLegitymacjaDataWystawieniaV.Size = new System.Drawing.Size(13, 13);
            this.lbLegitymacjaDataWystawieniaV.TabIndex = 0;
            this.lbLegitymacjaDataWystawieniaV.Text = "?";
            // 
            // lbLegitymacjaNrLegitymacjiV
            // 
            this.lbLegitymacjaNrLegitymacjiV.AutoSize = true;
            this.lbLegitymacjaNrLegitymacjiV.Location = new System.Drawing.Point(117, 16);
            this.lbLegitymacjaNrLegitymacjiV.Name = "lbLegitymacjaNrLegitymacjiV";
            this.lbLegitymacjaNrLegitymacjiV.Size = new System.Drawing.Size(13, 13);
            this.lbLegitymacjaNrLegitymacjiV.TabIndex = 0;
            this.lbLegitymacjaNrLegitymacjiV.Text = "?";
            // 
            // btPodgladAwers
            // 
            this.btPodgladAwers.Location = new System.Drawing.Point(24, 19);
            this.btPodgladAwers.Name = "btPodgladAwers";
            this.btPodgladAwers.Size = new System.Drawing.Size(75, 23);
            this.btPodgladAwers.TabIndex = 4;
            this.btPodgladAwers.Text = "Podgląd";
            this.btPodgladAwers.UseVisualStyleBackColor = true;
            this.btPodgladAwers.Click += new System.EventHandler(this.btPodgladAwers_Click);
            // 
            // btDrukujAwers
            // 
            this.btDrukujAwers.Location = new System.Drawing.Point(24, 58);
            this.btDrukujAwers.Name = "btDrukujAwers";
            this.btDrukujAwers.Size = new System.Drawing.Size(75, 23);
            this.btDrukujAwers.TabIndex = 5;
            this.btDrukujAwers.Text = "Drukuj";
            this.btDrukujAwers.UseVisualStyleBackColor = true;
            this.btDrukujAwers.Click += new System.EventHandler(this.btDrukujAwers_Click);
            // 
            // btPodgladRewers
            // 
            this.btPodgladRewers.Location = new System.Drawing.Point(26, 19);
            this.btPodgladRewers.Name = "btPodgladRewers";
            this.btPodgladRewers.Size = new System.Drawing.Size(75, 23);
            this.btPodgladRewers.TabIndex = 6;
            this.btPodgladRewers.Text = "Podgląd";
            this.btPodgladRewers.UseVisualStyleBackColor = true;
            this.btPodgladRewers.Click += new System.EventHandler(this.btPodgladRewers_Click);
            // 
            // btDrukujRewers
            // 
            this.btDrukujRewers.Location = new System.Drawing.Point(26, 57);
            this.btDrukujRewers.Name = "btDrukujRewers";
            this.btDrukujRewers.Size = new System.Drawing.Size(75, 23);
            this.btDrukujRewers.TabIndex = 7;
            this.btDrukujRewers.Text = "Drukuj";
            this.btDrukujRewers.UseVisualStyleBackColor = true;
            this.btDrukujRewers.Click += new System.EventHandler(this.btDrukujRewers_Click);
            // 
            // gbAwers
            // 
            this.gbAwers.Controls.Add(this.btPodgladAwers);
            this.gbAwers.Controls.Add(this.btDrukujAwers);
            this.gbAwers.Location = new System.Drawing.Point(411, 250);
            this.gbAwers.Name = "gbAwers";
            this.gbAwers.Size = new System.Drawing.Size(130, 100);
            this.gbAwers.TabIndex = 8;
            this.gbAwers.TabStop = false;
            this.gbAwers.Text = "Awers";
            // 
            // gbRewers
            // 
            this.gbRewers.Controls.Add(this.btDrukujRewers);
            this.gbRewers.Controls.Add(this.btPodgladRewers);
            this.gbRewers.Location = new System.Drawing.Point(619, 250);
            this.gbRewers.Name = "gbRewers";
            this.gbRewers.Size = new System.Drawing.Size(130, 100);
            this.gbRewers.TabIndex = 10;
            this.gbRewers.TabStop = false;
            this.gbRewers.Text = "Rewers";
            // 
            // SerwisantInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 612);
            this.Controls.Add(this.gbRewers);
            this.Controls.Add(this.gbAwers);
            this.Controls.Add(this.gbDaneLegitymacji);
            this.Controls.Add(this.gbDaneFirmy);
            this.Controls.Add(this.gbSzkolenia);
            this.Controls.Add(this.gbDaneSerwisanta);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SerwisantInfo";
            this.Text = "Generator legitymacji";
            this.gbDaneSerwisanta.ResumeLayout(false);
            this.gbDaneSerwisanta.PerformLayout();
            this.gbSzkolenia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSzkolenia)).EndInit();
            this.gbDaneFirmy.ResumeLayout(false);
            this.gbDaneFirmy.PerformLayout();
            this.gbDaneLegitymacji.ResumeLayout(false);
            this.gbDaneLegitymacji.PerformLayout();
            this.gbAwers.ResumeLayout(false);
            this.gbRewers.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbDaneSerwisanta;
        private System.Windows.Forms.Label lbSerwisantImie;
        private System.Windows.Forms.GroupBox gbSzkolenia;
        private System.Windows.Forms.GroupBox gbDaneFirmy;
        private System.Windows.Forms.Label lbSerwisantStarySkrot;
        private System.Windows.Forms.Label lbSerwisantUwaga;
        private System.Windows.Forms.Label lbSerwisantUlica;
        private System.Windows.Forms.Label lbSerwisantKodPocztowy;
        private System.Windows.Forms.Label lbSerwisantNazwisko;
        private System.Windows.Forms.GroupBox gbDaneLegitymacji;
        private System.Windows.Forms.Label lbSerwisantStarySkrotV;
        private System.Windows.Forms.Label lbSerwisantUwagaV;
        private System.Windows.Forms.Label lbSerwisantUlicaV;
        private System.Windows.Forms.Label lbSerwisantKodPocztowyV;
        private System.Windows.Forms.Label lbSerwisantNazwiskoV;
        private System.Windows.Forms.Label lbSerwisantImieV;
        private System.Windows.Forms.CheckBox cbSerwisantFabryczny;
        private System.Windows.Forms.CheckBox cbSerwisantDziala;
        private System.Windows.Forms.Label lbFirmaNazwa;
        private System.Windows.Forms.Label lbFirmaNrUmowy;
        private System.Windows.Forms.Label lbFirmaNip;
        private System.Windows.Forms.Label lbFirmaRegion;
        private System.Windows.Forms.Label lbFirmaUlica;
        private System.Windows.Forms.Label lbFirmaKodPocztowy;
        private System.Windows.Forms.Label lbFirmaWojewodztwo;
        private System.Windows.Forms.Label lbFirmaMiasto;
        private System.Windows.Forms.Label lbFirmaNazwaV;
        private System.Windows.Forms.Label lbFirmaNrUmowyV;
        private System.Windows.Forms.Label lbFirmaNipV;
        private System.Windows.Forms.Label lbFirmaRegionV;
        private System.Windows.Forms.Label lbFirmaUlicaV;
        private System.Windows.Forms.Label lbFirmaKodPocztowyV;
        private System.Windows.Forms.Label lbFirmaWojewodztwoV;
        private System.Windows.Forms.Label lbFirmaMiastoV;
        private System.Windows.Forms.DataGridView dgvSzkolenia;
        private System.Windows.Forms.Label lbLegitymacjaDataWaznosci;
        private System.Windows.Forms.Label lbLegitymacjaDataWystawienia;
        private System.Windows.Forms.Label lbLegitymacjaNrLegitymacji;
        private System.Windows.Forms.Label lbLegitymacjaDataWaznosciV;
        private System.Windows.Forms.Label lbLegitymacjaDataWystawieniaV;
        private System.Windows.Forms.Label lbLegitymacjaNrLegitymacjiV;
        private System.Windows.Forms.Button btPodgladAwers;
        private System.Windows.Forms.Button btDrukujAwers;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kasa;
        private System.Windows.Forms.DataGridViewTextBoxColumn Skrot;
        private System.Windows.Forms.DataGridViewTextBoxColumn Termin;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Obecnosc;
        private System.Windows.Forms.Button btPodgladRewers;
        private System.Windows.Forms.Button btDrukujRewers;
        private System.Windows.Forms.GroupBox gbAwers;
        private System.Windows.Forms.GroupBox gbRewers;
    }
}

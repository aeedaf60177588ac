namespace RenroNor {
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using RenroNor.Properties;

  partial class MainForm:Form {

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponentPart3() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
      this.button_Add_Minute.TabIndex = 16;
      this.button_Add_Minute.Text = ">";
      this.toolTip1.SetToolTip(this.button_Add_Minute, "Для удобства пользуйтесь кнопками Left и Right");
      this.button_Add_Minute.UseVisualStyleBackColor = true;
      this.button_Add_Minute.Click += new System.EventHandler(this.button_Add_Minute_Click);
      // 
      // button_Add_Hour
      // 
      this.button_Add_Hour.Location = new System.Drawing.Point(136, 16);
      this.button_Add_Hour.Name = "button_Add_Hour";
      this.button_Add_Hour.Size = new System.Drawing.Size(26, 23);
      this.button_Add_Hour.TabIndex = 10;
      this.button_Add_Hour.Text = ">";
      this.toolTip1.SetToolTip(this.button_Add_Hour, "Для удобства пользуйтесь кнопками Left и Right");
      this.button_Add_Hour.UseVisualStyleBackColor = true;
      this.button_Add_Hour.Click += new System.EventHandler(this.button_Add_Hour_Click);
      // 
      // button_Add_Day
      // 
      this.button_Add_Day.Location = new System.Drawing.Point(225, 16);
      this.button_Add_Day.Name = "button_Add_Day";
      this.button_Add_Day.Size = new System.Drawing.Size(26, 23);
      this.button_Add_Day.TabIndex = 13;
      this.button_Add_Day.Text = ">";
      this.button_Add_Day.UseVisualStyleBackColor = true;
      this.button_Add_Day.Visible = false;
      this.button_Add_Day.Click += new System.EventHandler(this.button_Add_Day_Click);
      // 
      // tabPage2
      // 
      this.tabPage2.BackColor = System.Drawing.Color.Transparent;
      this.tabPage2.Controls.Add(this.groupBox36);
      this.tabPage2.Controls.Add(this.button14);
      this.tabPage2.Controls.Add(this.groupBox34);
      this.tabPage2.Location = new System.Drawing.Point(4, 25);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage2.Size = new System.Drawing.Size(278, 143);
      this.tabPage2.TabIndex = 1;
      this.tabPage2.Text = "График";
      this.tabPage2.ToolTipText = "Работа с графиком";
      this.tabPage2.UseVisualStyleBackColor = true;
      // 
      // groupBox36
      // 
      this.groupBox36.Controls.Add(this.button18);
      this.groupBox36.Controls.Add(this.label18);
      this.groupBox36.Controls.Add(this.textBox_LoadCSV);
      this.groupBox36.Location = new System.Drawing.Point(3, 83);
      this.groupBox36.Name = "groupBox36";
      this.groupBox36.Size = new System.Drawing.Size(270, 58);
      this.groupBox36.TabIndex = 17;
      this.groupBox36.TabStop = false;
      this.groupBox36.Text = "Чтение показаний из файла";
      // 
      // button18
      // 
      this.button18.Location = new System.Drawing.Point(174, 23);
      this.button18.Name = "button18";
      this.button18.Size = new System.Drawing.Size(90, 23);
      this.button18.TabIndex = 6;
      this.button18.Text = "Открыть файл";
      this.button18.UseVisualStyleBackColor = true;
      this.button18.Click += new System.EventHandler(this.button18_Click);
      // 
      // label18
      // 
      this.label18.AutoSize = true;
      this.label18.Location = new System.Drawing.Point(6, 28);
      this.label18.Name = "label18";
      this.label18.Size = new System.Drawing.Size(39, 13);
      this.label18.TabIndex = 4;
      this.label18.Text = "Файл:";
      // 
      // textBox_LoadCSV
      // 
      this.textBox_LoadCSV.Location = new System.Drawing.Point(45, 25);
      this.textBox_LoadCSV.Name = "textBox_LoadCSV";
      this.textBox_LoadCSV.Size = new System.Drawing.Size(124, 20);
      this.textBox_LoadCSV.TabIndex = 3;
      // 
      // button14
      // 
      this.button14.Location = new System.Drawing.Point(189, 17);
      this.button14.Name = "button14";
      this.button14.Size = new System.Drawing.Size(70, 50);
      this.button14.TabIndex = 10;
      this.button14.Text = "Сброс";
      this.toolTip1.SetToolTip(this.button14, "Сброс параметров графика по умолчанию");
      this.button14.UseVisualStyleBackColor = true;
      this.button14.Click += new System.EventHandler(this.button14_Click_2);
      // 
      // groupBox34
      // 
      this.groupBox34.Controls.Add(this.checkBox_VZoom);
      this.groupBox34.Controls.Add(this.checkBox_HZoom);
      this.groupBox34.Location = new System.Drawing.Point(3, 3);
      this.groupBox34.Name = "groupBox34";
      this.groupBox34.Size = new System.Drawing.Size(164, 70);
      this.groupBox34.TabIndex = 16;
      this.groupBox34.TabStop = false;
      this.groupBox34.Text = "Масштабирование мышкой";
      // 
      // checkBox_VZoom
      // 
      this.checkBox_VZoom.AutoSize = true;
      this.checkBox_VZoom.Checked = true;
      this.checkBox_VZoom.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBox_VZoom.Location = new System.Drawing.Point(30, 39);
      this.checkBox_VZoom.Name = "checkBox_VZoom";
      this.checkBox_VZoom.Size = new System.Drawing.Size(94, 17);
      this.checkBox_VZoom.TabIndex = 9;
      this.checkBox_VZoom.Text = "по вертикали";
      this.checkBox_VZoom.UseVisualStyleBackColor = true;
      this.checkBox_VZoom.CheckedChanged += new System.EventHandler(this.checkBox_VZoom_CheckedChanged_1);
      // 
      // checkBox_HZoom
      // 
      this.checkBox_HZoom.AutoSize = true;
      this.checkBox_HZoom.Checked = true;
      this.checkBox_HZoom.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBox_HZoom.Location = new System.Drawing.Point(30, 21);
      this.checkBox_HZoom.Name = "checkBox_HZoom";
      this.checkBox_HZoom.Size = new System.Drawing.Size(105, 17);
      this.checkBox_HZoom.TabIndex = 8;
      this.checkBox_HZoom.Text = "по горизонтали";
      this.checkBox_HZoom.UseVisualStyleBackColor = true;
      this.checkBox_HZoom.CheckedChanged += new System.EventHandler(this.checkBox_HZoom_CheckedChanged_1);
      // 
      // tabPage3
      // 
      this.tabPage3.Controls.Add(this.groupBox32);
      this.tabPage3.Location = new System.Drawing.Point(4, 25);
      this.tabPage3.Name = "tabPage3";
      this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage3.Size = new System.Drawing.Size(278, 143);
      this.tabPage3.TabIndex = 2;
      this.tabPage3.Text = "Запись";
      this.tabPage3.ToolTipText = "Запись показаний в файл";
      this.tabPage3.UseVisualStyleBackColor = true;
      // 
      // groupBox32
      // 
      this.groupBox32.Controls.Add(this.btn_Stop_Write_LogFile);
      this.groupBox32.Controls.Add(this.label21);
      this.groupBox32.Controls.Add(this.btn_Start_Write_LogFile);
      this.groupBox32.Controls.Add(this.txtBox_Log_File_PathName);
      this.groupBox32.Location = new System.Drawing.Point(3, 28);
      this.groupBox32.Name = "groupBox32";
      this.groupBox32.Size = new System.Drawing.Size(270, 113);
      this.groupBox32.TabIndex = 15;
      this.groupBox32.TabStop = false;
      this.groupBox32.Text = "Запись текущих показаний в файл";
      // 
      // btn_Stop_Write_LogFile
      // 
      this.btn_Stop_Write_LogFile.Location = new System.Drawing.Point(220, 78);
      this.btn_Stop_Write_LogFile.Name = "btn_Stop_Write_LogFile";
      this.btn_Stop_Write_LogFile.Size = new System.Drawing.Size(44, 23);
      this.btn_Stop_Write_LogFile.TabIndex = 6;
      this.btn_Stop_Write_LogFile.Text = "Стоп";
      this.btn_Stop_Write_LogFile.UseVisualStyleBackColor = true;
      this.btn_Stop_Write_LogFile.Click += new System.EventHandler(this.btn_Stop_Write_LogFile_Click);
      // 
      // label21
      // 
      this.label21.AutoSize = true;
      this.label21.Location = new System.Drawing.Point(6, 32);
      this.label21.Name = "label21";
      this.label21.Size = new System.Drawing.Size(39, 13);
      this.label21.TabIndex = 4;
      this.label21.Text = "Файл:";
      // 
      // btn_Start_Write_LogFile
      // 
      this.btn_Start_Write_LogFile.Location = new System.Drawing.Point(173, 78);
      this.btn_Start_Write_LogFile.Name = "btn_Start_Write_LogFile";
      this.btn_Start_Write_LogFile.Size = new System.Drawing.Size(44, 23);
      this.btn_Start_Write_LogFile.TabIndex = 5;
      this.btn_Start_Write_LogFile.Text = "Старт";
      this.btn_Start_Write_LogFile.UseVisualStyleBackColor = true;
      this.btn_Start_Write_LogFile.Click += new System.EventHandler(this.btn_Start_Write_LogFile_Click);
      // 
      // txtBox_Log_File_PathName
      // 
      this.txtBox_Log_File_PathName.Location = new System.Drawing.Point(5, 52);
      this.txtBox_Log_File_PathName.Name = "txtBox_Log_File_PathName";
      this.txtBox_Log_File_PathName.Size = new System.Drawing.Size(259, 20);
      this.txtBox_Log_File_PathName.TabIndex = 3;
      // 
      // groupBox18
      // 
      this.groupBox18.Controls.Add(this.checkBox_V);
      this.groupBox18.Controls.Add(this.checkBox_H);
      this.groupBox18.Controls.Add(this.button16);
      this.groupBox18.Controls.Add(this.button15);
      this.groupBox18.Controls.Add(this.zedGraph);
      this.groupBox18.Location = new System.Drawing.Point(7, 185);
      this.groupBox18.Name = "groupBox18";
      this.groupBox18.Size = new System.Drawing.Size(554, 244);
      this.groupBox18.TabIndex = 16;
      this.groupBox18.TabStop = false;
      // 
      // checkBox_V
      // 
      this.checkBox_V.Appearance = System.Windows.Forms.Appearance.Button;
      this.checkBox_V.Checked = true;
      this.checkBox_V.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBox_V.Location = new System.Drawing.Point(529, 126);
      this.checkBox_V.Name = "checkBox_V";
      this.checkBox_V.Size = new System.Drawing.Size(20, 20);
      this.checkBox_V.TabIndex = 11;
      this.checkBox_V.Text = "V";
      this.toolTip1.SetToolTip(this.checkBox_V, "Масштабирование по вертикали (мышкой)");
      this.checkBox_V.UseVisualStyleBackColor = true;
      this.checkBox_V.CheckedChanged += new System.EventHandler(this.checkBox_V_CheckedChanged);
      // 
      // checkBox_H
      // 
      this.checkBox_H.Appearance = System.Windows.Forms.Appearance.Button;
      this.checkBox_H.Checked = true;
      this.checkBox_H.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBox_H.Location = new System.Drawing.Point(529, 99);
      this.checkBox_H.Name = "checkBox_H";
      this.checkBox_H.Size = new System.Drawing.Size(20, 20);
      this.checkBox_H.TabIndex = 10;
      this.checkBox_H.Text = "H";
      this.toolTip1.SetToolTip(this.checkBox_H, "Масштабирование по горизонтали (мышкой)");
      this.checkBox_H.UseVisualStyleBackColor = true;
      this.checkBox_H.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
      // 
      // button16
      // 
      this.button16.Location = new System.Drawing.Point(529, 219);
      this.button16.Name = "button16";
      this.button16.Size = new System.Drawing.Size(20, 20);
      this.button16.TabIndex = 8;
      this.button16.Text = "C";
      this.toolTip1.SetToolTip(this.button16, "Сброс по умолчанию");
      this.button16.UseVisualStyleBackColor = true;
      this.button16.Click += new System.EventHandler(this.button16_Click_1);
      // 
      // button15
      // 
      this.button15.Location = new System.Drawing.Point(529, 10);
      this.button15.Name = "button15";
      this.button15.Size = new System.Drawing.Size(20, 20);
      this.button15.TabIndex = 7;
      this.button15.Text = "?";
      this.toolTip1.SetToolTip(this.button15, "Справка по графику");
      this.button15.UseVisualStyleBackColor = true;
      this.button15.Click += new System.EventHandler(this.button15_Click);
      // 
      // zedGraph
      // 
      this.zedGraph.IsShowPointValues = true;
      this.zedGraph.Location = new System.Drawing.Point(5, 10);
      this.zedGraph.Name = "zedGraph";
      this.zedGraph.PanButtons2 = System.Windows.Forms.MouseButtons.Left;
      this.zedGraph.PanModifierKeys = System.Windows.Forms.Keys.None;
      this.zedGraph.ScrollGrace = 0D;
      this.zedGraph.ScrollMaxX = 0D;
      this.zedGraph.ScrollMaxY = 0D;
      this.zedGraph.ScrollMaxY2 = 0D;
      this.zedGraph.ScrollMinX = 0D;
      this.zedGraph.ScrollMinY = 0D;
      this.zedGraph.ScrollMinY2 = 0D;
      this.zedGraph.Size = new System.Drawing.Size(544, 229);
      this.zedGraph.TabIndex = 1;
      this.zedGraph.ZoomModifierKeys = System.Windows.Forms.Keys.Control;
      this.zedGraph.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.zedGraph_MouseDoubleClick);
      this.zedGraph.MouseDownEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(this.zedGraph_MouseDownEvent);
      this.zedGraph.MouseEnter += new System.EventHandler(this.zedGraph_MouseEnter);
      // 
      // groupBox_Strelka
      // 
      this.groupBox_Strelka.Controls.Add(this.pictureBox_Strelka);
      this.groupBox_Strelka.Location = new System.Drawing.Point(7, 7);
      this.groupBox_Strelka.Name = "groupBox_Strelka";
      this.groupBox_Strelka.Size = new System.Drawing.Size(264, 177);
      this.groupBox_Strelka.TabIndex = 13;
      this.groupBox_Strelka.TabStop = false;
      // 
      // pictureBox_Strelka
      // 
      this.pictureBox_Strelka.BackColor = System.Drawing.SystemColors.Control;
      this.pictureBox_Strelka.Location = new System.Drawing.Point(5, 13);
      this.pictureBox_Strelka.Name = "pictureBox_Strelka";
      this.pictureBox_Strelka.Size = new System.Drawing.Size(255, 158);
      this.pictureBox_Strelka.TabIndex = 0;
      this.pictureBox_Strelka.TabStop = false;
      this.toolTip1.SetToolTip(this.pictureBox_Strelka, "Стрелочное представление текущих показаний");
      // 
      // button1
      // 
      this.button1.Location = new System.Drawing.Point(115, 753);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(75, 23);
      this.button1.TabIndex = 8;
      this.button1.Text = "button1";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Visible = false;
      this.button1.Click += new System.EventHandler(this.button1_Click);
      // 
      // maskedTextBox1
      // 
      this.maskedTextBox1.Location = new System.Drawing.Point(9, 754);
      this.maskedTextBox1.Name = "maskedTextBox1";
      this.maskedTextBox1.Size = new System.Drawing.Size(100, 20);
      this.maskedTextBox1.TabIndex = 7;
      this.maskedTextBox1.ValidatingType = typeof(float);
      this.maskedTextBox1.Visible = false;
      // 
      // panel_main
      // 
      this.panel_main.Controls.Add(this.groupBox_SearchAdr);
      this.panel_main.Controls.Add(this.pictureBox1);
      this.panel_main.Location = new System.Drawing.Point(196, 78);
      this.panel_main.Name = "panel_main";
      this.panel_main.Size = new System.Drawing.Size(568, 435);
      this.panel_main.TabIndex = 14;
      this.panel_main.TabStop = false;
      // 
      // groupBox_SearchAdr
      // 
      this.groupBox_SearchAdr.Controls.Add(this.listBox1);
      this.groupBox_SearchAdr.Location = new System.Drawing.Point(22, 228);
      this.groupBox_SearchAdr.Name = "groupBox_SearchAdr";
      this.groupBox_SearchAdr.Size = new System.Drawing.Size(525, 203);
      this.groupBox_SearchAdr.TabIndex = 18;
      this.groupBox_SearchAdr.TabStop = false;
      this.groupBox_SearchAdr.Text = "Поиск прибора";
      this.groupBox_SearchAdr.Visible = false;
      // 
      // listBox1
      // 
      this.listBox1.FormattingEnabled = true;
      this.listBox1.Location = new System.Drawing.Point(14, 19);
      this.listBox1.Name = "listBox1";
      this.listBox1.Size = new System.Drawing.Size(497, 173);
      this.listBox1.TabIndex = 0;
      this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
      // 
      // pictureBox1
      // 
      this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
      this.pictureBox1.Location = new System.Drawing.Point(194, 177);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(180, 44);
      this.pictureBox1.TabIndex = 17;
      this.pictureBox1.TabStop = false;
      this.pictureBox1.Visible = false;
      // 
      // mini_panel_Nastroyki
      // 
      this.mini_panel_Nastroyki.Controls.Add(this.groupBox1);
      this.mini_panel_Nastroyki.Location = new System.Drawing.Point(7, 160);
      this.mini_panel_Nastroyki.Name = "mini_panel_Nastroyki";
      this.mini_panel_Nastroyki.Size = new System.Drawing.Size(183, 131);
      this.mini_panel_Nastroyki.TabIndex = 15;
      // 
      // groupBox4
      // 
      this.groupBox4.Controls.Add(this.radio_4ind);
      this.groupBox4.Controls.Add(this.comboBox_VhodSygnal);
      this.groupBox4.Controls.Add(this.radio_3ind);
      this.groupBox4.Controls.Add(this.label30);
      this.groupBox4.Location = new System.Drawing.Point(10, 518);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.Size = new System.Drawing.Size(178, 78);
      this.groupBox4.TabIndex = 22;
      this.groupBox4.TabStop = false;
      this.groupBox4.Text = "Тип табло";
      this.groupBox4.Visible = false;
      // 
      // radio_4ind
      // 
      this.radio_4ind.AutoSize = true;
      this.radio_4ind.Checked = true;
      this.radio_4ind.Location = new System.Drawing.Point(9, 32);
      this.radio_4ind.Name = "radio_4ind";
      this.radio_4ind.Size = new System.Drawing.Size(110, 17);
      this.radio_4ind.TabIndex = 1;
      this.radio_4ind.TabStop = true;
      this.radio_4ind.Text = "Т34,Т44,Т54,Т74";
      this.radio_4ind.UseVisualStyleBackColor = true;
      // 
      // radio_3ind
      // 
      this.radio_3ind.AutoSize = true;
      this.radio_3ind.Location = new System.Drawing.Point(9, 14);
      this.radio_3ind.Name = "radio_3ind";
      this.radio_3ind.Size = new System.Drawing.Size(110, 17);
      this.radio_3ind.TabIndex = 0;
      this.radio_3ind.Text = "Т33,Т43,Т53,Т73";
      this.radio_3ind.UseVisualStyleBackColor = true;
      // 
      // radio_5ind
      // 
      this.radio_5ind.AutoSize = true;
      this.radio_5ind.Location = new System.Drawing.Point(203, 551);
      this.radio_5ind.Name = "radio_5ind";
      this.radio_5ind.Size = new System.Drawing.Size(99, 17);
      this.radio_5ind.TabIndex = 2;
      this.radio_5ind.Text = "5 индикаторов";
      this.radio_5ind.UseVisualStyleBackColor = true;
      this.radio_5ind.Visible = false;
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(7, 14);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(97, 13);
      this.label12.TabIndex = 9;
      this.label12.Text = "Значение ( Int16 ):";
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Location = new System.Drawing.Point(7, 78);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(84, 13);
      this.label13.TabIndex = 12;
      this.label13.Text = "Значение Float:";
      // 
      // textBox1
      // 
      this.textBox1.Location = new System.Drawing.Point(105, 37);
      this.textBox1.Name = "textBox1";
      this.textBox1.Size = new System.Drawing.Size(82, 20);
      this.textBox1.TabIndex = 16;
      // 
      // textBox2
      // 
      this.textBox2.Location = new System.Drawing.Point(105, 75);
      this.textBox2.Name = "textBox2";
      this.textBox2.Size = new System.Drawing.Size(82, 20);
      this.textBox2.TabIndex = 13;
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point(7, 40);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(98, 13);
      this.label14.TabIndex = 15;
      this.label14.Text = "Позиция запятой:";
      // 
      // textBox3
      // 
      this.textBox3.Location = new System.Drawing.Point(105, 11);
      this.textBox3.MaxLength = 9999;
      this.textBox3.Name = "textBox3";
      this.textBox3.Size = new System.Drawing.Size(82, 20);
      this.textBox3.TabIndex = 10;
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Location = new System.Drawing.Point(7, 14);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(97, 13);
      this.label15.TabIndex = 9;
      this.label15.Text = "Значение ( Int16 ):";
      // 
      // label19
      // 
      this.label19.AutoSize = true;
      this.label19.Location = new System.Drawing.Point(7, 78);
      this.label19.Name = "label19";
      this.label19.Size = new System.Drawing.Size(84, 13);
      this.label19.TabIndex = 12;
      this.label19.Text = "Значение Float:";
      // 
      // textBox4
      // 
      this.textBox4.Location = new System.Drawing.Point(105, 37);
      this.textBox4.Name = "textBox4";
      this.textBox4.Size = new System.Drawing.Size(82, 20);
      this.textBox4.TabIndex = 16;
      // 
      // textBox5
      // 
      this.textBox5.Location = new System.Drawing.Point(105, 75);
      this.textBox5.Name = "textBox5";
      this.textBox5.Size = new System.Drawing.Size(82, 20);
      this.textBox5.TabIndex = 13;
      // 
      // label20
      // 
      this.label20.AutoSize = true;
      this.label20.Location = new System.Drawing.Point(7, 40);
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size(98, 13);
      this.label20.TabIndex = 15;
      this.label20.Text = "Позиция запятой:";
      // 
      // textBox6
      // 
      this.textBox6.Location = new System.Drawing.Point(105, 11);
      this.textBox6.MaxLength = 9999;
      this.textBox6.Name = "textBox6";
      this.textBox6.Size = new System.Drawing.Size(82, 20);
      this.textBox6.TabIndex = 10;
      // 
      // panel3
      // 
      this.panel3.Controls.Add(this.btn_Write_TestInd);
      this.panel3.Controls.Add(this.groupBox_Zak_freq);
      this.panel3.Controls.Add(this.groupBox26);
      this.panel3.Controls.Add(this.groupBox19);
      this.panel3.Controls.Add(this.groupBox12);
      this.panel3.Controls.Add(this.groupBox14);
      this.panel3.Controls.Add(this.groupBox11);
      this.panel3.Controls.Add(this.groupBox10);
      this.panel3.Controls.Add(this.groupBox9);
      this.panel3.Controls.Add(this.groupBox8);
      this.panel3.Controls.Add(this.panel_Zak_Ustavka);
      this.panel3.Controls.Add(this.groupBox_background_for_dot);
      this.panel3.Location = new System.Drawing.Point(196, 78);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(568, 435);
      this.panel3.TabIndex = 13;
      this.panel3.TabStop = false;
      this.panel3.Visible = false;
      // 
      // btn_Write_TestInd
      // 
      this.btn_Write_TestInd.Image = global::RenroNor.Properties.Resources.psd_icon_test_ind_red;
      this.btn_Write_TestInd.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
      this.btn_Write_TestInd.Location = new System.Drawing.Point(498, 187);
      this.btn_Write_TestInd.Name = "btn_Write_TestInd";
      this.btn_Write_TestInd.Size = new System.Drawing.Size(55, 50);
      this.btn_Write_TestInd.TabIndex = 29;
      this.btn_Write_TestInd.Text = "     Тест индика-\r\nции";
      this.btn_Write_TestInd.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btn_Write_TestInd.UseVisualStyleBackColor = true;
      this.btn_Write_TestInd.Click += new System.EventHandler(this.btn_Write_TestInd_Click);
      // 
      // groupBox_Zak_freq
      // 
      this.groupBox_Zak_freq.Controls.Add(this.btn_Write_Ustavka_Miganie_freq);
      this.groupBox_Zak_freq.Controls.Add(this.btn_Read_Zak_HI_freq);
      this.groupBox_Zak_freq.Controls.Add(this.checkBox_Ustavka_Miganie_freq);
      this.groupBox_Zak_freq.Controls.Add(this.textBox_Ustavka_freq);
      this.groupBox_Zak_freq.Controls.Add(this.label_Zak_LO_freq);
      this.groupBox_Zak_freq.Controls.Add(this.btn_Read_Ustavka_Miganie_freq);
      this.groupBox_Zak_freq.Controls.Add(this.btn_Write_Zak_HI_freq);
      this.groupBox_Zak_freq.Controls.Add(this.btn_Read_Ustavka_freq);
      this.groupBox_Zak_freq.Controls.Add(this.btn_Write_Zak_LO_freq);
      this.groupBox_Zak_freq.Controls.Add(this.label_Ustavka_freq);
      this.groupBox_Zak_freq.Controls.Add(this.btn_Read_Zak_LO_freq);
      this.groupBox_Zak_freq.Controls.Add(this.btn_Write_Ustavka_freq);
      this.groupBox_Zak_freq.Controls.Add(this.textBox_Zak_LO_freq);
      this.groupBox_Zak_freq.Controls.Add(this.label_Zak_HI_freq);
      this.groupBox_Zak_freq.Controls.Add(this.textBox_Zak_HI_freq);
      this.groupBox_Zak_freq.Location = new System.Drawing.Point(6, 19);
      this.groupBox_Zak_freq.Name = "groupBox_Zak_freq";
      this.groupBox_Zak_freq.Size = new System.Drawing.Size(271, 217);
      this.groupBox_Zak_freq.TabIndex = 25;
      this.groupBox_Zak_freq.TabStop = false;
      this.groupBox_Zak_freq.Text = "Заказанный диапазон частоты";
      this.groupBox_Zak_freq.Visible = false;
      // 
      // btn_Write_Ustavka_Miganie_freq
      // 
      this.btn_Write_Ustavka_Miganie_freq.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_Ustavka_Miganie_freq.Image")));
      this.btn_Write_Ustavka_Miganie_freq.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Write_Ustavka_Miganie_freq.Location = new System.Drawing.Point(149, 147);
      this.btn_Write_Ustavka_Miganie_freq.Name = "btn_Write_Ustavka_Miganie_freq";
      this.btn_Write_Ustavka_Miganie_freq.Size = new System.Drawing.Size(55, 23);
      this.btn_Write_Ustavka_Miganie_freq.TabIndex = 25;
      this.btn_Write_Ustavka_Miganie_freq.Text = "Зап.";
      this.btn_Write_Ustavka_Miganie_freq.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btn_Write_Ustavka_Miganie_freq.UseVisualStyleBackColor = true;
      this.btn_Write_Ustavka_Miganie_freq.Click += new System.EventHandler(this.btn_Write_Ustavka_Miganie_freq_Click);
      // 
      // btn_Read_Zak_HI_freq
      // 
      this.btn_Read_Zak_HI_freq.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_Zak_HI_freq.Image")));
      this.btn_Read_Zak_HI_freq.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Read_Zak_HI_freq.Location = new System.Drawing.Point(208, 48);
      this.btn_Read_Zak_HI_freq.Name = "btn_Read_Zak_HI_freq";
      this.btn_Read_Zak_HI_freq.Size = new System.Drawing.Size(55, 23);
      this.btn_Read_Zak_HI_freq.TabIndex = 19;
      this.btn_Read_Zak_HI_freq.Text = "Чит.";
      this.btn_Read_Zak_HI_freq.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btn_Read_Zak_HI_freq.UseVisualStyleBackColor = true;
      this.btn_Read_Zak_HI_freq.Click += new System.EventHandler(this.btn_Read_Zak_HI_freq_Click);
      // 
      // checkBox_Ustavka_Miganie_freq
      // 
      this.checkBox_Ustavka_Miganie_freq.AutoSize = true;
      this.checkBox_Ustavka_Miganie_freq.Location = new System.Drawing.Point(5, 151);
      this.checkBox_Ustavka_Miganie_freq.Name = "checkBox_Ustavka_Miganie_freq";
      this.checkBox_Ustavka_Miganie_freq.Size = new System.Drawing.Size(150, 17);
      this.checkBox_Ustavka_Miganie_freq.TabIndex = 21;
      this.checkBox_Ustavka_Miganie_freq.Text = "мигать при превышении";
      this.checkBox_Ustavka_Miganie_freq.UseVisualStyleBackColor = true;
      // 
      // textBox_Ustavka_freq
      // 
      this.textBox_Ustavka_freq.Location = new System.Drawing.Point(88, 123);
      this.textBox_Ustavka_freq.Name = "textBox_Ustavka_freq";
      this.textBox_Ustavka_freq.Size = new System.Drawing.Size(56, 20);
      this.textBox_Ustavka_freq.TabIndex = 20;
      this.textBox_Ustavka_freq.Leave += new System.EventHandler(this.textBox_Ustavka_Leave);
      this.textBox_Ustavka_freq.Enter += new System.EventHandler(this.textBox_Ustavka_freq_Enter);
      // 
      // label_Zak_LO_freq
      // 
      this.label_Zak_LO_freq.AutoSize = true;
      this.label_Zak_LO_freq.Location = new System.Drawing.Point(4, 27);
      this.label_Zak_LO_freq.Name = "label_Zak_LO_freq";
      this.label_Zak_LO_freq.Size = new System.Drawing.Size(76, 13);
      this.label_Zak_LO_freq.TabIndex = 9;
      this.label_Zak_LO_freq.Text = "Ниж.граница:";
      // 
      // btn_Read_Ustavka_Miganie_freq
      // 
      this.btn_Read_Ustavka_Miganie_freq.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_Ustavka_Miganie_freq.Image")));
      this.btn_Read_Ustavka_Miganie_freq.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Read_Ustavka_Miganie_freq.Location = new System.Drawing.Point(207, 147);
      this.btn_Read_Ustavka_Miganie_freq.Name = "btn_Read_Ustavka_Miganie_freq";
      this.btn_Read_Ustavka_Miganie_freq.Size = new System.Drawing.Size(55, 23);
      this.btn_Read_Ustavka_Miganie_freq.TabIndex = 26;
      this.btn_Read_Ustavka_Miganie_freq.Text = "Чит.";
      this.btn_Read_Ustavka_Miganie_freq.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btn_Read_Ustavka_Miganie_freq.UseVisualStyleBackColor = true;
      this.btn_Read_Ustavka_Miganie_freq.Click += new System.EventHandler(this.btn_Read_Ustavka_Miganie_freq_Click);
      // 
      // btn_Write_Zak_HI_freq
      // 
      this.btn_Write_Zak_HI_freq.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_Zak_HI_freq.Image")));
      this.btn_Write_Zak_HI_freq.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Write_Zak_HI_freq.Location = new System.Drawing.Point(150, 48);
      this.btn_Write_Zak_HI_freq.Name = "btn_Write_Zak_HI_freq";
      this.btn_Write_Zak_HI_freq.Size = new System.Drawing.Size(55, 23);
      this.btn_Write_Zak_HI_freq.TabIndex = 18;
      this.btn_Write_Zak_HI_freq.Text = "Зап.";
      this.btn_Write_Zak_HI_freq.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btn_Write_Zak_HI_freq.UseVisualStyleBackColor = true;
      this.btn_Write_Zak_HI_freq.Click += new System.EventHandler(this.btn_Write_Zak_HI_freq_Click);
      // 
      // btn_Read_Ustavka_freq
      // 
      this.btn_Read_Ustavka_freq.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_Ustavka_freq.Image")));
      this.btn_Read_Ustavka_freq.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Read_Ustavka_freq.Location = new System.Drawing.Point(207, 121);
      this.btn_Read_Ustavka_freq.Name = "btn_Read_Ustavka_freq";
      this.btn_Read_Ustavka_freq.Size = new System.Drawing.Size(55, 23);
      this.btn_Read_Ustavka_freq.TabIndex = 24;
      this.btn_Read_Ustavka_freq.Text = "Чит.";
      this.btn_Read_Ustavka_freq.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btn_Read_Ustavka_freq.UseVisualStyleBackColor = true;
      this.btn_Read_Ustavka_freq.Click += new System.EventHandler(this.btn_Read_Ustavka_freq_Click);
      // 
      // btn_Write_Zak_LO_freq
      // 
      this.btn_Write_Zak_LO_freq.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_Zak_LO_freq.Image")));
      this.btn_Write_Zak_LO_freq.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Write_Zak_LO_freq.Location = new System.Drawing.Point(150, 22);
      this.btn_Write_Zak_LO_freq.Name = "btn_Write_Zak_LO_freq";
      this.btn_Write_Zak_LO_freq.Size = new System.Drawing.Size(55, 23);
      this.btn_Write_Zak_LO_freq.TabIndex = 8;
      this.btn_Write_Zak_LO_freq.Text = "Зап.";
      this.btn_Write_Zak_LO_freq.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btn_Write_Zak_LO_freq.UseVisualStyleBackColor = true;
      this.btn_Write_Zak_LO_freq.Click += new System.EventHandler(this.btn_Write_Zak_LO_freq_Click);
      // 
      // label_Ustavka_freq
      // 
      this.label_Ustavka_freq.AutoSize = true;
      this.label_Ustavka_freq.Location = new System.Drawing.Point(3, 126);
      this.label_Ustavka_freq.Name = "label_Ustavka_freq";
      this.label_Ustavka_freq.Size = new System.Drawing.Size(80, 13);
      this.label_Ustavka_freq.TabIndex = 23;
      this.label_Ustavka_freq.Text = "Знач. уставки:";
      // 
      // btn_Read_Zak_LO_freq
      // 
      this.btn_Read_Zak_LO_freq.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_Zak_LO_freq.Image")));
      this.btn_Read_Zak_LO_freq.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Read_Zak_LO_freq.Location = new System.Drawing.Point(208, 22);
      this.btn_Read_Zak_LO_freq.Name = "btn_Read_Zak_LO_freq";
      this.btn_Read_Zak_LO_freq.Size = new System.Drawing.Size(55, 23);
      this.btn_Read_Zak_LO_freq.TabIndex = 17;
      this.btn_Read_Zak_LO_freq.Text = "Чит.";
      this.btn_Read_Zak_LO_freq.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btn_Read_Zak_LO_freq.UseVisualStyleBackColor = true;
      this.btn_Read_Zak_LO_freq.Click += new System.EventHandler(this.btn_Read_Zak_LO_freq_Click);
      // 
      // btn_Write_Ustavka_freq
      // 
      this.btn_Write_Ustavka_freq.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_Ustavka_freq.Image")));
      this.btn_Write_Ustavka_freq.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Write_Ustavka_freq.Location = new System.Drawing.Point(149, 121);
      this.btn_Write_Ustavka_freq.Name = "btn_Write_Ustavka_freq";
      this.btn_Write_Ustavka_freq.Size = new System.Drawing.Size(55, 23);
      this.btn_Write_Ustavka_freq.TabIndex = 22;
      this.btn_Write_Ustavka_freq.Text = "Зап.";
      this.btn_Write_Ustavka_freq.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btn_Write_Ustavka_freq.UseVisualStyleBackColor = true;
      this.btn_Write_Ustavka_freq.Click += new System.EventHandler(this.btn_Write_Ustavka_freq_Click);
      // 
      // textBox_Zak_LO_freq
      // 
      this.textBox_Zak_LO_freq.Location = new System.Drawing.Point(89, 24);
      this.textBox_Zak_LO_freq.Name = "textBox_Zak_LO_freq";
      this.textBox_Zak_LO_freq.Size = new System.Drawing.Size(56, 20);
      this.textBox_Zak_LO_freq.TabIndex = 0;
      this.textBox_Zak_LO_freq.Leave += new System.EventHandler(this.textBox_Zak_LO_Leave);
      this.textBox_Zak_LO_freq.Enter += new System.EventHandler(this.textBox_Zak_LO_freq_Enter);
      // 
      // label_Zak_HI_freq
      // 
      this.label_Zak_HI_freq.AutoSize = true;
      this.label_Zak_HI_freq.Location = new System.Drawing.Point(4, 53);
      this.label_Zak_HI_freq.Name = "label_Zak_HI_freq";
      this.label_Zak_HI_freq.Size = new System.Drawing.Size(78, 13);
      this.label_Zak_HI_freq.TabIndex = 15;
      this.label_Zak_HI_freq.Text = "Верх.граница:";
      // 
      // textBox_Zak_HI_freq
      // 
      this.textBox_Zak_HI_freq.Location = new System.Drawing.Point(89, 50);
      this.textBox_Zak_HI_freq.Name = "textBox_Zak_HI_freq";
      this.textBox_Zak_HI_freq.Size = new System.Drawing.Size(56, 20);
      this.textBox_Zak_HI_freq.TabIndex = 1;
      this.textBox_Zak_HI_freq.Leave += new System.EventHandler(this.textBox_Zak_HI_Leave);
      this.textBox_Zak_HI_freq.Enter += new System.EventHandler(this.textBox_Zak_HI_freq_Enter);
      // 
      // groupBox26
      // 
      this.groupBox26.Controls.Add(this.btn_Read_Ver);
      this.groupBox26.Controls.Add(this.label_Ver);
      this.groupBox26.Controls.Add(this.textBox_Ver);
      this.groupBox26.Location = new System.Drawing.Point(282, 374);
      this.groupBox26.Name = "groupBox26";
      this.groupBox26.Size = new System.Drawing.Size(280, 50);
      this.groupBox26.TabIndex = 22;
      this.groupBox26.TabStop = false;
      this.groupBox26.Text = "Версия программы";
      // 
      // btn_Read_Ver
      // 
      this.btn_Read_Ver.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_Ver.Image")));
      this.btn_Read_Ver.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Read_Ver.Location = new System.Drawing.Point(215, 17);
      this.btn_Read_Ver.Name = "btn_Read_Ver";
      this.btn_Read_Ver.Size = new System.Drawing.Size(58, 23);
      this.btn_Read_Ver.TabIndex = 29;
      this.btn_Read_Ver.Text = "Чит.";
      this.btn_Read_Ver.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btn_Read_Ver.UseVisualStyleBackColor = true;
      this.btn_Read_Ver.Click += new System.EventHandler(this.btn_Read_Ver_Click);
      // 
      // label_Ver
      // 
      this.label_Ver.AutoSize = true;
      this.label_Ver.Location = new System.Drawing.Point(4, 22);
      this.label_Ver.Name = "label_Ver";
      this.label_Ver.Size = new System.Drawing.Size(47, 13);
      this.label_Ver.TabIndex = 9;
      this.label_Ver.Text = "Версия:";
      // 
      // textBox_Ver
      // 
      this.textBox_Ver.Location = new System.Drawing.Point(89, 19);
      this.textBox_Ver.Name = "textBox_Ver";
      this.textBox_Ver.Size = new System.Drawing.Size(120, 20);
      this.textBox_Ver.TabIndex = 22;
      // 
      // groupBox19
      // 
      this.groupBox19.Controls.Add(this.btn_Read_Ed);
      this.groupBox19.Controls.Add(this.btn_Write_Ed);
      this.groupBox19.Controls.Add(this.label_Ed);
      this.groupBox19.Controls.Add(this.textBox_Ed);
      this.groupBox19.Controls.Add(this.label_Name);
      this.groupBox19.Controls.Add(this.btn_Write_Name);
      this.groupBox19.Controls.Add(this.btn_Read_Name);
      this.groupBox19.Controls.Add(this.textBox_Name);
      this.groupBox19.Location = new System.Drawing.Point(282, 296);
      this.groupBox19.Name = "groupBox19";
      this.groupBox19.Size = new System.Drawing.Size(280, 72);
      this.groupBox19.TabIndex = 21;
      this.groupBox19.TabStop = false;
      this.groupBox19.Text = "Информация";
      // 
      // btn_Read_Ed
      // 
      this.btn_Read_Ed.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_Ed.Image")));
      this.btn_Read_Ed.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Read_Ed.Location = new System.Drawing.Point(246, 43);
      this.btn_Read_Ed.Name = "btn_Read_Ed";
      this.btn_Read_Ed.Size = new System.Drawing.Size(27, 23);
      this.btn_Read_Ed.TabIndex = 23;
      this.btn_Read_Ed.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btn_Read_Ed.UseVisualStyleBackColor = true;
      this.btn_Read_Ed.Click += new System.EventHandler(this.btn_Read_Ed_Click);
      // 
      // btn_Write_Ed
      // 
      this.btn_Write_Ed.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_Ed.Image")));
      this.btn_Write_Ed.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Write_Ed.Location = new System.Drawing.Point(215, 43);
      this.btn_Write_Ed.Name = "btn_Write_Ed";
      this.btn_Write_Ed.Size = new System.Drawing.Size(27, 23);
      this.btn_Write_Ed.TabIndex = 22;
      this.btn_Write_Ed.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btn_Write_Ed.UseVisualStyleBackColor = true;
      this.btn_Write_Ed.Click += new System.EventHandler(this.btn_Write_Ed_Click);
      // 
      // label_Ed
      // 
      this.label_Ed.AutoSize = true;
      this.label_Ed.Location = new System.Drawing.Point(4, 48);
      this.label_Ed.Name = "label_Ed";
      this.label_Ed.Size = new System.Drawing.Size(82, 13);
      this.label_Ed.TabIndex = 19;
      this.label_Ed.Text = "Ед.измерения:";
      // 
      // textBox_Ed
      // 
      this.textBox_Ed.Location = new System.Drawing.Point(89, 45);
      this.textBox_Ed.Name = "textBox_Ed";
      this.textBox_Ed.Size = new System.Drawing.Size(119, 20);
      this.textBox_Ed.TabIndex = 1;
      this.textBox_Ed.Leave += new System.EventHandler(this.textBox_Ed_Leave);
      this.textBox_Ed.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_Ed_MouseClick);
      // 
      // label_Name
      // 
      this.label_Name.AutoSize = true;
      this.label_Name.Location = new System.Drawing.Point(4, 22);
      this.label_Name.Name = "label_Name";
      this.label_Name.Size = new System.Drawing.Size(72, 13);
      this.label_Name.TabIndex = 9;
      this.label_Name.Text = "Имя устр-ва:";
      // 
      // btn_Write_Name
      // 
      this.btn_Write_Name.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_Name.Image")));
      this.btn_Write_Name.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Write_Name.Location = new System.Drawing.Point(215, 17);
      this.btn_Write_Name.Name = "btn_Write_Name";
      this.btn_Write_Name.Size = new System.Drawing.Size(27, 23);
      this.btn_Write_Name.TabIndex = 8;
      this.btn_Write_Name.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btn_Write_Name.UseVisualStyleBackColor = true;
      this.btn_Write_Name.Click += new System.EventHandler(this.btn_Write_Name_Click);
      // 
      // btn_Read_Name
      // 
      this.btn_Read_Name.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_Name.Image")));
      this.btn_Read_Name.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Read_Name.Location = new System.Drawing.Point(246, 17);
      this.btn_Read_Name.Name = "btn_Read_Name";
      this.btn_Read_Name.Size = new System.Drawing.Size(27, 23);
      this.btn_Read_Name.TabIndex = 17;
      this.btn_Read_Name.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btn_Read_Name.UseVisualStyleBackColor = true;
      this.btn_Read_Name.Click += new System.EventHandler(this.btn_Read_Name_Click);
      // 
      // textBox_Name
      // 
      this.textBox_Name.Location = new System.Drawing.Point(89, 19);
      this.textBox_Name.Name = "textBox_Name";
      this.textBox_Name.Size = new System.Drawing.Size(119, 20);
      this.textBox_Name.TabIndex = 0;
      this.textBox_Name.TextChanged += new System.EventHandler(this.textBox_Name_TextChanged);
      this.textBox_Name.Leave += new System.EventHandler(this.textBox_Name_Leave);
      this.textBox_Name.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_Name_MouseClick);
      // 
      // groupBox12
      // 
      this.groupBox12.Controls.Add(this.radio_Zak_Point0);
      this.groupBox12.Controls.Add(this.textBox_Zak_Dot);
      this.groupBox12.Controls.Add(this.btn_Read_Zak_Dot);
      this.groupBox12.Controls.Add(this.btn_Write_Zak_Dot);
      this.groupBox12.Controls.Add(this.radio_Zak_Point4);
      this.groupBox12.Controls.Add(this.radio_Zak_Point1);
      this.groupBox12.Controls.Add(this.radio_Zak_Point3);
      this.groupBox12.Controls.Add(this.radio_Zak_Point2);
      this.groupBox12.Controls.Add(this.panel_Zak_Point3);
      this.groupBox12.Controls.Add(this.panel_Zak_Point4);
      this.groupBox12.Controls.Add(this.pictureBox3);
      this.groupBox12.Controls.Add(this.richTextBox3);
      this.groupBox12.Location = new System.Drawing.Point(6, 19);
      this.groupBox12.Name = "groupBox12";
      this.groupBox12.Size = new System.Drawing.Size(271, 116);
      this.groupBox12.TabIndex = 22;
      this.groupBox12.TabStop = false;
      this.groupBox12.Text = "Позиция децимальной точки";
      // 
      // radio_Zak_Point0
      // 
      this.radio_Zak_Point0.AutoSize = true;
      this.radio_Zak_Point0.FlatAppearance.BorderSize = 2;
      this.radio_Zak_Point0.Location = new System.Drawing.Point(245, 67);
      this.radio_Zak_Point0.Name = "radio_Zak_Point0";
      this.radio_Zak_Point0.Size = new System.Drawing.Size(14, 13);
      this.radio_Zak_Point0.TabIndex = 0;
      this.radio_Zak_Point0.TabStop = true;
      this.radio_Zak_Point0.UseVisualStyleBackColor = true;
      this.radio_Zak_Point0.CheckedChanged += new System.EventHandler(this.radio_Zak_Point0_CheckedChanged);
      // 
      // textBox_Zak_Dot
      // 
      this.textBox_Zak_Dot.Location = new System.Drawing.Point(7, 89);
      this.textBox_Zak_Dot.Name = "textBox_Zak_Dot";
      this.textBox_Zak_Dot.ReadOnly = true;
      this.textBox_Zak_Dot.Size = new System.Drawing.Size(82, 20);
      this.textBox_Zak_Dot.TabIndex = 5;
      this.textBox_Zak_Dot.TextChanged += new System.EventHandler(this.textBox_Zak_Dot_TextChanged);
      // 
      // btn_Read_Zak_Dot
      // 
      this.btn_Read_Zak_Dot.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_Zak_Dot.Image")));
      this.btn_Read_Zak_Dot.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Read_Zak_Dot.Location = new System.Drawing.Point(184, 87);
      this.btn_Read_Zak_Dot.Name = "btn_Read_Zak_Dot";
      this.btn_Read_Zak_Dot.Size = new System.Drawing.Size(81, 23);
      this.btn_Read_Zak_Dot.TabIndex = 33;
      this.btn_Read_Zak_Dot.Text = "Читать";
      this.btn_Read_Zak_Dot.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btn_Read_Zak_Dot.UseVisualStyleBackColor = true;
      this.btn_Read_Zak_Dot.Click += new System.EventHandler(this.btn_Read_Zak_Dot_Click);
      // 
      // btn_Write_Zak_Dot
      // 
      this.btn_Write_Zak_Dot.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_Zak_Dot.Image")));
      this.btn_Write_Zak_Dot.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Write_Zak_Dot.Location = new System.Drawing.Point(96, 87);
      this.btn_Write_Zak_Dot.Name = "btn_Write_Zak_Dot";
      this.btn_Write_Zak_Dot.Size = new System.Drawing.Size(81, 23);
      this.btn_Write_Zak_Dot.TabIndex = 30;
      this.btn_Write_Zak_Dot.Text = "Записать";
      this.btn_Write_Zak_Dot.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btn_Write_Zak_Dot.UseVisualStyleBackColor = true;
      this.btn_Write_Zak_Dot.Click += new System.EventHandler(this.btn_Write_Zak_Dot_Click);
      // 
      // radio_Zak_Point4
      // 
      this.radio_Zak_Point4.AutoSize = true;
      this.radio_Zak_Point4.Location = new System.Drawing.Point(46, 67);
      this.radio_Zak_Point4.Name = "radio_Zak_Point4";
      this.radio_Zak_Point4.Size = new System.Drawing.Size(14, 13);
      this.radio_Zak_Point4.TabIndex = 4;
      this.radio_Zak_Point4.TabStop = true;
      this.radio_Zak_Point4.UseVisualStyleBackColor = true;
      this.radio_Zak_Point4.CheckedChanged += new System.EventHandler(this.radio_Zak_Point4_CheckedChanged);
      // 
      // radio_Zak_Point1
      // 
      this.radio_Zak_Point1.AutoSize = true;
      this.radio_Zak_Point1.Location = new System.Drawing.Point(195, 67);
      this.radio_Zak_Point1.Name = "radio_Zak_Point1";
      this.radio_Zak_Point1.Size = new System.Drawing.Size(14, 13);
      this.radio_Zak_Point1.TabIndex = 1;
      this.radio_Zak_Point1.TabStop = true;
      this.radio_Zak_Point1.UseVisualStyleBackColor = true;
      this.radio_Zak_Point1.CheckedChanged += new System.EventHandler(this.radio_Zak_Point1_CheckedChanged);
      // 
      // radio_Zak_Point3
      // 
      this.radio_Zak_Point3.AutoSize = true;
      this.radio_Zak_Point3.Location = new System.Drawing.Point(95, 67);
      this.radio_Zak_Point3.Name = "radio_Zak_Point3";
      this.radio_Zak_Point3.Size = new System.Drawing.Size(14, 13);
      this.radio_Zak_Point3.TabIndex = 3;
      this.radio_Zak_Point3.TabStop = true;
      this.radio_Zak_Point3.UseVisualStyleBackColor = true;
      this.radio_Zak_Point3.CheckedChanged += new System.EventHandler(this.radio_Zak_Point3_CheckedChanged);
      // 
      // radio_Zak_Point2
      // 
      this.radio_Zak_Point2.AutoSize = true;
      this.radio_Zak_Point2.Location = new System.Drawing.Point(145, 67);
      this.radio_Zak_Point2.Name = "radio_Zak_Point2";
      this.radio_Zak_Point2.Size = new System.Drawing.Size(14, 13);
      this.radio_Zak_Point2.TabIndex = 2;
      this.radio_Zak_Point2.TabStop = true;
      this.radio_Zak_Point2.UseVisualStyleBackColor = true;
      this.radio_Zak_Point2.CheckedChanged += new System.EventHandler(this.radio_Zak_Point2_CheckedChanged);
      // 
      // panel_Zak_Point3
      // 
      this.panel_Zak_Point3.Location = new System.Drawing.Point(59, 19);
      this.panel_Zak_Point3.Name = "panel_Zak_Point3";
      this.panel_Zak_Point3.Size = new System.Drawing.Size(49, 61);
      this.panel_Zak_Point3.TabIndex = 43;
      this.panel_Zak_Point3.Visible = false;
      // 
      // panel_Zak_Point4
      // 
      this.panel_Zak_Point4.Location = new System.Drawing.Point(10, 19);
      this.panel_Zak_Point4.Name = "panel_Zak_Point4";
      this.panel_Zak_Point4.Size = new System.Drawing.Size(49, 61);
      this.panel_Zak_Point4.TabIndex = 42;
      this.panel_Zak_Point4.Visible = false;
      // 
      // pictureBox3
      // 
      this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
      this.pictureBox3.Location = new System.Drawing.Point(10, 19);
      this.pictureBox3.Name = "pictureBox3";
      this.pictureBox3.Size = new System.Drawing.Size(252, 60);
      this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBox3.TabIndex = 34;
      this.pictureBox3.TabStop = false;
      // 
      // richTextBox3
      // 
      this.richTextBox3.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.richTextBox3.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.richTextBox3.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.richTextBox3.ForeColor = System.Drawing.SystemColors.GrayText;
      this.richTextBox3.Location = new System.Drawing.Point(7, 16);
      this.richTextBox3.MaxLength = 9999;
      this.richTextBox3.Name = "richTextBox3";
      this.richTextBox3.ReadOnly = true;
      this.richTextBox3.Size = new System.Drawing.Size(258, 67);
      this.richTextBox3.TabIndex = 29;
      this.richTextBox3.Text = "";
      // 
      // groupBox14
      // 
      this.groupBox14.Controls.Add(this.textBox_FILTER);
      this.groupBox14.Controls.Add(this.label_FILTER);
      this.groupBox14.Controls.Add(this.btn_Write_FILTER);
      this.groupBox14.Controls.Add(this.btn_Read_FILTER);
      this.groupBox14.Location = new System.Drawing.Point(282, 242);
      this.groupBox14.Name = "groupBox14";
      this.groupBox14.Size = new System.Drawing.Size(280, 48);
      this.groupBox14.TabIndex = 20;
      this.groupBox14.TabStop = false;
      this.groupBox14.Text = "Усреднение";
      // 
      // textBox_FILTER
      // 
      this.textBox_FILTER.Location = new System.Drawing.Point(89, 19);
      this.textBox_FILTER.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
      this.textBox_FILTER.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.textBox_FILTER.Name = "textBox_FILTER";
      this.textBox_FILTER.Size = new System.Drawing.Size(56, 20);
      this.textBox_FILTER.TabIndex = 18;
      this.textBox_FILTER.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
      // 
      // label_FILTER
      // 
      this.label_FILTER.AutoSize = true;
      this.label_FILTER.Location = new System.Drawing.Point(4, 22);
      this.label_FILTER.Name = "label_FILTER";
      this.label_FILTER.Size = new System.Drawing.Size(82, 13);
      this.label_FILTER.TabIndex = 9;
      this.label_FILTER.Text = "Кол-во измер.:";
      // 
      // btn_Write_FILTER
      // 
      this.btn_Write_FILTER.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_FILTER.Image")));
      this.btn_Write_FILTER.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Write_FILTER.Location = new System.Drawing.Point(159, 17);
      this.btn_Write_FILTER.Name = "btn_Write_FILTER";
      this.btn_Write_FILTER.Size = new System.Drawing.Size(55, 23);
      this.btn_Write_FILTER.TabIndex = 8;
      this.btn_Write_FILTER.Text = "Зап.";
      this.btn_Write_FILTER.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btn_Write_FILTER.UseVisualStyleBackColor = true;
      this.btn_Write_FILTER.Click += new System.EventHandler(this.btn_Write_FILTER_Click);
      // 
      // btn_Read_FILTER
      // 
      this.btn_Read_FILTER.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_FILTER.Image")));
      this.btn_Read_FILTER.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Read_FILTER.Location = new System.Drawing.Point(217, 17);
      this.btn_Read_FILTER.Name = "btn_Read_FILTER";
      this.btn_Read_FILTER.Size = new System.Drawing.Size(55, 23);
      this.btn_Read_FILTER.TabIndex = 17;
      this.btn_Read_FILTER.Text = "Чит.";
      this.btn_Read_FILTER.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btn_Read_FILTER.UseVisualStyleBackColor = true;
      this.btn_Read_FILTER.Click += new System.EventHandler(this.btn_Read_FILTER_Click);
      // 
      // groupBox11
      // 
      this.groupBox11.Controls.Add(this.label_Light);
      this.groupBox11.Controls.Add(this.trackBar_Light);
      this.groupBox11.Controls.Add(this.btn_Write_Light);
      this.groupBox11.Controls.Add(this.btn_Read_Light);
      this.groupBox11.Location = new System.Drawing.Point(489, 19);
      this.groupBox11.Name = "groupBox11";
      this.groupBox11.Size = new System.Drawing.Size(73, 162);
      this.groupBox11.TabIndex = 22;
      this.groupBox11.TabStop = false;
      this.groupBox11.Text = "Яркость";
      // 
      // label_Light
      // 
      this.label_Light.AutoSize = true;
      this.label_Light.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.label_Light.Location = new System.Drawing.Point(54, 11);
      this.label_Light.Name = "label_Light";
      this.label_Light.Size = new System.Drawing.Size(13, 13);
      this.label_Light.TabIndex = 28;
      this.label_Light.Text = "0";
      // 
      // trackBar_Light
      // 
      this.trackBar_Light.Location = new System.Drawing.Point(11, 17);
      this.trackBar_Light.Maximum = 4;
      this.trackBar_Light.Name = "trackBar_Light";
      this.trackBar_Light.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBar_Light.Size = new System.Drawing.Size(50, 92);
      this.trackBar_Light.TabIndex = 20;
      this.trackBar_Light.ValueChanged += new System.EventHandler(this.trackBar_Light_Scroll);
      this.trackBar_Light.Scroll += new System.EventHandler(this.trackBar_Light_Scroll);
      // 
      // btn_Write_Light
      // 
      this.btn_Write_Light.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_Light.Image")));
      this.btn_Write_Light.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Write_Light.Location = new System.Drawing.Point(9, 108);
      this.btn_Write_Light.Name = "btn_Write_Light";
      this.btn_Write_Light.Size = new System.Drawing.Size(55, 23);
      this.btn_Write_Light.TabIndex = 8;
      this.btn_Write_Light.Text = "Зап.";
      this.btn_Write_Light.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btn_Write_Light.UseVisualStyleBackColor = true;
      this.btn_Write_Light.Click += new System.EventHandler(this.btn_Write_Light_Click);
      // 
      // btn_Read_Light
      // 
      this.btn_Read_Light.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_Light.Image")));
      this.btn_Read_Light.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Read_Light.Location = new System.Drawing.Point(9, 134);
      this.btn_Read_Light.Name = "btn_Read_Light";
      this.btn_Read_Light.Size = new System.Drawing.Size(55, 23);
      this.btn_Read_Light.TabIndex = 17;
      this.btn_Read_Light.Text = "Чит.";
      this.btn_Read_Light.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btn_Read_Light.UseVisualStyleBackColor = true;
      this.btn_Read_Light.Click += new System.EventHandler(this.btn_Read_Light_Click);
      // 
      // groupBox10
      // 
      this.groupBox10.Controls.Add(this.label_b);
      this.groupBox10.Controls.Add(this.btn_Write_b);
      this.groupBox10.Controls.Add(this.btn_Read_b);
      this.groupBox10.Controls.Add(this.textBox_b);
      this.groupBox10.Location = new System.Drawing.Point(6, 374);
      this.groupBox10.Name = "groupBox10";
      this.groupBox10.Size = new System.Drawing.Size(271, 50);
      this.groupBox10.TabIndex = 22;
      this.groupBox10.TabStop = false;
      this.groupBox10.Text = "Зона нечувствительности, %";
      // 
      // label_b
      // 
      this.label_b.AutoSize = true;
      this.label_b.Location = new System.Drawing.Point(3, 22);
      this.label_b.Name = "label_b";
      this.label_b.Size = new System.Drawing.Size(58, 13);
      this.label_b.TabIndex = 9;
      this.label_b.Text = "Значение:";
      // 
      // btn_Write_b
      // 
      this.btn_Write_b.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_b.Image")));
      this.btn_Write_b.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Write_b.Location = new System.Drawing.Point(150, 17);
      this.btn_Write_b.Name = "btn_Write_b";
      this.btn_Write_b.Size = new System.Drawing.Size(55, 23);
      this.btn_Write_b.TabIndex = 8;
      this.btn_Write_b.Text = "Зап.";
      this.btn_Write_b.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btn_Write_b.UseVisualStyleBackColor = true;
      this.btn_Write_b.Click += new System.EventHandler(this.btn_Write_b_Click);
      // 
      // btn_Read_b
      // 
      this.btn_Read_b.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_b.Image")));
      this.btn_Read_b.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Read_b.Location = new System.Drawing.Point(208, 17);
      this.btn_Read_b.Name = "btn_Read_b";
      this.btn_Read_b.Size = new System.Drawing.Size(55, 23);
      this.btn_Read_b.TabIndex = 17;
      this.btn_Read_b.Text = "Чит.";
      this.btn_Read_b.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btn_Read_b.UseVisualStyleBackColor = true;
      this.btn_Read_b.Click += new System.EventHandler(this.btn_Read_b_Click);
      // 
      // textBox_b
      // 
      this.textBox_b.Location = new System.Drawing.Point(89, 19);
      this.textBox_b.Name = "textBox_b";
      this.textBox_b.Size = new System.Drawing.Size(56, 20);
      this.textBox_b.TabIndex = 0;
      // 
      // groupBox9
      // 
      this.groupBox9.Controls.Add(this.radio_ts_4);
      this.groupBox9.Controls.Add(this.label_ts);
      this.groupBox9.Controls.Add(this.btn_Read_ts);
      this.groupBox9.Controls.Add(this.groupBox38);
      this.groupBox9.Controls.Add(this.radio_ts_3);
      this.groupBox9.Controls.Add(this.btn_Write_ts);
      this.groupBox9.Controls.Add(this.radio_ts_2);
      this.groupBox9.Controls.Add(this.radio_ts_1);
      this.groupBox9.Controls.Add(this.radio_ts_0);
      this.groupBox9.Location = new System.Drawing.Point(282, 19);
      this.groupBox9.Name = "groupBox9";
      this.groupBox9.Size = new System.Drawing.Size(201, 217);
      this.groupBox9.TabIndex = 21;
      this.groupBox9.TabStop = false;
      this.groupBox9.Text = "Тип шкалы";
      // 
      // radio_ts_4
      // 
      this.radio_ts_4.AutoSize = true;
      this.radio_ts_4.Location = new System.Drawing.Point(19, 97);
      this.radio_ts_4.Name = "radio_ts_4";
      this.radio_ts_4.Size = new System.Drawing.Size(110, 17);
      this.radio_ts_4.TabIndex = 36;
      this.radio_ts_4.TabStop = true;
      this.radio_ts_4.Text = "температура (°C)";
      this.radio_ts_4.UseVisualStyleBackColor = true;
      this.radio_ts_4.CheckedChanged += new System.EventHandler(this.radio_ts_4_CheckedChanged);
      // 
      // label_ts
      // 
      this.label_ts.AutoSize = true;
      this.label_ts.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.label_ts.Location = new System.Drawing.Point(182, 11);
      this.label_ts.Name = "label_ts";
      this.label_ts.Size = new System.Drawing.Size(13, 13);
      this.label_ts.TabIndex = 29;
      this.label_ts.Text = "0";
      // 
      // btn_Read_ts
      // 
      this.btn_Read_ts.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_ts.Image")));
      this.btn_Read_ts.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Read_ts.Location = new System.Drawing.Point(104, 121);
      this.btn_Read_ts.Name = "btn_Read_ts";
      this.btn_Read_ts.Size = new System.Drawing.Size(81, 23);
      this.btn_Read_ts.TabIndex = 35;
      this.btn_Read_ts.Text = "Читать";
      this.btn_Read_ts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btn_Read_ts.UseVisualStyleBackColor = true;
      this.btn_Read_ts.Click += new System.EventHandler(this.btn_Read_ts_Click);
      // 
      // groupBox38
      // 
      this.groupBox38.Controls.Add(this.lable_TimePerehod_Secund);
      this.groupBox38.Controls.Add(this.btnWrite_TimePerehod);
      this.groupBox38.Controls.Add(this.btnRead_TimePerehod);
      this.groupBox38.Controls.Add(this.txtTimePerehod);
      this.groupBox38.Location = new System.Drawing.Point(16, 159);
      this.groupBox38.Name = "groupBox38";
      this.groupBox38.Size = new System.Drawing.Size(169, 49);
      this.groupBox38.TabIndex = 44;
      this.groupBox38.TabStop = false;
      this.groupBox38.Text = "Пауза перехода (0 - нет):";
      // 
      // lable_TimePerehod_Secund
      // 
      this.lable_TimePerehod_Secund.AutoSize = true;
      this.lable_TimePerehod_Secund.Location = new System.Drawing.Point(58, 25);
      this.lable_TimePerehod_Secund.Name = "lable_TimePerehod_Secund";
      this.lable_TimePerehod_Secund.Size = new System.Drawing.Size(42, 13);
      this.lable_TimePerehod_Secund.TabIndex = 25;
      this.lable_TimePerehod_Secund.Text = "секунд";
      // 
      // btnWrite_TimePerehod
      // 
      this.btnWrite_TimePerehod.Image = ((System.Drawing.Image)(resources.GetObject("btnWrite_TimePerehod.Image")));
      this.btnWrite_TimePerehod.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnWrite_TimePerehod.Location = new System.Drawing.Point(105, 19);
      this.btnWrite_TimePerehod.Name = "btnWrite_TimePerehod";
      this.btnWrite_TimePerehod.Size = new System.Drawing.Size(27, 23);
      this.btnWrite_TimePerehod.TabIndex = 24;
      this.btnWrite_TimePerehod.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnWrite_TimePerehod.UseVisualStyleBackColor = true;
      this.btnWrite_TimePerehod.Click += new System.EventHandler(this.btnWrite_TimePerehod_Click);
      // 
      // btnRead_TimePerehod
      // 
      this.btnRead_TimePerehod.Image = ((System.Drawing.Image)(resources.GetObject("btnRead_TimePerehod.Image")));
      this.btnRead_TimePerehod.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnRead_TimePerehod.Location = new System.Drawing.Point(136, 19);
      this.btnRead_TimePerehod.Name = "btnRead_TimePerehod";
      this.btnRead_TimePerehod.Size = new System.Drawing.Size(27, 23);
      this.btnRead_TimePerehod.TabIndex = 25;
      this.btnRead_TimePerehod.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnRead_TimePerehod.UseVisualStyleBackColor = true;
      this.btnRead_TimePerehod.Click += new System.EventHandler(this.btnRead_TimePerehod_Click);
      // 
      // txtTimePerehod
      // 
      this.txtTimePerehod.Location = new System.Drawing.Point(12, 21);
      this.txtTimePerehod.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.txtTimePerehod.Name = "txtTimePerehod";
      this.txtTimePerehod.Size = new System.Drawing.Size(44, 20);
      this.txtTimePerehod.TabIndex = 18;
    }
    #endregion
  }
}

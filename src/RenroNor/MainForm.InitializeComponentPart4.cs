/*
 * Lays out the form's range, interface, calibration and menu controls and wires their event
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Windows.Forms;

namespace RenroNor
{
    public partial class MainForm
    {
        /// <summary>
        /// Button images and the tray icon come from the form's resource file, looked up by control
        /// name.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.txtTimePerehod.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.radio_ts_3.AutoSize = true;
            this.radio_ts_3.Location = new System.Drawing.Point(19, 79);
            this.radio_ts_3.Name = "radio_ts_3";
            this.radio_ts_3.Size = new System.Drawing.Size(96, 17);
            this.radio_ts_3.TabIndex = 19;
            this.radio_ts_3.TabStop = true;
            this.radio_ts_3.Text = "полная шкала";
            this.radio_ts_3.UseVisualStyleBackColor = true;
            this.radio_ts_3.CheckedChanged += new System.EventHandler(this.radio_ts_3_CheckedChanged);
            // 
            // btn_Write_ts
            // 
            this.btn_Write_ts.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_ts.Image")));
            this.btn_Write_ts.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Write_ts.Location = new System.Drawing.Point(16, 121);
            this.btn_Write_ts.Name = "btn_Write_ts";
            this.btn_Write_ts.Size = new System.Drawing.Size(81, 23);
            this.btn_Write_ts.TabIndex = 34;
            this.btn_Write_ts.Text = "Записать";
            this.btn_Write_ts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Write_ts.UseVisualStyleBackColor = true;
            this.btn_Write_ts.Click += new System.EventHandler(this.btn_Write_ts_Click);
            // 
            // radio_ts_2
            // 
            this.radio_ts_2.AutoSize = true;
            this.radio_ts_2.Location = new System.Drawing.Point(19, 61);
            this.radio_ts_2.Name = "radio_ts_2";
            this.radio_ts_2.Size = new System.Drawing.Size(163, 17);
            this.radio_ts_2.TabIndex = 18;
            this.radio_ts_2.TabStop = true;
            this.radio_ts_2.Text = "процентная шкала (100,0%)";
            this.radio_ts_2.UseVisualStyleBackColor = true;
            this.radio_ts_2.CheckedChanged += new System.EventHandler(this.radio_ts_2_CheckedChanged);
            // 
            // radio_ts_1
            // 
            this.radio_ts_1.AutoSize = true;
            this.radio_ts_1.Location = new System.Drawing.Point(19, 43);
            this.radio_ts_1.Name = "radio_ts_1";
            this.radio_ts_1.Size = new System.Drawing.Size(154, 17);
            this.radio_ts_1.TabIndex = 17;
            this.radio_ts_1.TabStop = true;
            this.radio_ts_1.Text = "реальный электр. сигнал";
            this.radio_ts_1.UseVisualStyleBackColor = true;
            this.radio_ts_1.CheckedChanged += new System.EventHandler(this.radio_ts_1_CheckedChanged);
            // 
            // radio_ts_0
            // 
            this.radio_ts_0.AutoSize = true;
            this.radio_ts_0.Location = new System.Drawing.Point(19, 24);
            this.radio_ts_0.Name = "radio_ts_0";
            this.radio_ts_0.Size = new System.Drawing.Size(138, 17);
            this.radio_ts_0.TabIndex = 16;
            this.radio_ts_0.TabStop = true;
            this.radio_ts_0.Text = "заказанный диапазон";
            this.radio_ts_0.UseVisualStyleBackColor = true;
            this.radio_ts_0.CheckedChanged += new System.EventHandler(this.radio_ts_0_CheckedChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btn_Read_Real_HI);
            this.groupBox8.Controls.Add(this.label_Real_LO);
            this.groupBox8.Controls.Add(this.btn_Write_Real_HI);
            this.groupBox8.Controls.Add(this.btn_Write_Real_LO);
            this.groupBox8.Controls.Add(this.btn_Read_Real_LO);
            this.groupBox8.Controls.Add(this.textBox_Real_LO);
            this.groupBox8.Controls.Add(this.label_Real_HI);
            this.groupBox8.Controls.Add(this.textBox_Real_HI);
            this.groupBox8.Location = new System.Drawing.Point(6, 296);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(271, 72);
            this.groupBox8.TabIndex = 20;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Реальный электрический сигнал";
            // 
            // btn_Read_Real_HI
            // 
            this.btn_Read_Real_HI.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_Real_HI.Image")));
            this.btn_Read_Real_HI.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Read_Real_HI.Location = new System.Drawing.Point(208, 43);
            this.btn_Read_Real_HI.Name = "btn_Read_Real_HI";
            this.btn_Read_Real_HI.Size = new System.Drawing.Size(55, 23);
            this.btn_Read_Real_HI.TabIndex = 19;
            this.btn_Read_Real_HI.Text = "Чит.";
            this.btn_Read_Real_HI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Read_Real_HI.UseVisualStyleBackColor = true;
            this.btn_Read_Real_HI.Click += new System.EventHandler(this.btn_Read_Real_HI_Click);
            // 
            // label_Real_LO
            // 
            this.label_Real_LO.AutoSize = true;
            this.label_Real_LO.Location = new System.Drawing.Point(4, 22);
            this.label_Real_LO.Name = "label_Real_LO";
            this.label_Real_LO.Size = new System.Drawing.Size(76, 13);
            this.label_Real_LO.TabIndex = 9;
            this.label_Real_LO.Text = "Ниж.граница:";
            // 
            // btn_Write_Real_HI
            // 
            this.btn_Write_Real_HI.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_Real_HI.Image")));
            this.btn_Write_Real_HI.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Write_Real_HI.Location = new System.Drawing.Point(150, 43);
            this.btn_Write_Real_HI.Name = "btn_Write_Real_HI";
            this.btn_Write_Real_HI.Size = new System.Drawing.Size(55, 23);
            this.btn_Write_Real_HI.TabIndex = 18;
            this.btn_Write_Real_HI.Text = "Зап.";
            this.btn_Write_Real_HI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Write_Real_HI.UseVisualStyleBackColor = true;
            this.btn_Write_Real_HI.Click += new System.EventHandler(this.btn_Write_Real_HI_Click);
            // 
            // btn_Write_Real_LO
            // 
            this.btn_Write_Real_LO.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_Real_LO.Image")));
            this.btn_Write_Real_LO.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Write_Real_LO.Location = new System.Drawing.Point(150, 17);
            this.btn_Write_Real_LO.Name = "btn_Write_Real_LO";
            this.btn_Write_Real_LO.Size = new System.Drawing.Size(55, 23);
            this.btn_Write_Real_LO.TabIndex = 8;
            this.btn_Write_Real_LO.Text = "Зап.";
            this.btn_Write_Real_LO.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Write_Real_LO.UseVisualStyleBackColor = true;
            this.btn_Write_Real_LO.Click += new System.EventHandler(this.btn_Write_Real_LO_Click);
            // 
            // btn_Read_Real_LO
            // 
            this.btn_Read_Real_LO.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_Real_LO.Image")));
            this.btn_Read_Real_LO.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Read_Real_LO.Location = new System.Drawing.Point(208, 17);
            this.btn_Read_Real_LO.Name = "btn_Read_Real_LO";
            this.btn_Read_Real_LO.Size = new System.Drawing.Size(55, 23);
            this.btn_Read_Real_LO.TabIndex = 17;
            this.btn_Read_Real_LO.Text = "Чит.";
            this.btn_Read_Real_LO.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Read_Real_LO.UseVisualStyleBackColor = true;
            this.btn_Read_Real_LO.Click += new System.EventHandler(this.btn_Read_Real_LO_Click);
            // 
            // textBox_Real_LO
            // 
            this.textBox_Real_LO.Location = new System.Drawing.Point(89, 19);
            this.textBox_Real_LO.Name = "textBox_Real_LO";
            this.textBox_Real_LO.Size = new System.Drawing.Size(56, 20);
            this.textBox_Real_LO.TabIndex = 0;
            this.textBox_Real_LO.Leave += new System.EventHandler(this.textBox_Real_LO_Leave);
            // 
            // label_Real_HI
            // 
            this.label_Real_HI.AutoSize = true;
            this.label_Real_HI.Location = new System.Drawing.Point(4, 48);
            this.label_Real_HI.Name = "label_Real_HI";
            this.label_Real_HI.Size = new System.Drawing.Size(78, 13);
            this.label_Real_HI.TabIndex = 15;
            this.label_Real_HI.Text = "Верх.граница:";
            // 
            // textBox_Real_HI
            // 
            this.textBox_Real_HI.Location = new System.Drawing.Point(89, 45);
            this.textBox_Real_HI.Name = "textBox_Real_HI";
            this.textBox_Real_HI.Size = new System.Drawing.Size(56, 20);
            this.textBox_Real_HI.TabIndex = 1;
            this.textBox_Real_HI.Leave += new System.EventHandler(this.textBox_Real_HI_Leave);
            // 
            // panel_Zak_Ustavka
            // 
            this.panel_Zak_Ustavka.Controls.Add(this.groupBox7);
            this.panel_Zak_Ustavka.Location = new System.Drawing.Point(3, 137);
            this.panel_Zak_Ustavka.Name = "panel_Zak_Ustavka";
            this.panel_Zak_Ustavka.Size = new System.Drawing.Size(277, 155);
            this.panel_Zak_Ustavka.TabIndex = 25;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btn_Write_Ustavka_Miganie);
            this.groupBox7.Controls.Add(this.btn_Read_Zak_HI);
            this.groupBox7.Controls.Add(this.checkBox_Ustavka_Miganie);
            this.groupBox7.Controls.Add(this.label_Zak_LO);
            this.groupBox7.Controls.Add(this.btn_Read_Ustavka_Miganie);
            this.groupBox7.Controls.Add(this.btn_Write_Zak_HI);
            this.groupBox7.Controls.Add(this.label_Ustavka);
            this.groupBox7.Controls.Add(this.btn_Write_Ustavka);
            this.groupBox7.Controls.Add(this.btn_Write_Zak_LO);
            this.groupBox7.Controls.Add(this.btn_Read_Ustavka);
            this.groupBox7.Controls.Add(this.btn_Read_Zak_LO);
            this.groupBox7.Controls.Add(this.textBox_Ustavka);
            this.groupBox7.Controls.Add(this.textBox_Zak_LO);
            this.groupBox7.Controls.Add(this.label_Zak_HI);
            this.groupBox7.Controls.Add(this.textBox_Zak_HI);
            this.groupBox7.Location = new System.Drawing.Point(3, 4);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(271, 149);
            this.groupBox7.TabIndex = 9;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Заказанный диапазон";
            // 
            // btn_Write_Ustavka_Miganie
            // 
            this.btn_Write_Ustavka_Miganie.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_Ustavka_Miganie.Image")));
            this.btn_Write_Ustavka_Miganie.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Write_Ustavka_Miganie.Location = new System.Drawing.Point(150, 110);
            this.btn_Write_Ustavka_Miganie.Name = "btn_Write_Ustavka_Miganie";
            this.btn_Write_Ustavka_Miganie.Size = new System.Drawing.Size(55, 23);
            this.btn_Write_Ustavka_Miganie.TabIndex = 18;
            this.btn_Write_Ustavka_Miganie.Text = "Зап.";
            this.btn_Write_Ustavka_Miganie.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Write_Ustavka_Miganie.UseVisualStyleBackColor = true;
            this.btn_Write_Ustavka_Miganie.Click += new System.EventHandler(this.btn_Write_Ustavka_Miganie_Click);
            // 
            // btn_Read_Zak_HI
            // 
            this.btn_Read_Zak_HI.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_Zak_HI.Image")));
            this.btn_Read_Zak_HI.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Read_Zak_HI.Location = new System.Drawing.Point(208, 43);
            this.btn_Read_Zak_HI.Name = "btn_Read_Zak_HI";
            this.btn_Read_Zak_HI.Size = new System.Drawing.Size(55, 23);
            this.btn_Read_Zak_HI.TabIndex = 19;
            this.btn_Read_Zak_HI.Text = "Чит.";
            this.btn_Read_Zak_HI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Read_Zak_HI.UseVisualStyleBackColor = true;
            this.btn_Read_Zak_HI.Click += new System.EventHandler(this.btn_Read_Zak_HI_Click);
            // 
            // checkBox_Ustavka_Miganie
            // 
            this.checkBox_Ustavka_Miganie.AutoSize = true;
            this.checkBox_Ustavka_Miganie.Location = new System.Drawing.Point(6, 114);
            this.checkBox_Ustavka_Miganie.Name = "checkBox_Ustavka_Miganie";
            this.checkBox_Ustavka_Miganie.Size = new System.Drawing.Size(150, 17);
            this.checkBox_Ustavka_Miganie.TabIndex = 1;
            this.checkBox_Ustavka_Miganie.Text = "мигать при превышении";
            this.checkBox_Ustavka_Miganie.UseVisualStyleBackColor = true;
            // 
            // label_Zak_LO
            // 
            this.label_Zak_LO.AutoSize = true;
            this.label_Zak_LO.Location = new System.Drawing.Point(4, 22);
            this.label_Zak_LO.Name = "label_Zak_LO";
            this.label_Zak_LO.Size = new System.Drawing.Size(76, 13);
            this.label_Zak_LO.TabIndex = 9;
            this.label_Zak_LO.Text = "Ниж.граница:";
            // 
            // btn_Read_Ustavka_Miganie
            // 
            this.btn_Read_Ustavka_Miganie.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_Ustavka_Miganie.Image")));
            this.btn_Read_Ustavka_Miganie.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Read_Ustavka_Miganie.Location = new System.Drawing.Point(208, 110);
            this.btn_Read_Ustavka_Miganie.Name = "btn_Read_Ustavka_Miganie";
            this.btn_Read_Ustavka_Miganie.Size = new System.Drawing.Size(55, 23);
            this.btn_Read_Ustavka_Miganie.TabIndex = 19;
            this.btn_Read_Ustavka_Miganie.Text = "Чит.";
            this.btn_Read_Ustavka_Miganie.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Read_Ustavka_Miganie.UseVisualStyleBackColor = true;
            this.btn_Read_Ustavka_Miganie.Click += new System.EventHandler(this.btn_Read_Ustavka_Miganie_Click);
            // 
            // btn_Write_Zak_HI
            // 
            this.btn_Write_Zak_HI.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_Zak_HI.Image")));
            this.btn_Write_Zak_HI.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Write_Zak_HI.Location = new System.Drawing.Point(150, 43);
            this.btn_Write_Zak_HI.Name = "btn_Write_Zak_HI";
            this.btn_Write_Zak_HI.Size = new System.Drawing.Size(55, 23);
            this.btn_Write_Zak_HI.TabIndex = 18;
            this.btn_Write_Zak_HI.Text = "Зап.";
            this.btn_Write_Zak_HI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Write_Zak_HI.UseVisualStyleBackColor = true;
            this.btn_Write_Zak_HI.Click += new System.EventHandler(this.btn_Write_Zak_HI_Click);
            // 
            // label_Ustavka
            // 
            this.label_Ustavka.AutoSize = true;
            this.label_Ustavka.Location = new System.Drawing.Point(4, 89);
            this.label_Ustavka.Name = "label_Ustavka";
            this.label_Ustavka.Size = new System.Drawing.Size(80, 13);
            this.label_Ustavka.TabIndex = 9;
            this.label_Ustavka.Text = "Знач. уставки:";
            // 
            // btn_Write_Ustavka
            // 
            this.btn_Write_Ustavka.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_Ustavka.Image")));
            this.btn_Write_Ustavka.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Write_Ustavka.Location = new System.Drawing.Point(150, 84);
            this.btn_Write_Ustavka.Name = "btn_Write_Ustavka";
            this.btn_Write_Ustavka.Size = new System.Drawing.Size(55, 23);
            this.btn_Write_Ustavka.TabIndex = 8;
            this.btn_Write_Ustavka.Text = "Зап.";
            this.btn_Write_Ustavka.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Write_Ustavka.UseVisualStyleBackColor = true;
            this.btn_Write_Ustavka.Click += new System.EventHandler(this.btn_Write_Ustavka_Click);
            // 
            // btn_Write_Zak_LO
            // 
            this.btn_Write_Zak_LO.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_Zak_LO.Image")));
            this.btn_Write_Zak_LO.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Write_Zak_LO.Location = new System.Drawing.Point(150, 17);
            this.btn_Write_Zak_LO.Name = "btn_Write_Zak_LO";
            this.btn_Write_Zak_LO.Size = new System.Drawing.Size(55, 23);
            this.btn_Write_Zak_LO.TabIndex = 8;
            this.btn_Write_Zak_LO.Text = "Зап.";
            this.btn_Write_Zak_LO.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Write_Zak_LO.UseVisualStyleBackColor = true;
            this.btn_Write_Zak_LO.Click += new System.EventHandler(this.btn_Write_Zak_LO_Click);
            // 
            // btn_Read_Ustavka
            // 
            this.btn_Read_Ustavka.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_Ustavka.Image")));
            this.btn_Read_Ustavka.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Read_Ustavka.Location = new System.Drawing.Point(208, 84);
            this.btn_Read_Ustavka.Name = "btn_Read_Ustavka";
            this.btn_Read_Ustavka.Size = new System.Drawing.Size(55, 23);
            this.btn_Read_Ustavka.TabIndex = 17;
            this.btn_Read_Ustavka.Text = "Чит.";
            this.btn_Read_Ustavka.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Read_Ustavka.UseVisualStyleBackColor = true;
            this.btn_Read_Ustavka.Click += new System.EventHandler(this.btn_Read_Ustavka_Click);
            // 
            // btn_Read_Zak_LO
            // 
            this.btn_Read_Zak_LO.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_Zak_LO.Image")));
            this.btn_Read_Zak_LO.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Read_Zak_LO.Location = new System.Drawing.Point(208, 17);
            this.btn_Read_Zak_LO.Name = "btn_Read_Zak_LO";
            this.btn_Read_Zak_LO.Size = new System.Drawing.Size(55, 23);
            this.btn_Read_Zak_LO.TabIndex = 17;
            this.btn_Read_Zak_LO.Text = "Чит.";
            this.btn_Read_Zak_LO.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Read_Zak_LO.UseVisualStyleBackColor = true;
            this.btn_Read_Zak_LO.Click += new System.EventHandler(this.btn_Read_Zak_LO_Click);
            // 
            // textBox_Ustavka
            // 
            this.textBox_Ustavka.Location = new System.Drawing.Point(89, 86);
            this.textBox_Ustavka.Name = "textBox_Ustavka";
            this.textBox_Ustavka.Size = new System.Drawing.Size(56, 20);
            this.textBox_Ustavka.TabIndex = 0;
            this.textBox_Ustavka.Leave += new System.EventHandler(this.textBox_Ustavka_Leave);
            // 
            // textBox_Zak_LO
            // 
            this.textBox_Zak_LO.Location = new System.Drawing.Point(89, 19);
            this.textBox_Zak_LO.Name = "textBox_Zak_LO";
            this.textBox_Zak_LO.Size = new System.Drawing.Size(56, 20);
            this.textBox_Zak_LO.TabIndex = 0;
            this.textBox_Zak_LO.Leave += new System.EventHandler(this.textBox_Zak_LO_Leave);
            // 
            // label_Zak_HI
            // 
            this.label_Zak_HI.AutoSize = true;
            this.label_Zak_HI.Location = new System.Drawing.Point(4, 48);
            this.label_Zak_HI.Name = "label_Zak_HI";
            this.label_Zak_HI.Size = new System.Drawing.Size(78, 13);
            this.label_Zak_HI.TabIndex = 15;
            this.label_Zak_HI.Text = "Верх.граница:";
            // 
            // textBox_Zak_HI
            // 
            this.textBox_Zak_HI.Location = new System.Drawing.Point(89, 45);
            this.textBox_Zak_HI.Name = "textBox_Zak_HI";
            this.textBox_Zak_HI.Size = new System.Drawing.Size(56, 20);
            this.textBox_Zak_HI.TabIndex = 1;
            this.textBox_Zak_HI.Leave += new System.EventHandler(this.textBox_Zak_HI_Leave);
            // 
            // groupBox_background_for_dot
            // 
            this.groupBox_background_for_dot.Controls.Add(this.btn_Read_Zak_Dot_povtorno);
            this.groupBox_background_for_dot.Controls.Add(this.label17);
            this.groupBox_background_for_dot.Location = new System.Drawing.Point(6, 141);
            this.groupBox_background_for_dot.Name = "groupBox_background_for_dot";
            this.groupBox_background_for_dot.Size = new System.Drawing.Size(271, 149);
            this.groupBox_background_for_dot.TabIndex = 36;
            this.groupBox_background_for_dot.TabStop = false;
            this.groupBox_background_for_dot.Visible = false;
            // 
            // btn_Read_Zak_Dot_povtorno
            // 
            this.btn_Read_Zak_Dot_povtorno.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_Zak_Dot_povtorno.Image")));
            this.btn_Read_Zak_Dot_povtorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Read_Zak_Dot_povtorno.Location = new System.Drawing.Point(77, 102);
            this.btn_Read_Zak_Dot_povtorno.Name = "btn_Read_Zak_Dot_povtorno";
            this.btn_Read_Zak_Dot_povtorno.Size = new System.Drawing.Size(117, 23);
            this.btn_Read_Zak_Dot_povtorno.TabIndex = 44;
            this.btn_Read_Zak_Dot_povtorno.Text = "Читать повторно";
            this.btn_Read_Zak_Dot_povtorno.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Read_Zak_Dot_povtorno.UseVisualStyleBackColor = true;
            this.btn_Read_Zak_Dot_povtorno.Click += new System.EventHandler(this.button14_Click_1);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label17.Location = new System.Drawing.Point(9, 23);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(252, 64);
            this.label17.TabIndex = 0;
            this.label17.Text = "Позиция децимальной \r\nточки неизвестна.\r\nПроизведите чтение или запись\r\nпозиции з" +
            "апятой повторно.\r\n";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox6
            // 
            this.groupBox6.Enabled = false;
            this.groupBox6.Location = new System.Drawing.Point(202, 575);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(271, 71);
            this.groupBox6.TabIndex = 20;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Уставка";
            this.groupBox6.Visible = false;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.checkBox_Diag);
            this.groupBox13.Controls.Add(this.btn_Write_Diag);
            this.groupBox13.Controls.Add(this.checkBox_Reset);
            this.groupBox13.Controls.Add(this.btn_Write_Reset);
            this.groupBox13.Enabled = false;
            this.groupBox13.Location = new System.Drawing.Point(479, 531);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(280, 74);
            this.groupBox13.TabIndex = 23;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Прочее";
            this.groupBox13.Visible = false;
            // 
            // checkBox_Diag
            // 
            this.checkBox_Diag.AutoSize = true;
            this.checkBox_Diag.Location = new System.Drawing.Point(19, 21);
            this.checkBox_Diag.Name = "checkBox_Diag";
            this.checkBox_Diag.Size = new System.Drawing.Size(147, 17);
            this.checkBox_Diag.TabIndex = 21;
            this.checkBox_Diag.Text = "диагностика индикации";
            this.checkBox_Diag.UseVisualStyleBackColor = true;
            // 
            // btn_Write_Diag
            // 
            this.btn_Write_Diag.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_Diag.Image")));
            this.btn_Write_Diag.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Write_Diag.Location = new System.Drawing.Point(182, 17);
            this.btn_Write_Diag.Name = "btn_Write_Diag";
            this.btn_Write_Diag.Size = new System.Drawing.Size(91, 23);
            this.btn_Write_Diag.TabIndex = 22;
            this.btn_Write_Diag.Text = "Выполнить";
            this.btn_Write_Diag.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Write_Diag.UseVisualStyleBackColor = true;
            // 
            // checkBox_Reset
            // 
            this.checkBox_Reset.AutoSize = true;
            this.checkBox_Reset.Enabled = false;
            this.checkBox_Reset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBox_Reset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.checkBox_Reset.Location = new System.Drawing.Point(19, 48);
            this.checkBox_Reset.Name = "checkBox_Reset";
            this.checkBox_Reset.Size = new System.Drawing.Size(151, 17);
            this.checkBox_Reset.TabIndex = 23;
            this.checkBox_Reset.Text = "сбросить параметры";
            this.toolTip1.SetToolTip(this.checkBox_Reset, "Сброс значений параметров прибора по умолчанию");
            this.checkBox_Reset.UseVisualStyleBackColor = true;
            // 
            // btn_Write_Reset
            // 
            this.btn_Write_Reset.Enabled = false;
            this.btn_Write_Reset.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_Reset.Image")));
            this.btn_Write_Reset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Write_Reset.Location = new System.Drawing.Point(182, 44);
            this.btn_Write_Reset.Name = "btn_Write_Reset";
            this.btn_Write_Reset.Size = new System.Drawing.Size(91, 23);
            this.btn_Write_Reset.TabIndex = 25;
            this.btn_Write_Reset.Text = "Сбросить";
            this.btn_Write_Reset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Write_Reset.UseVisualStyleBackColor = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.выходToolStripMenuItem,
            this.оПрограммеToolStripMenuItem,
            this.toolStripMenuItem1,
            this.помощьToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(770, 24);
            this.menuStrip1.TabIndex = 19;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // выходToolStripMenuItem
            // 
            this.выходToolStripMenuItem.Name = "выходToolStripMenuItem";
            this.выходToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.выходToolStripMenuItem.Text = "Выход";
            this.выходToolStripMenuItem.Click += new System.EventHandler(this.выходToolStripMenuItem_Click);
            // 
            // оПрограммеToolStripMenuItem
            // 
            this.оПрограммеToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.показанияИндикаторToolStripMenuItem,
            this.записьРегистровToolStripMenuItem,
            this.настройкиПрибораToolStripMenuItem,
            this.параметрыИнтерфейсаToolStripMenuItem,
            this.калибровкаToolStripMenuItem});
            this.оПрограммеToolStripMenuItem.Name = "оПрограммеToolStripMenuItem";
            this.оПрограммеToolStripMenuItem.Size = new System.Drawing.Size(81, 20);
            this.оПрограммеToolStripMenuItem.Text = "Настройки";
            this.оПрограммеToolStripMenuItem.Visible = false;
            this.оПрограммеToolStripMenuItem.Click += new System.EventHandler(this.оПрограммеToolStripMenuItem_Click);
            // 
            // показанияИндикаторToolStripMenuItem
            // 
            this.показанияИндикаторToolStripMenuItem.Name = "показанияИндикаторToolStripMenuItem";
            this.показанияИндикаторToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.показанияИндикаторToolStripMenuItem.Text = "Режим Индикатор";
            this.показанияИндикаторToolStripMenuItem.Click += new System.EventHandler(this.показанияИндикаторToolStripMenuItem_Click);
            // 
            // записьРегистровToolStripMenuItem
            // 
            this.записьРегистровToolStripMenuItem.Name = "записьРегистровToolStripMenuItem";
            this.записьРегистровToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.записьРегистровToolStripMenuItem.Text = "Монитор показаний";
            this.записьРегистровToolStripMenuItem.Click += new System.EventHandler(this.записьРегистровToolStripMenuItem_Click);
            // 
            // настройкиПрибораToolStripMenuItem
            // 
            this.настройкиПрибораToolStripMenuItem.Name = "настройкиПрибораToolStripMenuItem";
            this.настройкиПрибораToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.настройкиПрибораToolStripMenuItem.Text = "Настройка прибора";
            this.настройкиПрибораToolStripMenuItem.Click += new System.EventHandler(this.настройкиПрибораToolStripMenuItem_Click);
            // 
            // параметрыИнтерфейсаToolStripMenuItem
            // 
            this.параметрыИнтерфейсаToolStripMenuItem.Name = "параметрыИнтерфейсаToolStripMenuItem";
            this.параметрыИнтерфейсаToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.параметрыИнтерфейсаToolStripMenuItem.Text = "Параметры интерфейса";
            this.параметрыИнтерфейсаToolStripMenuItem.Click += new System.EventHandler(this.параметрыИнтерфейсаToolStripMenuItem_Click);
            // 
            // калибровкаToolStripMenuItem
            // 
            this.калибровкаToolStripMenuItem.Name = "калибровкаToolStripMenuItem";
            this.калибровкаToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.калибровкаToolStripMenuItem.Text = "Калибровка";
            this.калибровкаToolStripMenuItem.Click += new System.EventHandler(this.калибровкаToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(101, 20);
            this.toolStripMenuItem1.Text = "Справка (pdf)";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // помощьToolStripMenuItem
            // 
            this.помощьToolStripMenuItem.Name = "помощьToolStripMenuItem";
            this.помощьToolStripMenuItem.Size = new System.Drawing.Size(96, 20);
            this.помощьToolStripMenuItem.Text = "О программе";
            this.помощьToolStripMenuItem.Click += new System.EventHandler(this.помощьToolStripMenuItem_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.groupBox27);
            this.panel4.Controls.Add(this.groupBox24);
            this.panel4.Controls.Add(this.groupBox23);
            this.panel4.Controls.Add(this.groupBox21);
            this.panel4.Controls.Add(this.groupBox20);
            this.panel4.Location = new System.Drawing.Point(196, 78);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(568, 435);
            this.panel4.TabIndex = 14;
            this.panel4.TabStop = false;
            this.panel4.Visible = false;
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.label42);
            this.groupBox27.Location = new System.Drawing.Point(118, 368);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(340, 48);
            this.groupBox27.TabIndex = 27;
            this.groupBox27.TabStop = false;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label42.Location = new System.Drawing.Point(39, 15);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(232, 26);
            this.label42.TabIndex = 9;
            this.label42.Text = "Новые параметры интерфейса\r\nвступят в силу после сброса питания\r\n";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.textBox_INT_Sb);
            this.groupBox24.Controls.Add(this.btn_Write_INT_Sb);
            this.groupBox24.Controls.Add(this.btn_Read_INT_Sb);
            this.groupBox24.Location = new System.Drawing.Point(144, 251);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(280, 48);
            this.groupBox24.TabIndex = 26;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Число стоп-бит";
            // 
            // textBox_INT_Sb
            // 
            this.textBox_INT_Sb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.textBox_INT_Sb.FormattingEnabled = true;
            this.textBox_INT_Sb.Items.AddRange(new object[] {
            "1",
            "2"});
            this.textBox_INT_Sb.Location = new System.Drawing.Point(13, 18);
            this.textBox_INT_Sb.Name = "textBox_INT_Sb";
            this.textBox_INT_Sb.Size = new System.Drawing.Size(87, 21);
            this.textBox_INT_Sb.TabIndex = 4;
            // 
            // btn_Write_INT_Sb
            // 
            this.btn_Write_INT_Sb.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_INT_Sb.Image")));
            this.btn_Write_INT_Sb.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Write_INT_Sb.Location = new System.Drawing.Point(105, 17);
            this.btn_Write_INT_Sb.Name = "btn_Write_INT_Sb";
            this.btn_Write_INT_Sb.Size = new System.Drawing.Size(82, 23);
            this.btn_Write_INT_Sb.TabIndex = 8;
            this.btn_Write_INT_Sb.Text = "Записать";
            this.btn_Write_INT_Sb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Write_INT_Sb.UseVisualStyleBackColor = true;
            this.btn_Write_INT_Sb.Click += new System.EventHandler(this.btn_Write_INT_Sb_Click);
            // 
            // btn_Read_INT_Sb
            // 
            this.btn_Read_INT_Sb.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_INT_Sb.Image")));
            this.btn_Read_INT_Sb.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Read_INT_Sb.Location = new System.Drawing.Point(191, 17);
            this.btn_Read_INT_Sb.Name = "btn_Read_INT_Sb";
            this.btn_Read_INT_Sb.Size = new System.Drawing.Size(82, 23);
            this.btn_Read_INT_Sb.TabIndex = 17;
            this.btn_Read_INT_Sb.Text = "Читать";
            this.btn_Read_INT_Sb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Read_INT_Sb.UseVisualStyleBackColor = true;
            this.btn_Read_INT_Sb.Click += new System.EventHandler(this.btn_Read_INT_Sb_Click);
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.textBox_INT_Pb);
            this.groupBox23.Controls.Add(this.btn_Write_INT_Pb);
            this.groupBox23.Controls.Add(this.btn_Read_INT_Pb);
            this.groupBox23.Location = new System.Drawing.Point(144, 189);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(280, 48);
            this.groupBox23.TabIndex = 25;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Паритет";
            // 
            // textBox_INT_Pb
            // 
            this.textBox_INT_Pb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.textBox_INT_Pb.FormattingEnabled = true;
            this.textBox_INT_Pb.Items.AddRange(new object[] {
            "Нет",
            "Чет",
            "Нечет"});
            this.textBox_INT_Pb.Location = new System.Drawing.Point(13, 18);
            this.textBox_INT_Pb.Name = "textBox_INT_Pb";
            this.textBox_INT_Pb.Size = new System.Drawing.Size(87, 21);
            this.textBox_INT_Pb.TabIndex = 3;
            // 
            // btn_Write_INT_Pb
            // 
            this.btn_Write_INT_Pb.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_INT_Pb.Image")));
            this.btn_Write_INT_Pb.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Write_INT_Pb.Location = new System.Drawing.Point(105, 17);
            this.btn_Write_INT_Pb.Name = "btn_Write_INT_Pb";
            this.btn_Write_INT_Pb.Size = new System.Drawing.Size(82, 23);
            this.btn_Write_INT_Pb.TabIndex = 8;
            this.btn_Write_INT_Pb.Text = "Записать";
            this.btn_Write_INT_Pb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Write_INT_Pb.UseVisualStyleBackColor = true;
            this.btn_Write_INT_Pb.Click += new System.EventHandler(this.btn_Write_INT_Pb_Click);
            // 
            // btn_Read_INT_Pb
            // 
            this.btn_Read_INT_Pb.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_INT_Pb.Image")));
            this.btn_Read_INT_Pb.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Read_INT_Pb.Location = new System.Drawing.Point(191, 17);
            this.btn_Read_INT_Pb.Name = "btn_Read_INT_Pb";
            this.btn_Read_INT_Pb.Size = new System.Drawing.Size(82, 23);
            this.btn_Read_INT_Pb.TabIndex = 17;
            this.btn_Read_INT_Pb.Text = "Читать";
            this.btn_Read_INT_Pb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Read_INT_Pb.UseVisualStyleBackColor = true;
            this.btn_Read_INT_Pb.Click += new System.EventHandler(this.btn_Read_INT_Pb_Click);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.textBox_INT_bd);
            this.groupBox21.Controls.Add(this.btn_Write_INT_bd);
            this.groupBox21.Controls.Add(this.btn_Read_INT_bd);
            this.groupBox21.Location = new System.Drawing.Point(144, 127);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(280, 48);
            this.groupBox21.TabIndex = 24;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Скорость";
            // 
            // textBox_INT_bd
            // 
            this.textBox_INT_bd.DisplayMember = "2";
            this.textBox_INT_bd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.textBox_INT_bd.FormattingEnabled = true;
            this.textBox_INT_bd.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.textBox_INT_bd.Location = new System.Drawing.Point(13, 18);
            this.textBox_INT_bd.Name = "textBox_INT_bd";
            this.textBox_INT_bd.Size = new System.Drawing.Size(87, 21);
            this.textBox_INT_bd.TabIndex = 2;
            // 
            // btn_Write_INT_bd
            // 
            this.btn_Write_INT_bd.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_INT_bd.Image")));
            this.btn_Write_INT_bd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Write_INT_bd.Location = new System.Drawing.Point(105, 17);
            this.btn_Write_INT_bd.Name = "btn_Write_INT_bd";
            this.btn_Write_INT_bd.Size = new System.Drawing.Size(82, 23);
            this.btn_Write_INT_bd.TabIndex = 8;
            this.btn_Write_INT_bd.Text = "Записать";
            this.btn_Write_INT_bd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Write_INT_bd.UseVisualStyleBackColor = true;
            this.btn_Write_INT_bd.Click += new System.EventHandler(this.btn_Write_INT_bd_Click);
            // 
            // btn_Read_INT_bd
            // 
            this.btn_Read_INT_bd.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_INT_bd.Image")));
            this.btn_Read_INT_bd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Read_INT_bd.Location = new System.Drawing.Point(191, 17);
            this.btn_Read_INT_bd.Name = "btn_Read_INT_bd";
            this.btn_Read_INT_bd.Size = new System.Drawing.Size(82, 23);
            this.btn_Read_INT_bd.TabIndex = 17;
            this.btn_Read_INT_bd.Text = "Читать";
            this.btn_Read_INT_bd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Read_INT_bd.UseVisualStyleBackColor = true;
            this.btn_Read_INT_bd.Click += new System.EventHandler(this.btn_Read_INT_bd_Click);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.textBox_INT_Ad);
            this.groupBox20.Controls.Add(this.btn_Write_INT_Ad);
            this.groupBox20.Controls.Add(this.btn_Read_INT_Ad);
            this.groupBox20.Location = new System.Drawing.Point(144, 65);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(280, 48);
            this.groupBox20.TabIndex = 23;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Сетевой адрес";
            // 
            // textBox_INT_Ad
            // 
            this.textBox_INT_Ad.Location = new System.Drawing.Point(13, 19);
            this.textBox_INT_Ad.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.textBox_INT_Ad.Name = "textBox_INT_Ad";
            this.textBox_INT_Ad.Size = new System.Drawing.Size(87, 20);
            this.textBox_INT_Ad.TabIndex = 18;
            this.textBox_INT_Ad.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btn_Write_INT_Ad
            // 
            this.btn_Write_INT_Ad.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_INT_Ad.Image")));
            this.btn_Write_INT_Ad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Write_INT_Ad.Location = new System.Drawing.Point(105, 17);
            this.btn_Write_INT_Ad.Name = "btn_Write_INT_Ad";
            this.btn_Write_INT_Ad.Size = new System.Drawing.Size(82, 23);
            this.btn_Write_INT_Ad.TabIndex = 8;
            this.btn_Write_INT_Ad.Text = "Записать";
            this.btn_Write_INT_Ad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Write_INT_Ad.UseVisualStyleBackColor = true;
            this.btn_Write_INT_Ad.Click += new System.EventHandler(this.btn_Write_INT_Ad_Click);
            // 
            // btn_Read_INT_Ad
            // 
            this.btn_Read_INT_Ad.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_INT_Ad.Image")));
            this.btn_Read_INT_Ad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Read_INT_Ad.Location = new System.Drawing.Point(191, 17);
            this.btn_Read_INT_Ad.Name = "btn_Read_INT_Ad";
            this.btn_Read_INT_Ad.Size = new System.Drawing.Size(82, 23);
            this.btn_Read_INT_Ad.TabIndex = 17;
            this.btn_Read_INT_Ad.Text = "Читать";
            this.btn_Read_INT_Ad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Read_INT_Ad.UseVisualStyleBackColor = true;
            this.btn_Read_INT_Ad.Click += new System.EventHandler(this.btn_Read_INT_Ad_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.groupBox39);
            this.panel5.Controls.Add(this.checkBox_panel_ADC);
            this.panel5.Controls.Add(this.panel_ADC);
            this.panel5.Controls.Add(this.TextBox_Clb);
            this.panel5.Location = new System.Drawing.Point(196, 78);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(568, 435);
            this.panel5.TabIndex = 24;
            this.panel5.TabStop = false;
            this.panel5.Visible = false;
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.label29);
            this.groupBox39.Location = new System.Drawing.Point(49, 368);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(471, 48);
            this.groupBox39.TabIndex = 46;
            this.groupBox39.TabStop = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label29.Location = new System.Drawing.Point(10, 15);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(454, 26);
            this.label29.TabIndex = 9;
            this.label29.Text = "Калибровка приборов должна проводиться метрологическими службами, \r\nаккредитован" +
    "ными на право проведения калибровочных работ.\r\n";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox_panel_ADC
            // 
            this.checkBox_panel_ADC.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox_panel_ADC.AutoSize = true;
            this.checkBox_panel_ADC.Location = new System.Drawing.Point(201, 108);
            this.checkBox_panel_ADC.Name = "checkBox_panel_ADC";
            this.checkBox_panel_ADC.Size = new System.Drawing.Size(167, 23);
            this.checkBox_panel_ADC.TabIndex = 45;
            this.checkBox_panel_ADC.Text = "перейти в режим калибровки";
            this.checkBox_panel_ADC.UseVisualStyleBackColor = true;
            this.checkBox_panel_ADC.CheckedChanged += new System.EventHandler(this.checkBox_panel_ADC_CheckedChanged);
            // 
            // panel_ADC
            // 
            this.panel_ADC.Controls.Add(this.groupBox_ADC_NOW);
            this.panel_ADC.Controls.Add(this.groupBox_ADC_LO);
            this.panel_ADC.Controls.Add(this.groupBox_ADC_HI);
            this.panel_ADC.Controls.Add(this.groupBox25);
            this.panel_ADC.Controls.Add(this.groupBox22);
            this.panel_ADC.Location = new System.Drawing.Point(61, 137);
            this.panel_ADC.Name = "panel_ADC";
            this.panel_ADC.Size = new System.Drawing.Size(446, 240);
            this.panel_ADC.TabIndex = 28;
            this.panel_ADC.Visible = false;
            // 
            // groupBox_ADC_NOW
            // 
            this.groupBox_ADC_NOW.Controls.Add(this.textBox_ADC);
            this.groupBox_ADC_NOW.Controls.Add(this.btn_Read_ADC);
            this.groupBox_ADC_NOW.Location = new System.Drawing.Point(133, 177);
            this.groupBox_ADC_NOW.Name = "groupBox_ADC_NOW";
            this.groupBox_ADC_NOW.Size = new System.Drawing.Size(179, 54);
            this.groupBox_ADC_NOW.TabIndex = 26;
            this.groupBox_ADC_NOW.TabStop = false;
            this.groupBox_ADC_NOW.Text = "Текущее значение АЦП";
            // 
            // textBox_ADC
            // 
            this.textBox_ADC.Enabled = false;
            this.textBox_ADC.Location = new System.Drawing.Point(21, 24);
            this.textBox_ADC.Name = "textBox_ADC";
            this.textBox_ADC.Size = new System.Drawing.Size(66, 20);
            this.textBox_ADC.TabIndex = 10;
            // 
            // btn_Read_ADC
            // 
            this.btn_Read_ADC.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_ADC.Image")));
            this.btn_Read_ADC.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Read_ADC.Location = new System.Drawing.Point(91, 23);
            this.btn_Read_ADC.Name = "btn_Read_ADC";
            this.btn_Read_ADC.Size = new System.Drawing.Size(69, 23);
            this.btn_Read_ADC.TabIndex = 17;
            this.btn_Read_ADC.Text = "Читать";
            this.btn_Read_ADC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Read_ADC.UseVisualStyleBackColor = true;
            this.btn_Read_ADC.Click += new System.EventHandler(this.button14_Click);
            // 
            // groupBox_ADC_LO
            // 
            this.groupBox_ADC_LO.Controls.Add(this.btn_Write_Clb_LO_manual);
            this.groupBox_ADC_LO.Controls.Add(this.textBox_Clb_LO);
            this.groupBox_ADC_LO.Controls.Add(this.btn_Read_Clb_LO);
            this.groupBox_ADC_LO.Location = new System.Drawing.Point(19, 105);
            this.groupBox_ADC_LO.Name = "groupBox_ADC_LO";
            this.groupBox_ADC_LO.Size = new System.Drawing.Size(179, 54);
            this.groupBox_ADC_LO.TabIndex = 25;
            this.groupBox_ADC_LO.TabStop = false;
            this.groupBox_ADC_LO.Text = "Нижнее значение АЦП";
            // 
            // btn_Write_Clb_LO_manual
            // 
            this.btn_Write_Clb_LO_manual.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_Clb_LO_manual.Image")));
            this.btn_Write_Clb_LO_manual.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Write_Clb_LO_manual.Location = new System.Drawing.Point(93, 22);
            this.btn_Write_Clb_LO_manual.Name = "btn_Write_Clb_LO_manual";
            this.btn_Write_Clb_LO_manual.Size = new System.Drawing.Size(27, 23);
            this.btn_Write_Clb_LO_manual.TabIndex = 46;
            this.btn_Write_Clb_LO_manual.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Write_Clb_LO_manual.UseVisualStyleBackColor = true;
            this.btn_Write_Clb_LO_manual.Click += new System.EventHandler(this.btn_Write_Clb_LO_manual_Click);
            // 
            // textBox_Clb_LO
            // 
            this.textBox_Clb_LO.Location = new System.Drawing.Point(21, 24);
            this.textBox_Clb_LO.Name = "textBox_Clb_LO";
            this.textBox_Clb_LO.Size = new System.Drawing.Size(66, 20);
            this.textBox_Clb_LO.TabIndex = 10;
            // 
            // btn_Read_Clb_LO
            // 
            this.btn_Read_Clb_LO.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_Clb_LO.Image")));
            this.btn_Read_Clb_LO.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Read_Clb_LO.Location = new System.Drawing.Point(125, 22);
            this.btn_Read_Clb_LO.Name = "btn_Read_Clb_LO";
            this.btn_Read_Clb_LO.Size = new System.Drawing.Size(27, 23);
            this.btn_Read_Clb_LO.TabIndex = 17;
            this.btn_Read_Clb_LO.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Read_Clb_LO.UseVisualStyleBackColor = true;
            this.btn_Read_Clb_LO.Click += new System.EventHandler(this.btn_Read_Clb_LO_Click);
            // 
            // groupBox_ADC_HI
            // 
            this.groupBox_ADC_HI.Controls.Add(this.btn_Write_Clb_HI_manual);
            this.groupBox_ADC_HI.Controls.Add(this.textBox_Clb_HI);
            this.groupBox_ADC_HI.Controls.Add(this.btn_Read_Clb_HI);
            this.groupBox_ADC_HI.Location = new System.Drawing.Point(246, 105);
            this.groupBox_ADC_HI.Name = "groupBox_ADC_HI";
            this.groupBox_ADC_HI.Size = new System.Drawing.Size(179, 54);
            this.groupBox_ADC_HI.TabIndex = 26;
            this.groupBox_ADC_HI.TabStop = false;
            this.groupBox_ADC_HI.Text = "Верхнее значение АЦП";
            // 
            // btn_Write_Clb_HI_manual
            // 
            this.btn_Write_Clb_HI_manual.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_Clb_HI_manual.Image")));
            this.btn_Write_Clb_HI_manual.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Write_Clb_HI_manual.Location = new System.Drawing.Point(93, 22);
            this.btn_Write_Clb_HI_manual.Name = "btn_Write_Clb_HI_manual";
            this.btn_Write_Clb_HI_manual.Size = new System.Drawing.Size(27, 23);
            this.btn_Write_Clb_HI_manual.TabIndex = 47;
            this.btn_Write_Clb_HI_manual.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Write_Clb_HI_manual.UseVisualStyleBackColor = true;
            this.btn_Write_Clb_HI_manual.Click += new System.EventHandler(this.btn_Write_Clb_HI_manual_Click);
            // 
            // textBox_Clb_HI
            // 
            this.textBox_Clb_HI.Location = new System.Drawing.Point(19, 24);
            this.textBox_Clb_HI.Name = "textBox_Clb_HI";
            this.textBox_Clb_HI.Size = new System.Drawing.Size(68, 20);
            this.textBox_Clb_HI.TabIndex = 10;
            // 
            // btn_Read_Clb_HI
            // 
            this.btn_Read_Clb_HI.Image = ((System.Drawing.Image)(resources.GetObject("btn_Read_Clb_HI.Image")));
            this.btn_Read_Clb_HI.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Read_Clb_HI.Location = new System.Drawing.Point(125, 22);
            this.btn_Read_Clb_HI.Name = "btn_Read_Clb_HI";
            this.btn_Read_Clb_HI.Size = new System.Drawing.Size(27, 23);
            this.btn_Read_Clb_HI.TabIndex = 17;
            this.btn_Read_Clb_HI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Read_Clb_HI.UseVisualStyleBackColor = true;
            this.btn_Read_Clb_HI.Click += new System.EventHandler(this.btn_Read_Clb_HI_Click);
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.btn_Write_Clb_HI);
            this.groupBox25.Location = new System.Drawing.Point(246, 9);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(179, 81);
            this.groupBox25.TabIndex = 24;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Калибровка HI";
            // 
            // btn_Write_Clb_HI
            // 
            this.btn_Write_Clb_HI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btn_Write_Clb_HI.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_Clb_HI.Image")));
            this.btn_Write_Clb_HI.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Write_Clb_HI.Location = new System.Drawing.Point(19, 23);
            this.btn_Write_Clb_HI.Name = "btn_Write_Clb_HI";
            this.btn_Write_Clb_HI.Size = new System.Drawing.Size(140, 44);
            this.btn_Write_Clb_HI.TabIndex = 8;
            this.btn_Write_Clb_HI.Text = "Верхний уровень";
            this.btn_Write_Clb_HI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Write_Clb_HI.UseVisualStyleBackColor = true;
            this.btn_Write_Clb_HI.Click += new System.EventHandler(this.btn_Write_Clb_HI_Click);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.btn_Write_Clb_LO);
            this.groupBox22.Location = new System.Drawing.Point(19, 9);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(179, 81);
            this.groupBox22.TabIndex = 23;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Калибровка LO";
            // 
            // btn_Write_Clb_LO
            // 
            this.btn_Write_Clb_LO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btn_Write_Clb_LO.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_Clb_LO.Image")));
            this.btn_Write_Clb_LO.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Write_Clb_LO.Location = new System.Drawing.Point(19, 23);
            this.btn_Write_Clb_LO.Name = "btn_Write_Clb_LO";
            this.btn_Write_Clb_LO.Size = new System.Drawing.Size(140, 44);
            this.btn_Write_Clb_LO.TabIndex = 8;
            this.btn_Write_Clb_LO.Text = "Нижний уровень";
            this.btn_Write_Clb_LO.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Write_Clb_LO.UseVisualStyleBackColor = true;
            this.btn_Write_Clb_LO.Click += new System.EventHandler(this.btn_Write_Clb_LO_Click);
            // 
            // TextBox_Clb
            // 
            this.TextBox_Clb.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.TextBox_Clb.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.TextBox_Clb.Font = new System.Drawing.Font("Arial", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TextBox_Clb.ForeColor = System.Drawing.Color.DimGray;
            this.TextBox_Clb.Location = new System.Drawing.Point(179, 30);
            this.TextBox_Clb.MaxLength = 9999;
            this.TextBox_Clb.Name = "TextBox_Clb";
            this.TextBox_Clb.ReadOnly = true;
            this.TextBox_Clb.Size = new System.Drawing.Size(211, 47);
            this.TextBox_Clb.TabIndex = 27;
            this.TextBox_Clb.Text = "нет данных";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 500;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(3, 7);
            this.progressBar1.MarqueeAnimationSpeed = 500;
            this.progressBar1.Maximum = 0;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(64, 5);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 25;
            this.toolTip1.SetToolTip(this.progressBar1, "Идет запись файла");
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.SystemColors.MenuBar;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label16.Location = new System.Drawing.Point(70, 2);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(44, 12);
            this.label16.TabIndex = 19;
            this.label16.Text = "запись...";
            this.toolTip1.SetToolTip(this.label16, "Идет запись файла");
            // 
            // panel_save
            // 
            this.panel_save.BackColor = System.Drawing.SystemColors.MenuBar;
            this.panel_save.Controls.Add(this.label16);
            this.panel_save.Controls.Add(this.progressBar1);
            this.panel_save.Location = new System.Drawing.Point(653, 3);
            this.panel_save.Name = "panel_save";
            this.panel_save.Size = new System.Drawing.Size(118, 20);
            this.panel_save.TabIndex = 1;
            this.toolTip1.SetToolTip(this.panel_save, "Идет запись файла");
            this.panel_save.Visible = false;
            // 
            // button_SearchAdr
            // 
            this.button_SearchAdr.Location = new System.Drawing.Point(203, 652);
            this.button_SearchAdr.Name = "button_SearchAdr";
            this.button_SearchAdr.Size = new System.Drawing.Size(51, 23);
            this.button_SearchAdr.TabIndex = 46;
            this.button_SearchAdr.Text = "Поиск";
            this.toolTip1.SetToolTip(this.button_SearchAdr, "Автоматический поиск адреса при заданных параметрах");
            this.button_SearchAdr.UseVisualStyleBackColor = true;
            this.button_SearchAdr.Visible = false;
            this.button_SearchAdr.Click += new System.EventHandler(this.button_SearchAdr_Click);
            // 
            // btn_Panel4
            // 
            this.btn_Panel4.Enabled = false;
            this.btn_Panel4.Image = ((System.Drawing.Image)(resources.GetObject("btn_Panel4.Image")));
            this.btn_Panel4.Location = new System.Drawing.Point(311, 32);
            this.btn_Panel4.Name = "btn_Panel4";
            this.btn_Panel4.Size = new System.Drawing.Size(111, 44);
            this.btn_Panel4.TabIndex = 5;
            this.btn_Panel4.Text = "Интерфейс";
            this.btn_Panel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Panel4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btn_Panel4, "Параметры интерфейса прибора");
            this.btn_Panel4.UseVisualStyleBackColor = true;
            this.btn_Panel4.Click += new System.EventHandler(this.btn_Panel4_Click);
            // 
            // btn_Panel5
            // 
            this.btn_Panel5.Enabled = false;
            this.btn_Panel5.Image = ((System.Drawing.Image)(resources.GetObject("btn_Panel5.Image")));
            this.btn_Panel5.Location = new System.Drawing.Point(537, 32);
            this.btn_Panel5.Name = "btn_Panel5";
            this.btn_Panel5.Size = new System.Drawing.Size(111, 44);
            this.btn_Panel5.TabIndex = 6;
            this.btn_Panel5.Text = "Калибровка";
            this.btn_Panel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Panel5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btn_Panel5, "Калибровка прибора");
            this.btn_Panel5.UseVisualStyleBackColor = true;
            this.btn_Panel5.Click += new System.EventHandler(this.btn_Panel5_Click);
            // 
            // btn_Panel3
            // 
            this.btn_Panel3.Enabled = false;
            this.btn_Panel3.Image = ((System.Drawing.Image)(resources.GetObject("btn_Panel3.Image")));
            this.btn_Panel3.Location = new System.Drawing.Point(198, 32);
            this.btn_Panel3.Name = "btn_Panel3";
            this.btn_Panel3.Size = new System.Drawing.Size(111, 44);
            this.btn_Panel3.TabIndex = 4;
            this.btn_Panel3.Text = "Настройка";
            this.btn_Panel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Panel3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btn_Panel3, "Конфигурирование и настройка прибора");
            this.btn_Panel3.UseVisualStyleBackColor = true;
            this.btn_Panel3.Click += new System.EventHandler(this.btn_Panel3_Click);
            // 
            // btn_Panel2
            // 
            this.btn_Panel2.Enabled = false;
            this.btn_Panel2.Image = global::RenroNor.Properties.Resources.graphic2;
            this.btn_Panel2.Location = new System.Drawing.Point(650, 32);
            this.btn_Panel2.Name = "btn_Panel2";
            this.btn_Panel2.Size = new System.Drawing.Size(111, 44);
            this.btn_Panel2.TabIndex = 3;
            this.btn_Panel2.Text = "Монитор";
            this.btn_Panel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Panel2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btn_Panel2, "Монитор текущих показаний прибора");
            this.btn_Panel2.UseVisualStyleBackColor = true;
            this.btn_Panel2.Visible = false;
            this.btn_Panel2.Click += new System.EventHandler(this.btn_Panel2_Click);
            // 
            // btn_Panel1
            // 
            this.btn_Panel1.Enabled = false;
            this.btn_Panel1.Image = global::RenroNor.Properties.Resources.img_indicator_no_emblem;
            this.btn_Panel1.Location = new System.Drawing.Point(424, 32);
            this.btn_Panel1.Name = "btn_Panel1";
            this.btn_Panel1.Size = new System.Drawing.Size(111, 44);
            this.btn_Panel1.TabIndex = 2;
            this.btn_Panel1.Text = "Режим Индикатор";
            this.btn_Panel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Panel1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btn_Panel1, "Настройка прибора в режиме Индикатор");
            this.btn_Panel1.UseVisualStyleBackColor = true;
            this.btn_Panel1.Click += new System.EventHandler(this.btn_Panel1_Click);
            // 
            // progress
            // 
            this.progress.Location = new System.Drawing.Point(418, 4);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(128, 16);
            this.progress.TabIndex = 18;
            this.progress.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Регистр:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 42);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "Значение:";
            // 
            // txtWriteRegister
            // 
            this.txtWriteRegister.Location = new System.Drawing.Point(90, 13);
            this.txtWriteRegister.Name = "txtWriteRegister";
            this.txtWriteRegister.Size = new System.Drawing.Size(82, 20);
            this.txtWriteRegister.TabIndex = 6;
            // 
            // txtWriteValue
            // 
            this.txtWriteValue.Location = new System.Drawing.Point(90, 39);
            this.txtWriteValue.Name = "txtWriteValue";
            this.txtWriteValue.Size = new System.Drawing.Size(82, 20);
            this.txtWriteValue.TabIndex = 7;
            // 
            // btnWrite
            // 
            this.btnWrite.Location = new System.Drawing.Point(90, 65);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(82, 23);
            this.btnWrite.TabIndex = 8;
            this.btnWrite.Text = "Записать";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnWrite);
            this.groupBox3.Controls.Add(this.txtWriteValue);
            this.groupBox3.Controls.Add(this.txtWriteRegister);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Location = new System.Drawing.Point(9, 782);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(178, 98);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Запись";
            this.groupBox3.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.CheckPathExists = false;
            this.openFileDialog1.Filter = "файлы (*.csv)|*.csv";
            this.openFileDialog1.InitialDirectory = ".";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "EL";
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
        }
    }
}

/*
 * Lays out the AI, DI and DO indicator panels and the device settings page, loading images and
 * wiring click handlers.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Newtonsoft.Json;
using HttpSender;

namespace FentaTor
{
    public partial class MainFormX921 : Form
    {
        /// <summary>
        /// Every control field must already be constructed before this runs, since each one is only
        /// configured here.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFormX921));
            this.ai3Three.TabStop = false;
            this.ai3Two.BackColor = System.Drawing.Color.Black;
            this.ai3Two.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ai3Two.Enabled = false;
            this.ai3Two.Image = ((System.Drawing.Image)(resources.GetObject("ai3Two.Image")));
            this.ai3Two.Location = new System.Drawing.Point(464, 64);
            this.ai3Two.Name = "ai3Two";
            this.ai3Two.Size = new System.Drawing.Size(21, 34);
            this.ai3Two.TabIndex = 53;
            this.ai3Two.TabStop = false;
            // 
            // ai3One
            // 
            this.ai3One.BackColor = System.Drawing.Color.Black;
            this.ai3One.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ai3One.Enabled = false;
            this.ai3One.Image = ((System.Drawing.Image)(resources.GetObject("ai3One.Image")));
            this.ai3One.Location = new System.Drawing.Point(438, 64);
            this.ai3One.Name = "ai3One";
            this.ai3One.Size = new System.Drawing.Size(21, 34);
            this.ai3One.TabIndex = 52;
            this.ai3One.TabStop = false;
            // 
            // ai2Five
            // 
            this.ai2Five.BackColor = System.Drawing.Color.Black;
            this.ai2Five.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ai2Five.Enabled = false;
            this.ai2Five.Image = ((System.Drawing.Image)(resources.GetObject("ai2Five.Image")));
            this.ai2Five.Location = new System.Drawing.Point(361, 64);
            this.ai2Five.Name = "ai2Five";
            this.ai2Five.Size = new System.Drawing.Size(21, 34);
            this.ai2Five.TabIndex = 51;
            this.ai2Five.TabStop = false;
            // 
            // ai2Four
            // 
            this.ai2Four.BackColor = System.Drawing.Color.Black;
            this.ai2Four.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ai2Four.Enabled = false;
            this.ai2Four.Image = ((System.Drawing.Image)(resources.GetObject("ai2Four.Image")));
            this.ai2Four.Location = new System.Drawing.Point(335, 64);
            this.ai2Four.Name = "ai2Four";
            this.ai2Four.Size = new System.Drawing.Size(21, 34);
            this.ai2Four.TabIndex = 50;
            this.ai2Four.TabStop = false;
            // 
            // ai2Three
            // 
            this.ai2Three.BackColor = System.Drawing.Color.Black;
            this.ai2Three.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ai2Three.Enabled = false;
            this.ai2Three.Image = ((System.Drawing.Image)(resources.GetObject("ai2Three.Image")));
            this.ai2Three.Location = new System.Drawing.Point(309, 64);
            this.ai2Three.Name = "ai2Three";
            this.ai2Three.Size = new System.Drawing.Size(21, 34);
            this.ai2Three.TabIndex = 49;
            this.ai2Three.TabStop = false;
            // 
            // ai2Two
            // 
            this.ai2Two.BackColor = System.Drawing.Color.Black;
            this.ai2Two.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ai2Two.Enabled = false;
            this.ai2Two.Image = ((System.Drawing.Image)(resources.GetObject("ai2Two.Image")));
            this.ai2Two.Location = new System.Drawing.Point(275, 64);
            this.ai2Two.Name = "ai2Two";
            this.ai2Two.Size = new System.Drawing.Size(21, 34);
            this.ai2Two.TabIndex = 48;
            this.ai2Two.TabStop = false;
            // 
            // ai2One
            // 
            this.ai2One.BackColor = System.Drawing.Color.Black;
            this.ai2One.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ai2One.Enabled = false;
            this.ai2One.Image = ((System.Drawing.Image)(resources.GetObject("ai2One.Image")));
            this.ai2One.Location = new System.Drawing.Point(249, 64);
            this.ai2One.Name = "ai2One";
            this.ai2One.Size = new System.Drawing.Size(21, 34);
            this.ai2One.TabIndex = 47;
            this.ai2One.TabStop = false;
            // 
            // ai1Five
            // 
            this.ai1Five.BackColor = System.Drawing.Color.Black;
            this.ai1Five.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ai1Five.Enabled = false;
            this.ai1Five.Image = ((System.Drawing.Image)(resources.GetObject("ai1Five.Image")));
            this.ai1Five.Location = new System.Drawing.Point(172, 64);
            this.ai1Five.Name = "ai1Five";
            this.ai1Five.Size = new System.Drawing.Size(21, 34);
            this.ai1Five.TabIndex = 46;
            this.ai1Five.TabStop = false;
            // 
            // ai1Four
            // 
            this.ai1Four.BackColor = System.Drawing.Color.Black;
            this.ai1Four.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ai1Four.Enabled = false;
            this.ai1Four.Image = ((System.Drawing.Image)(resources.GetObject("ai1Four.Image")));
            this.ai1Four.Location = new System.Drawing.Point(146, 64);
            this.ai1Four.Name = "ai1Four";
            this.ai1Four.Size = new System.Drawing.Size(21, 34);
            this.ai1Four.TabIndex = 45;
            this.ai1Four.TabStop = false;
            // 
            // ai1Three
            // 
            this.ai1Three.BackColor = System.Drawing.Color.Black;
            this.ai1Three.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ai1Three.Enabled = false;
            this.ai1Three.Image = ((System.Drawing.Image)(resources.GetObject("ai1Three.Image")));
            this.ai1Three.Location = new System.Drawing.Point(120, 64);
            this.ai1Three.Name = "ai1Three";
            this.ai1Three.Size = new System.Drawing.Size(21, 34);
            this.ai1Three.TabIndex = 44;
            this.ai1Three.TabStop = false;
            // 
            // ai1Two
            // 
            this.ai1Two.BackColor = System.Drawing.Color.Black;
            this.ai1Two.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ai1Two.Enabled = false;
            this.ai1Two.Image = ((System.Drawing.Image)(resources.GetObject("ai1Two.Image")));
            this.ai1Two.Location = new System.Drawing.Point(86, 64);
            this.ai1Two.Name = "ai1Two";
            this.ai1Two.Size = new System.Drawing.Size(21, 34);
            this.ai1Two.TabIndex = 43;
            this.ai1Two.TabStop = false;
            // 
            // ai1One
            // 
            this.ai1One.BackColor = System.Drawing.Color.Black;
            this.ai1One.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ai1One.Enabled = false;
            this.ai1One.Image = ((System.Drawing.Image)(resources.GetObject("ai1One.Image")));
            this.ai1One.Location = new System.Drawing.Point(60, 64);
            this.ai1One.Name = "ai1One";
            this.ai1One.Size = new System.Drawing.Size(21, 34);
            this.ai1One.TabIndex = 42;
            this.ai1One.TabStop = false;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(672, 135);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(35, 12);
            this.label93.TabIndex = 41;
            this.label93.Text = "电流4";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(480, 135);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(35, 12);
            this.label92.TabIndex = 40;
            this.label92.Text = "电流3";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(290, 135);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(35, 12);
            this.label91.TabIndex = 39;
            this.label91.Text = "电流2";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(100, 135);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(35, 12);
            this.label90.TabIndex = 38;
            this.label90.Text = "电流1";
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackgroundImage = picture.table;
            this.pictureBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox10.Location = new System.Drawing.Point(618, 53);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(145, 56);
            this.pictureBox10.TabIndex = 37;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Click += new System.EventHandler(this.pictureBox10_Click);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackgroundImage = picture.table;
            this.pictureBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox9.Location = new System.Drawing.Point(429, 53);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(145, 56);
            this.pictureBox9.TabIndex = 36;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Click += new System.EventHandler(this.pictureBox9_Click);
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackgroundImage = picture.table;
            this.pictureBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox8.Location = new System.Drawing.Point(240, 53);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(145, 56);
            this.pictureBox8.TabIndex = 35;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Click += new System.EventHandler(this.pictureBox8_Click);
            // 
            // pictureBox24
            // 
            this.pictureBox24.BackgroundImage = picture.table;
            this.pictureBox24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox24.Location = new System.Drawing.Point(51, 53);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(145, 56);
            this.pictureBox24.TabIndex = 34;
            this.pictureBox24.TabStop = false;
            this.pictureBox24.Click += new System.EventHandler(this.pictureBox24_Click);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.ForeColor = System.Drawing.SystemColors.Control;
            this.label61.Location = new System.Drawing.Point(51, 6);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(17, 12);
            this.label61.TabIndex = 1;
            this.label61.Text = "AI";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.Transparent;
            this.panel13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel13.BackgroundImage")));
            this.panel13.Controls.Add(this.label89);
            this.panel13.Controls.Add(this.label88);
            this.panel13.Controls.Add(this.label87);
            this.panel13.Controls.Add(this.label86);
            this.panel13.Controls.Add(this.label85);
            this.panel13.Controls.Add(this.label84);
            this.panel13.Controls.Add(this.label83);
            this.panel13.Controls.Add(this.label82);
            this.panel13.Controls.Add(this.di8Button);
            this.panel13.Controls.Add(this.di7Button);
            this.panel13.Controls.Add(this.di6Button);
            this.panel13.Controls.Add(this.di5Button);
            this.panel13.Controls.Add(this.di4Button);
            this.panel13.Controls.Add(this.di3Button);
            this.panel13.Controls.Add(this.di2Button);
            this.panel13.Controls.Add(this.di1Button);
            this.panel13.Controls.Add(this.label48);
            this.panel13.Controls.Add(this.label58);
            this.panel13.Location = new System.Drawing.Point(14, 235);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(804, 120);
            this.panel13.TabIndex = 41;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(719, 93);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(29, 12);
            this.label89.TabIndex = 33;
            this.label89.Text = "DI-8";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(625, 93);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(29, 12);
            this.label88.TabIndex = 32;
            this.label88.Text = "DI-7";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(531, 93);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(29, 12);
            this.label87.TabIndex = 31;
            this.label87.Text = "DI-6";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(437, 93);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(29, 12);
            this.label86.TabIndex = 30;
            this.label86.Text = "DI-5";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(343, 93);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(29, 12);
            this.label85.TabIndex = 29;
            this.label85.Text = "DI-4";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(249, 93);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(29, 12);
            this.label84.TabIndex = 28;
            this.label84.Text = "DI-3";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(155, 93);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(29, 12);
            this.label83.TabIndex = 27;
            this.label83.Text = "DI-2";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(61, 93);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(29, 12);
            this.label82.TabIndex = 18;
            this.label82.Text = "DI-1";
            // 
            // di8Button
            // 
            this.di8Button.Image = ((System.Drawing.Image)(resources.GetObject("di8Button.Image")));
            this.di8Button.Location = new System.Drawing.Point(708, 35);
            this.di8Button.Name = "di8Button";
            this.di8Button.Size = new System.Drawing.Size(50, 50);
            this.di8Button.TabIndex = 25;
            this.di8Button.TabStop = false;
            // 
            // di7Button
            // 
            this.di7Button.Image = ((System.Drawing.Image)(resources.GetObject("di7Button.Image")));
            this.di7Button.Location = new System.Drawing.Point(614, 35);
            this.di7Button.Name = "di7Button";
            this.di7Button.Size = new System.Drawing.Size(50, 50);
            this.di7Button.TabIndex = 24;
            this.di7Button.TabStop = false;
            // 
            // di6Button
            // 
            this.di6Button.Image = ((System.Drawing.Image)(resources.GetObject("di6Button.Image")));
            this.di6Button.Location = new System.Drawing.Point(520, 35);
            this.di6Button.Name = "di6Button";
            this.di6Button.Size = new System.Drawing.Size(50, 50);
            this.di6Button.TabIndex = 23;
            this.di6Button.TabStop = false;
            // 
            // di5Button
            // 
            this.di5Button.Image = ((System.Drawing.Image)(resources.GetObject("di5Button.Image")));
            this.di5Button.Location = new System.Drawing.Point(426, 35);
            this.di5Button.Name = "di5Button";
            this.di5Button.Size = new System.Drawing.Size(50, 50);
            this.di5Button.TabIndex = 22;
            this.di5Button.TabStop = false;
            // 
            // di4Button
            // 
            this.di4Button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.di4Button.Image = ((System.Drawing.Image)(resources.GetObject("di4Button.Image")));
            this.di4Button.Location = new System.Drawing.Point(332, 35);
            this.di4Button.Name = "di4Button";
            this.di4Button.Size = new System.Drawing.Size(50, 50);
            this.di4Button.TabIndex = 21;
            this.di4Button.TabStop = false;
            this.di4Button.Click += new System.EventHandler(this.di4Button_Click);
            // 
            // di3Button
            // 
            this.di3Button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.di3Button.Image = ((System.Drawing.Image)(resources.GetObject("di3Button.Image")));
            this.di3Button.Location = new System.Drawing.Point(238, 35);
            this.di3Button.Name = "di3Button";
            this.di3Button.Size = new System.Drawing.Size(50, 50);
            this.di3Button.TabIndex = 20;
            this.di3Button.TabStop = false;
            this.di3Button.Click += new System.EventHandler(this.di3Button_Click);
            // 
            // di2Button
            // 
            this.di2Button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.di2Button.Image = ((System.Drawing.Image)(resources.GetObject("di2Button.Image")));
            this.di2Button.Location = new System.Drawing.Point(144, 35);
            this.di2Button.Name = "di2Button";
            this.di2Button.Size = new System.Drawing.Size(50, 50);
            this.di2Button.TabIndex = 19;
            this.di2Button.TabStop = false;
            this.di2Button.Click += new System.EventHandler(this.di2Button_Click);
            // 
            // di1Button
            // 
            this.di1Button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.di1Button.Image = ((System.Drawing.Image)(resources.GetObject("di1Button.Image")));
            this.di1Button.Location = new System.Drawing.Point(50, 35);
            this.di1Button.Name = "di1Button";
            this.di1Button.Size = new System.Drawing.Size(50, 50);
            this.di1Button.TabIndex = 18;
            this.di1Button.TabStop = false;
            this.di1Button.Click += new System.EventHandler(this.di1Button_Click);

            // 
            // label48
            //
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(52, 144);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(23, 12);
            this.label48.TabIndex = 3;
            this.label48.Text = "DO1";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ForeColor = System.Drawing.SystemColors.Control;
            this.label58.Location = new System.Drawing.Point(51, 6);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(17, 12);
            this.label58.TabIndex = 1;
            this.label58.Text = "DI";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Transparent;
            this.panel12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel12.BackgroundImage")));
            this.panel12.Controls.Add(this.label81);
            this.panel12.Controls.Add(this.do8Button);
            this.panel12.Controls.Add(this.label80);
            this.panel12.Controls.Add(this.do7Button);
            this.panel12.Controls.Add(this.label79);
            this.panel12.Controls.Add(this.do6Button);
            this.panel12.Controls.Add(this.label64);
            this.panel12.Controls.Add(this.do5Button);
            this.panel12.Controls.Add(this.label63);
            this.panel12.Controls.Add(this.do4Button);
            this.panel12.Controls.Add(this.label62);
            this.panel12.Controls.Add(this.do3Button);
            this.panel12.Controls.Add(this.label60);
            this.panel12.Controls.Add(this.do2Button);
            this.panel12.Controls.Add(this.label47);
            this.panel12.Controls.Add(this.do1Button);
            this.panel12.Controls.Add(this.label59);
            this.panel12.Location = new System.Drawing.Point(14, 47);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(804, 158);
            this.panel12.TabIndex = 40;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(713, 134);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(29, 12);
            this.label81.TabIndex = 17;
            this.label81.Text = "DO-8";
            // 
            // do8Button
            // 
            this.do8Button.Image = ((System.Drawing.Image)(resources.GetObject("do8Button.Image")));
            this.do8Button.Location = new System.Drawing.Point(710, 31);
            this.do8Button.Name = "do8Button";
            this.do8Button.Size = new System.Drawing.Size(34, 88);
            this.do8Button.TabIndex = 16;
            this.do8Button.TabStop = false;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(619, 134);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(29, 12);
            this.label80.TabIndex = 15;
            this.label80.Text = "DO-7";
            // 
            // do7Button
            // 
            this.do7Button.Image = ((System.Drawing.Image)(resources.GetObject("do7Button.Image")));
            this.do7Button.Location = new System.Drawing.Point(616, 31);
            this.do7Button.Name = "do7Button";
            this.do7Button.Size = new System.Drawing.Size(34, 88);
            this.do7Button.TabIndex = 14;
            this.do7Button.TabStop = false;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(525, 134);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(29, 12);
            this.label79.TabIndex = 13;
            this.label79.Text = "DO-6";
            // 
            // do6Button
            // 
            this.do6Button.Image = ((System.Drawing.Image)(resources.GetObject("do6Button.Image")));
            this.do6Button.Location = new System.Drawing.Point(522, 31);
            this.do6Button.Name = "do6Button";
            this.do6Button.Size = new System.Drawing.Size(34, 88);
            this.do6Button.TabIndex = 12;
            this.do6Button.TabStop = false;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(431, 134);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(29, 12);
            this.label64.TabIndex = 11;
            this.label64.Text = "DO-5";
            // 
            // do5Button
            // 
            this.do5Button.Image = ((System.Drawing.Image)(resources.GetObject("do5Button.Image")));
            this.do5Button.Location = new System.Drawing.Point(428, 31);
            this.do5Button.Name = "do5Button";
            this.do5Button.Size = new System.Drawing.Size(34, 88);
            this.do5Button.TabIndex = 10;
            this.do5Button.TabStop = false;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(337, 134);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(29, 12);
            this.label63.TabIndex = 9;
            this.label63.Text = "DO-4";
            // 
            // do4Button
            // 
            this.do4Button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.do4Button.Image = ((System.Drawing.Image)(resources.GetObject("do4Button.Image")));
            this.do4Button.Location = new System.Drawing.Point(334, 31);
            this.do4Button.Name = "do4Button";
            this.do4Button.Size = new System.Drawing.Size(34, 88);
            this.do4Button.TabIndex = 8;
            this.do4Button.TabStop = false;
            this.do4Button.Click += new System.EventHandler(this.do4Button_Click);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(243, 134);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(29, 12);
            this.label62.TabIndex = 7;
            this.label62.Text = "DO-3";
            // 
            // do3Button
            // 
            this.do3Button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.do3Button.Image = ((System.Drawing.Image)(resources.GetObject("do3Button.Image")));
            this.do3Button.Location = new System.Drawing.Point(240, 31);
            this.do3Button.Name = "do3Button";
            this.do3Button.Size = new System.Drawing.Size(34, 88);
            this.do3Button.TabIndex = 6;
            this.do3Button.TabStop = false;
            this.do3Button.Click += new System.EventHandler(this.do3Button_Click);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(149, 134);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(29, 12);
            this.label60.TabIndex = 5;
            this.label60.Text = "DO-2";
            // 
            // do2Button
            // 
            this.do2Button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.do2Button.Image = ((System.Drawing.Image)(resources.GetObject("do2Button.Image")));
            this.do2Button.Location = new System.Drawing.Point(146, 31);
            this.do2Button.Name = "do2Button";
            this.do2Button.Size = new System.Drawing.Size(34, 88);
            this.do2Button.TabIndex = 4;
            this.do2Button.TabStop = false;
            this.do2Button.Click += new System.EventHandler(this.do2Button_Click);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(55, 134);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(29, 12);
            this.label47.TabIndex = 3;
            this.label47.Text = "DO-1";
            // 
            // do1Button
            // 
            this.do1Button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.do1Button.Image = ((System.Drawing.Image)(resources.GetObject("do1Button.Image")));
            this.do1Button.Location = new System.Drawing.Point(52, 31);
            this.do1Button.Name = "do1Button";
            this.do1Button.Size = new System.Drawing.Size(34, 88);
            this.do1Button.TabIndex = 2;
            this.do1Button.TabStop = false;
            this.do1Button.Click += new System.EventHandler(this.do1Button_Click);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ForeColor = System.Drawing.SystemColors.Control;
            this.label59.Location = new System.Drawing.Point(51, 6);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(17, 12);
            this.label59.TabIndex = 1;
            this.label59.Text = "DO";
            // 
            // setPanelTest
            // 
            this.setPanelTest.AutoScroll = true;
            this.setPanelTest.BackColor = System.Drawing.Color.Transparent;
            this.setPanelTest.Controls.Add(this.groupBox8);
            this.setPanelTest.Controls.Add(this.groupBox6);
            this.setPanelTest.Controls.Add(this.groupBox7);
            this.setPanelTest.Controls.Add(this.groupBox3);
            this.setPanelTest.Controls.Add(this.groupBox5);
            this.setPanelTest.Controls.Add(this.groupBox4);
            this.setPanelTest.Controls.Add(this.getIDFromCloud);
            this.setPanelTest.Controls.Add(this.groupBox2);
            this.setPanelTest.Controls.Add(this.groupBox1);
            this.setPanelTest.Location = new System.Drawing.Point(13, 69);
            this.setPanelTest.Name = "setPanelTest";
            this.setPanelTest.Size = new System.Drawing.Size(831, 581);
            this.setPanelTest.TabIndex = 43;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.numericUpDown2);
            this.groupBox8.Controls.Add(this.label116);
            this.groupBox8.Controls.Add(this.numericUpDown1);
            this.groupBox8.Controls.Add(this.label115);
            this.groupBox8.Controls.Add(this.button13);
            this.groupBox8.Controls.Add(this.button12);
            this.groupBox8.Location = new System.Drawing.Point(318, 185);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(485, 57);
            this.groupBox8.TabIndex = 58;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "TCP重连设置";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(270, 21);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(72, 21);
            this.numericUpDown2.TabIndex = 68;
            this.numericUpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(181, 25);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(71, 12);
            this.label116.TabIndex = 67;
            this.label116.Text = "重连间隔(S)";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(96, 21);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(72, 21);
            this.numericUpDown1.TabIndex = 66;
            this.numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(27, 25);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(53, 12);
            this.label115.TabIndex = 65;
            this.label115.Text = "重连次数";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.button10);
            this.groupBox6.Controls.Add(this.button9);
            this.groupBox6.Controls.Add(this.radioButton2);
            this.groupBox6.Controls.Add(this.radioButton1);
            this.groupBox6.Controls.Add(this.label114);
            this.groupBox6.Controls.Add(this.textBox2);
            this.groupBox6.Controls.Add(this.label113);
            this.groupBox6.Controls.Add(this.textBox1);
            this.groupBox6.Controls.Add(this.label112);
            this.groupBox6.Controls.Add(this.label111);
            this.groupBox6.Controls.Add(this.groupMode);
            this.groupBox6.Location = new System.Drawing.Point(14, 185);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(295, 144);
            this.groupBox6.TabIndex = 57;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "组网模式设置";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(179, 118);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(29, 16);
            this.radioButton2.TabIndex = 71;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "B";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(91, 118);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(29, 16);
            this.radioButton1.TabIndex = 70;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "A";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(17, 120);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(41, 12);
            this.label114.TabIndex = 69;
            this.label114.Text = "组类型";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(73, 84);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(153, 21);
            this.textBox2.TabIndex = 68;
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(16, 88);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(41, 12);
            this.label113.TabIndex = 67;
            this.label113.Text = "组密码";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(73, 53);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(153, 21);
            this.textBox1.TabIndex = 66;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(23, 57);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(29, 12);
            this.label112.TabIndex = 65;
            this.label112.Text = "组ID";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(12, 26);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(53, 12);
            this.label111.TabIndex = 65;
            this.label111.Text = "组网模式";
            // 
            // groupMode
            // 
            this.groupMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.groupMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupMode.FormattingEnabled = true;
            this.groupMode.Items.AddRange(new object[] {
            "关闭组网功能",
            "启用组网功能"});
            this.groupMode.Location = new System.Drawing.Point(73, 22);
            this.groupMode.Name = "groupMode";
            this.groupMode.Size = new System.Drawing.Size(153, 20);
            this.groupMode.TabIndex = 65;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.button8);
            this.groupBox7.Controls.Add(this.button7);
            this.groupBox7.Controls.Add(this.richTextBox3);
            this.groupBox7.Location = new System.Drawing.Point(318, 245);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(485, 328);
            this.groupBox7.TabIndex = 56;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "启动信息";
            // 
            // button7
            // 
            this.button7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button7.BackColor = System.Drawing.SystemColors.HotTrack;
            this.button7.FlatAppearance.BorderSize = 0;
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.ForeColor = System.Drawing.SystemColors.Control;
            this.button7.Location = new System.Drawing.Point(374, 14);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(72, 22);
            this.button7.TabIndex = 60;
            this.button7.Text = "启动";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click_1);
            // 
            // richTextBox3
            // 
            this.richTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.richTextBox3.Font = new System.Drawing.Font("楷体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox3.Location = new System.Drawing.Point(3, 42);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.ReadOnly = true;
            this.richTextBox3.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox3.Size = new System.Drawing.Size(479, 283);
            this.richTextBox3.TabIndex = 0;
            this.richTextBox3.Text = "";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label107);
            this.groupBox3.Controls.Add(this.button6);
            this.groupBox3.Controls.Add(this.label106);
            this.groupBox3.Controls.Add(this.QCSQ2G);
            this.groupBox3.Controls.Add(this.QCSQ3G);
            this.groupBox3.Controls.Add(this.QCSQ4G);
            this.groupBox3.Controls.Add(this.getQCSQ);
            this.groupBox3.Controls.Add(this.QCSQContent);
            this.groupBox3.Controls.Add(this.QCSQLabel);
            this.groupBox3.Controls.Add(this.getCCID);
            this.groupBox3.Controls.Add(this.CCIDContent);
            this.groupBox3.Controls.Add(this.CCIDLabel);
            this.groupBox3.Location = new System.Drawing.Point(13, 335);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(296, 238);
            this.groupBox3.TabIndex = 52;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "蜂窝网络相关";
            // 
            // label107
            // 
            this.label107.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label107.ForeColor = System.Drawing.Color.Firebrick;
            this.label107.Location = new System.Drawing.Point(10, 176);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(285, 53);
            this.label107.TabIndex = 50;
            this.label107.Text = "注：超级串口启动后,485可以直接和模组通信,例如:向485发送\"AT\\r\\n\",则会收到回复\"OK\"  \r\n\r\n此功能主要应用于模块调试以及定位问题\r\n";
            // 
            // button6
            // 
            this.button6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button6.BackColor = System.Drawing.SystemColors.HotTrack;
            this.button6.FlatAppearance.BorderSize = 0;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.ForeColor = System.Drawing.SystemColors.Control;
            this.button6.Location = new System.Drawing.Point(74, 136);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(153, 22);
            this.button6.TabIndex = 59;
            this.button6.Text = "打开";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click_2);
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(11, 141);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(53, 12);
            this.label106.TabIndex = 57;
            this.label106.Text = "超级串口";
            // 
            // QCSQ2G
            // 
            this.QCSQ2G.BackgroundImage = picture.g2_0;
            this.QCSQ2G.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.QCSQ2G.Location = new System.Drawing.Point(178, 90);
            this.QCSQ2G.Name = "QCSQ2G";
            this.QCSQ2G.Size = new System.Drawing.Size(50, 30);
            this.QCSQ2G.TabIndex = 54;
            this.QCSQ2G.TabStop = false;
            // 
            // QCSQ3G
            // 
            this.QCSQ3G.BackgroundImage = picture.g3_0;
            this.QCSQ3G.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.QCSQ3G.Location = new System.Drawing.Point(126, 90);
            this.QCSQ3G.Name = "QCSQ3G";
            this.QCSQ3G.Size = new System.Drawing.Size(50, 30);
            this.QCSQ3G.TabIndex = 53;
            this.QCSQ3G.TabStop = false;
            // 
            // QCSQ4G
            // 
            this.QCSQ4G.BackgroundImage = picture.g4_0;
            this.QCSQ4G.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.QCSQ4G.Location = new System.Drawing.Point(74, 90);
            this.QCSQ4G.Name = "QCSQ4G";
            this.QCSQ4G.Size = new System.Drawing.Size(50, 30);
            this.QCSQ4G.TabIndex = 50;
            this.QCSQ4G.TabStop = false;
            // 
            // getQCSQ
            // 
            this.getQCSQ.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.getQCSQ.BackgroundImage = picture.getInfo;
            this.getQCSQ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.getQCSQ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.getQCSQ.FlatAppearance.BorderSize = 0;
            this.getQCSQ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.getQCSQ.ForeColor = System.Drawing.SystemColors.Control;
            this.getQCSQ.Location = new System.Drawing.Point(244, 58);
            this.getQCSQ.Name = "getQCSQ";
            this.getQCSQ.Size = new System.Drawing.Size(22, 22);
            this.getQCSQ.TabIndex = 52;
            this.getQCSQ.Text = "读取";
            this.getQCSQ.UseVisualStyleBackColor = false;
            this.getQCSQ.Click += new System.EventHandler(this.getQCSQ_Click);
            // 
            // QCSQContent
            // 
            this.QCSQContent.Location = new System.Drawing.Point(73, 59);
            this.QCSQContent.Name = "QCSQContent";
            this.QCSQContent.ReadOnly = true;
            this.QCSQContent.Size = new System.Drawing.Size(154, 21);
            this.QCSQContent.TabIndex = 51;
            this.QCSQContent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // QCSQLabel
            // 
            this.QCSQLabel.AutoSize = true;
            this.QCSQLabel.Location = new System.Drawing.Point(11, 63);
            this.QCSQLabel.Name = "QCSQLabel";
            this.QCSQLabel.Size = new System.Drawing.Size(53, 12);
            this.QCSQLabel.TabIndex = 50;
            this.QCSQLabel.Text = "信号质量";
            // 
            // getCCID
            // 
            this.getCCID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.getCCID.BackgroundImage = picture.getInfo;
            this.getCCID.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.getCCID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.getCCID.FlatAppearance.BorderSize = 0;
            this.getCCID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.getCCID.ForeColor = System.Drawing.SystemColors.Control;
            this.getCCID.Location = new System.Drawing.Point(244, 23);
            this.getCCID.Name = "getCCID";
            this.getCCID.Size = new System.Drawing.Size(22, 22);
            this.getCCID.TabIndex = 49;
            this.getCCID.Text = "读取";
            this.getCCID.UseVisualStyleBackColor = false;
            this.getCCID.Click += new System.EventHandler(this.getCCID_Click);
            // 
            // CCIDContent
            // 
            this.CCIDContent.Location = new System.Drawing.Point(74, 24);
            this.CCIDContent.Name = "CCIDContent";
            this.CCIDContent.ReadOnly = true;
            this.CCIDContent.Size = new System.Drawing.Size(153, 21);
            this.CCIDContent.TabIndex = 48;
            this.CCIDContent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CCIDLabel
            // 
            this.CCIDLabel.AutoSize = true;
            this.CCIDLabel.Location = new System.Drawing.Point(15, 28);
            this.CCIDLabel.Name = "CCIDLabel";
            this.CCIDLabel.Size = new System.Drawing.Size(47, 12);
            this.CCIDLabel.TabIndex = 47;
            this.CCIDLabel.Text = "SIM卡号";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.confirmButton);
            this.groupBox5.Controls.Add(this.enInput);
            this.groupBox5.Controls.Add(this.labelUser);
            this.groupBox5.Controls.Add(this.PasswordContent);
            this.groupBox5.Controls.Add(this.labelPassword);
            this.groupBox5.Controls.Add(this.UserContent);
            this.groupBox5.Location = new System.Drawing.Point(13, 1111);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(790, 43);
            this.groupBox5.TabIndex = 51;
            this.groupBox5.TabStop = false;
            // 
            // confirmButton
            // 
            this.confirmButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.confirmButton.BackColor = System.Drawing.SystemColors.HotTrack;
            this.confirmButton.FlatAppearance.BorderSize = 0;
            this.confirmButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.confirmButton.ForeColor = System.Drawing.SystemColors.Control;
            this.confirmButton.Location = new System.Drawing.Point(704, 15);
            this.confirmButton.Name = "confirmButton";
            this.confirmButton.Size = new System.Drawing.Size(72, 22);
            this.confirmButton.TabIndex = 50;
            this.confirmButton.Text = "确认";
            this.confirmButton.UseVisualStyleBackColor = false;
            this.confirmButton.Click += new System.EventHandler(this.confirmButton_Click);
            // 
            // enInput
            // 
            this.enInput.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.enInput.Cursor = System.Windows.Forms.Cursors.Hand;
            this.enInput.FlatAppearance.BorderSize = 0;
            this.enInput.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.enInput.ForeColor = System.Drawing.SystemColors.Control;
            this.enInput.Location = new System.Drawing.Point(6, 15);
            this.enInput.Name = "enInput";
            this.enInput.Size = new System.Drawing.Size(22, 22);
            this.enInput.TabIndex = 46;
            this.enInput.UseVisualStyleBackColor = false;
            this.enInput.Click += new System.EventHandler(this.button6_Click_1);
            // 
            // labelUser
            // 
            this.labelUser.AutoSize = true;
            this.labelUser.Location = new System.Drawing.Point(334, 20);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(41, 12);
            this.labelUser.TabIndex = 48;
            this.labelUser.Text = "用户名";
            // 
            // PasswordContent
            // 
            this.PasswordContent.Location = new System.Drawing.Point(552, 16);
            this.PasswordContent.Name = "PasswordContent";
            this.PasswordContent.PasswordChar = '*';
            this.PasswordContent.Size = new System.Drawing.Size(132, 21);
            this.PasswordContent.TabIndex = 46;
            this.PasswordContent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(520, 20);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(29, 12);
            this.labelPassword.TabIndex = 49;
            this.labelPassword.Text = "密码";
            // 
            // UserContent
            // 
            this.UserContent.Location = new System.Drawing.Point(378, 16);
            this.UserContent.Name = "UserContent";
            this.UserContent.Size = new System.Drawing.Size(132, 21);
            this.UserContent.TabIndex = 47;
            this.UserContent.Text = "FentaTor";
            this.UserContent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.setGPS);
            this.groupBox4.Controls.Add(this.getGPS);
            this.groupBox4.Controls.Add(this.enableGPS);
            this.groupBox4.Controls.Add(this.button11);
            this.groupBox4.Controls.Add(this.wsg84Info);
            this.groupBox4.Controls.Add(this.webBrowser1);
            this.groupBox4.Controls.Add(this.latitude);
            this.groupBox4.Controls.Add(this.label95);
            this.groupBox4.Controls.Add(this.Longitude);
            this.groupBox4.Controls.Add(this.LongitudeLabel);
            this.groupBox4.Location = new System.Drawing.Point(13, 589);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(790, 516);
            this.groupBox4.TabIndex = 48;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "经纬度";
            // 
            // enableGPS
            // 
            this.enableGPS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.enableGPS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.enableGPS.FormattingEnabled = true;
            this.enableGPS.Items.AddRange(new object[] {
            "关闭GPS",
            "启用GPS"});
            this.enableGPS.Location = new System.Drawing.Point(13, 448);
            this.enableGPS.Name = "enableGPS";
            this.enableGPS.Size = new System.Drawing.Size(88, 20);
            this.enableGPS.TabIndex = 66;
            // 
            // button11
            // 
            this.button11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button11.BackColor = System.Drawing.SystemColors.HotTrack;
            this.button11.FlatAppearance.BorderSize = 0;
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button11.ForeColor = System.Drawing.SystemColors.Control;
            this.button11.Location = new System.Drawing.Point(486, 481);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(63, 22);
            this.button11.TabIndex = 47;
            this.button11.Text = "百度坐标";
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Click += new System.EventHandler(this.button11_Click_1);
            // 
            // wsg84Info
            // 
            this.wsg84Info.Location = new System.Drawing.Point(114, 448);
            this.wsg84Info.Name = "wsg84Info";
            this.wsg84Info.ReadOnly = true;
            this.wsg84Info.Size = new System.Drawing.Size(356, 21);
            this.wsg84Info.TabIndex = 46;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Top;
            this.webBrowser1.Location = new System.Drawing.Point(3, 17);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(784, 422);
            this.webBrowser1.TabIndex = 1;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // latitude
            // 
            this.latitude.Location = new System.Drawing.Point(280, 481);
            this.latitude.Name = "latitude";
            this.latitude.Size = new System.Drawing.Size(190, 21);
            this.latitude.TabIndex = 3;
            this.latitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(248, 485);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(29, 12);
            this.label95.TabIndex = 7;
            this.label95.Text = "纬度";
            // 
            // Longitude
            // 
            this.Longitude.Location = new System.Drawing.Point(44, 481);
            this.Longitude.Name = "Longitude";
            this.Longitude.Size = new System.Drawing.Size(190, 21);
            this.Longitude.TabIndex = 4;
            this.Longitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LongitudeLabel
            // 
            this.LongitudeLabel.AutoSize = true;
            this.LongitudeLabel.Location = new System.Drawing.Point(14, 485);
            this.LongitudeLabel.Name = "LongitudeLabel";
            this.LongitudeLabel.Size = new System.Drawing.Size(29, 12);
            this.LongitudeLabel.TabIndex = 6;
            this.LongitudeLabel.Text = "经度";
            // 
            // getIDFromCloud
            // 
            this.getIDFromCloud.Controls.Add(this.writeDEVID);
            this.getIDFromCloud.Controls.Add(this.getDEVID);
            this.getIDFromCloud.Controls.Add(this.getCPUID);
            this.getIDFromCloud.Controls.Add(this.SuperDevID);
            this.getIDFromCloud.Controls.Add(this.SuperCPUID);
            this.getIDFromCloud.Controls.Add(this.label103);
            this.getIDFromCloud.Controls.Add(this.label105);
            this.getIDFromCloud.Location = new System.Drawing.Point(14, 1160);
            this.getIDFromCloud.Name = "getIDFromCloud";
            this.getIDFromCloud.Size = new System.Drawing.Size(790, 105);
            this.getIDFromCloud.TabIndex = 47;
            this.getIDFromCloud.TabStop = false;
            this.getIDFromCloud.Text = "ID设置-内部人员操作";
            // 
            // writeDEVID
            // 
            this.writeDEVID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.writeDEVID.BackColor = System.Drawing.SystemColors.HotTrack;
            this.writeDEVID.FlatAppearance.BorderSize = 0;
            this.writeDEVID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.writeDEVID.ForeColor = System.Drawing.SystemColors.Control;
            this.writeDEVID.Location = new System.Drawing.Point(361, 65);
            this.writeDEVID.Name = "writeDEVID";
            this.writeDEVID.Size = new System.Drawing.Size(72, 22);
            this.writeDEVID.TabIndex = 50;
            this.writeDEVID.Text = "写入";
            this.writeDEVID.UseVisualStyleBackColor = false;
            this.writeDEVID.Click += new System.EventHandler(this.writeDEVID_Click);
            // 
            // getDEVID
            // 
            this.getDEVID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.getDEVID.BackColor = System.Drawing.SystemColors.HotTrack;
            this.getDEVID.FlatAppearance.BorderSize = 0;
            this.getDEVID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.getDEVID.ForeColor = System.Drawing.SystemColors.Control;
            this.getDEVID.Location = new System.Drawing.Point(276, 65);
            this.getDEVID.Name = "getDEVID";
            this.getDEVID.Size = new System.Drawing.Size(72, 22);
            this.getDEVID.TabIndex = 49;
            this.getDEVID.Text = "获取";
            this.getDEVID.UseVisualStyleBackColor = false;
            this.getDEVID.Click += new System.EventHandler(this.getDEVID_Click);
            // 
            // getCPUID
            // 
            this.getCPUID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.getCPUID.BackColor = System.Drawing.SystemColors.HotTrack;
            this.getCPUID.FlatAppearance.BorderSize = 0;
            this.getCPUID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.getCPUID.ForeColor = System.Drawing.SystemColors.Control;
            this.getCPUID.Location = new System.Drawing.Point(276, 32);
            this.getCPUID.Name = "getCPUID";
            this.getCPUID.Size = new System.Drawing.Size(72, 22);
            this.getCPUID.TabIndex = 46;
            this.getCPUID.Text = "读取";
            this.getCPUID.UseVisualStyleBackColor = false;
            this.getCPUID.Click += new System.EventHandler(this.getCPUID_Click);
            // 
            // SuperDevID
            // 
            this.SuperDevID.Location = new System.Drawing.Point(83, 66);
            this.SuperDevID.Name = "SuperDevID";
            this.SuperDevID.Size = new System.Drawing.Size(181, 21);
            this.SuperDevID.TabIndex = 11;
            this.SuperDevID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // SuperCPUID
            // 
            this.SuperCPUID.Location = new System.Drawing.Point(83, 31);
            this.SuperCPUID.Name = "SuperCPUID";
            this.SuperCPUID.ReadOnly = true;
            this.SuperCPUID.Size = new System.Drawing.Size(181, 21);
            this.SuperCPUID.TabIndex = 9;
            this.SuperCPUID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(24, 69);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(35, 12);
            this.label103.TabIndex = 8;
            this.label103.Text = "DEVID";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(24, 37);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(35, 12);
            this.label105.TabIndex = 6;
            this.label105.Text = "CPUID";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.updateFromRemoteButton);
            this.groupBox2.Controls.Add(this.label102);
            this.groupBox2.Controls.Add(this.updateFromLocalButton);
            this.groupBox2.Controls.Add(this.reStart);
            this.groupBox2.Controls.Add(this.label101);
            this.groupBox2.Controls.Add(this.progressBar);
            this.groupBox2.Controls.Add(this.reSet);
            this.groupBox2.Controls.Add(this.openBinFile);
            this.groupBox2.Controls.Add(this.binFile);
            this.groupBox2.Controls.Add(this.label100);
            this.groupBox2.Controls.Add(this.label99);
            this.groupBox2.Controls.Add(this.pictureBox11);
            this.groupBox2.Location = new System.Drawing.Point(316, 18);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(487, 161);
            this.groupBox2.TabIndex = 46;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "固件升级";
            // 
            // updateFromRemoteButton
            // 
            this.updateFromRemoteButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.updateFromRemoteButton.BackColor = System.Drawing.SystemColors.HotTrack;
            this.updateFromRemoteButton.FlatAppearance.BorderSize = 0;
            this.updateFromRemoteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.updateFromRemoteButton.ForeColor = System.Drawing.SystemColors.Control;
            this.updateFromRemoteButton.Location = new System.Drawing.Point(188, 103);
            this.updateFromRemoteButton.Name = "updateFromRemoteButton";
            this.updateFromRemoteButton.Size = new System.Drawing.Size(72, 22);
            this.updateFromRemoteButton.TabIndex = 50;
            this.updateFromRemoteButton.Text = "远程升级";
            this.updateFromRemoteButton.UseVisualStyleBackColor = false;
            this.updateFromRemoteButton.Click += new System.EventHandler(this.updateFromRemoteButton_Click);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.ForeColor = System.Drawing.Color.Firebrick;
            this.label102.Location = new System.Drawing.Point(12, 137);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(137, 12);
            this.label102.TabIndex = 49;
            this.label102.Text = "注：请务必使用官方固件";
            // 
            // updateFromLocalButton
            // 
            this.updateFromLocalButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.updateFromLocalButton.BackColor = System.Drawing.SystemColors.HotTrack;
            this.updateFromLocalButton.FlatAppearance.BorderSize = 0;
            this.updateFromLocalButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.updateFromLocalButton.ForeColor = System.Drawing.SystemColors.Control;
            this.updateFromLocalButton.Location = new System.Drawing.Point(272, 103);
            this.updateFromLocalButton.Name = "updateFromLocalButton";
            this.updateFromLocalButton.Size = new System.Drawing.Size(72, 22);
            this.updateFromLocalButton.TabIndex = 46;
            this.updateFromLocalButton.Text = "本地升级";
            this.updateFromLocalButton.UseVisualStyleBackColor = false;
            this.updateFromLocalButton.Click += new System.EventHandler(this.updateButton_Click);
            // 
            // reStart
            // 
            this.reStart.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.reStart.BackColor = System.Drawing.SystemColors.HotTrack;
            this.reStart.FlatAppearance.BorderSize = 0;
            this.reStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reStart.ForeColor = System.Drawing.SystemColors.Control;
            this.reStart.Location = new System.Drawing.Point(11, 103);
            this.reStart.Name = "reStart";
            this.reStart.Size = new System.Drawing.Size(72, 22);
            this.reStart.TabIndex = 44;
            this.reStart.Text = "重启";
            this.reStart.UseVisualStyleBackColor = false;
            this.reStart.Click += new System.EventHandler(this.reStart_Click);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(12, 69);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(53, 12);
            this.label101.TabIndex = 48;
            this.label101.Text = "升级进度";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(79, 64);
            this.progressBar.Maximum = 1000;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(266, 21);
            this.progressBar.TabIndex = 47;
            // 
            // reSet
            // 
            this.reSet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.reSet.BackColor = System.Drawing.Color.Chocolate;
            this.reSet.FlatAppearance.BorderSize = 0;
            this.reSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reSet.ForeColor = System.Drawing.SystemColors.Control;
            this.reSet.Location = new System.Drawing.Point(98, 103);
            this.reSet.Name = "reSet";
            this.reSet.Size = new System.Drawing.Size(72, 22);
            this.reSet.TabIndex = 38;
            this.reSet.Text = "复位";
            this.reSet.UseVisualStyleBackColor = false;
            this.reSet.Click += new System.EventHandler(this.reSet_Click);
            // 
            // openBinFile
            // 
            this.openBinFile.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.openBinFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.openBinFile.Location = new System.Drawing.Point(317, 27);
            this.openBinFile.Name = "openBinFile";
            this.openBinFile.Size = new System.Drawing.Size(28, 22);
            this.openBinFile.TabIndex = 46;
            this.openBinFile.Text = "...";
            this.openBinFile.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.openBinFile.UseVisualStyleBackColor = false;
            this.openBinFile.Click += new System.EventHandler(this.openBinFile_Click);
            // 
            // binFile
            // 
            this.binFile.Location = new System.Drawing.Point(78, 28);
            this.binFile.Name = "binFile";
            this.binFile.ReadOnly = true;
            this.binFile.Size = new System.Drawing.Size(233, 21);
            this.binFile.TabIndex = 46;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(12, 32);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(53, 12);
            this.label100.TabIndex = 46;
            this.label100.Text = "固件路径";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(368, 137);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(101, 12);
            this.label99.TabIndex = 46;
            this.label99.Text = "关注获取最新固件";
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackgroundImage = picture.wechart;
            this.pictureBox11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox11.Location = new System.Drawing.Point(368, 25);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(100, 100);
            this.pictureBox11.TabIndex = 0;
            this.pictureBox11.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.saveUpdateMode);
            this.groupBox1.Controls.Add(this.updateCombobox);
            this.groupBox1.Controls.Add(this.label104);
            this.groupBox1.Controls.Add(this.savePassword);
            this.groupBox1.Controls.Add(this.getID);
            this.groupBox1.Controls.Add(this.VERContent);
            this.groupBox1.Controls.Add(this.SNContent);
            this.groupBox1.Controls.Add(this.IDContent);
            this.groupBox1.Controls.Add(this.label98);
            this.groupBox1.Controls.Add(this.label97);
            this.groupBox1.Controls.Add(this.label96);
            this.groupBox1.Location = new System.Drawing.Point(13, 18);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(297, 161);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "设备信息";
            // 
            // updateCombobox
            // 
            this.updateCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.updateCombobox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.updateCombobox.FormattingEnabled = true;
            this.updateCombobox.Items.AddRange(new object[] {
            "4GLTE  MODBUS-RTU",
            "4GLTE  MODBUS-TCP",
            "RS485  MODBUS-RTU",
            "RS485  MODBUS-TCP",
            "BOTH   MODBUS-RTU",
            "BOTH   MODBUS-TCP"});
            this.updateCombobox.Location = new System.Drawing.Point(74, 122);
            this.updateCombobox.Name = "updateCombobox";
            this.updateCombobox.Size = new System.Drawing.Size(153, 20);
            this.updateCombobox.TabIndex = 63;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(14, 124);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(53, 12);
            this.label104.TabIndex = 62;
            this.label104.Text = "上报模式";
            // 
            // VERContent
            // 
            this.VERContent.Location = new System.Drawing.Point(74, 89);
            this.VERContent.Name = "VERContent";
            this.VERContent.ReadOnly = true;
            this.VERContent.Size = new System.Drawing.Size(153, 21);
            this.VERContent.TabIndex = 5;
            this.VERContent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // SNContent
            // 
            this.SNContent.Location = new System.Drawing.Point(74, 58);
            this.SNContent.Name = "SNContent";
            this.SNContent.Size = new System.Drawing.Size(153, 21);
            this.SNContent.TabIndex = 4;
            this.SNContent.Text = "123456";
            this.SNContent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IDContent
            // 
            this.IDContent.Location = new System.Drawing.Point(74, 26);
            this.IDContent.Name = "IDContent";
            this.IDContent.ReadOnly = true;
            this.IDContent.Size = new System.Drawing.Size(153, 21);
            this.IDContent.TabIndex = 3;
            this.IDContent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(14, 91);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(47, 12);
            this.label98.TabIndex = 2;
            this.label98.Text = "VERSION";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(24, 62);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(29, 12);
        }
    }
}

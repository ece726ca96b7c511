/*
 * Lays out an eight-row grid of logic rules (condition, input, output, action, threshold, enable),
 * plus cloud-credential and linear-conversion groups, and hooks their event handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace FentaTor
{
    public partial class MainFormX921 : Form
    {
        /// <summary>
        /// Only sets properties and nests controls, so every field must already hold an instance
        /// when this runs.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.label97.TabIndex = 1;
            this.label97.Text = "密码";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(20, 33);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(35, 12);
            this.label96.TabIndex = 0;
            this.label96.Text = "DEVID";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel3.ColumnCount = 7;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.logicNumber8, 5, 8);
            this.tableLayoutPanel3.Controls.Add(this.logicNumber1, 5, 1);
            this.tableLayoutPanel3.Controls.Add(this.logicCmd8, 4, 8);
            this.tableLayoutPanel3.Controls.Add(this.logicCdt1, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label78, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.label77, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.label76, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.logicEnable1, 6, 1);
            this.tableLayoutPanel3.Controls.Add(this.label75, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.label74, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label66, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label65, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label67, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.label68, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.label69, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.label70, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.label71, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.label72, 0, 7);
            this.tableLayoutPanel3.Controls.Add(this.label73, 0, 8);
            this.tableLayoutPanel3.Controls.Add(this.logicEnable2, 6, 2);
            this.tableLayoutPanel3.Controls.Add(this.logicEnable3, 6, 3);
            this.tableLayoutPanel3.Controls.Add(this.logicEnable4, 6, 4);
            this.tableLayoutPanel3.Controls.Add(this.logicEnable5, 6, 5);
            this.tableLayoutPanel3.Controls.Add(this.logicEnable6, 6, 6);
            this.tableLayoutPanel3.Controls.Add(this.logicEnable7, 6, 7);
            this.tableLayoutPanel3.Controls.Add(this.logicEnable8, 6, 8);
            this.tableLayoutPanel3.Controls.Add(this.logicCdt2, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.logicCdt3, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.logicCdt4, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.logicCdt5, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.logicCdt6, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.logicCdt7, 1, 7);
            this.tableLayoutPanel3.Controls.Add(this.logicCdt8, 1, 8);
            this.tableLayoutPanel3.Controls.Add(this.logicInput1, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.logicInput2, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.logicInput3, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.logicInput4, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this.logicInput5, 2, 5);
            this.tableLayoutPanel3.Controls.Add(this.logicInput6, 2, 6);
            this.tableLayoutPanel3.Controls.Add(this.logicInput7, 2, 7);
            this.tableLayoutPanel3.Controls.Add(this.logicInput8, 2, 8);
            this.tableLayoutPanel3.Controls.Add(this.logicOutput1, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.logicOutput2, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.logicOutput3, 3, 3);
            this.tableLayoutPanel3.Controls.Add(this.logicOutput5, 3, 5);
            this.tableLayoutPanel3.Controls.Add(this.logicOutput6, 3, 6);
            this.tableLayoutPanel3.Controls.Add(this.logicOutput7, 3, 7);
            this.tableLayoutPanel3.Controls.Add(this.logicOutput8, 3, 8);
            this.tableLayoutPanel3.Controls.Add(this.logicOutput4, 3, 4);
            this.tableLayoutPanel3.Controls.Add(this.logicCmd1, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.logicCmd2, 4, 2);
            this.tableLayoutPanel3.Controls.Add(this.logicCmd3, 4, 3);
            this.tableLayoutPanel3.Controls.Add(this.logicCmd4, 4, 4);
            this.tableLayoutPanel3.Controls.Add(this.logicCmd5, 4, 5);
            this.tableLayoutPanel3.Controls.Add(this.logicCmd6, 4, 6);
            this.tableLayoutPanel3.Controls.Add(this.logicCmd7, 4, 7);
            this.tableLayoutPanel3.Controls.Add(this.logicNumber2, 5, 2);
            this.tableLayoutPanel3.Controls.Add(this.logicNumber3, 5, 3);
            this.tableLayoutPanel3.Controls.Add(this.logicNumber4, 5, 4);
            this.tableLayoutPanel3.Controls.Add(this.logicNumber5, 5, 5);
            this.tableLayoutPanel3.Controls.Add(this.logicNumber6, 5, 6);
            this.tableLayoutPanel3.Controls.Add(this.logicNumber7, 5, 7);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(5, 47);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 9;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(806, 267);
            this.tableLayoutPanel3.TabIndex = 44;
            // 
            // logicNumber8
            // 
            this.logicNumber8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicNumber8.Location = new System.Drawing.Point(610, 239);
            this.logicNumber8.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.logicNumber8.Name = "logicNumber8";
            this.logicNumber8.Size = new System.Drawing.Size(73, 21);
            this.logicNumber8.TabIndex = 135;
            this.logicNumber8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.logicNumber8.Value = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            // 
            // logicNumber1
            // 
            this.logicNumber1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicNumber1.Location = new System.Drawing.Point(610, 34);
            this.logicNumber1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.logicNumber1.Name = "logicNumber1";
            this.logicNumber1.Size = new System.Drawing.Size(73, 21);
            this.logicNumber1.TabIndex = 76;
            this.logicNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.logicNumber1.Value = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            // 
            // logicCmd8
            // 
            this.logicCmd8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicCmd8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicCmd8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicCmd8.FormattingEnabled = true;
            this.logicCmd8.Items.AddRange(new object[] {
            "断开",
            "闭合",
            "翻转"});
            this.logicCmd8.Location = new System.Drawing.Point(494, 239);
            this.logicCmd8.Name = "logicCmd8";
            this.logicCmd8.Size = new System.Drawing.Size(81, 20);
            this.logicCmd8.TabIndex = 128;
            // 
            // logicCdt1
            // 
            this.logicCdt1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicCdt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicCdt1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicCdt1.FormattingEnabled = true;
            this.logicCdt1.Items.AddRange(new object[] {
            "DO正向跟随DI",
            "DO反向跟随DI",
            "大于等于阈值",
            "小于等于阈值",
            "按键"});
            this.logicCdt1.Location = new System.Drawing.Point(63, 34);
            this.logicCdt1.Name = "logicCdt1";
            this.logicCdt1.Size = new System.Drawing.Size(181, 20);
            this.logicCdt1.TabIndex = 70;
            this.logicCdt1.SelectedIndexChanged += new System.EventHandler(this.logicCdt1_SelectedIndexChanged);
            // 
            // label78
            // 
            this.label78.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("黑体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label78.Location = new System.Drawing.Point(600, 8);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(93, 14);
            this.label78.TabIndex = 82;
            this.label78.Text = "阈值(VALUE)";
            // 
            // label77
            // 
            this.label77.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("黑体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label77.Location = new System.Drawing.Point(496, 8);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(77, 14);
            this.label77.TabIndex = 81;
            this.label77.Text = "动作(CMD)";
            // 
            // label76
            // 
            this.label76.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("黑体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label76.Location = new System.Drawing.Point(384, 8);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(77, 14);
            this.label76.TabIndex = 80;
            this.label76.Text = "输出(OUT)";
            // 
            // logicEnable1
            // 
            this.logicEnable1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicEnable1.BackColor = System.Drawing.Color.Firebrick;
            this.logicEnable1.FlatAppearance.BorderSize = 0;
            this.logicEnable1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicEnable1.ForeColor = System.Drawing.SystemColors.Control;
            this.logicEnable1.Location = new System.Drawing.Point(718, 34);
            this.logicEnable1.Name = "logicEnable1";
            this.logicEnable1.Size = new System.Drawing.Size(72, 21);
            this.logicEnable1.TabIndex = 72;
            this.logicEnable1.Text = "禁用";
            this.logicEnable1.UseVisualStyleBackColor = false;
            this.logicEnable1.Click += new System.EventHandler(this.button5_Click);
            // 
            // label75
            // 
            this.label75.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("黑体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label75.Location = new System.Drawing.Point(276, 8);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(69, 14);
            this.label75.TabIndex = 79;
            this.label75.Text = "输入(IN)";
            // 
            // label74
            // 
            this.label74.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("黑体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label74.Location = new System.Drawing.Point(115, 8);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(77, 14);
            this.label74.TabIndex = 78;
            this.label74.Text = "条件(CDT)";
            // 
            // label66
            // 
            this.label66.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(21, 38);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(11, 12);
            this.label66.TabIndex = 70;
            this.label66.Text = "1";
            // 
            // label65
            // 
            this.label65.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("黑体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label65.Location = new System.Drawing.Point(8, 8);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(37, 14);
            this.label65.TabIndex = 70;
            this.label65.Text = "序号";
            // 
            // label67
            // 
            this.label67.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(21, 67);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(11, 12);
            this.label67.TabIndex = 71;
            this.label67.Text = "2";
            // 
            // label68
            // 
            this.label68.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(21, 96);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(11, 12);
            this.label68.TabIndex = 72;
            this.label68.Text = "3";
            // 
            // label69
            // 
            this.label69.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(21, 125);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(11, 12);
            this.label69.TabIndex = 73;
            this.label69.Text = "4";
            // 
            // label70
            // 
            this.label70.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(21, 154);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(11, 12);
            this.label70.TabIndex = 74;
            this.label70.Text = "5";
            // 
            // label71
            // 
            this.label71.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(21, 183);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(11, 12);
            this.label71.TabIndex = 75;
            this.label71.Text = "6";
            // 
            // label72
            // 
            this.label72.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(21, 212);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(11, 12);
            this.label72.TabIndex = 76;
            this.label72.Text = "7";
            // 
            // label73
            // 
            this.label73.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(21, 243);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(11, 12);
            this.label73.TabIndex = 77;
            this.label73.Text = "8";
            // 
            // logicEnable2
            // 
            this.logicEnable2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicEnable2.BackColor = System.Drawing.Color.Firebrick;
            this.logicEnable2.FlatAppearance.BorderSize = 0;
            this.logicEnable2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicEnable2.ForeColor = System.Drawing.SystemColors.Control;
            this.logicEnable2.Location = new System.Drawing.Point(718, 63);
            this.logicEnable2.Name = "logicEnable2";
            this.logicEnable2.Size = new System.Drawing.Size(72, 21);
            this.logicEnable2.TabIndex = 83;
            this.logicEnable2.Text = "禁用";
            this.logicEnable2.UseVisualStyleBackColor = false;
            this.logicEnable2.Click += new System.EventHandler(this.button6_Click);
            // 
            // logicEnable3
            // 
            this.logicEnable3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicEnable3.BackColor = System.Drawing.Color.Firebrick;
            this.logicEnable3.FlatAppearance.BorderSize = 0;
            this.logicEnable3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicEnable3.ForeColor = System.Drawing.SystemColors.Control;
            this.logicEnable3.Location = new System.Drawing.Point(718, 92);
            this.logicEnable3.Name = "logicEnable3";
            this.logicEnable3.Size = new System.Drawing.Size(72, 21);
            this.logicEnable3.TabIndex = 84;
            this.logicEnable3.Text = "禁用";
            this.logicEnable3.UseVisualStyleBackColor = false;
            this.logicEnable3.Click += new System.EventHandler(this.button7_Click);
            // 
            // logicEnable4
            // 
            this.logicEnable4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicEnable4.BackColor = System.Drawing.Color.Firebrick;
            this.logicEnable4.FlatAppearance.BorderSize = 0;
            this.logicEnable4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicEnable4.ForeColor = System.Drawing.SystemColors.Control;
            this.logicEnable4.Location = new System.Drawing.Point(718, 121);
            this.logicEnable4.Name = "logicEnable4";
            this.logicEnable4.Size = new System.Drawing.Size(72, 21);
            this.logicEnable4.TabIndex = 85;
            this.logicEnable4.Text = "禁用";
            this.logicEnable4.UseVisualStyleBackColor = false;
            this.logicEnable4.Click += new System.EventHandler(this.button8_Click);
            // 
            // logicEnable5
            // 
            this.logicEnable5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicEnable5.BackColor = System.Drawing.Color.Firebrick;
            this.logicEnable5.FlatAppearance.BorderSize = 0;
            this.logicEnable5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicEnable5.ForeColor = System.Drawing.SystemColors.Control;
            this.logicEnable5.Location = new System.Drawing.Point(718, 150);
            this.logicEnable5.Name = "logicEnable5";
            this.logicEnable5.Size = new System.Drawing.Size(72, 21);
            this.logicEnable5.TabIndex = 86;
            this.logicEnable5.Text = "禁用";
            this.logicEnable5.UseVisualStyleBackColor = false;
            this.logicEnable5.Click += new System.EventHandler(this.button9_Click);
            // 
            // logicEnable6
            // 
            this.logicEnable6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicEnable6.BackColor = System.Drawing.Color.Firebrick;
            this.logicEnable6.FlatAppearance.BorderSize = 0;
            this.logicEnable6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicEnable6.ForeColor = System.Drawing.SystemColors.Control;
            this.logicEnable6.Location = new System.Drawing.Point(718, 179);
            this.logicEnable6.Name = "logicEnable6";
            this.logicEnable6.Size = new System.Drawing.Size(72, 21);
            this.logicEnable6.TabIndex = 87;
            this.logicEnable6.Text = "禁用";
            this.logicEnable6.UseVisualStyleBackColor = false;
            this.logicEnable6.Click += new System.EventHandler(this.button10_Click);
            // 
            // logicEnable7
            // 
            this.logicEnable7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicEnable7.BackColor = System.Drawing.Color.Firebrick;
            this.logicEnable7.FlatAppearance.BorderSize = 0;
            this.logicEnable7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicEnable7.ForeColor = System.Drawing.SystemColors.Control;
            this.logicEnable7.Location = new System.Drawing.Point(718, 208);
            this.logicEnable7.Name = "logicEnable7";
            this.logicEnable7.Size = new System.Drawing.Size(72, 21);
            this.logicEnable7.TabIndex = 88;
            this.logicEnable7.Text = "禁用";
            this.logicEnable7.UseVisualStyleBackColor = false;
            this.logicEnable7.Click += new System.EventHandler(this.button11_Click);
            // 
            // logicEnable8
            // 
            this.logicEnable8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicEnable8.BackColor = System.Drawing.Color.Firebrick;
            this.logicEnable8.FlatAppearance.BorderSize = 0;
            this.logicEnable8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicEnable8.ForeColor = System.Drawing.SystemColors.Control;
            this.logicEnable8.Location = new System.Drawing.Point(718, 239);
            this.logicEnable8.Name = "logicEnable8";
            this.logicEnable8.Size = new System.Drawing.Size(72, 21);
            this.logicEnable8.TabIndex = 89;
            this.logicEnable8.Text = "禁用";
            this.logicEnable8.UseVisualStyleBackColor = false;
            this.logicEnable8.Click += new System.EventHandler(this.button12_Click);
            // 
            // logicCdt2
            // 
            this.logicCdt2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicCdt2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicCdt2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicCdt2.FormattingEnabled = true;
            this.logicCdt2.Items.AddRange(new object[] {
            "DO正向跟随DI",
            "DO反向跟随DI",
            "大于等于阈值",
            "小于等于阈值",
            "按键"});
            this.logicCdt2.Location = new System.Drawing.Point(63, 63);
            this.logicCdt2.Name = "logicCdt2";
            this.logicCdt2.Size = new System.Drawing.Size(181, 20);
            this.logicCdt2.TabIndex = 98;
            this.logicCdt2.SelectedIndexChanged += new System.EventHandler(this.logicCdt2_SelectedIndexChanged);
            // 
            // logicCdt3
            // 
            this.logicCdt3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicCdt3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicCdt3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicCdt3.FormattingEnabled = true;
            this.logicCdt3.Items.AddRange(new object[] {
            "DO正向跟随DI",
            "DO反向跟随DI",
            "大于等于阈值",
            "小于等于阈值",
            "按键"});
            this.logicCdt3.Location = new System.Drawing.Point(63, 92);
            this.logicCdt3.Name = "logicCdt3";
            this.logicCdt3.Size = new System.Drawing.Size(181, 20);
            this.logicCdt3.TabIndex = 99;
            this.logicCdt3.SelectedIndexChanged += new System.EventHandler(this.logicCdt3_SelectedIndexChanged);
            // 
            // logicCdt4
            // 
            this.logicCdt4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicCdt4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicCdt4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicCdt4.FormattingEnabled = true;
            this.logicCdt4.Items.AddRange(new object[] {
            "DO正向跟随DI",
            "DO反向跟随DI",
            "大于等于阈值",
            "小于等于阈值",
            "按键"});
            this.logicCdt4.Location = new System.Drawing.Point(63, 121);
            this.logicCdt4.Name = "logicCdt4";
            this.logicCdt4.Size = new System.Drawing.Size(181, 20);
            this.logicCdt4.TabIndex = 100;
            this.logicCdt4.SelectedIndexChanged += new System.EventHandler(this.logicCdt4_SelectedIndexChanged);
            // 
            // logicCdt5
            // 
            this.logicCdt5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicCdt5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicCdt5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicCdt5.FormattingEnabled = true;
            this.logicCdt5.Items.AddRange(new object[] {
            "DO正向跟随DI",
            "DO反向跟随DI",
            "大于等于阈值",
            "小于等于阈值",
            "按键"});
            this.logicCdt5.Location = new System.Drawing.Point(63, 150);
            this.logicCdt5.Name = "logicCdt5";
            this.logicCdt5.Size = new System.Drawing.Size(181, 20);
            this.logicCdt5.TabIndex = 101;
            this.logicCdt5.SelectedIndexChanged += new System.EventHandler(this.logicCdt5_SelectedIndexChanged);
            // 
            // logicCdt6
            // 
            this.logicCdt6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicCdt6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicCdt6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicCdt6.FormattingEnabled = true;
            this.logicCdt6.Items.AddRange(new object[] {
            "DO正向跟随DI",
            "DO反向跟随DI",
            "大于等于阈值",
            "小于等于阈值",
            "按键"});
            this.logicCdt6.Location = new System.Drawing.Point(63, 179);
            this.logicCdt6.Name = "logicCdt6";
            this.logicCdt6.Size = new System.Drawing.Size(181, 20);
            this.logicCdt6.TabIndex = 102;
            this.logicCdt6.SelectedIndexChanged += new System.EventHandler(this.logicCdt6_SelectedIndexChanged);
            // 
            // logicCdt7
            // 
            this.logicCdt7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicCdt7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicCdt7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicCdt7.FormattingEnabled = true;
            this.logicCdt7.Items.AddRange(new object[] {
            "DO正向跟随DI",
            "DO反向跟随DI",
            "大于等于阈值",
            "小于等于阈值",
            "按键"});
            this.logicCdt7.Location = new System.Drawing.Point(63, 208);
            this.logicCdt7.Name = "logicCdt7";
            this.logicCdt7.Size = new System.Drawing.Size(181, 20);
            this.logicCdt7.TabIndex = 103;
            this.logicCdt7.SelectedIndexChanged += new System.EventHandler(this.logicCdt7_SelectedIndexChanged);
            // 
            // logicCdt8
            // 
            this.logicCdt8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicCdt8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicCdt8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicCdt8.FormattingEnabled = true;
            this.logicCdt8.Items.AddRange(new object[] {
            "DO正向跟随DI",
            "DO反向跟随DI",
            "大于等于阈值",
            "小于等于阈值",
            "按键"});
            this.logicCdt8.Location = new System.Drawing.Point(63, 239);
            this.logicCdt8.Name = "logicCdt8";
            this.logicCdt8.Size = new System.Drawing.Size(181, 20);
            this.logicCdt8.TabIndex = 104;
            this.logicCdt8.SelectedIndexChanged += new System.EventHandler(this.logicCdt8_SelectedIndexChanged);
            // 
            // logicInput1
            // 
            this.logicInput1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicInput1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicInput1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicInput1.FormattingEnabled = true;
            this.logicInput1.Location = new System.Drawing.Point(270, 34);
            this.logicInput1.Name = "logicInput1";
            this.logicInput1.Size = new System.Drawing.Size(81, 20);
            this.logicInput1.TabIndex = 105;
            // 
            // logicInput2
            // 
            this.logicInput2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicInput2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicInput2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicInput2.FormattingEnabled = true;
            this.logicInput2.Location = new System.Drawing.Point(270, 63);
            this.logicInput2.Name = "logicInput2";
            this.logicInput2.Size = new System.Drawing.Size(81, 20);
            this.logicInput2.TabIndex = 106;
            // 
            // logicInput3
            // 
            this.logicInput3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicInput3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicInput3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicInput3.FormattingEnabled = true;
            this.logicInput3.Location = new System.Drawing.Point(270, 92);
            this.logicInput3.Name = "logicInput3";
            this.logicInput3.Size = new System.Drawing.Size(81, 20);
            this.logicInput3.TabIndex = 107;
            // 
            // logicInput4
            // 
            this.logicInput4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicInput4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicInput4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicInput4.FormattingEnabled = true;
            this.logicInput4.Location = new System.Drawing.Point(270, 121);
            this.logicInput4.Name = "logicInput4";
            this.logicInput4.Size = new System.Drawing.Size(81, 20);
            this.logicInput4.TabIndex = 108;
            // 
            // logicInput5
            // 
            this.logicInput5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicInput5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicInput5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicInput5.FormattingEnabled = true;
            this.logicInput5.Location = new System.Drawing.Point(270, 150);
            this.logicInput5.Name = "logicInput5";
            this.logicInput5.Size = new System.Drawing.Size(81, 20);
            this.logicInput5.TabIndex = 109;
            // 
            // logicInput6
            // 
            this.logicInput6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicInput6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicInput6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicInput6.FormattingEnabled = true;
            this.logicInput6.Location = new System.Drawing.Point(270, 179);
            this.logicInput6.Name = "logicInput6";
            this.logicInput6.Size = new System.Drawing.Size(81, 20);
            this.logicInput6.TabIndex = 110;
            // 
            // logicInput7
            // 
            this.logicInput7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicInput7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicInput7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicInput7.FormattingEnabled = true;
            this.logicInput7.Location = new System.Drawing.Point(270, 208);
            this.logicInput7.Name = "logicInput7";
            this.logicInput7.Size = new System.Drawing.Size(81, 20);
            this.logicInput7.TabIndex = 111;
            // 
            // logicInput8
            // 
            this.logicInput8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicInput8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicInput8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicInput8.FormattingEnabled = true;
            this.logicInput8.Location = new System.Drawing.Point(270, 239);
            this.logicInput8.Name = "logicInput8";
            this.logicInput8.Size = new System.Drawing.Size(81, 20);
            this.logicInput8.TabIndex = 112;
            // 
            // logicOutput1
            // 
            this.logicOutput1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicOutput1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicOutput1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicOutput1.FormattingEnabled = true;
            this.logicOutput1.Items.AddRange(new object[] {
            "DO1",
            "DO2",
            "DO3",
            "DO4"});
            this.logicOutput1.Location = new System.Drawing.Point(382, 34);
            this.logicOutput1.Name = "logicOutput1";
            this.logicOutput1.Size = new System.Drawing.Size(81, 20);
            this.logicOutput1.TabIndex = 113;
            // 
            // logicOutput2
            // 
            this.logicOutput2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicOutput2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicOutput2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicOutput2.FormattingEnabled = true;
            this.logicOutput2.Items.AddRange(new object[] {
            "DO1",
            "DO2",
            "DO3",
            "DO4"});
            this.logicOutput2.Location = new System.Drawing.Point(382, 63);
            this.logicOutput2.Name = "logicOutput2";
            this.logicOutput2.Size = new System.Drawing.Size(81, 20);
            this.logicOutput2.TabIndex = 114;
            // 
            // logicOutput3
            // 
            this.logicOutput3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicOutput3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicOutput3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicOutput3.FormattingEnabled = true;
            this.logicOutput3.Items.AddRange(new object[] {
            "DO1",
            "DO2",
            "DO3",
            "DO4"});
            this.logicOutput3.Location = new System.Drawing.Point(382, 92);
            this.logicOutput3.Name = "logicOutput3";
            this.logicOutput3.Size = new System.Drawing.Size(81, 20);
            this.logicOutput3.TabIndex = 115;
            // 
            // logicOutput5
            // 
            this.logicOutput5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicOutput5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicOutput5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicOutput5.FormattingEnabled = true;
            this.logicOutput5.Items.AddRange(new object[] {
            "DO1",
            "DO2",
            "DO3",
            "DO4"});
            this.logicOutput5.Location = new System.Drawing.Point(382, 150);
            this.logicOutput5.Name = "logicOutput5";
            this.logicOutput5.Size = new System.Drawing.Size(81, 20);
            this.logicOutput5.TabIndex = 117;
            // 
            // logicOutput6
            // 
            this.logicOutput6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicOutput6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicOutput6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicOutput6.FormattingEnabled = true;
            this.logicOutput6.Items.AddRange(new object[] {
            "DO1",
            "DO2",
            "DO3",
            "DO4"});
            this.logicOutput6.Location = new System.Drawing.Point(382, 179);
            this.logicOutput6.Name = "logicOutput6";
            this.logicOutput6.Size = new System.Drawing.Size(81, 20);
            this.logicOutput6.TabIndex = 118;
            // 
            // logicOutput7
            // 
            this.logicOutput7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicOutput7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicOutput7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicOutput7.FormattingEnabled = true;
            this.logicOutput7.Items.AddRange(new object[] {
            "DO1",
            "DO2",
            "DO3",
            "DO4"});
            this.logicOutput7.Location = new System.Drawing.Point(382, 208);
            this.logicOutput7.Name = "logicOutput7";
            this.logicOutput7.Size = new System.Drawing.Size(81, 20);
            this.logicOutput7.TabIndex = 119;
            // 
            // logicOutput8
            // 
            this.logicOutput8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicOutput8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicOutput8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicOutput8.FormattingEnabled = true;
            this.logicOutput8.Items.AddRange(new object[] {
            "DO1",
            "DO2",
            "DO3",
            "DO4"});
            this.logicOutput8.Location = new System.Drawing.Point(382, 239);
            this.logicOutput8.Name = "logicOutput8";
            this.logicOutput8.Size = new System.Drawing.Size(81, 20);
            this.logicOutput8.TabIndex = 120;
            // 
            // logicOutput4
            // 
            this.logicOutput4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicOutput4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicOutput4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicOutput4.FormattingEnabled = true;
            this.logicOutput4.Items.AddRange(new object[] {
            "DO1",
            "DO2",
            "DO3",
            "DO4"});
            this.logicOutput4.Location = new System.Drawing.Point(382, 121);
            this.logicOutput4.Name = "logicOutput4";
            this.logicOutput4.Size = new System.Drawing.Size(81, 20);
            this.logicOutput4.TabIndex = 116;
            // 
            // logicCmd1
            // 
            this.logicCmd1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicCmd1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicCmd1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicCmd1.FormattingEnabled = true;
            this.logicCmd1.Items.AddRange(new object[] {
            "断开",
            "闭合",
            "翻转"});
            this.logicCmd1.Location = new System.Drawing.Point(494, 34);
            this.logicCmd1.Name = "logicCmd1";
            this.logicCmd1.Size = new System.Drawing.Size(81, 20);
            this.logicCmd1.TabIndex = 121;
            // 
            // logicCmd2
            // 
            this.logicCmd2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicCmd2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicCmd2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicCmd2.FormattingEnabled = true;
            this.logicCmd2.Items.AddRange(new object[] {
            "断开",
            "闭合",
            "翻转"});
            this.logicCmd2.Location = new System.Drawing.Point(494, 63);
            this.logicCmd2.Name = "logicCmd2";
            this.logicCmd2.Size = new System.Drawing.Size(81, 20);
            this.logicCmd2.TabIndex = 122;
            // 
            // logicCmd3
            // 
            this.logicCmd3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicCmd3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicCmd3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicCmd3.FormattingEnabled = true;
            this.logicCmd3.Items.AddRange(new object[] {
            "断开",
            "闭合",
            "翻转"});
            this.logicCmd3.Location = new System.Drawing.Point(494, 92);
            this.logicCmd3.Name = "logicCmd3";
            this.logicCmd3.Size = new System.Drawing.Size(81, 20);
            this.logicCmd3.TabIndex = 123;
            // 
            // logicCmd4
            // 
            this.logicCmd4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicCmd4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicCmd4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicCmd4.FormattingEnabled = true;
            this.logicCmd4.Items.AddRange(new object[] {
            "断开",
            "闭合",
            "翻转"});
            this.logicCmd4.Location = new System.Drawing.Point(494, 121);
            this.logicCmd4.Name = "logicCmd4";
            this.logicCmd4.Size = new System.Drawing.Size(81, 20);
            this.logicCmd4.TabIndex = 124;
            // 
            // logicCmd5
            // 
            this.logicCmd5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicCmd5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicCmd5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicCmd5.FormattingEnabled = true;
            this.logicCmd5.Items.AddRange(new object[] {
            "断开",
            "闭合",
            "翻转"});
            this.logicCmd5.Location = new System.Drawing.Point(494, 150);
            this.logicCmd5.Name = "logicCmd5";
            this.logicCmd5.Size = new System.Drawing.Size(81, 20);
            this.logicCmd5.TabIndex = 125;
            // 
            // logicCmd6
            // 
            this.logicCmd6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicCmd6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicCmd6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicCmd6.FormattingEnabled = true;
            this.logicCmd6.Items.AddRange(new object[] {
            "断开",
            "闭合",
            "翻转"});
            this.logicCmd6.Location = new System.Drawing.Point(494, 179);
            this.logicCmd6.Name = "logicCmd6";
            this.logicCmd6.Size = new System.Drawing.Size(81, 20);
            this.logicCmd6.TabIndex = 126;
            // 
            // logicCmd7
            // 
            this.logicCmd7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicCmd7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logicCmd7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logicCmd7.FormattingEnabled = true;
            this.logicCmd7.Items.AddRange(new object[] {
            "断开",
            "闭合",
            "翻转"});
            this.logicCmd7.Location = new System.Drawing.Point(494, 208);
            this.logicCmd7.Name = "logicCmd7";
            this.logicCmd7.Size = new System.Drawing.Size(81, 20);
            this.logicCmd7.TabIndex = 127;
            // 
            // logicNumber2
            // 
            this.logicNumber2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicNumber2.Location = new System.Drawing.Point(610, 63);
            this.logicNumber2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.logicNumber2.Name = "logicNumber2";
            this.logicNumber2.Size = new System.Drawing.Size(73, 21);
            this.logicNumber2.TabIndex = 129;
            this.logicNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.logicNumber2.Value = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            // 
            // logicNumber3
            // 
            this.logicNumber3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicNumber3.Location = new System.Drawing.Point(610, 92);
            this.logicNumber3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.logicNumber3.Name = "logicNumber3";
            this.logicNumber3.Size = new System.Drawing.Size(73, 21);
            this.logicNumber3.TabIndex = 130;
            this.logicNumber3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.logicNumber3.Value = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            // 
            // logicNumber4
            // 
            this.logicNumber4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicNumber4.Location = new System.Drawing.Point(610, 121);
            this.logicNumber4.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.logicNumber4.Name = "logicNumber4";
            this.logicNumber4.Size = new System.Drawing.Size(73, 21);
            this.logicNumber4.TabIndex = 131;
            this.logicNumber4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.logicNumber4.Value = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            // 
            // logicNumber5
            // 
            this.logicNumber5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicNumber5.Location = new System.Drawing.Point(610, 150);
            this.logicNumber5.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.logicNumber5.Name = "logicNumber5";
            this.logicNumber5.Size = new System.Drawing.Size(73, 21);
            this.logicNumber5.TabIndex = 132;
            this.logicNumber5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.logicNumber5.Value = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            // 
            // logicNumber6
            // 
            this.logicNumber6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicNumber6.Location = new System.Drawing.Point(610, 179);
            this.logicNumber6.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.logicNumber6.Name = "logicNumber6";
            this.logicNumber6.Size = new System.Drawing.Size(73, 21);
            this.logicNumber6.TabIndex = 133;
            this.logicNumber6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.logicNumber6.Value = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            // 
            // logicNumber7
            // 
            this.logicNumber7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.logicNumber7.Location = new System.Drawing.Point(610, 208);
            this.logicNumber7.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.logicNumber7.Name = "logicNumber7";
            this.logicNumber7.Size = new System.Drawing.Size(73, 21);
            this.logicNumber7.TabIndex = 134;
            this.logicNumber7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.logicNumber7.Value = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            // 
            // getLogicCfg
            // 
            this.getLogicCfg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.getLogicCfg.BackColor = System.Drawing.SystemColors.HotTrack;
            this.getLogicCfg.FlatAppearance.BorderSize = 0;
            this.getLogicCfg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.getLogicCfg.ForeColor = System.Drawing.SystemColors.Control;
            this.getLogicCfg.Location = new System.Drawing.Point(588, 323);
            this.getLogicCfg.Name = "getLogicCfg";
            this.getLogicCfg.Size = new System.Drawing.Size(72, 22);
            this.getLogicCfg.TabIndex = 72;
            this.getLogicCfg.Text = "读取";
            this.getLogicCfg.UseVisualStyleBackColor = false;
            this.getLogicCfg.Click += new System.EventHandler(this.button13_Click);
            // 
            // saveLogicCfg
            // 
            this.saveLogicCfg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.saveLogicCfg.BackColor = System.Drawing.SystemColors.HotTrack;
            this.saveLogicCfg.FlatAppearance.BorderSize = 0;
            this.saveLogicCfg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveLogicCfg.ForeColor = System.Drawing.SystemColors.Control;
            this.saveLogicCfg.Location = new System.Drawing.Point(695, 323);
            this.saveLogicCfg.Name = "saveLogicCfg";
            this.saveLogicCfg.Size = new System.Drawing.Size(72, 22);
            this.saveLogicCfg.TabIndex = 73;
            this.saveLogicCfg.Text = "保存";
            this.saveLogicCfg.UseVisualStyleBackColor = false;
            this.saveLogicCfg.Click += new System.EventHandler(this.saveLogicCfg_Click);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackgroundImage = global::FentaTor.picture.title;
            this.pictureBox7.Location = new System.Drawing.Point(5, 11);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(129, 35);
            this.pictureBox7.TabIndex = 74;
            this.pictureBox7.TabStop = false;
            // 
            // label46
            // 
            this.label46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.label46.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label46.ForeColor = System.Drawing.SystemColors.Control;
            this.label46.Location = new System.Drawing.Point(22, 22);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(91, 14);
            this.label46.TabIndex = 75;
            this.label46.Text = "本地逻辑配置";
            // 
            // setPanelLogic
            // 
            this.setPanelLogic.AutoScroll = true;
            this.setPanelLogic.BackColor = System.Drawing.Color.Transparent;
            this.setPanelLogic.Controls.Add(this.label46);
            this.setPanelLogic.Controls.Add(this.pictureBox7);
            this.setPanelLogic.Controls.Add(this.saveLogicCfg);
            this.setPanelLogic.Controls.Add(this.getLogicCfg);
            this.setPanelLogic.Controls.Add(this.tableLayoutPanel3);
            this.setPanelLogic.Location = new System.Drawing.Point(13, 69);
            this.setPanelLogic.Name = "setPanelLogic";
            this.setPanelLogic.Size = new System.Drawing.Size(831, 581);
            this.setPanelLogic.TabIndex = 41;
            // 
            // button5
            // 
            this.button5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.button5.BackColor = System.Drawing.SystemColors.HotTrack;
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.ForeColor = System.Drawing.SystemColors.Control;
            this.button5.Location = new System.Drawing.Point(999, 631);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(61, 22);
            this.button5.TabIndex = 44;
            this.button5.Text = "换行发送";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // sendDataTypeHex
            // 
            this.sendDataTypeHex.AutoSize = true;
            this.sendDataTypeHex.BackColor = System.Drawing.Color.Transparent;
            this.sendDataTypeHex.Checked = true;
            this.sendDataTypeHex.Location = new System.Drawing.Point(8, 8);
            this.sendDataTypeHex.Name = "sendDataTypeHex";
            this.sendDataTypeHex.Size = new System.Drawing.Size(41, 16);
            this.sendDataTypeHex.TabIndex = 45;
            this.sendDataTypeHex.TabStop = true;
            this.sendDataTypeHex.Text = "HEX";
            this.sendDataTypeHex.UseVisualStyleBackColor = false;
            this.sendDataTypeHex.CheckedChanged += new System.EventHandler(this.sendDataTypeHex_CheckedChanged);
            // 
            // sendDataTypeAscii
            // 
            this.sendDataTypeAscii.AutoSize = true;
            this.sendDataTypeAscii.BackColor = System.Drawing.Color.Transparent;
            this.sendDataTypeAscii.Location = new System.Drawing.Point(51, 8);
            this.sendDataTypeAscii.Name = "sendDataTypeAscii";
            this.sendDataTypeAscii.Size = new System.Drawing.Size(53, 16);
            this.sendDataTypeAscii.TabIndex = 46;
            this.sendDataTypeAscii.Text = "ASCII";
            this.sendDataTypeAscii.UseVisualStyleBackColor = false;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.Transparent;
            this.panel15.Controls.Add(this.sendDataTypeHex);
            this.panel15.Controls.Add(this.sendDataTypeAscii);
            this.panel15.Location = new System.Drawing.Point(1087, 627);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(109, 32);
            this.panel15.TabIndex = 47;
            // 
            // setVIPButton
            // 
            this.setVIPButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.setVIPButton.BackColor = System.Drawing.Color.Transparent;
            this.setVIPButton.BackgroundImage = global::FentaTor.picture.button6NoChecked;
            this.setVIPButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.setVIPButton.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.setVIPButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.setVIPButton.FlatAppearance.BorderSize = 0;
            this.setVIPButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setVIPButton.Location = new System.Drawing.Point(422, -1);
            this.setVIPButton.Name = "setVIPButton";
            this.setVIPButton.Size = new System.Drawing.Size(100, 70);
            this.setVIPButton.TabIndex = 48;
            this.setVIPButton.UseVisualStyleBackColor = false;
            this.setVIPButton.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // SetpanelVIP
            // 
            this.SetpanelVIP.BackColor = System.Drawing.Color.Transparent;
            this.SetpanelVIP.Controls.Add(this.groupBox10);
            this.SetpanelVIP.Controls.Add(this.groupBox9);
            this.SetpanelVIP.Location = new System.Drawing.Point(13, 69);
            this.SetpanelVIP.Name = "SetpanelVIP";
            this.SetpanelVIP.Size = new System.Drawing.Size(831, 581);
            this.SetpanelVIP.TabIndex = 76;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.linkServerAli);
            this.groupBox10.Controls.Add(this.label149);
            this.groupBox10.Controls.Add(this.Region8);
            this.groupBox10.Controls.Add(this.Region7);
            this.groupBox10.Controls.Add(this.generate);
            this.groupBox10.Controls.Add(this.Region6);
            this.groupBox10.Controls.Add(this.Region5);
            this.groupBox10.Controls.Add(this.Region4);
            this.groupBox10.Controls.Add(this.Region3);
            this.groupBox10.Controls.Add(this.Region2);
            this.groupBox10.Controls.Add(this.Region1);
            this.groupBox10.Controls.Add(this.label148);
            this.groupBox10.Controls.Add(this.passwordAli);
            this.groupBox10.Controls.Add(this.userNameAli);
            this.groupBox10.Controls.Add(this.clientIDAli);
            this.groupBox10.Controls.Add(this.label141);
            this.groupBox10.Controls.Add(this.label144);
            this.groupBox10.Controls.Add(this.label146);
            this.groupBox10.Controls.Add(this.deviceSecret);
            this.groupBox10.Controls.Add(this.deviceName);
            this.groupBox10.Controls.Add(this.productKey);
            this.groupBox10.Controls.Add(this.label143);
            this.groupBox10.Controls.Add(this.label145);
            this.groupBox10.Controls.Add(this.label147);
            this.groupBox10.Location = new System.Drawing.Point(14, 14);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(395, 341);
            this.groupBox10.TabIndex = 79;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "阿里云IOT平台三要素生成";
            // 
            // linkServerAli
            // 
            this.linkServerAli.Location = new System.Drawing.Point(113, 308);
            this.linkServerAli.Name = "linkServerAli";
            this.linkServerAli.ReadOnly = true;
            this.linkServerAli.Size = new System.Drawing.Size(240, 21);
            this.linkServerAli.TabIndex = 96;
            this.linkServerAli.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(25, 314);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(53, 12);
            this.label149.TabIndex = 95;
            this.label149.Text = "连接域名";
            // 
            // Region8
            // 
            this.Region8.AutoSize = true;
            this.Region8.Location = new System.Drawing.Point(284, 157);
            this.Region8.Name = "Region8";
            this.Region8.Size = new System.Drawing.Size(54, 16);
            this.Region8.TabIndex = 94;
            this.Region8.Text = "西南1";
            this.Region8.UseVisualStyleBackColor = true;
            // 
            // Region7
            // 
            this.Region7.AutoSize = true;
            this.Region7.Location = new System.Drawing.Point(227, 157);
            this.Region7.Name = "Region7";
            this.Region7.Size = new System.Drawing.Size(54, 16);
            this.Region7.TabIndex = 93;
            this.Region7.Text = "华南1";
            this.Region7.UseVisualStyleBackColor = true;
            // 
            // generate
            // 
            this.generate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.generate.BackColor = System.Drawing.SystemColors.ControlDark;
            this.generate.FlatAppearance.BorderSize = 0;
            this.generate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.generate.ForeColor = System.Drawing.SystemColors.Control;
            this.generate.Location = new System.Drawing.Point(159, 187);
            this.generate.Name = "generate";
            this.generate.Size = new System.Drawing.Size(130, 22);
            this.generate.TabIndex = 77;
            this.generate.Text = "生成";
            this.generate.UseVisualStyleBackColor = false;
            this.generate.Click += new System.EventHandler(this.generate_Click);
            // 
            // Region6
            // 
            this.Region6.AutoSize = true;
            this.Region6.Location = new System.Drawing.Point(170, 157);
            this.Region6.Name = "Region6";
            this.Region6.Size = new System.Drawing.Size(54, 16);
            this.Region6.TabIndex = 92;
            this.Region6.Text = "华东2";
            this.Region6.UseVisualStyleBackColor = true;
            // 
            // Region5
            // 
            this.Region5.AutoSize = true;
            this.Region5.Location = new System.Drawing.Point(113, 157);
            this.Region5.Name = "Region5";
            this.Region5.Size = new System.Drawing.Size(54, 16);
            this.Region5.TabIndex = 91;
            this.Region5.Text = "华东1";
            this.Region5.UseVisualStyleBackColor = true;
            // 
            // Region4
            // 
            this.Region4.AutoSize = true;
            this.Region4.Location = new System.Drawing.Point(284, 132);
            this.Region4.Name = "Region4";
            this.Region4.Size = new System.Drawing.Size(54, 16);
            this.Region4.TabIndex = 90;
            this.Region4.Text = "华北5";
            this.Region4.UseVisualStyleBackColor = true;
            // 
            // Region3
            // 
            this.Region3.AutoSize = true;
            this.Region3.Location = new System.Drawing.Point(227, 132);
            this.Region3.Name = "Region3";
            this.Region3.Size = new System.Drawing.Size(54, 16);
            this.Region3.TabIndex = 89;
            this.Region3.Text = "华北3";
            this.Region3.UseVisualStyleBackColor = true;
            // 
            // Region2
            // 
            this.Region2.AutoSize = true;
            this.Region2.Location = new System.Drawing.Point(170, 132);
            this.Region2.Name = "Region2";
            this.Region2.Size = new System.Drawing.Size(54, 16);
            this.Region2.TabIndex = 88;
            this.Region2.Text = "华北2";
            this.Region2.UseVisualStyleBackColor = true;
            // 
            // Region1
            // 
            this.Region1.AutoSize = true;
            this.Region1.Location = new System.Drawing.Point(113, 132);
            this.Region1.Name = "Region1";
            this.Region1.Size = new System.Drawing.Size(54, 16);
            this.Region1.TabIndex = 87;
            this.Region1.Text = "华北1";
            this.Region1.UseVisualStyleBackColor = true;
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(23, 133);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(53, 12);
            this.label148.TabIndex = 86;
            this.label148.Text = "RegionId";
            // 
            // passwordAli
            // 
            this.passwordAli.Location = new System.Drawing.Point(113, 278);
            this.passwordAli.Name = "passwordAli";
            this.passwordAli.ReadOnly = true;
            this.passwordAli.Size = new System.Drawing.Size(240, 21);
            this.passwordAli.TabIndex = 85;
            this.passwordAli.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // userNameAli
            // 
            this.userNameAli.Location = new System.Drawing.Point(113, 248);
            this.userNameAli.Name = "userNameAli";
            this.userNameAli.ReadOnly = true;
            this.userNameAli.Size = new System.Drawing.Size(240, 21);
            this.userNameAli.TabIndex = 84;
            this.userNameAli.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // clientIDAli
            // 
            this.clientIDAli.Location = new System.Drawing.Point(113, 218);
            this.clientIDAli.Name = "clientIDAli";
            this.clientIDAli.ReadOnly = true;
            this.clientIDAli.Size = new System.Drawing.Size(240, 21);
            this.clientIDAli.TabIndex = 83;
            this.clientIDAli.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(25, 283);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(53, 12);
            this.label141.TabIndex = 82;
            this.label141.Text = "PASSWORD";
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(25, 252);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(53, 12);
            this.label144.TabIndex = 81;
            this.label144.Text = "USERNAME";
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(23, 221);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(53, 12);
            this.label146.TabIndex = 80;
            this.label146.Text = "CLIENTID";
            // 
            // deviceSecret
            // 
            this.deviceSecret.Location = new System.Drawing.Point(113, 93);
            this.deviceSecret.Name = "deviceSecret";
            this.deviceSecret.Size = new System.Drawing.Size(240, 21);
            this.deviceSecret.TabIndex = 79;
            this.deviceSecret.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // deviceName
            // 
            this.deviceName.Location = new System.Drawing.Point(113, 62);
            this.deviceName.Name = "deviceName";
            this.deviceName.Size = new System.Drawing.Size(240, 21);
            this.deviceName.TabIndex = 78;
            this.deviceName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // productKey
            // 
            this.productKey.Location = new System.Drawing.Point(113, 32);
            this.productKey.Name = "productKey";
            this.productKey.Size = new System.Drawing.Size(240, 21);
            this.productKey.TabIndex = 14;
            this.productKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(23, 102);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(77, 12);
            this.label143.TabIndex = 8;
            this.label143.Text = "DeviceSecret";
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(23, 68);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(65, 12);
            this.label145.TabIndex = 4;
            this.label145.Text = "DeviceName";
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(23, 35);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(65, 12);
            this.label147.TabIndex = 0;
            this.label147.Text = "ProductKey";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.DesValue);
            this.groupBox9.Controls.Add(this.Calculate);
            this.groupBox9.Controls.Add(this.SrcValue);
            this.groupBox9.Controls.Add(this.label131);
            this.groupBox9.Controls.Add(this.Unit);
            this.groupBox9.Controls.Add(this.label129);
            this.groupBox9.Controls.Add(this.label127);
            this.groupBox9.Controls.Add(this.ValueMax);
            this.groupBox9.Controls.Add(this.ValueMin);
            this.groupBox9.Controls.Add(this.label128);
            this.groupBox9.Controls.Add(this.label126);
            this.groupBox9.Controls.Add(this.AIMaxValue);
            this.groupBox9.Controls.Add(this.AIMinValue);
            this.groupBox9.Controls.Add(this.label119);
            this.groupBox9.Location = new System.Drawing.Point(429, 14);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(310, 194);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "模拟量检测线性转换";
            // 
            // DesValue
            // 
            this.DesValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.DesValue.BackColor = System.Drawing.SystemColors.HotTrack;
            this.DesValue.Cursor = System.Windows.Forms.Cursors.No;
            this.DesValue.Enabled = false;
            this.DesValue.FlatAppearance.BorderSize = 0;
            this.DesValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DesValue.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DesValue.ForeColor = System.Drawing.Color.Snow;
            this.DesValue.Location = new System.Drawing.Point(170, 104);
            this.DesValue.Name = "DesValue";
            this.DesValue.Size = new System.Drawing.Size(110, 37);
            this.DesValue.TabIndex = 78;
            this.DesValue.Text = "?";
            this.DesValue.UseVisualStyleBackColor = false;
            // 
            // Calculate
            // 
            this.Calculate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.Calculate.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Calculate.FlatAppearance.BorderSize = 0;
            this.Calculate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Calculate.ForeColor = System.Drawing.SystemColors.Control;
            this.Calculate.Location = new System.Drawing.Point(106, 162);
            this.Calculate.Name = "Calculate";
            this.Calculate.Size = new System.Drawing.Size(93, 22);
            this.Calculate.TabIndex = 77;
            this.Calculate.Text = "计算";
            this.Calculate.UseVisualStyleBackColor = false;
            this.Calculate.Click += new System.EventHandler(this.Calculate_Click);
        }
    }
}

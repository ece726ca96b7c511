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
        /// Scaling calculator fields, the AO input registers, the form itself, then the layout resume.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.SrcValue.Location = new System.Drawing.Point(96, 114);
            this.SrcValue.Name = "SrcValue";
            this.SrcValue.Size = new System.Drawing.Size(68, 21);
            this.SrcValue.TabIndex = 76;
            this.SrcValue.Text = "12";
            this.SrcValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SrcValue.TextChanged += new System.EventHandler(this.SrcValue_TextChanged);
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(12, 118);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(65, 12);
            this.label131.TabIndex = 75;
            this.label131.Text = "输入值(mA)";
            // 
            // Unit
            // 
            this.Unit.Location = new System.Drawing.Point(96, 84);
            this.Unit.Name = "Unit";
            this.Unit.Size = new System.Drawing.Size(68, 21);
            this.Unit.TabIndex = 74;
            this.Unit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(12, 88);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(29, 12);
            this.label129.TabIndex = 73;
            this.label129.Text = "单位";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(183, 58);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(11, 12);
            this.label127.TabIndex = 71;
            this.label127.Text = "~";
            // 
            // ValueMax
            // 
            this.ValueMax.Location = new System.Drawing.Point(200, 54);
            this.ValueMax.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ValueMax.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.ValueMax.Name = "ValueMax";
            this.ValueMax.Size = new System.Drawing.Size(80, 21);
            this.ValueMax.TabIndex = 72;
            this.ValueMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ValueMax.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // ValueMin
            // 
            this.ValueMin.Location = new System.Drawing.Point(96, 54);
            this.ValueMin.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ValueMin.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.ValueMin.Name = "ValueMin";
            this.ValueMin.Size = new System.Drawing.Size(80, 21);
            this.ValueMin.TabIndex = 70;
            this.ValueMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(12, 58);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(53, 12);
            this.label128.TabIndex = 69;
            this.label128.Text = "输出范围";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(183, 28);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(11, 12);
            this.label126.TabIndex = 67;
            this.label126.Text = "~";
            // 
            // AIMaxValue
            // 
            this.AIMaxValue.Location = new System.Drawing.Point(200, 24);
            this.AIMaxValue.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.AIMaxValue.Name = "AIMaxValue";
            this.AIMaxValue.Size = new System.Drawing.Size(80, 21);
            this.AIMaxValue.TabIndex = 68;
            this.AIMaxValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.AIMaxValue.Value = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            // 
            // AIMinValue
            // 
            this.AIMinValue.Location = new System.Drawing.Point(96, 24);
            this.AIMinValue.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.AIMinValue.Name = "AIMinValue";
            this.AIMinValue.Size = new System.Drawing.Size(80, 21);
            this.AIMinValue.TabIndex = 66;
            this.AIMinValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.AIMinValue.Value = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(12, 28);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(77, 12);
            this.label119.TabIndex = 65;
            this.label119.Text = "输入范围(uA)";
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.AO_Inreg_2);
            this.panel17.Controls.Add(this.AO_Inreg_1);
            this.panel17.Controls.Add(this.label159);
            this.panel17.Controls.Add(this.label158);
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(558, 50);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(59, 12);
            this.label158.TabIndex = 18;
            this.label158.Text = "AO1寄存器";
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(558, 84);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(59, 12);
            this.label159.TabIndex = 20;
            this.label159.Text = "AO2寄存器";
            // 
            // AO_Inreg_1
            // 
            this.AO_Inreg_1.Location = new System.Drawing.Point(622, 46);
            this.AO_Inreg_1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.AO_Inreg_1.Name = "AO_Inreg_1";
            this.AO_Inreg_1.Size = new System.Drawing.Size(70, 21);
            this.AO_Inreg_1.TabIndex = 19;
            this.AO_Inreg_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // AO_Inreg_2
            // 
            this.AO_Inreg_2.Location = new System.Drawing.Point(622, 80);
            this.AO_Inreg_2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.AO_Inreg_2.Name = "AO_Inreg_2";
            this.AO_Inreg_2.Size = new System.Drawing.Size(70, 21);
            this.AO_Inreg_2.TabIndex = 21;
            this.AO_Inreg_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // MainFormX921
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1206, 659);
            this.Controls.Add(this.setVIPButton);
            this.Controls.Add(this.setTestButton);
            this.Controls.Add(this.setSeeButton);
            this.Controls.Add(this.setLogicButton);
            this.Controls.Add(this.setBaseButton);
            this.Controls.Add(this.returnButton);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.SetpanelVIP);
            this.Controls.Add(this.setPanelLogic);
            this.Controls.Add(this.setPanelTest);
            this.Controls.Add(this.setPanelSee);
            this.Controls.Add(this.logPanel);
            this.Controls.Add(this.SetPanelBase);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainFormX921";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IO设备配置工具";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.MainFormX921_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFormX921_FormClosing);
            this.Load += new System.EventHandler(this.MainFormX921_Load);
            this.SetPanelBase.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.keepAlive)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.httpPanel.ResumeLayout(false);
            this.httpPanel.PerformLayout();
            this.regPanel.ResumeLayout(false);
            this.regPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.heartTime)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.netPort)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AO_Hold2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AO_Hold1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AO_Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AO_Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AO2Vol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AO1Vol)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.usartHeartTime1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usartHeartTime2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usartHeartTime3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usartHeartTime4)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aiReportTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ai4Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai4Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai3Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai3Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai2Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai2Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai1Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai1Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai1B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai1K)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai2K)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai2B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai3K)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai3B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai4K)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai4B)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.do4KeepDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.do3KeepDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.do2KeepDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.do1KeepDelay)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.logPanel.ResumeLayout(false);
            this.logPanel.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.setPanelSee.ResumeLayout(false);
            this.setPanelSee.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AO2OutValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AO1OutValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoRefresh)).EndInit();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ai4Five)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai4Four)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai4Three)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai4Two)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai4One)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai3Five)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai3Four)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai3Three)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai3Two)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai3One)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai2Five)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai2Four)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai2Three)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai2Two)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai2One)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai1Five)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai1Four)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai1Three)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai1Two)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai1One)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.di8Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.di7Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.di6Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.di5Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.di4Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.di3Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.di2Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.di1Button)).EndInit();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.do8Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.do7Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.do6Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.do5Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.do4Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.do3Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.do2Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.do1Button)).EndInit();
            this.setPanelTest.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QCSQ2G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QCSQ3G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QCSQ4G)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.getIDFromCloud.ResumeLayout(false);
            this.getIDFromCloud.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logicNumber8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logicNumber1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logicNumber2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logicNumber3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logicNumber4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logicNumber5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logicNumber6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logicNumber7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.setPanelLogic.ResumeLayout(false);
            this.setPanelLogic.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.SetpanelVIP.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ValueMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValueMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AIMaxValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AIMinValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AO_Inreg_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AO_Inreg_2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

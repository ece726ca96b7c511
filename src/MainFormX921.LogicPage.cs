/*
 * Sets up and drives the logic page of the main form, which has eight rows, each with a condition,
 * an input, an output and a command drop-down. logicControlsInit puts every drop-down on its first
 * item, runs the eight enable-button handlers with their logicEnable controls as senders, and for
 * models RENRIRIX4931 and RENRIRIX2931 strips DO2, DO3 and DO4 from the output lists. Each
 * logicCdtN change handler rebuilds the items of the matching logicInputN from the selected
 * condition index and initForm.Model. button13_Click sets the shared static AnswerFlag to
 * GetLogicConfigAnswer and starts the static 50 ms getConfigTimer, whose ticks go to
 * getConfigTimeOut.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Security.Permissions;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace FentaTor
{
	public partial class MainFormX921 : Form
	{
		/// <summary>
		/// Resets the logic page to its starting state. It has no try block, so any exception here
		/// goes to the caller, unlike the handlers below, which show errors in a message box.
		/// </summary>
		private void logicControlsInit()
		{
			// Setting SelectedIndex to 0 needs each drop-down to hold at least one item by now. On
			// an empty ComboBox it throws ArgumentOutOfRangeException and the rest of the setup is
			// skipped.
			this.logicCdt1.SelectedIndex = 0;
			this.logicCdt2.SelectedIndex = 0;
			this.logicCdt3.SelectedIndex = 0;
			this.logicCdt4.SelectedIndex = 0;
			this.logicCdt5.SelectedIndex = 0;
			this.logicCdt6.SelectedIndex = 0;
			this.logicCdt7.SelectedIndex = 0;
			this.logicCdt8.SelectedIndex = 0;
			// The input drop-downs are set to their first entry too. Their item lists are later
			// replaced as a whole by the logicCdtN handlers, which bind a new data source.
			this.logicInput1.SelectedIndex = 0;
			this.logicInput2.SelectedIndex = 0;
			this.logicInput3.SelectedIndex = 0;
			this.logicInput4.SelectedIndex = 0;
			this.logicInput5.SelectedIndex = 0;
			this.logicInput6.SelectedIndex = 0;
			this.logicInput7.SelectedIndex = 0;
			this.logicInput8.SelectedIndex = 0;
			// Output drop-downs start on their first entry. For the two listed models, the DO
			// removals further down run after this assignment.
			this.logicOutput1.SelectedIndex = 0;
			this.logicOutput2.SelectedIndex = 0;
			this.logicOutput3.SelectedIndex = 0;
			this.logicOutput4.SelectedIndex = 0;
			this.logicOutput5.SelectedIndex = 0;
			this.logicOutput6.SelectedIndex = 0;
			this.logicOutput7.SelectedIndex = 0;
			this.logicOutput8.SelectedIndex = 0;
			// Command drop-downs for all eight rows start on their first entry as well.
			this.logicCmd1.SelectedIndex = 0;
			this.logicCmd2.SelectedIndex = 0;
			this.logicCmd3.SelectedIndex = 0;
			this.logicCmd4.SelectedIndex = 0;
			this.logicCmd5.SelectedIndex = 0;
			this.logicCmd6.SelectedIndex = 0;
			this.logicCmd7.SelectedIndex = 0;
			this.logicCmd8.SelectedIndex = 0;
			// Each enable handler is called directly with its own logicEnable control as sender
			// and an empty EventArgs. Row N runs through the same code path as a click on its
			// enable control, and the rows are done in order 1 to 8.
			this.button5_Click(this.logicEnable1, new EventArgs());
			this.button6_Click(this.logicEnable2, new EventArgs());
			this.button7_Click(this.logicEnable3, new EventArgs());
			this.button8_Click(this.logicEnable4, new EventArgs());
			this.button9_Click(this.logicEnable5, new EventArgs());
			this.button10_Click(this.logicEnable6, new EventArgs());
			this.button11_Click(this.logicEnable7, new EventArgs());
			this.button12_Click(this.logicEnable8, new EventArgs());
			// String == is an exact, case-sensitive comparison. A model name that differs in case
			// or has extra spaces keeps the full DO list.
			if (this.initForm.Model == "RENRIRIX4931" || this.initForm.Model == "RENRIRIX2931")
			{
				// Items.Remove finds the item by equality with the stored objects, so only entries
				// stored as these exact strings are removed. The result leaves these two models
				// with the remaining DO entries in every output list.
				this.logicOutput1.Items.Remove("DO2");
				this.logicOutput1.Items.Remove("DO3");
				this.logicOutput1.Items.Remove("DO4");
				this.logicOutput2.Items.Remove("DO2");
				this.logicOutput2.Items.Remove("DO3");
				this.logicOutput2.Items.Remove("DO4");
				this.logicOutput3.Items.Remove("DO2");
				this.logicOutput3.Items.Remove("DO3");
				this.logicOutput3.Items.Remove("DO4");
				this.logicOutput4.Items.Remove("DO2");
				this.logicOutput4.Items.Remove("DO3");
				this.logicOutput4.Items.Remove("DO4");
				this.logicOutput5.Items.Remove("DO2");
				this.logicOutput5.Items.Remove("DO3");
				this.logicOutput5.Items.Remove("DO4");
				this.logicOutput6.Items.Remove("DO2");
				this.logicOutput6.Items.Remove("DO3");
				this.logicOutput6.Items.Remove("DO4");
				this.logicOutput7.Items.Remove("DO2");
				this.logicOutput7.Items.Remove("DO3");
				this.logicOutput7.Items.Remove("DO4");
				// The same three removals are repeated for each of the eight output lists, so all
				// rows offer the same output choices.
				this.logicOutput8.Items.Remove("DO2");
				this.logicOutput8.Items.Remove("DO3");
				this.logicOutput8.Items.Remove("DO4");
			}
		}
		
		/// <summary>
		/// Rebuilds the choices of logicInput1 whenever condition 1 changes. Indices 0 and 1 give
		/// digital inputs, 2 and 3 give analog inputs, and any other index gives the third label
		/// set. The list is 2/1/2 entries long for the two listed models and 4/4/4 for every other
		/// model.
		/// </summary>
		private void logicCdt1_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// A new ArrayList is built on each call and then bound as a whole, instead of
				// editing the previous list in place.
				ArrayList arrayList = new ArrayList();
				// Index -1, meaning nothing is selected, matches neither this test nor the next
				// one. It falls to the last branch.
				if (this.logicCdt1.SelectedIndex == 0 || this.logicCdt1.SelectedIndex == 1)
				{
					// The two listed models get two digital inputs, and every other model gets
					// four.
					if (this.initForm.Model == "RENRIRIX4931" || this.initForm.Model == "RENRIRIX2931")
					{
						// Keys are the strings "1" to "4", not integers, so SelectedValue on the
						// input drop-down is a string.
						arrayList.Add(new DictionaryEntry("1", "DI1"));
						arrayList.Add(new DictionaryEntry("2", "DI2"));
					}
					else
					{
						arrayList.Add(new DictionaryEntry("1", "DI1"));
						arrayList.Add(new DictionaryEntry("2", "DI2"));
						arrayList.Add(new DictionaryEntry("3", "DI3"));
						arrayList.Add(new DictionaryEntry("4", "DI4"));
					}
				}
				else if (this.logicCdt1.SelectedIndex == 2 || this.logicCdt1.SelectedIndex == 3)
				{
					// Only one analog input, AI1, is offered for the two listed models.
					if (this.initForm.Model == "RENRIRIX4931" || this.initForm.Model == "RENRIRIX2931")
					{
						arrayList.Add(new DictionaryEntry("1", "AI1"));
					}
					else
					{
						arrayList.Add(new DictionaryEntry("1", "AI1"));
						arrayList.Add(new DictionaryEntry("2", "AI2"));
						arrayList.Add(new DictionaryEntry("3", "AI3"));
						arrayList.Add(new DictionaryEntry("4", "AI4"));
					}
				}
				else
				{
					// Reached for any index other than 0 to 3, including -1 and any index above 3.
					if (this.initForm.Model == "RENRIRIX4931" || this.initForm.Model == "RENRIRIX2931")
					{
						arrayList.Add(new DictionaryEntry("1", "按键1"));
						arrayList.Add(new DictionaryEntry("2", "按键2"));
					}
					else
					{
						arrayList.Add(new DictionaryEntry("1", "按键1"));
						arrayList.Add(new DictionaryEntry("2", "按键2"));
						arrayList.Add(new DictionaryEntry("3", "按键3"));
						arrayList.Add(new DictionaryEntry("4", "按键4"));
					}
				}
				// DisplayMember "Value" shows the label and ValueMember "Key" supplies
				// SelectedValue, since DictionaryEntry exposes both as properties. For example,
				// index 2 on RENRIRIX2931 binds [("1","AI1")], so logicInput1 shows AI1 and its
				// SelectedValue is "1".
				this.logicInput1.DataSource = arrayList;
				this.logicInput1.DisplayMember = "Value";
				this.logicInput1.ValueMember = "Key";
			}
			catch (Exception ex)
			{
				// If anything above throws, the message is shown, and logicInput1 keeps whatever
				// list it had before unless binding had already begun.
				MessageBox.Show(ex.Message);
			}
		}
		
		/// <summary>
		/// Same rules as the condition 1 handler, applied to condition 2 and logicInput2.
		/// </summary>
		private void logicCdt2_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				ArrayList arrayList = new ArrayList();
				// Example: index 1 on a model other than the two listed binds DI1 to DI4 with keys
				// "1" to "4".
				if (this.logicCdt2.SelectedIndex == 0 || this.logicCdt2.SelectedIndex == 1)
				{
					if (this.initForm.Model == "RENRIRIX4931" || this.initForm.Model == "RENRIRIX2931")
					{
						arrayList.Add(new DictionaryEntry("1", "DI1"));
						arrayList.Add(new DictionaryEntry("2", "DI2"));
					}
					else
					{
						arrayList.Add(new DictionaryEntry("1", "DI1"));
						arrayList.Add(new DictionaryEntry("2", "DI2"));
						arrayList.Add(new DictionaryEntry("3", "DI3"));
						arrayList.Add(new DictionaryEntry("4", "DI4"));
					}
				}
				else if (this.logicCdt2.SelectedIndex == 2 || this.logicCdt2.SelectedIndex == 3)
				{
					if (this.initForm.Model == "RENRIRIX4931" || this.initForm.Model == "RENRIRIX2931")
					{
						arrayList.Add(new DictionaryEntry("1", "AI1"));
					}
					else
					{
						arrayList.Add(new DictionaryEntry("1", "AI1"));
						arrayList.Add(new DictionaryEntry("2", "AI2"));
						arrayList.Add(new DictionaryEntry("3", "AI3"));
						arrayList.Add(new DictionaryEntry("4", "AI4"));
					}
				}
				else
				{
					if (this.initForm.Model == "RENRIRIX4931" || this.initForm.Model == "RENRIRIX2931")
					{
						arrayList.Add(new DictionaryEntry("1", "按键1"));
						arrayList.Add(new DictionaryEntry("2", "按键2"));
					}
					else
					{
						arrayList.Add(new DictionaryEntry("1", "按键1"));
						arrayList.Add(new DictionaryEntry("2", "按键2"));
						arrayList.Add(new DictionaryEntry("3", "按键3"));
						arrayList.Add(new DictionaryEntry("4", "按键4"));
					}
				}
				// Replacing DataSource resets the drop-down's selection to the new list, so an
				// input choice made before the condition changed is not kept.
				this.logicInput2.DataSource = arrayList;
				this.logicInput2.DisplayMember = "Value";
				this.logicInput2.ValueMember = "Key";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		
		/// <summary>
		/// Same rules as the condition 1 handler, applied to condition 3 and logicInput3.
		/// </summary>
		private void logicCdt3_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				ArrayList arrayList = new ArrayList();
				if (this.logicCdt3.SelectedIndex == 0 || this.logicCdt3.SelectedIndex == 1)
				{
					if (this.initForm.Model == "RENRIRIX4931" || this.initForm.Model == "RENRIRIX2931")
					{
						arrayList.Add(new DictionaryEntry("1", "DI1"));
						arrayList.Add(new DictionaryEntry("2", "DI2"));
					}
					else
					{
						arrayList.Add(new DictionaryEntry("1", "DI1"));
						arrayList.Add(new DictionaryEntry("2", "DI2"));
						arrayList.Add(new DictionaryEntry("3", "DI3"));
						arrayList.Add(new DictionaryEntry("4", "DI4"));
					}
				}
				else if (this.logicCdt3.SelectedIndex == 2 || this.logicCdt3.SelectedIndex == 3)
				{
					// Example: index 3 on RENRIRIX4931 yields the single entry ("1","AI1"), the
					// same list that index 2 gives.
					if (this.initForm.Model == "RENRIRIX4931" || this.initForm.Model == "RENRIRIX2931")
					{
						arrayList.Add(new DictionaryEntry("1", "AI1"));
					}
					else
					{
						arrayList.Add(new DictionaryEntry("1", "AI1"));
						arrayList.Add(new DictionaryEntry("2", "AI2"));
						arrayList.Add(new DictionaryEntry("3", "AI3"));
						arrayList.Add(new DictionaryEntry("4", "AI4"));
					}
				}
				else
				{
					if (this.initForm.Model == "RENRIRIX4931" || this.initForm.Model == "RENRIRIX2931")
					{
						arrayList.Add(new DictionaryEntry("1", "按键1"));
						arrayList.Add(new DictionaryEntry("2", "按键2"));
					}
					else
					{
						arrayList.Add(new DictionaryEntry("1", "按键1"));
						arrayList.Add(new DictionaryEntry("2", "按键2"));
						arrayList.Add(new DictionaryEntry("3", "按键3"));
						arrayList.Add(new DictionaryEntry("4", "按键4"));
					}
				}
				// Binds the rebuilt list to logicInput3, showing the label and reporting the key.
				this.logicInput3.DataSource = arrayList;
				this.logicInput3.DisplayMember = "Value";
				this.logicInput3.ValueMember = "Key";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		
		/// <summary>
		/// Same rules as the condition 1 handler, applied to condition 4 and logicInput4.
		/// </summary>
		private void logicCdt4_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				ArrayList arrayList = new ArrayList();
				if (this.logicCdt4.SelectedIndex == 0 || this.logicCdt4.SelectedIndex == 1)
				{
					if (this.initForm.Model == "RENRIRIX4931" || this.initForm.Model == "RENRIRIX2931")
					{
						arrayList.Add(new DictionaryEntry("1", "DI1"));
						arrayList.Add(new DictionaryEntry("2", "DI2"));
					}
					else
					{
						arrayList.Add(new DictionaryEntry("1", "DI1"));
						arrayList.Add(new DictionaryEntry("2", "DI2"));
						arrayList.Add(new DictionaryEntry("3", "DI3"));
						arrayList.Add(new DictionaryEntry("4", "DI4"));
					}
				}
				else if (this.logicCdt4.SelectedIndex == 2 || this.logicCdt4.SelectedIndex == 3)
				{
					if (this.initForm.Model == "RENRIRIX4931" || this.initForm.Model == "RENRIRIX2931")
					{
						arrayList.Add(new DictionaryEntry("1", "AI1"));
					}
					else
					{
						arrayList.Add(new DictionaryEntry("1", "AI1"));
						arrayList.Add(new DictionaryEntry("2", "AI2"));
						arrayList.Add(new DictionaryEntry("3", "AI3"));
						arrayList.Add(new DictionaryEntry("4", "AI4"));
					}
				}
				else
				{
					// Example: index 4 on RENRIRIX2931 lands here and binds two entries with keys
					// "1" and "2".
					if (this.initForm.Model == "RENRIRIX4931" || this.initForm.Model == "RENRIRIX2931")
					{
						arrayList.Add(new DictionaryEntry("1", "按键1"));
						arrayList.Add(new DictionaryEntry("2", "按键2"));
					}
					else
					{
						arrayList.Add(new DictionaryEntry("1", "按键1"));
						arrayList.Add(new DictionaryEntry("2", "按键2"));
						arrayList.Add(new DictionaryEntry("3", "按键3"));
						arrayList.Add(new DictionaryEntry("4", "按键4"));
					}
				}
				// After this binding, logicInput4's SelectedValue is one of the string keys of the
				// list just built.
				this.logicInput4.DataSource = arrayList;
				this.logicInput4.DisplayMember = "Value";
				this.logicInput4.ValueMember = "Key";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		
		/// <summary>
		/// Same rules as the condition 1 handler, applied to condition 5 and logicInput5.
		/// </summary>
		private void logicCdt5_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				ArrayList arrayList = new ArrayList();
				if (this.logicCdt5.SelectedIndex == 0 || this.logicCdt5.SelectedIndex == 1)
				{
					if (this.initForm.Model == "RENRIRIX4931" || this.initForm.Model == "RENRIRIX2931")
					{
						arrayList.Add(new DictionaryEntry("1", "DI1"));
						arrayList.Add(new DictionaryEntry("2", "DI2"));
					}
					else
					{
						arrayList.Add(new DictionaryEntry("1", "DI1"));
						arrayList.Add(new DictionaryEntry("2", "DI2"));
						arrayList.Add(new DictionaryEntry("3", "DI3"));
						arrayList.Add(new DictionaryEntry("4", "DI4"));
					}
				}
				else if (this.logicCdt5.SelectedIndex == 2 || this.logicCdt5.SelectedIndex == 3)
				{
					// The analog branch is narrower than the digital one for the two listed
					// models: one entry instead of two.
					if (this.initForm.Model == "RENRIRIX4931" || this.initForm.Model == "RENRIRIX2931")
					{
						arrayList.Add(new DictionaryEntry("1", "AI1"));
					}
					else
					{
						arrayList.Add(new DictionaryEntry("1", "AI1"));
						arrayList.Add(new DictionaryEntry("2", "AI2"));
						arrayList.Add(new DictionaryEntry("3", "AI3"));
						arrayList.Add(new DictionaryEntry("4", "AI4"));
					}
				}
				else
				{
					if (this.initForm.Model == "RENRIRIX4931" || this.initForm.Model == "RENRIRIX2931")
					{
						arrayList.Add(new DictionaryEntry("1", "按键1"));
						arrayList.Add(new DictionaryEntry("2", "按键2"));
					}
					else
					{
						arrayList.Add(new DictionaryEntry("1", "按键1"));
						arrayList.Add(new DictionaryEntry("2", "按键2"));
						arrayList.Add(new DictionaryEntry("3", "按键3"));
						arrayList.Add(new DictionaryEntry("4", "按键4"));
					}
				}
				// Binds the rebuilt list to logicInput5.
				this.logicInput5.DataSource = arrayList;
				this.logicInput5.DisplayMember = "Value";
				this.logicInput5.ValueMember = "Key";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		
		/// <summary>
		/// Same rules as the condition 1 handler, applied to condition 6 and logicInput6.
		/// </summary>
		private void logicCdt6_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				ArrayList arrayList = new ArrayList();
				if (this.logicCdt6.SelectedIndex == 0 || this.logicCdt6.SelectedIndex == 1)
				{
					if (this.initForm.Model == "RENRIRIX4931" || this.initForm.Model == "RENRIRIX2931")
					{
						arrayList.Add(new DictionaryEntry("1", "DI1"));
						arrayList.Add(new DictionaryEntry("2", "DI2"));
					}
					else
					{
						arrayList.Add(new DictionaryEntry("1", "DI1"));
						arrayList.Add(new DictionaryEntry("2", "DI2"));
						arrayList.Add(new DictionaryEntry("3", "DI3"));
						arrayList.Add(new DictionaryEntry("4", "DI4"));
					}
				}
				else if (this.logicCdt6.SelectedIndex == 2 || this.logicCdt6.SelectedIndex == 3)
				{
					if (this.initForm.Model == "RENRIRIX4931" || this.initForm.Model == "RENRIRIX2931")
					{
						arrayList.Add(new DictionaryEntry("1", "AI1"));
					}
					else
					{
						arrayList.Add(new DictionaryEntry("1", "AI1"));
						arrayList.Add(new DictionaryEntry("2", "AI2"));
						arrayList.Add(new DictionaryEntry("3", "AI3"));
						arrayList.Add(new DictionaryEntry("4", "AI4"));
					}
				}
				else
				{
					// For any index other than 0 to 3, the two listed models get two entries and
					// every other model gets four.
					if (this.initForm.Model == "RENRIRIX4931" || this.initForm.Model == "RENRIRIX2931")
					{
						arrayList.Add(new DictionaryEntry("1", "按键1"));
						arrayList.Add(new DictionaryEntry("2", "按键2"));
					}
					else
					{
						arrayList.Add(new DictionaryEntry("1", "按键1"));
						arrayList.Add(new DictionaryEntry("2", "按键2"));
						arrayList.Add(new DictionaryEntry("3", "按键3"));
						arrayList.Add(new DictionaryEntry("4", "按键4"));
					}
				}
				// Binds the rebuilt list to logicInput6.
				this.logicInput6.DataSource = arrayList;
				this.logicInput6.DisplayMember = "Value";
				this.logicInput6.ValueMember = "Key";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		
		/// <summary>
		/// Same rules as the condition 1 handler, applied to condition 7 and logicInput7.
		/// </summary>
		private void logicCdt7_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				ArrayList arrayList = new ArrayList();
				if (this.logicCdt7.SelectedIndex == 0 || this.logicCdt7.SelectedIndex == 1)
				{
					if (this.initForm.Model == "RENRIRIX4931" || this.initForm.Model == "RENRIRIX2931")
					{
						arrayList.Add(new DictionaryEntry("1", "DI1"));
						arrayList.Add(new DictionaryEntry("2", "DI2"));
					}
					else
					{
						arrayList.Add(new DictionaryEntry("1", "DI1"));
						arrayList.Add(new DictionaryEntry("2", "DI2"));
						arrayList.Add(new DictionaryEntry("3", "DI3"));
						arrayList.Add(new DictionaryEntry("4", "DI4"));
					}
				}
				else if (this.logicCdt7.SelectedIndex == 2 || this.logicCdt7.SelectedIndex == 3)
				{
					// Example: index 2 on a model other than the two listed binds AI1 to AI4 with
					// keys "1" to "4".
					if (this.initForm.Model == "RENRIRIX4931" || this.initForm.Model == "RENRIRIX2931")
					{
						arrayList.Add(new DictionaryEntry("1", "AI1"));
					}
					else
					{
						arrayList.Add(new DictionaryEntry("1", "AI1"));
						arrayList.Add(new DictionaryEntry("2", "AI2"));
						arrayList.Add(new DictionaryEntry("3", "AI3"));
						arrayList.Add(new DictionaryEntry("4", "AI4"));
					}
				}
				else
				{
					if (this.initForm.Model == "RENRIRIX4931" || this.initForm.Model == "RENRIRIX2931")
					{
						arrayList.Add(new DictionaryEntry("1", "按键1"));
						arrayList.Add(new DictionaryEntry("2", "按键2"));
					}
					else
					{
						arrayList.Add(new DictionaryEntry("1", "按键1"));
						arrayList.Add(new DictionaryEntry("2", "按键2"));
						arrayList.Add(new DictionaryEntry("3", "按键3"));
						arrayList.Add(new DictionaryEntry("4", "按键4"));
					}
				}
				// Binds the rebuilt list to logicInput7.
				this.logicInput7.DataSource = arrayList;
				this.logicInput7.DisplayMember = "Value";
				this.logicInput7.ValueMember = "Key";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		
		/// <summary>
		/// Same rules as the condition 1 handler, applied to condition 8 and logicInput8, the last
		/// row.
		/// </summary>
		private void logicCdt8_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				ArrayList arrayList = new ArrayList();
				if (this.logicCdt8.SelectedIndex == 0 || this.logicCdt8.SelectedIndex == 1)
				{
					if (this.initForm.Model == "RENRIRIX4931" || this.initForm.Model == "RENRIRIX2931")
					{
						arrayList.Add(new DictionaryEntry("1", "DI1"));
						arrayList.Add(new DictionaryEntry("2", "DI2"));
					}
					else
					{
						arrayList.Add(new DictionaryEntry("1", "DI1"));
						arrayList.Add(new DictionaryEntry("2", "DI2"));
						arrayList.Add(new DictionaryEntry("3", "DI3"));
						arrayList.Add(new DictionaryEntry("4", "DI4"));
					}
				}
				else if (this.logicCdt8.SelectedIndex == 2 || this.logicCdt8.SelectedIndex == 3)
				{
					if (this.initForm.Model == "RENRIRIX4931" || this.initForm.Model == "RENRIRIX2931")
					{
						arrayList.Add(new DictionaryEntry("1", "AI1"));
					}
					else
					{
						arrayList.Add(new DictionaryEntry("1", "AI1"));
						arrayList.Add(new DictionaryEntry("2", "AI2"));
						arrayList.Add(new DictionaryEntry("3", "AI3"));
						arrayList.Add(new DictionaryEntry("4", "AI4"));
					}
				}
				else
				{
					// Last-branch case for row 8, chosen by the model string in the same way as
					// the other rows.
					if (this.initForm.Model == "RENRIRIX4931" || this.initForm.Model == "RENRIRIX2931")
					{
						arrayList.Add(new DictionaryEntry("1", "按键1"));
						arrayList.Add(new DictionaryEntry("2", "按键2"));
					}
					else
					{
						arrayList.Add(new DictionaryEntry("1", "按键1"));
						arrayList.Add(new DictionaryEntry("2", "按键2"));
						arrayList.Add(new DictionaryEntry("3", "按键3"));
						arrayList.Add(new DictionaryEntry("4", "按键4"));
					}
				}
				// Binds the rebuilt list to logicInput8.
				this.logicInput8.DataSource = arrayList;
				this.logicInput8.DisplayMember = "Value";
				this.logicInput8.ValueMember = "Key";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		
		/// <summary>
		/// Begins a logic configuration read by marking which answer is expected and making sure
		/// the shared polling timer is running. Both the flag and the timer are static, so they are
		/// shared by every instance of this form.
		/// </summary>
		private void button13_Click(object sender, EventArgs e)
		{
			try
			{
				// The flag is set before the timer starts, so the first tick already sees
				// GetLogicConfigAnswer.
				MainFormX921.AnswerFlag = MainFormX921.GetLogicConfigAnswer;
				// The timer is created only once. Later clicks reuse it rather than building a
				// second one.
				if (MainFormX921.getConfigTimer == null)
				{
					// An interval of 50.0 ms gives roughly 20 Elapsed events per second while
					// enabled. System.Timers.Timer raises Elapsed on a thread-pool thread when no
					// SynchronizingObject is set, and none is set here.
					MainFormX921.getConfigTimer = new System.Timers.Timer(50.0);
					// The handler is attached only when the timer is created, so later clicks add
					// no duplicate subscriptions. Ticks go to the instance that created the timer.
					MainFormX921.getConfigTimer.Elapsed += this.getConfigTimeOut;
					// With AutoReset true the timer keeps firing every 50 ms until something sets
					// Enabled to false.
					MainFormX921.getConfigTimer.AutoReset = true;
					MainFormX921.getConfigTimer.Enabled = true;
					// timeCounter is reset whenever the timer is started, so counting begins from
					// zero for this read.
					MainFormX921.timeCounter = 0;
				}
				else if (!MainFormX921.getConfigTimer.Enabled)
				{
					// A stopped timer is restarted with a fresh count. If it is already running,
					// neither branch runs, so the count is not reset and the current read
					// continues; only AnswerFlag changes.
					MainFormX921.getConfigTimer.Enabled = true;
					MainFormX921.timeCounter = 0;
				}
			}
			catch (Exception ex)
			{
				// Errors are shown to the user, and AnswerFlag may already have been changed even
				// if the timer did not start.
				MessageBox.Show(ex.Message);
			}
		}
	}
}

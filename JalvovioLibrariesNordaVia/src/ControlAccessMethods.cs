/*
 * Extension methods that let any thread read and change WinForms controls by running each access
 * on the thread that owns the window. Most of them go through the private SafeInvoke, which finds
 * the handle-owning control with HandleOwner and then runs an Action synchronously, through Invoke
 * or in place, dropping any exception. The generic SafeInvoke does the same for reads that return
 * a value, using BeginInvoke and EndInvoke without catching. The combo box setters further down
 * check InvokeRequired themselves and post themselves again with BeginInvoke, so they return
 * before the change is made.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Jalvovio.Libraries.NordaVia
{
	public static class ControlAccessMethods
	{
        /// <summary>
        /// Runs the action on the owner's thread and waits for it, or runs it in place when already
        /// on that thread. Any exception thrown while resolving, marshalling or running the action
        /// is swallowed, so callers cannot tell whether it took effect.
        /// </summary>
        private static void SafeInvoke(this ISynchronizeInvoke sync, Action action)
        {
            try
            {
                // Resolving the owner first makes InvokeRequired answer for the nearest ancestor
                // that has a handle, not for a control that has none yet.
                sync = HandleOwner(sync);
                if (sync.InvokeRequired)
                    sync.Invoke(action, new object[] { });
                else
                    action();
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Returns the result of callFunction run on the owning thread, with the original sync
        /// passed in as its argument; unlike the Action overload, exceptions are not caught here.
        /// </summary>
        public static TResult SafeInvoke<T,TResult>(this T sync, Func<T ,TResult> callFunction) where T: ISynchronizeInvoke
        {
            ISynchronizeInvoke owner = HandleOwner(sync);
            if (owner.InvokeRequired)
                return(TResult) owner.EndInvoke(owner.BeginInvoke(callFunction, new object[] { sync }));
            else
                return callFunction(sync);
        }

        /// <summary>
        /// The control whose thread owns the window: a control without a handle yet answers for its
        /// nearest parent that has one, as on .NET. Mono asks the control alone, so without this a
        /// worker thread would create the handle and own the control from then on.
        /// </summary>
        private static ISynchronizeInvoke HandleOwner(ISynchronizeInvoke sync)
        {
            Control control = sync as Control;
            while (control != null && !control.IsHandleCreated && control.Parent != null)
                control = control.Parent;
            // A non-Control sync is returned unchanged; a control with no handle and no parent is
            // returned as itself.
            return control ?? sync;
        }

        public static int GetSelectionStart(this TextBox textBox)
        {
            // The typed lambda selects the generic overload, so the value is read on the UI thread
            // and returned.
            return SafeInvoke(textBox, (TextBox f) => { return f.SelectionStart; });
        }

        public static void SetSelectionStart(this TextBox textBox, int selectionStart)
        {
            // A parameterless lambda binds to the private Action overload, which waits for the
            // assignment or swallows its failure.
            SafeInvoke(textBox, () =>
            {
                textBox.SelectionStart = selectionStart;
            });
        }

        public static void ClearComboBoxItems(this ComboBox comboBox)
        {
            if (comboBox != null)
            {
                comboBox.SafeInvoke(() =>
                {
                    comboBox.Items.Clear();
                });
            }
        }

        /// <summary>
        /// Does nothing while the combo box has no handle. Otherwise the clear and refill are
        /// posted, so this returns before the items change.
        /// </summary>
        public static void ClearAndAddStringItemToComboBox(this ComboBox comboBox, params string[] texts)
        {
            if (comboBox.IsHandleCreated)
                comboBox.BeginInvoke((MethodInvoker)delegate()
                {
                    comboBox.Items.Clear();
                    texts.ToList().ForEach(t => { comboBox.Items.Add(t); });
    			});
		}

        public static void Refresh(this Control control)
		{
			if (control != null)
			{
                control.SafeInvoke(() =>
                {
                    control.Refresh();
                });
			}
		}

		public static void SetText(this Control control, string text)
		{
			if (control != null)
			{
				control.SafeInvoke(() =>
				{
					control.Text = text;
				});
			}
		}

		public static void SetToolTip(this Control control, ToolTip toolTip, string text)
		{
			// The tooltip is only attached while the control is visible; hidden or null inputs
			// leave it untouched.
			if (control != null 
				&& toolTip != null
				&& text != null 
				&& control.Visible == true)
			{
				control.SafeInvoke(() =>
				{
					toolTip.SetToolTip(control, text);
				});
			}
		}
		public static void ShowToolTip(this Control control, ToolTip toolTip, string text)
		{
            control.SafeInvoke(() =>
            {
                toolTip.Show(text, control);
            });
		}
		public static void HideToolTip(this Control control, ToolTip toolTip)
		{
            control.SafeInvoke(() =>
            {
                toolTip.Hide(control);
            });
		}

		public static void SetBackColor(this Control control, Color color)
		{
			// The colour is compared on the calling thread, so an unchanged colour costs no
			// marshalled call.
			if (control != null && control.BackColor != color)
			{
                control.SafeInvoke(() =>
                {
                    control.BackColor = color;
                });
			}
		}
		#region Set Colors
		public static void SetForeColor(this Control control, Color color)
		{
            if (control != null)
			{
                control.SafeInvoke(() =>
                {
                    control.ForeColor = color;
                });
			}
		}

		#region Image Methods
		public static void SetImage(this PictureBox pictureBox, Image image)
		{
			if (pictureBox != null && image != null)
			{
				pictureBox.SafeInvoke(() =>
				{
					pictureBox.Image = image;
				});
			}
		}
		#endregion

		#endregion
		/// <summary>
		/// Returns -1 for a null combo box, or when the read fails inside SafeInvoke. The captured
		/// val is set before the return because the Action overload waits for the call.
		/// </summary>
		public static int GetCoboBoxIndex(this ComboBox comboBox)
		{
			int val = -1;
			if (comboBox != null)
			{
				comboBox.SafeInvoke(() =>
				{
					val = comboBox.SelectedIndex;
				});
			}

			return val;
		}

		public static void SetEnabled(this Control control, bool enabled)
		{
				control.SafeInvoke(() =>
				{
					control.Enabled = enabled;
				});
		}

		public static void SetVisible(this Control control, bool visible)
		{
			if (control != null)
			{
				control.SafeInvoke(() =>
				{
					control.Visible = visible;
				});
			}
		}

		/// <summary>
		/// Control.Contains checks whether the page is already a child of the control;
		/// addIfContains skips that check. The control must be a TabControl for the cast to
		/// succeed.
		/// </summary>
		public static void AddTab(this Control tabs, TabPage page, bool addIfContains = false)
		{
			if (addIfContains || tabs.Contains(page) == false)
			{
				tabs.SafeInvoke(() =>
				{
					((TabControl)tabs).TabPages.Add(page);
				});
			}
		}

		public static void SelectTab(this Control tabs, int pageIndex)
		{
            tabs.SafeInvoke(() =>
            {
                ((TabControl)tabs).SelectTab(pageIndex);
            });
		}

		public static void RemoveTab(this Control tabs, int pageIndex)
		{
			if(tabs != null)
			{
				tabs.SafeInvoke (() =>
				{
					((TabControl)tabs).TabPages.RemoveAt(pageIndex);
				});
			}
		}

        public static TabPage GetSelectedTab(this TabControl tab)
        {
            return tab.SafeInvoke(t => t.SelectedTab);
        }

        public static void SetProgressBarValue(this ProgressBar prg, int value, int? maxVal = null)
        {
			// The maximum is updated first, through a synchronous call, so the clamp below reads
			// the new value.
			if (maxVal != null && prg.Maximum != maxVal)
            {
                prg.SafeInvoke(() =>
                {
                    prg.Maximum = (int)maxVal;
                });
            }
            // Only the upper bound is clamped: with Maximum 100 and value 150, 100 is written.
            if (value > prg.Maximum)
            {
                value = prg.Maximum;
            }
            prg.SafeInvoke(() =>
            {
                prg.Value = value;
            });
        }

        #region Combo box methods

        /// <summary>
        /// This and the following combo box methods do not use HandleOwner. From another thread
        /// they post themselves to the UI thread and return at once, and that second call runs the
        /// body.
        /// </summary>
        public static void SetComboBoxValue(this ComboBox control, int value)
		{
			if (control.InvokeRequired)
			{
				control.BeginInvoke((MethodInvoker)delegate()
				{
					SetComboBoxValue(control, value);
				});
				return;
			}

			control.SelectedValue = value;
			return;
		}

		public static void SetComboBoxItem(this ComboBox control, object item)
		{
			if (control.InvokeRequired)
			{
				control.BeginInvoke((MethodInvoker)delegate()
				{
					SetComboBoxItem(control, item);
				});
				return;
			}

			control.SelectedItem = item;
            return;
        }

		public static void SetSelectedIndex(this ComboBox control, int index)
		{
			if (control.InvokeRequired)
			{
				control.BeginInvoke((MethodInvoker)delegate()
				{
					SetSelectedIndex(control, index);
				});
				return;
			}

			// A negative index such as -1 also passes this test and is assigned as the selected
			// index.
			if (index < control.Items.Count)
			{
				control.SelectedIndex = index;

                string selectedText = "";
                string parentName = "";
                if (control != null && control.SelectedItem != null) selectedText = control.SelectedItem.ToString();
                // The group name is read from the combo box's great-grandparent, for example
                // "gbAO2".
                if (control != null && control.Parent != null && control.Parent.Parent != null && control.Parent.Parent.Parent != null && control.Parent.Parent.Parent.Name != null)
                    parentName = control.Parent.Parent.Parent.Name;
                // When the selected text is one of these twelve entries, the help button matching
                // the group is shown. For any other text, the button matching the combo box's own
                // name is hidden.
                if ((selectedText == "QF") || (selectedText == "QF1") || (selectedText == "QF2") || (selectedText == "QF3") || (selectedText == "PF") || (selectedText == "PF1") || (selectedText == "PF2") || (selectedText == "PF3") || (selectedText == "LF") || (selectedText == "LF1") || (selectedText == "LF2") || (selectedText == "LF3"))
                {
                    // Find searches the parent's controls recursively. With parentName "gbAO1",
                    // the first control named "btnAO1_HelpQFPF" becomes visible and the method
                    // returns.
                    if (parentName == "gbAO1") { Control[] helpButtons = control.Parent.Controls.Find("btnAO1_HelpQFPF", true); if ((helpButtons != null) && (helpButtons.Length > 0)) { SetVisible(helpButtons[0], true); return; } }
                    if (parentName == "gbAO2") { Control[] helpButtons = control.Parent.Controls.Find("btnAO2_HelpQFPF", true); if ((helpButtons != null) && (helpButtons.Length > 0)) { SetVisible(helpButtons[0], true); return; } }
                    if (parentName == "gbAO3") { Control[] helpButtons = control.Parent.Controls.Find("btnAO3_HelpQFPF", true); if ((helpButtons != null) && (helpButtons.Length > 0)) { SetVisible(helpButtons[0], true); return; } }
                    if (parentName == "gbAO4") { Control[] helpButtons = control.Parent.Controls.Find("btnAO4_HelpQFPF", true); if ((helpButtons != null) && (helpButtons.Length > 0)) { SetVisible(helpButtons[0], true); return; } }
                    if (parentName == "gbAO5") { Control[] helpButtons = control.Parent.Controls.Find("btnAO5_HelpQFPF", true); if ((helpButtons != null) && (helpButtons.Length > 0)) { SetVisible(helpButtons[0], true); return; } }
                    if (parentName == "gbAO6") { Control[] helpButtons = control.Parent.Controls.Find("btnAO6_HelpQFPF", true); if ((helpButtons != null) && (helpButtons.Length > 0)) { SetVisible(helpButtons[0], true); return; } }
                }
                else
                {
                    String controlName = control.Name;
                    // The hide branch is chosen by the combo box's name, not by the group name:
                    // "cbAO1_TargetValue" hides "btnAO1_HelpQFPF".
                    if (controlName == "cbAO1_TargetValue") { Control[] helpButtons = control.Parent.Controls.Find("btnAO1_HelpQFPF", true); if ((helpButtons != null) && (helpButtons.Length > 0)) { SetVisible(helpButtons[0], false); return; } }
                    if (controlName == "cbAO2_TargetValue") { Control[] helpButtons = control.Parent.Controls.Find("btnAO2_HelpQFPF", true); if ((helpButtons != null) && (helpButtons.Length > 0)) { SetVisible(helpButtons[0], false); return; } }
                    if (controlName == "cbAO3_TargetValue") { Control[] helpButtons = control.Parent.Controls.Find("btnAO3_HelpQFPF", true); if ((helpButtons != null) && (helpButtons.Length > 0)) { SetVisible(helpButtons[0], false); return; } }
                    if (controlName == "cbAO4_TargetValue") { Control[] helpButtons = control.Parent.Controls.Find("btnAO4_HelpQFPF", true); if ((helpButtons != null) && (helpButtons.Length > 0)) { SetVisible(helpButtons[0], false); return; } }
                    if (controlName == "cbAO5_TargetValue") { Control[] helpButtons = control.Parent.Controls.Find("btnAO5_HelpQFPF", true); if ((helpButtons != null) && (helpButtons.Length > 0)) { SetVisible(helpButtons[0], false); return; } }
                    if (controlName == "cbAO6_TargetValue") { Control[] helpButtons = control.Parent.Controls.Find("btnAO6_HelpQFPF", true); if ((helpButtons != null) && (helpButtons.Length > 0)) { SetVisible(helpButtons[0], false); return; } }
                }
            }
            else
			{
				// An index past the end of the list is only acted on for this one combo box, which
				// selects an item by text. For example, index 3 gives "Modbus map 3".
				if (control.Name == "cbModubsProtocol")
				{
					control.SelectedItem = "Modbus map " + index;
				}
			}
		}

		/// <summary>
		/// Replaces the whole item list and then selects newIndex. The default of -1 leaves no item
		/// selected, and an index at or past the new count is not applied.
		/// </summary>
		public static void NewComboBoxItems(this ComboBox control, List<string> items, int newIndex = -1)
		{
			if (control.InvokeRequired)
			{
				control.BeginInvoke((MethodInvoker)delegate()
				{
					NewComboBoxItems(control, items, newIndex);
				});
				return;
			}

			control.Items.Clear();
			items.ForEach(t =>
			{
				control.Items.Add(t);
			});

			if (newIndex < control.Items.Count)
			{
				control.SelectedIndex = newIndex;
			}
			return;
		}

		public static void SetChecked(this CheckBox checkBox, bool isChecked)
		{
			if (checkBox != null)
			{
				checkBox.SafeInvoke(() =>
				{
					checkBox.Checked = isChecked;
				});
			}
		}

		#region Radio Button Methods
		public static void SetChecked(this RadioButton radioButton, bool isChecked)
		{
			if (radioButton != null)
			{
				radioButton.SafeInvoke(() =>
				{
					radioButton.Checked = isChecked;
				});
			}
		}
		#endregion

        #region Object Methods
        /// <summary>
        /// The target is dynamic, so its Enabled member is bound at run time when the posted
        /// delegate runs on invokeFrom's thread. The call returns before the value is set.
        /// </summary>
        public static void SetEnabledAny(this Control invokeFrom, dynamic any, bool enabled)
        {
            invokeFrom.BeginInvoke((MethodInvoker)delegate()
            {
                any.Enabled = enabled;
            });

        }
        #endregion

        #endregion
    }

}

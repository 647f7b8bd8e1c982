/*
 * Implements a 31-band stereo equalizer editor window with one gauge per band and channel, plus a
 * list of saved equalizer rows. Left and right band values live in two 31-element double arrays
 * created on Load; ZeroEQ, LeftIntoRight and AddEQ keep the gauges, the arrays and the list in
 * step by band index. Selecting a row hands its index to UpdateEQ, and the copy buttons raise
 * EQ_Updated so subscribers hear about the change. A user close only hides the window, so the form
 * and its list outlive the close button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Drawing.Drawing2D;

namespace GARMEVEX
{
	public partial class GDTEQ2 : System.Windows.Forms.Form
	{
		#region GDIDOTNET

		/// <summary>
		/// When true, the mouse entering the form brings it in front of other windows through
		/// AutoFocus; it is public so the owner can turn hover focusing off.
		/// </summary>
		public bool _prefsAutoFocusOnHover = true;
		#endregion GDIDOTNET

		// Example:
		// dgEqR0 = dundas gauge Equalizer Right 0
        // These are the center frequencies for 31 Equalizer Bands (similar to Winamp 5)
		private float[] _centerEQ = {
			18.354048F,23.124651F,29.135235F,36.708096F,46.249302F,
			58.27047F,73.41619F,92.498604F,116.54094F,146.83238F,
			184.99721F,233.08188F,293.66476F,369.99442F,466.16376F,
			587.3295F,739.98883F,932.3275F,1174.659F,1479.9777F,
			1864.655F,2349.318F,2959.9553F,3729.31F,4698.636F,
			5919.9106F,7458.62F,9397.272F,11839.821F,14917.24F,
			18794.545F

		};

		// mouse behavior
		private Point eqlMousePosition = new Point(0, 0);
		private Point eqlMousePositionLast = new Point(0, 0);

		private Point eqrMousePosition = new Point(0, 0);
		private Point eqrMousePositionLast = new Point(0, 0);

		/// <summary>
		/// The StickyWindow is created after InitializeComponent so that it wraps the fully built
		/// form.
		/// </summary>
		public GDTEQ2()
		{
			// initiatlize our data structures
			InitializeComponent();
            stickyWindow = new Blue.Windows.StickyWindow(this);
		}

		private void GDTEQ2_MouseEnter(object sender, EventArgs e)
		{
			// Hover focusing is delegated so the preference check sits in one place.
			AutoFocus();
		}

		private void AutoFocus()
		{
			// With the preference off, hovering leaves the window order unchanged.
			if (_prefsAutoFocusOnHover)
				this.BringToFront();
		}

		private void GDTEQ2_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A user close only hides the window; closes for other reasons go ahead.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				// The form is visible when the user closes it, so toggling Visible here hides it;
				// a later toggle, such as btnHide, can show it again.
				this.Visible = !this.Visible;
			}
		}

		private void GDTEQ2_Load(object sender, System.EventArgs e)
		{
			// initializes all equalizer values to zero.
			_eqL = new double[31];
			_eqR = new double[31];
			// The new arrays already hold zeros; the loop sets each of the 31 bands to 0
			// explicitly. Both arrays are created in this handler, so AddEQ, ZeroEQ and
			// LeftIntoRight depend on Load having run first.
			for (int i = 0; i < 31; i++)
			{
				_eqL[i] = 0;
				_eqR[i] = 0;
			}
		}

		private void AddEQ()
		{
			// adds an equalizer configuration
			ListViewItem lvwItems = new ListViewItem();
			// Every added row gets the same resource text as its name, so several rows can share
			// one name until it is changed elsewhere.
			lvwItems.Text = Properties.Resources.NewEq;
			// Subitems follow a fixed order, left then right for each band: subitem 2k+1 is band k
			// left and 2k+2 is band k right. Subitem 0 is the row name, so a row has 63 subitems.
			// With the "#0.0" format, 0 becomes "0.0" and -2.5 becomes "-2.5".
			for (int i= 0; i < 31; i++)
			{
				lvwItems.SubItems.Add((_eqL[i].ToString("#0.0")));
				lvwItems.SubItems.Add((_eqR[i].ToString("#0.0")));

			}
			// The row is a text snapshot of the arrays at this moment; later gauge changes do not
			// update it.
			lvwEQ.Items.Add(lvwItems);

		}

		private void ZeroEQ()
		{
			// nulls out all the eqd values in the downlevel arrays
			for (int i = 0; i < 31; i++)
			{
				// Both the arrays and the gauge pointers are cleared, so the stored values and the
				// display agree.
				_eqL[i] = 0;
				_eqR[i] = 0;

			}

            // Each gauge is found by a gauge name and a pointer name that carry its channel and
            // band number. These names must match the designer names for every band from 0 to 30.
            dgEqL0.LinearGauges["Left0"].Pointers["Left0"].Value = 0;
            dgEqR0.LinearGauges["Right0"].Pointers["Right0"].Value = 0;
            dgEqL1.LinearGauges["Left1"].Pointers["Left1"].Value = 0;
            dgEqR1.LinearGauges["Right1"].Pointers["Right1"].Value = 0;
            dgEqL2.LinearGauges["Left2"].Pointers["Left2"].Value = 0;
            dgEqR2.LinearGauges["Right2"].Pointers["Right2"].Value = 0;
            dgEqL3.LinearGauges["Left3"].Pointers["Left3"].Value = 0;
            dgEqR3.LinearGauges["Right3"].Pointers["Right3"].Value = 0;
            dgEqL4.LinearGauges["Left4"].Pointers["Left4"].Value = 0;
            dgEqR4.LinearGauges["Right4"].Pointers["Right4"].Value = 0;
            dgEqL5.LinearGauges["Left5"].Pointers["Left5"].Value = 0;
            dgEqR5.LinearGauges["Right5"].Pointers["Right5"].Value = 0;
            dgEqL6.LinearGauges["Left6"].Pointers["Left6"].Value = 0;
            dgEqR6.LinearGauges["Right6"].Pointers["Right6"].Value = 0;
            dgEqL7.LinearGauges["Left7"].Pointers["Left7"].Value = 0;
            dgEqR7.LinearGauges["Right7"].Pointers["Right7"].Value = 0;
            dgEqL8.LinearGauges["Left8"].Pointers["Left8"].Value = 0;
            dgEqR8.LinearGauges["Right8"].Pointers["Right8"].Value = 0;
            dgEqL9.LinearGauges["Left9"].Pointers["Left9"].Value = 0;
            dgEqR9.LinearGauges["Right9"].Pointers["Right9"].Value = 0;
            dgEqL10.LinearGauges["Left10"].Pointers["Left10"].Value = 0;
            dgEqR10.LinearGauges["Right10"].Pointers["Right10"].Value = 0;
            dgEqL11.LinearGauges["Left11"].Pointers["Left11"].Value = 0;
            dgEqR11.LinearGauges["Right11"].Pointers["Right11"].Value = 0;
            dgEqL12.LinearGauges["Left12"].Pointers["Left12"].Value = 0;
            dgEqR12.LinearGauges["Right12"].Pointers["Right12"].Value = 0;
            dgEqL13.LinearGauges["Left13"].Pointers["Left13"].Value = 0;
            dgEqR13.LinearGauges["Right13"].Pointers["Right13"].Value = 0;
            dgEqL14.LinearGauges["Left14"].Pointers["Left14"].Value = 0;
            dgEqR14.LinearGauges["Right14"].Pointers["Right14"].Value = 0;
            dgEqL15.LinearGauges["Left15"].Pointers["Left15"].Value = 0;
            dgEqR15.LinearGauges["Right15"].Pointers["Right15"].Value = 0;
            dgEqL16.LinearGauges["Left16"].Pointers["Left16"].Value = 0;
            dgEqR16.LinearGauges["Right16"].Pointers["Right16"].Value = 0;
            dgEqL17.LinearGauges["Left17"].Pointers["Left17"].Value = 0;
            dgEqR17.LinearGauges["Right17"].Pointers["Right17"].Value = 0;
            dgEqL18.LinearGauges["Left18"].Pointers["Left18"].Value = 0;
            dgEqR18.LinearGauges["Right18"].Pointers["Right18"].Value = 0;
            dgEqL19.LinearGauges["Left19"].Pointers["Left19"].Value = 0;
            dgEqR19.LinearGauges["Right19"].Pointers["Right19"].Value = 0;
            dgEqL20.LinearGauges["Left20"].Pointers["Left20"].Value = 0;
            dgEqR20.LinearGauges["Right20"].Pointers["Right20"].Value = 0;
            dgEqL21.LinearGauges["Left21"].Pointers["Left21"].Value = 0;
            dgEqR21.LinearGauges["Right21"].Pointers["Right21"].Value = 0;
            dgEqL22.LinearGauges["Left22"].Pointers["Left22"].Value = 0;
            dgEqR22.LinearGauges["Right22"].Pointers["Right22"].Value = 0;
            dgEqL23.LinearGauges["Left23"].Pointers["Left23"].Value = 0;
            dgEqR23.LinearGauges["Right23"].Pointers["Right23"].Value = 0;
            dgEqL24.LinearGauges["Left24"].Pointers["Left24"].Value = 0;
            dgEqR24.LinearGauges["Right24"].Pointers["Right24"].Value = 0;
            dgEqL25.LinearGauges["Left25"].Pointers["Left25"].Value = 0;
            dgEqR25.LinearGauges["Right25"].Pointers["Right25"].Value = 0;
            dgEqL26.LinearGauges["Left26"].Pointers["Left26"].Value = 0;
            dgEqR26.LinearGauges["Right26"].Pointers["Right26"].Value = 0;
            dgEqL27.LinearGauges["Left27"].Pointers["Left27"].Value = 0;
            dgEqR27.LinearGauges["Right27"].Pointers["Right27"].Value = 0;
            dgEqL28.LinearGauges["Left28"].Pointers["Left28"].Value = 0;
            dgEqR28.LinearGauges["Right28"].Pointers["Right28"].Value = 0;
            dgEqL29.LinearGauges["Left29"].Pointers["Left29"].Value = 0;
            dgEqR29.LinearGauges["Right29"].Pointers["Right29"].Value = 0;
            dgEqL30.LinearGauges["Left30"].Pointers["Left30"].Value = 0;
            dgEqR30.LinearGauges["Right30"].Pointers["Right30"].Value = 0;
            // After the reset, UpdateEQ gets no sender, false and index 0. The list selection
            // handler instead passes true and the selected row index.
            UpdateEQ(null, null, false, 0);
		}


		/// <summary>
		/// Only the saved rows are cleared; the editor gauges and the arrays keep their values.
		/// </summary>
		private void DeleteAllEQ()
		{
			// deletes all sampled eq stored in the sample tables
			lvwEQ.Items.Clear();
		}

		private void lvwEQ_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// loads the eq selected into the eq editor
			foreach(ListViewItem lvwItem in lvwEQ.Items)
			{
				// The loop stops at the first selected row, so with several rows selected only the
				// lowest one is loaded.
				if (lvwItem.Selected == true)
				{
					// A negative Index marks an item that is not attached to the list; the loop
					// ends without loading anything.
					if (lvwItem.Index < 0)
						break;
					// The row index is passed on so UpdateEQ can read that row's saved band
					// values.
					UpdateEQ(sender, null, true, lvwItem.Index);
					break;
				}
			}
		}

		private void DeleteEQ()
		{
			// removes the selected EQ from the eq tables
			foreach (ListViewItem lvwItem in lvwEQ.Items)
			{
				if (lvwItem.Selected == true)
				{
					// Any exception from Remove is ignored, and the list is still refreshed.
					try
					{
						lvwItem.Remove();
					}
					catch
					{}
					lvwEQ.Refresh();
					// Only the first selected row is removed per call, and enumeration stops right
					// after the collection changes.
					break;
				}
			}
		}

		/// <summary>
		/// The sender and event arguments are ignored; subscribers always get this form as sender
		/// and an argument built from the text "Updated".
		/// </summary>
		private void EQEventToInformParent(object sender, EventArgs e)
		{
			GDTeqUpdatEventArgs args = new GDTeqUpdatEventArgs("Updated");
			// The stored delegate is invoked directly, so every handler added through EQ_Updated
			// runs in order of subscription.
			_eqValueUpdatedHandler(this, args);
		}

		public event EQValueUpdatedEventHandler EQ_Updated
		{
			// Synchronized makes add and remove lock on this instance, so two threads subscribing
			// at once cannot lose a handler through the read-modify-write of the delegate field.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				_eqValueUpdatedHandler += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				_eqValueUpdatedHandler -= value;
			}
		}

		/// <summary>
		/// Rows are moved by swapping the text of every subitem with the neighbouring row, name
		/// included; the ListViewItem objects stay where they are. For example, moving row 2 up
		/// swaps the texts of rows 1 and 2 and then selects row 1.
		/// </summary>
		private void MoveListViewItem(ref ListView lv, bool moveUp)
		{
			// this is able to move list items up and down on the list view
			string PrevItemText;
			int selectedItemIndex;
			bool pushedToBottom = false;
			try
			{
				// Reading SelectedItems[0] throws when nothing is selected, and the catch handles
				// that case.
				selectedItemIndex = lv.SelectedItems[0].Index;
			}
			catch
			{
				// With no selection the index falls back to 0 and pushedToBottom is set, so a move
				// up stops at the top check and a move down stops at the pushedToBottom check; no
				// rows change.
				selectedItemIndex = 0;
				pushedToBottom=true;
			}
			if (moveUp == true)
			{
				// The first row cannot move up.
				if (selectedItemIndex == 0) { return; }
				// The count comes from the selected row, which assumes the neighbour has at least
				// as many subitems, as rows built by AddEQ do.
				for (int index = 0; index < lv.Items[selectedItemIndex].SubItems.Count; index++) 
				{
					PrevItemText = lv.Items[selectedItemIndex - 1].SubItems[index].Text;
					lv.Items[selectedItemIndex - 1].SubItems[index].Text = lv.Items[selectedItemIndex].SubItems[index].Text;
					lv.Items[selectedItemIndex].SubItems[index].Text = PrevItemText;
				}
				// Selecting the neighbour makes the highlight follow the moved text, and
				// EnsureVisible scrolls it into view.
				lv.Items[selectedItemIndex - 1].Selected = true;
				lv.EnsureVisible(selectedItemIndex - 1);
				lv.Refresh();
				lv.Focus();
			}
			else
			{
				// The last row cannot move down.
				if (selectedItemIndex == lv.Items.Count - 1) { return; }
				if(pushedToBottom==true)
					return;
				// Same swap as the move up, aimed at the next row.
				for (int index = 0; index < lv.Items[selectedItemIndex].SubItems.Count; index++) 
				{
					PrevItemText = lv.Items[selectedItemIndex + 1].SubItems[index].Text;
					lv.Items[selectedItemIndex + 1].SubItems[index].Text = lv.Items[selectedItemIndex].SubItems[index].Text;
					lv.Items[selectedItemIndex].SubItems[index].Text = PrevItemText;
				}
				lv.Items[selectedItemIndex + 1].Selected = true;
				lv.EnsureVisible(selectedItemIndex + 1);
				lv.Refresh();
				lv.Focus();
			}
		}

		private void btnLeftIntoRight_Click(object sender, System.EventArgs e)
		{
			// updates the right channel EQ with the left channel EQ
			LeftIntoRight();
			// After the copy, subscribers are told that the values changed; no sender or arguments
			// are passed because the raise ignores them.
			EQEventToInformParent(null, null);
		}

		private void btnRightIntoLeft_Click(object sender, System.EventArgs e)
		{
			// updates the left channel EQ with the right channel EQ
			RightIntoLeft();
			// Same notification as after the left-to-right copy.
			EQEventToInformParent(null, null);
		}

		private void btnAddEQ_Click(object sender, System.EventArgs e)
		{
			// adds the current eq to the list of eq settings List<>Items
			AddEQ();
		}

		private void btnRemoveEQ_Click(object sender, System.EventArgs e)
		{
			// removes the highlighted eq from the list of eq settings List<>Items
			DeleteEQ();
		}

		private void btnClearAllEQ_Click(object sender, System.EventArgs e)
		{
			// clears the eq settings List<>Items
			DeleteAllEQ();
		}

		private void btnZeroEQ_Click(object sender, System.EventArgs e)
		{
			// zero's the eq setting in the eq editor
			ZeroEQ();
		}

		private void btnMoveUp_Click(object sender, System.EventArgs e)
		{
			// moves the highlighted EQ up in the queue
			MoveListViewItem(ref lvwEQ, true);
		}

		private void btnMoveDown_Click(object sender, System.EventArgs e)
		{
			// moves the highlighted eq down in the queue
			MoveListViewItem(ref lvwEQ, false);
		}

		private void btnHide_Click(object sender, System.EventArgs e)
		{
			// The same toggle that handles a user close, so this button can hide the window or
			// show it again.
			Visible = !Visible;
		}

		/// <summary>
		/// For each of the 31 bands, both the right gauge pointer and the right array value are
		/// overwritten from the left side, so the right display and the stored values stay equal.
		/// The left channel is not changed.
		/// </summary>
		private void LeftIntoRight()
		{
            dgEqR0.LinearGauges["Right0"].Pointers["Right0"].Value = dgEqL0.LinearGauges["Left0"].Pointers["Left0"].Value;
            _eqR[0] = _eqL[0];

            dgEqR1.LinearGauges["Right1"].Pointers["Right1"].Value = dgEqL1.LinearGauges["Left1"].Pointers["Left1"].Value;
            _eqR[1] = _eqL[1];

            dgEqR2.LinearGauges["Right2"].Pointers["Right2"].Value = dgEqL2.LinearGauges["Left2"].Pointers["Left2"].Value;
            _eqR[2] = _eqL[2];

            dgEqR3.LinearGauges["Right3"].Pointers["Right3"].Value = dgEqL3.LinearGauges["Left3"].Pointers["Left3"].Value;
            _eqR[3] = _eqL[3];

            dgEqR4.LinearGauges["Right4"].Pointers["Right4"].Value = dgEqL4.LinearGauges["Left4"].Pointers["Left4"].Value;
            _eqR[4] = _eqL[4];

            dgEqR5.LinearGauges["Right5"].Pointers["Right5"].Value = dgEqL5.LinearGauges["Left5"].Pointers["Left5"].Value;
            _eqR[5] = _eqL[5];

            dgEqR6.LinearGauges["Right6"].Pointers["Right6"].Value = dgEqL6.LinearGauges["Left6"].Pointers["Left6"].Value;
            _eqR[6] = _eqL[6];

            dgEqR7.LinearGauges["Right7"].Pointers["Right7"].Value = dgEqL7.LinearGauges["Left7"].Pointers["Left7"].Value;
            _eqR[7] = _eqL[7];

            dgEqR8.LinearGauges["Right8"].Pointers["Right8"].Value = dgEqL8.LinearGauges["Left8"].Pointers["Left8"].Value;
            _eqR[8] = _eqL[8];

            dgEqR9.LinearGauges["Right9"].Pointers["Right9"].Value = dgEqL9.LinearGauges["Left9"].Pointers["Left9"].Value;
            _eqR[9] = _eqL[9];

            dgEqR10.LinearGauges["Right10"].Pointers["Right10"].Value = dgEqL10.LinearGauges["Left10"].Pointers["Left10"].Value;
            _eqR[10] = _eqL[10];

            dgEqR11.LinearGauges["Right11"].Pointers["Right11"].Value = dgEqL11.LinearGauges["Left11"].Pointers["Left11"].Value;
            _eqR[11] = _eqL[11];

            dgEqR12.LinearGauges["Right12"].Pointers["Right12"].Value = dgEqL12.LinearGauges["Left12"].Pointers["Left12"].Value;
            _eqR[12] = _eqL[12];

            dgEqR13.LinearGauges["Right13"].Pointers["Right13"].Value = dgEqL13.LinearGauges["Left13"].Pointers["Left13"].Value;
            _eqR[13] = _eqL[13];

            dgEqR14.LinearGauges["Right14"].Pointers["Right14"].Value = dgEqL14.LinearGauges["Left14"].Pointers["Left14"].Value;
            _eqR[14] = _eqL[14];

            dgEqR15.LinearGauges["Right15"].Pointers["Right15"].Value = dgEqL15.LinearGauges["Left15"].Pointers["Left15"].Value;
            _eqR[15] = _eqL[15];

            dgEqR16.LinearGauges["Right16"].Pointers["Right16"].Value = dgEqL16.LinearGauges["Left16"].Pointers["Left16"].Value;
            _eqR[16] = _eqL[16];

            dgEqR17.LinearGauges["Right17"].Pointers["Right17"].Value = dgEqL17.LinearGauges["Left17"].Pointers["Left17"].Value;
            _eqR[17] = _eqL[17];

            dgEqR18.LinearGauges["Right18"].Pointers["Right18"].Value = dgEqL18.LinearGauges["Left18"].Pointers["Left18"].Value;
            _eqR[18] = _eqL[18];

            dgEqR19.LinearGauges["Right19"].Pointers["Right19"].Value = dgEqL19.LinearGauges["Left19"].Pointers["Left19"].Value;
            _eqR[19] = _eqL[19];

            dgEqR20.LinearGauges["Right20"].Pointers["Right20"].Value = dgEqL20.LinearGauges["Left20"].Pointers["Left20"].Value;
            _eqR[20] = _eqL[20];

            dgEqR21.LinearGauges["Right21"].Pointers["Right21"].Value = dgEqL21.LinearGauges["Left21"].Pointers["Left21"].Value;
            _eqR[21] = _eqL[21];

            dgEqR22.LinearGauges["Right22"].Pointers["Right22"].Value = dgEqL22.LinearGauges["Left22"].Pointers["Left22"].Value;
            _eqR[22] = _eqL[22];

            dgEqR23.LinearGauges["Right23"].Pointers["Right23"].Value = dgEqL23.LinearGauges["Left23"].Pointers["Left23"].Value;
            _eqR[23] = _eqL[23];

            dgEqR24.LinearGauges["Right24"].Pointers["Right24"].Value = dgEqL24.LinearGauges["Left24"].Pointers["Left24"].Value;
            _eqR[24] = _eqL[24];

            dgEqR25.LinearGauges["Right25"].Pointers["Right25"].Value = dgEqL25.LinearGauges["Left25"].Pointers["Left25"].Value;
            _eqR[25] = _eqL[25];

            dgEqR26.LinearGauges["Right26"].Pointers["Right26"].Value = dgEqL26.LinearGauges["Left26"].Pointers["Left26"].Value;
            _eqR[26] = _eqL[26];

            dgEqR27.LinearGauges["Right27"].Pointers["Right27"].Value = dgEqL27.LinearGauges["Left27"].Pointers["Left27"].Value;
            _eqR[27] = _eqL[27];

            dgEqR28.LinearGauges["Right28"].Pointers["Right28"].Value = dgEqL28.LinearGauges["Left28"].Pointers["Left28"].Value;
            _eqR[28] = _eqL[28];

            dgEqR29.LinearGauges["Right29"].Pointers["Right29"].Value = dgEqL29.LinearGauges["Left29"].Pointers["Left29"].Value;
            _eqR[29] = _eqL[29];

            dgEqR30.LinearGauges["Right30"].Pointers["Right30"].Value = dgEqL30.LinearGauges["Left30"].Pointers["Left30"].Value;
            _eqR[30] = _eqL[30];
		}
	}
}

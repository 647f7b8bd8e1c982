/*
 * Handles the equalizer form's button clicks. RightIntoLeft copies all 31 right-channel bands into
 * the left channel, updating both the left gauge pointers and the _eqL array, then repaints and
 * calls UpdateEQ. MoveListViewItem moves the selected row of a ListView up or down by swapping its
 * sub-item texts with the neighbouring row. The remaining handlers pass their click on to methods
 * of this partial class that are not defined here: LeftIntoRight, AddEQ, DeleteEQ, DeleteAllEQ and
 * ZeroEQ.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Dundas.Gauges.WinControl;

namespace GARMEVEX
{
	public partial class GDTEQ : System.Windows.Forms.Form
	{
        /// <summary>
        /// Copies bands one by one. Each step copies gauge RightN's pointer value onto LeftN and
        /// _eqR[N-1] into _eqL[N-1], so gauge names count from 1 and array indexes from 0; for
        /// example, band 5 links gauge Left5 to _eqL[4]. The pointer and array lines belong
        /// together, because changing only one of them would leave the left display and the left
        /// array out of step.
        /// </summary>
        private void RightIntoLeft()
        {
            ((PointerBase)(dgEQL.LinearGauges["Left1"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right1"].Pointers["Default"])).Value;
            // Each array copy comes right after its gauge copy, so the two stay paired band by
            // band.
            _eqL[0] = _eqR[0];
            ((PointerBase)(dgEQL.LinearGauges["Left2"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right2"].Pointers["Default"])).Value;
            _eqL[1] = _eqR[1];
            ((PointerBase)(dgEQL.LinearGauges["Left3"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right3"].Pointers["Default"])).Value;
            _eqL[2] = _eqR[2];
            ((PointerBase)(dgEQL.LinearGauges["Left4"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right4"].Pointers["Default"])).Value;
            _eqL[3] = _eqR[3];
            ((PointerBase)(dgEQL.LinearGauges["Left5"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right5"].Pointers["Default"])).Value;
            _eqL[4] = _eqR[4];
            ((PointerBase)(dgEQL.LinearGauges["Left6"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right6"].Pointers["Default"])).Value;
            _eqL[5] = _eqR[5];
            ((PointerBase)(dgEQL.LinearGauges["Left7"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right7"].Pointers["Default"])).Value;
            _eqL[6] = _eqR[6];
            ((PointerBase)(dgEQL.LinearGauges["Left8"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right8"].Pointers["Default"])).Value;
            _eqL[7] = _eqR[7];
            ((PointerBase)(dgEQL.LinearGauges["Left9"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right9"].Pointers["Default"])).Value;
            _eqL[8] = _eqR[8];
            ((PointerBase)(dgEQL.LinearGauges["Left10"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right10"].Pointers["Default"])).Value;
            _eqL[9] = _eqR[9];
            ((PointerBase)(dgEQL.LinearGauges["Left11"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right11"].Pointers["Default"])).Value;
            _eqL[10] = _eqR[10];
            ((PointerBase)(dgEQL.LinearGauges["Left12"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right12"].Pointers["Default"])).Value;
            _eqL[11] = _eqR[11];
            ((PointerBase)(dgEQL.LinearGauges["Left13"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right13"].Pointers["Default"])).Value;
            _eqL[12] = _eqR[12];
            ((PointerBase)(dgEQL.LinearGauges["Left14"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right14"].Pointers["Default"])).Value;
            _eqL[13] = _eqR[13];
            ((PointerBase)(dgEQL.LinearGauges["Left15"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right15"].Pointers["Default"])).Value;
            _eqL[14] = _eqR[14];
            ((PointerBase)(dgEQL.LinearGauges["Left16"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right16"].Pointers["Default"])).Value;
            _eqL[15] = _eqR[15];
            ((PointerBase)(dgEQL.LinearGauges["Left17"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right17"].Pointers["Default"])).Value;
            _eqL[16] = _eqR[16];
            ((PointerBase)(dgEQL.LinearGauges["Left18"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right18"].Pointers["Default"])).Value;
            _eqL[17] = _eqR[17];
            ((PointerBase)(dgEQL.LinearGauges["Left19"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right19"].Pointers["Default"])).Value;
            _eqL[18] = _eqR[18];
            ((PointerBase)(dgEQL.LinearGauges["Left20"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right20"].Pointers["Default"])).Value;
            _eqL[19] = _eqR[19];
            ((PointerBase)(dgEQL.LinearGauges["Left21"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right21"].Pointers["Default"])).Value;
            _eqL[20] = _eqR[20];
            ((PointerBase)(dgEQL.LinearGauges["Left22"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right22"].Pointers["Default"])).Value;
            _eqL[21] = _eqR[21];
            ((PointerBase)(dgEQL.LinearGauges["Left23"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right23"].Pointers["Default"])).Value;
            _eqL[22] = _eqR[22];
            ((PointerBase)(dgEQL.LinearGauges["Left24"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right24"].Pointers["Default"])).Value;
            _eqL[23] = _eqR[23];
            ((PointerBase)(dgEQL.LinearGauges["Left25"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right25"].Pointers["Default"])).Value;
            _eqL[24] = _eqR[24];
            ((PointerBase)(dgEQL.LinearGauges["Left26"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right26"].Pointers["Default"])).Value;
            _eqL[25] = _eqR[25];
            ((PointerBase)(dgEQL.LinearGauges["Left27"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right27"].Pointers["Default"])).Value;
            _eqL[26] = _eqR[26];
            ((PointerBase)(dgEQL.LinearGauges["Left28"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right28"].Pointers["Default"])).Value;
            _eqL[27] = _eqR[27];
            ((PointerBase)(dgEQL.LinearGauges["Left29"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right29"].Pointers["Default"])).Value;
            _eqL[28] = _eqR[28];
            ((PointerBase)(dgEQL.LinearGauges["Left30"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right30"].Pointers["Default"])).Value;
            _eqL[29] = _eqR[29];
            ((PointerBase)(dgEQL.LinearGauges["Left31"].Pointers["Default"])).Value = ((PointerBase)(dgEQR.LinearGauges["Right31"].Pointers["Default"])).Value;
            // This is the last band, index 30, so both arrays must hold at least 31 elements, or
            // this line throws IndexOutOfRangeException.
            _eqL[30] =  _eqR[30];
            // The left gauge container is repainted once, after all 31 pointer values are set,
            // instead of once per band.
            dgEQL.Refresh();
            // UpdateEQ is called only after every left value has been copied, so it sees the full
            // new left set, not a partly copied one.
            UpdateEQ(null, null, false, 0);
        }
		
        /// <summary>
        /// Swaps row text and does not move ListViewItem objects: only the sub-item Text values
        /// change places, so any other property of a row stays at its old position. For example,
        /// with row 3 selected and moveUp true, rows 2 and 3 swap text column by column, and then
        /// row 2 is selected.
        /// </summary>
        private void MoveListViewItem(ref System.Windows.Forms.ListView lv, bool moveUp)
        {
            int InsertionIndex;
            string tmpString; //temporary holder
            bool bolFirst = false;

            // SelectedItems[0] throws when nothing is selected. The catch then uses index 0 and
            // sets bolFirst. A move up then stops at the index-0 check, and a move down stops at
            // the bolFirst check, so neither changes the list.
            try
            {
                InsertionIndex = lv.SelectedItems[0].Index;
            }
            catch
            {
                InsertionIndex = 0;
                bolFirst = true; //no item is selected
            }
            // When nothing is selected and the list is empty, moving down gets past the last-item
            // check (0 is not equal to -1) and is stopped only by bolFirst.
            if (moveUp)
            {
                //if selected item is first one in the list, ignore it
                if (InsertionIndex == 0)
                    return;
                //Insert item in specified position (move up) switching subitems
                for (int i = 0; i < lv.Items[InsertionIndex].SubItems.Count; i++)
                {
                    // The loop runs over the selected row's sub-item count. It assumes the row
                    // above has at least as many sub-items; otherwise the indexer throws. Sub-item
                    // 0 holds the item's own text, so the first column moves too.
                    tmpString = lv.Items[InsertionIndex - 1].SubItems[i].Text;
                    lv.Items[InsertionIndex - 1].SubItems[i].Text = lv.Items[InsertionIndex].SubItems[i].Text;
                    lv.Items[InsertionIndex].SubItems[i].Text = tmpString;
                }
                // Selecting the neighbour makes the selection follow the moved text, so the next
                // click moves the same entry again.
                lv.Items[InsertionIndex - 1].Selected = true;
                // Scrolls the list if needed so the moved row stays in view.
                lv.EnsureVisible((InsertionIndex - 1));
                lv.Refresh();
                // Gives keyboard focus back to the list after the button click.
                lv.Focus();
            }
            else
            {
                //if selected item is last in the list, ignore it
                if (InsertionIndex == lv.Items.Count - 1)
                    return;
                //if no item is selected, ignore it
                if (bolFirst) return;
                //Insert item in specified position (move down) switching subitems
                for (int i = 0; i < lv.Items[InsertionIndex].SubItems.Count; i++)
                {
                    // Does the same as the move-up swap, but with the row below; the earlier
                    // checks have already made sure that a next row exists.
                    tmpString = lv.Items[InsertionIndex + 1].SubItems[i].Text;
                    lv.Items[InsertionIndex + 1].SubItems[i].Text = lv.Items[InsertionIndex].SubItems[i].Text;
                    lv.Items[InsertionIndex].SubItems[i].Text = tmpString;
                }
                lv.Items[InsertionIndex + 1].Selected = true;
                lv.EnsureVisible((InsertionIndex + 1));
                lv.Refresh();
                lv.Focus();

            }
        }

		/// <summary>
		/// Passes the click on to LeftIntoRight, the left-to-right counterpart of RightIntoLeft.
		/// </summary>
		private void btnLeftIntoRight_Click(object sender, System.EventArgs e)
		{
			LeftIntoRight();
		}

		/// <summary>
		/// Copies the right channel into the left through RightIntoLeft, which also repaints and
		/// calls UpdateEQ.
		/// </summary>
		private void btnRightIntoLeft_Click(object sender, System.EventArgs e)
		{
			RightIntoLeft();
		}

		/// <summary>
		/// Passes the click on to AddEQ.
		/// </summary>
		private void btnAddEQ_Click(object sender, System.EventArgs e)
		{
			AddEQ();
		}

		/// <summary>
		/// Passes the click on to DeleteEQ.
		/// </summary>
		private void btnRemoveEQ_Click(object sender, System.EventArgs e)
		{
			DeleteEQ();
		}

		/// <summary>
		/// Passes the click on to DeleteAllEQ.
		/// </summary>
		private void btnClearAllEQ_Click(object sender, System.EventArgs e)
		{
			DeleteAllEQ();
		}

		/// <summary>
		/// Passes the click on to ZeroEQ.
		/// </summary>
		private void btnZeroEQ_Click(object sender, System.EventArgs e)
		{
			ZeroEQ();
		}

        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            // True moves the selected lvwEQ row up by one.
            MoveListViewItem(ref lvwEQ, true);
        }

        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            // False moves the selected lvwEQ row down by one.
            MoveListViewItem(ref lvwEQ, false);
        }

		private void btnHide_Click(object sender, System.EventArgs e)
		{
			// Flips the form's Visible state, so a click while the form is shown hides it.
			this.Visible = !this.Visible;
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Disposes the components container only when disposing is true, that is, when called
		/// through Dispose rather than from a finalizer, and only if it is not null. The base call
		/// always runs, so the form's own resources are released in both cases.
		/// </summary>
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
		#endregion
	}
}

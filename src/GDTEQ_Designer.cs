/*
 * Holds a two-channel, 31-band equalizer in step with its display: band i of each channel is kept
 * both in _eqL or _eqR at index i and in the "Default" pointer of the gauge named LeftN or RightN,
 * where N is i + 1. ZeroEQ and LeftIntoRight change the arrays and the gauges together, then call
 * UpdateEQ with a null sender, a false flag and index 0. Selecting an entry in lvwEQ calls
 * UpdateEQ with true and that entry's index instead. DeleteEQ and DeleteAllEQ remove entries from
 * that list only, and the EQ_Updated event carries change notices to subscribers through
 * EQEventToInformParent.
 */
using Dundas.Gauges.WinControl;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GARMEVEX
{
	public partial class GDTEQ : Form
	{
		/// <summary>
		/// Sets every band of both channels to 0.0, clearing the arrays before the gauge pointers
		/// so stored values and drawn values agree by the time UpdateEQ runs.
		/// </summary>
		private void ZeroEQ()
		{
			// The bound of 31 matches the gauges Left1 to Left31 and Right1 to Right31, so _eqL
			// and _eqR must each hold at least 31 elements or this loop throws
			// IndexOutOfRangeException.
			for (int i = 0; i < 31; i++)
			{
				_eqL[i] = 0.0;
				_eqR[i] = 0.0;
			}
			// Gauge names are one-based while the arrays are zero-based, so "Left1" pairs with
			// _eqL[0] and "Left31" with _eqL[30]; adding or renaming a gauge means keeping this
			// pairing.
			dgEQL.LinearGauges["Left1"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right1"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left2"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right2"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left3"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right3"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left4"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right4"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left5"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right5"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left6"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right6"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left7"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right7"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left8"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right8"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left9"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right9"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left10"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right10"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left11"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right11"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left12"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right12"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left13"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right13"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left14"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right14"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left15"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right15"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left16"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right16"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left17"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right17"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left18"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right18"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left19"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right19"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left20"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right20"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left21"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right21"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left22"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right22"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left23"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right23"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left24"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right24"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left25"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right25"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left26"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right26"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left27"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right27"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left28"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right28"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left29"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right29"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left30"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right30"].Pointers["Default"].Value = 0.0;
			dgEQL.LinearGauges["Left31"].Pointers["Default"].Value = 0.0;
			dgEQR.LinearGauges["Right31"].Pointers["Default"].Value = 0.0;
			// Same call LeftIntoRight ends with; the list-selection path differs only in passing
			// true and the selected entry's index.
			UpdateEQ(null, null, false, 0);
		}

		/// <summary>
		/// Only the list entries go; _eqL, _eqR and the gauge pointers keep their current values.
		/// </summary>
		private void DeleteAllEQ()
		{
			lvwEQ.Items.Clear();
		}

		/// <summary>
		/// Walks the items in list order and hands the first selected one to UpdateEQ with a true
		/// flag and the original sender. The break means that with several items selected only the
		/// lowest index is used; when the selection is cleared no item matches and UpdateEQ is not
		/// called.
		/// </summary>
		private void lvwEQ_SelectedIndexChanged(object sender, EventArgs e)
		{
			foreach (ListViewItem item in lvwEQ.Items)
			{
				if (!item.Selected)
				{
					continue;
				}
				if (item.Index >= 0)
				{
					UpdateEQ(sender, null, true, item.Index);
				}
				break;
			}
		}

		/// <summary>
		/// Removes at most one entry, the first selected one in list order; the arrays and gauges
		/// are not touched.
		/// </summary>
		private void DeleteEQ()
		{
			foreach (ListViewItem item in lvwEQ.Items)
			{
				if (item.Selected)
				{
					// Any exception from Remove is discarded, so the refresh and the break below
					// still run whether or not the item left the list.
					try
					{
						item.Remove();
					}
					catch
					{
					}
					lvwEQ.Refresh();
					// Leaving the loop right after Remove is required, because continuing to
					// enumerate lvwEQ.Items after it has changed would make the foreach throw
					// InvalidOperationException.
					break;
				}
			}
		}

		/// <summary>
		/// Has the EventHandler signature, so it can be attached to control events; the incoming
		/// sender and args are ignored and subscribers always see this form as the sender.
		/// </summary>
		private void EQEventToInformParent(object sender, EventArgs e)
		{
			GDTeqUpdatEventArgs e2 = new GDTeqUpdatEventArgs("Updated");
			// Raises EQ_Updated with the text "Updated"; _eqValueUpdated is null when nothing has subscribed,
			// and calling it then would throw.
			_eqValueUpdated(this, e2);
		}

		/// <summary>
		/// The custom accessors keep every subscriber in _eqValueUpdated, the same field
		/// EQEventToInformParent invokes directly.
		/// </summary>
		public event EQValueUpdatedEventHandler EQ_Updated
		{
			// Synchronized locks the instance, so concurrent add and remove calls cannot lose a
			// handler while _eqValueUpdated is being rebuilt.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Delegate.Combine returns a new delegate, so a copy of _eqValueUpdated taken earlier still
				// holds the old handler list.
				_eqValueUpdated = (EQValueUpdatedEventHandler)Delegate.Combine(_eqValueUpdated, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// Delegate.Remove drops the last matching occurrence of value and leaves the list
				// unchanged if value is absent; removing the only handler sets _eqValueUpdated
				// back to null.
				_eqValueUpdated = (EQValueUpdatedEventHandler)Delegate.Remove(_eqValueUpdated, value);
			}
		}

		/// <summary>
		/// Makes the right channel a copy of the left, band by band, and leaves the left channel
		/// unchanged. Each gauge pointer is copied from the left gauge and each array slot from
		/// _eqL, so the two copies are made independently of each other.
		/// </summary>
		private void LeftIntoRight()
		{
			// For example, if Left1 reads 3.5 and _eqL[0] is 3.5, Right1 and _eqR[0] both become
			// 3.5; if a left gauge and its array slot disagree, the right side inherits the same
			// mismatch.
			dgEQR.LinearGauges["Right1"].Pointers["Default"].Value = dgEQL.LinearGauges["Left1"].Pointers["Default"].Value;
			_eqR[0] = _eqL[0];
			dgEQR.LinearGauges["Right2"].Pointers["Default"].Value = dgEQL.LinearGauges["Left2"].Pointers["Default"].Value;
			_eqR[1] = _eqL[1];
			dgEQR.LinearGauges["Right3"].Pointers["Default"].Value = dgEQL.LinearGauges["Left3"].Pointers["Default"].Value;
			_eqR[2] = _eqL[2];
			dgEQR.LinearGauges["Right4"].Pointers["Default"].Value = dgEQL.LinearGauges["Left4"].Pointers["Default"].Value;
			_eqR[3] = _eqL[3];
			dgEQR.LinearGauges["Right5"].Pointers["Default"].Value = dgEQL.LinearGauges["Left5"].Pointers["Default"].Value;
			_eqR[4] = _eqL[4];
			dgEQR.LinearGauges["Right6"].Pointers["Default"].Value = dgEQL.LinearGauges["Left6"].Pointers["Default"].Value;
			_eqR[5] = _eqL[5];
			dgEQR.LinearGauges["Right7"].Pointers["Default"].Value = dgEQL.LinearGauges["Left7"].Pointers["Default"].Value;
			_eqR[6] = _eqL[6];
			dgEQR.LinearGauges["Right8"].Pointers["Default"].Value = dgEQL.LinearGauges["Left8"].Pointers["Default"].Value;
			_eqR[7] = _eqL[7];
			dgEQR.LinearGauges["Right9"].Pointers["Default"].Value = dgEQL.LinearGauges["Left9"].Pointers["Default"].Value;
			_eqR[8] = _eqL[8];
			dgEQR.LinearGauges["Right10"].Pointers["Default"].Value = dgEQL.LinearGauges["Left10"].Pointers["Default"].Value;
			_eqR[9] = _eqL[9];
			dgEQR.LinearGauges["Right11"].Pointers["Default"].Value = dgEQL.LinearGauges["Left11"].Pointers["Default"].Value;
			_eqR[10] = _eqL[10];
			dgEQR.LinearGauges["Right12"].Pointers["Default"].Value = dgEQL.LinearGauges["Left12"].Pointers["Default"].Value;
			_eqR[11] = _eqL[11];
			dgEQR.LinearGauges["Right13"].Pointers["Default"].Value = dgEQL.LinearGauges["Left13"].Pointers["Default"].Value;
			_eqR[12] = _eqL[12];
			dgEQR.LinearGauges["Right14"].Pointers["Default"].Value = dgEQL.LinearGauges["Left14"].Pointers["Default"].Value;
			_eqR[13] = _eqL[13];
			dgEQR.LinearGauges["Right15"].Pointers["Default"].Value = dgEQL.LinearGauges["Left15"].Pointers["Default"].Value;
			_eqR[14] = _eqL[14];
			dgEQR.LinearGauges["Right16"].Pointers["Default"].Value = dgEQL.LinearGauges["Left16"].Pointers["Default"].Value;
			_eqR[15] = _eqL[15];
			dgEQR.LinearGauges["Right17"].Pointers["Default"].Value = dgEQL.LinearGauges["Left17"].Pointers["Default"].Value;
			_eqR[16] = _eqL[16];
			dgEQR.LinearGauges["Right18"].Pointers["Default"].Value = dgEQL.LinearGauges["Left18"].Pointers["Default"].Value;
			_eqR[17] = _eqL[17];
			dgEQR.LinearGauges["Right19"].Pointers["Default"].Value = dgEQL.LinearGauges["Left19"].Pointers["Default"].Value;
			_eqR[18] = _eqL[18];
			dgEQR.LinearGauges["Right20"].Pointers["Default"].Value = dgEQL.LinearGauges["Left20"].Pointers["Default"].Value;
			_eqR[19] = _eqL[19];
			dgEQR.LinearGauges["Right21"].Pointers["Default"].Value = dgEQL.LinearGauges["Left21"].Pointers["Default"].Value;
			_eqR[20] = _eqL[20];
			dgEQR.LinearGauges["Right22"].Pointers["Default"].Value = dgEQL.LinearGauges["Left22"].Pointers["Default"].Value;
			_eqR[21] = _eqL[21];
			dgEQR.LinearGauges["Right23"].Pointers["Default"].Value = dgEQL.LinearGauges["Left23"].Pointers["Default"].Value;
			_eqR[22] = _eqL[22];
			dgEQR.LinearGauges["Right24"].Pointers["Default"].Value = dgEQL.LinearGauges["Left24"].Pointers["Default"].Value;
			_eqR[23] = _eqL[23];
			dgEQR.LinearGauges["Right25"].Pointers["Default"].Value = dgEQL.LinearGauges["Left25"].Pointers["Default"].Value;
			_eqR[24] = _eqL[24];
			dgEQR.LinearGauges["Right26"].Pointers["Default"].Value = dgEQL.LinearGauges["Left26"].Pointers["Default"].Value;
			_eqR[25] = _eqL[25];
			dgEQR.LinearGauges["Right27"].Pointers["Default"].Value = dgEQL.LinearGauges["Left27"].Pointers["Default"].Value;
			_eqR[26] = _eqL[26];
			dgEQR.LinearGauges["Right28"].Pointers["Default"].Value = dgEQL.LinearGauges["Left28"].Pointers["Default"].Value;
			_eqR[27] = _eqL[27];
			dgEQR.LinearGauges["Right29"].Pointers["Default"].Value = dgEQL.LinearGauges["Left29"].Pointers["Default"].Value;
			_eqR[28] = _eqL[28];
			dgEQR.LinearGauges["Right30"].Pointers["Default"].Value = dgEQL.LinearGauges["Left30"].Pointers["Default"].Value;
			_eqR[29] = _eqL[29];
			// The last pair copies index 30 into Right31, the same 31-band range that ZeroEQ
			// clears.
			dgEQR.LinearGauges["Right31"].Pointers["Default"].Value = dgEQL.LinearGauges["Left31"].Pointers["Default"].Value;
			_eqR[30] = _eqL[30];
			// Redraws only the right gauge control, the only control whose pointers were changed
			// here.
			dgEQR.Refresh();
			// UpdateEQ runs after every band has been copied, so it sees the finished right
			// channel and not a partly copied one.
			UpdateEQ(null, null, false, 0);
		}
	}
}

/*
 * Loads one equalizer preset from a row of the lvwEQ list view into the form's 31-band left and
 * right level arrays, then shows those levels on the paired left and right gauge controls. The
 * row's text cells are parsed into _eqL and _eqR first. Only after all 62 values are parsed does
 * the method touch the gauges, so the arrays are what the gauges and tooltips are drawn from. Each
 * band's two gauges get a pointer value, a tooltip built from a resource format string plus the
 * band's level and _centerEQ entry, and an immediate repaint. A single call to
 * EQEventToInformParent closes the sequence once every band is shown.
 */
using System;
using System.Windows.Forms;

namespace GARMEVEX
{
  public partial class GDTEQ2 : Form
  {
    #region Presets
    /// <summary>
    /// Makes the preset in row lviIndex the current EQ setting on screen. lviIndex must be a valid
    /// index into lvwEQ.Items; otherwise the ListView indexer throws ArgumentOutOfRangeException
    /// before any array or gauge changes. The row needs at least 63 sub-items: cell 0 is not read
    /// here, and band values start at cell 1.
    /// </summary>
    private void UpdateEQFromPreset(int lviIndex)
    {
      // Cells hold interleaved pairs per band, left then right, so band i sits at cells 2i+1 and
      // 2i+2. For example, band 0 uses cells 1 and 2, band 5 uses cells 11 and 12, and the last
      // band, 30, uses cells 61 and 62. _eqL, _eqR and _centerEQ each need at least 31 elements,
      // one per gauge pair below.
      for (int i = 0; i < 31; i++)
      {
        _eqL[i] = Convert.ToDouble(lvwEQ.Items[lviIndex].SubItems[i * 2 + 1].Text);
        // The right-channel value for the same band is the next cell over. Swapping the two
        // offsets would mirror the preset between channels.
        _eqR[i] = Convert.ToDouble(lvwEQ.Items[lviIndex].SubItems[i * 2 + 2].Text);
      }

      // From here, every band gets the same steps on both channels: set the gauge pointer, set the
      // tooltip, then repaint. The gauge and pointer are looked up by string keys built from the
      // side and band number, Left0/Right0 through Left30/Right30, so those keys have to exist in
      // each control's collections.
      dgEqL0.LinearGauges["Left0"].Pointers["Left0"].Value = _eqL[0];
      dgEqR0.LinearGauges["Right0"].Pointers["Right0"].Value = _eqR[0];
      // The tooltip text comes from a resource format string given three arguments. The first is
      // the band level to one decimal place: "#0.0" turns 6 into "6.0" and -2.04 into "-2.0". The
      // second is the band's _centerEQ value with grouping and two decimals: "##,##0.00" turns
      // 1000 into "1,000.00" under a culture that groups with commas. The third is a small
      // integer.
      ttpTooltips.SetToolTip(dgEqL0, String.Format(Properties.Resources.DNatural, _eqL[0].ToString("#0.0"), _centerEQ[0].ToString("##,##0.00"), 0));
      ttpTooltips.SetToolTip(dgEqR0, String.Format(Properties.Resources.DNatural, _eqR[0].ToString("#0.0"), _centerEQ[0].ToString("##,##0.00"), 0));
      // Refresh repaints the control at once instead of waiting for the next paint message, so
      // each band's new pointer position appears as soon as it is set.
      dgEqL0.Refresh();
      dgEqR0.Refresh();
      dgEqL1.LinearGauges["Left1"].Pointers["Left1"].Value = _eqL[1];
      dgEqR1.LinearGauges["Right1"].Pointers["Right1"].Value = _eqR[1];
      // The format string rotates through DNatural, FSharp and ASharp by band index modulo 3, and
      // the trailing integer is the band index divided by 3, rounded down. Band 1 gives FSharp
      // with 0; band 4 later gives FSharp with 1.
      ttpTooltips.SetToolTip(dgEqL1, String.Format(Properties.Resources.FSharp, _eqL[1].ToString("#0.0"), _centerEQ[1].ToString("##,##0.00"), 0));
      ttpTooltips.SetToolTip(dgEqR1, String.Format(Properties.Resources.FSharp, _eqR[1].ToString("#0.0"), _centerEQ[1].ToString("##,##0.00"), 0));
      dgEqL1.Refresh();
      dgEqR1.Refresh();
      dgEqL2.LinearGauges["Left2"].Pointers["Left2"].Value = _eqL[2];
      dgEqR2.LinearGauges["Right2"].Pointers["Right2"].Value = _eqR[2];
      // Band 2 closes the first cycle: 2 mod 3 = 2 selects ASharp, and 2 / 3 = 0.
      ttpTooltips.SetToolTip(dgEqL2, String.Format(Properties.Resources.ASharp, _eqL[2].ToString("#0.0"), _centerEQ[2].ToString("##,##0.00"), 0));
      ttpTooltips.SetToolTip(dgEqR2, String.Format(Properties.Resources.ASharp, _eqR[2].ToString("#0.0"), _centerEQ[2].ToString("##,##0.00"), 0));
      dgEqL2.Refresh();
      dgEqR2.Refresh();
      dgEqL3.LinearGauges["Left3"].Pointers["Left3"].Value = _eqL[3];
      dgEqR3.LinearGauges["Right3"].Pointers["Right3"].Value = _eqR[3];
      // Band 3 starts the second cycle, going back to DNatural while the integer steps from 0 to
      // 1. Every later group of three bands repeats this pattern.
      ttpTooltips.SetToolTip(dgEqL3, String.Format(Properties.Resources.DNatural, _eqL[3].ToString("#0.0"), _centerEQ[3].ToString("##,##0.00"), 1));
      ttpTooltips.SetToolTip(dgEqR3, String.Format(Properties.Resources.DNatural, _eqR[3].ToString("#0.0"), _centerEQ[3].ToString("##,##0.00"), 1));
      dgEqL3.Refresh();
      dgEqR3.Refresh();
      dgEqL4.LinearGauges["Left4"].Pointers["Left4"].Value = _eqL[4];
      dgEqR4.LinearGauges["Right4"].Pointers["Right4"].Value = _eqR[4];
      ttpTooltips.SetToolTip(dgEqL4, String.Format(Properties.Resources.FSharp, _eqL[4].ToString("#0.0"), _centerEQ[4].ToString("##,##0.00"), 1));
      ttpTooltips.SetToolTip(dgEqR4, String.Format(Properties.Resources.FSharp, _eqR[4].ToString("#0.0"), _centerEQ[4].ToString("##,##0.00"), 1));
      dgEqL4.Refresh();
      dgEqR4.Refresh();
      dgEqL5.LinearGauges["Left5"].Pointers["Left5"].Value = _eqL[5];
      dgEqR5.LinearGauges["Right5"].Pointers["Right5"].Value = _eqR[5];
      ttpTooltips.SetToolTip(dgEqL5, String.Format(Properties.Resources.ASharp, _eqL[5].ToString("#0.0"), _centerEQ[5].ToString("##,##0.00"), 1));
      ttpTooltips.SetToolTip(dgEqR5, String.Format(Properties.Resources.ASharp, _eqR[5].ToString("#0.0"), _centerEQ[5].ToString("##,##0.00"), 1));
      dgEqL5.Refresh();
      dgEqR5.Refresh();
      dgEqL6.LinearGauges["Left6"].Pointers["Left6"].Value = _eqL[6];
      dgEqR6.LinearGauges["Right6"].Pointers["Right6"].Value = _eqR[6];
      // Band 6 begins the third cycle, so the trailing integer becomes 2.
      ttpTooltips.SetToolTip(dgEqL6, String.Format(Properties.Resources.DNatural, _eqL[6].ToString("#0.0"), _centerEQ[6].ToString("##,##0.00"), 2));
      ttpTooltips.SetToolTip(dgEqR6, String.Format(Properties.Resources.DNatural, _eqR[6].ToString("#0.0"), _centerEQ[6].ToString("##,##0.00"), 2));
      dgEqL6.Refresh();
      dgEqR6.Refresh();
      dgEqL7.LinearGauges["Left7"].Pointers["Left7"].Value = _eqL[7];
      dgEqR7.LinearGauges["Right7"].Pointers["Right7"].Value = _eqR[7];
      ttpTooltips.SetToolTip(dgEqL7, String.Format(Properties.Resources.FSharp, _eqL[7].ToString("#0.0"), _centerEQ[7].ToString("##,##0.00"), 2));
      ttpTooltips.SetToolTip(dgEqR7, String.Format(Properties.Resources.FSharp, _eqR[7].ToString("#0.0"), _centerEQ[7].ToString("##,##0.00"), 2));
      dgEqL7.Refresh();
      dgEqR7.Refresh();
      dgEqL8.LinearGauges["Left8"].Pointers["Left8"].Value = _eqL[8];
      dgEqR8.LinearGauges["Right8"].Pointers["Right8"].Value = _eqR[8];
      ttpTooltips.SetToolTip(dgEqL8, String.Format(Properties.Resources.ASharp, _eqL[8].ToString("#0.0"), _centerEQ[8].ToString("##,##0.00"), 2));
      ttpTooltips.SetToolTip(dgEqR8, String.Format(Properties.Resources.ASharp, _eqR[8].ToString("#0.0"), _centerEQ[8].ToString("##,##0.00"), 2));
      dgEqL8.Refresh();
      dgEqR8.Refresh();
      dgEqL9.LinearGauges["Left9"].Pointers["Left9"].Value = _eqL[9];
      dgEqR9.LinearGauges["Right9"].Pointers["Right9"].Value = _eqR[9];
      ttpTooltips.SetToolTip(dgEqL9, String.Format(Properties.Resources.DNatural, _eqL[9].ToString("#0.0"), _centerEQ[9].ToString("##,##0.00"), 3));
      ttpTooltips.SetToolTip(dgEqR9, String.Format(Properties.Resources.DNatural, _eqR[9].ToString("#0.0"), _centerEQ[9].ToString("##,##0.00"), 3));
      dgEqL9.Refresh();
      dgEqR9.Refresh();
      dgEqL10.LinearGauges["Left10"].Pointers["Left10"].Value = _eqL[10];
      dgEqR10.LinearGauges["Right10"].Pointers["Right10"].Value = _eqR[10];
      ttpTooltips.SetToolTip(dgEqL10, String.Format(Properties.Resources.FSharp, _eqL[10].ToString("#0.0"), _centerEQ[10].ToString("##,##0.00"), 3));
      ttpTooltips.SetToolTip(dgEqR10, String.Format(Properties.Resources.FSharp, _eqR[10].ToString("#0.0"), _centerEQ[10].ToString("##,##0.00"), 3));
      dgEqL10.Refresh();
      dgEqR10.Refresh();
      dgEqL11.LinearGauges["Left11"].Pointers["Left11"].Value = _eqL[11];
      dgEqR11.LinearGauges["Right11"].Pointers["Right11"].Value = _eqR[11];
      ttpTooltips.SetToolTip(dgEqL11, String.Format(Properties.Resources.ASharp, _eqL[11].ToString("#0.0"), _centerEQ[11].ToString("##,##0.00"), 3));
      ttpTooltips.SetToolTip(dgEqR11, String.Format(Properties.Resources.ASharp, _eqR[11].ToString("#0.0"), _centerEQ[11].ToString("##,##0.00"), 3));
      dgEqL11.Refresh();
      dgEqR11.Refresh();
      dgEqL12.LinearGauges["Left12"].Pointers["Left12"].Value = _eqL[12];
      dgEqR12.LinearGauges["Right12"].Pointers["Right12"].Value = _eqR[12];
      // Worked case: for band 12, 12 mod 3 = 0 selects DNatural and 12 / 3 = 4 is the trailing
      // argument. Bands 13 and 14 keep 4 and use FSharp and ASharp.
      ttpTooltips.SetToolTip(dgEqL12, String.Format(Properties.Resources.DNatural, _eqL[12].ToString("#0.0"), _centerEQ[12].ToString("##,##0.00"), 4));
      ttpTooltips.SetToolTip(dgEqR12, String.Format(Properties.Resources.DNatural, _eqR[12].ToString("#0.0"), _centerEQ[12].ToString("##,##0.00"), 4));
      dgEqL12.Refresh();
      dgEqR12.Refresh();
      dgEqL13.LinearGauges["Left13"].Pointers["Left13"].Value = _eqL[13];
      dgEqR13.LinearGauges["Right13"].Pointers["Right13"].Value = _eqR[13];
      ttpTooltips.SetToolTip(dgEqL13, String.Format(Properties.Resources.FSharp, _eqL[13].ToString("#0.0"), _centerEQ[13].ToString("##,##0.00"), 4));
      ttpTooltips.SetToolTip(dgEqR13, String.Format(Properties.Resources.FSharp, _eqR[13].ToString("#0.0"), _centerEQ[13].ToString("##,##0.00"), 4));
      dgEqL13.Refresh();
      dgEqR13.Refresh();
      dgEqL14.LinearGauges["Left14"].Pointers["Left14"].Value = _eqL[14];
      dgEqR14.LinearGauges["Right14"].Pointers["Right14"].Value = _eqR[14];
      ttpTooltips.SetToolTip(dgEqL14, String.Format(Properties.Resources.ASharp, _eqL[14].ToString("#0.0"), _centerEQ[14].ToString("##,##0.00"), 4));
      ttpTooltips.SetToolTip(dgEqR14, String.Format(Properties.Resources.ASharp, _eqR[14].ToString("#0.0"), _centerEQ[14].ToString("##,##0.00"), 4));
      dgEqL14.Refresh();
      dgEqR14.Refresh();
      dgEqL15.LinearGauges["Left15"].Pointers["Left15"].Value = _eqL[15];
      dgEqR15.LinearGauges["Right15"].Pointers["Right15"].Value = _eqR[15];
      ttpTooltips.SetToolTip(dgEqL15, String.Format(Properties.Resources.DNatural, _eqL[15].ToString("#0.0"), _centerEQ[15].ToString("##,##0.00"), 5));
      ttpTooltips.SetToolTip(dgEqR15, String.Format(Properties.Resources.DNatural, _eqR[15].ToString("#0.0"), _centerEQ[15].ToString("##,##0.00"), 5));
      dgEqL15.Refresh();
      dgEqR15.Refresh();
      dgEqL16.LinearGauges["Left16"].Pointers["Left16"].Value = _eqL[16];
      dgEqR16.LinearGauges["Right16"].Pointers["Right16"].Value = _eqR[16];
      ttpTooltips.SetToolTip(dgEqL16, String.Format(Properties.Resources.FSharp, _eqL[16].ToString("#0.0"), _centerEQ[16].ToString("##,##0.00"), 5));
      ttpTooltips.SetToolTip(dgEqR16, String.Format(Properties.Resources.FSharp, _eqR[16].ToString("#0.0"), _centerEQ[16].ToString("##,##0.00"), 5));
      dgEqL16.Refresh();
      dgEqR16.Refresh();
      dgEqL17.LinearGauges["Left17"].Pointers["Left17"].Value = _eqL[17];
      dgEqR17.LinearGauges["Right17"].Pointers["Right17"].Value = _eqR[17];
      ttpTooltips.SetToolTip(dgEqL17, String.Format(Properties.Resources.ASharp, _eqL[17].ToString("#0.0"), _centerEQ[17].ToString("##,##0.00"), 5));
      ttpTooltips.SetToolTip(dgEqR17, String.Format(Properties.Resources.ASharp, _eqR[17].ToString("#0.0"), _centerEQ[17].ToString("##,##0.00"), 5));
      dgEqL17.Refresh();
      dgEqR17.Refresh();
      dgEqL18.LinearGauges["Left18"].Pointers["Left18"].Value = _eqL[18];
      dgEqR18.LinearGauges["Right18"].Pointers["Right18"].Value = _eqR[18];
      ttpTooltips.SetToolTip(dgEqL18, String.Format(Properties.Resources.DNatural, _eqL[18].ToString("#0.0"), _centerEQ[18].ToString("##,##0.00"), 6));
      ttpTooltips.SetToolTip(dgEqR18, String.Format(Properties.Resources.DNatural, _eqR[18].ToString("#0.0"), _centerEQ[18].ToString("##,##0.00"), 6));
      dgEqL18.Refresh();
      dgEqR18.Refresh();
      dgEqL19.LinearGauges["Left19"].Pointers["Left19"].Value = _eqL[19];
      dgEqR19.LinearGauges["Right19"].Pointers["Right19"].Value = _eqR[19];
      ttpTooltips.SetToolTip(dgEqL19, String.Format(Properties.Resources.FSharp, _eqL[19].ToString("#0.0"), _centerEQ[19].ToString("##,##0.00"), 6));
      ttpTooltips.SetToolTip(dgEqR19, String.Format(Properties.Resources.FSharp, _eqR[19].ToString("#0.0"), _centerEQ[19].ToString("##,##0.00"), 6));
      dgEqL19.Refresh();
      dgEqR19.Refresh();
      dgEqL20.LinearGauges["Left20"].Pointers["Left20"].Value = _eqL[20];
      dgEqR20.LinearGauges["Right20"].Pointers["Right20"].Value = _eqR[20];
      ttpTooltips.SetToolTip(dgEqL20, String.Format(Properties.Resources.ASharp, _eqL[20].ToString("#0.0"), _centerEQ[20].ToString("##,##0.00"), 6));
      ttpTooltips.SetToolTip(dgEqR20, String.Format(Properties.Resources.ASharp, _eqR[20].ToString("#0.0"), _centerEQ[20].ToString("##,##0.00"), 6));
      dgEqL20.Refresh();
      dgEqR20.Refresh();
      dgEqL21.LinearGauges["Left21"].Pointers["Left21"].Value = _eqL[21];
      dgEqR21.LinearGauges["Right21"].Pointers["Right21"].Value = _eqR[21];
      ttpTooltips.SetToolTip(dgEqL21, String.Format(Properties.Resources.DNatural, _eqL[21].ToString("#0.0"), _centerEQ[21].ToString("##,##0.00"), 7));
      ttpTooltips.SetToolTip(dgEqR21, String.Format(Properties.Resources.DNatural, _eqR[21].ToString("#0.0"), _centerEQ[21].ToString("##,##0.00"), 7));
      dgEqL21.Refresh();
      dgEqR21.Refresh();
      dgEqL22.LinearGauges["Left22"].Pointers["Left22"].Value = _eqL[22];
      dgEqR22.LinearGauges["Right22"].Pointers["Right22"].Value = _eqR[22];
      ttpTooltips.SetToolTip(dgEqL22, String.Format(Properties.Resources.FSharp, _eqL[22].ToString("#0.0"), _centerEQ[22].ToString("##,##0.00"), 7));
      ttpTooltips.SetToolTip(dgEqR22, String.Format(Properties.Resources.FSharp, _eqR[22].ToString("#0.0"), _centerEQ[22].ToString("##,##0.00"), 7));
      dgEqL22.Refresh();
      dgEqR22.Refresh();
      dgEqL23.LinearGauges["Left23"].Pointers["Left23"].Value = _eqL[23];
      dgEqR23.LinearGauges["Right23"].Pointers["Right23"].Value = _eqR[23];
      ttpTooltips.SetToolTip(dgEqL23, String.Format(Properties.Resources.ASharp, _eqL[23].ToString("#0.0"), _centerEQ[23].ToString("##,##0.00"), 7));
      ttpTooltips.SetToolTip(dgEqR23, String.Format(Properties.Resources.ASharp, _eqR[23].ToString("#0.0"), _centerEQ[23].ToString("##,##0.00"), 7));
      dgEqL23.Refresh();
      dgEqR23.Refresh();
      dgEqL24.LinearGauges["Left24"].Pointers["Left24"].Value = _eqL[24];
      dgEqR24.LinearGauges["Right24"].Pointers["Right24"].Value = _eqR[24];
      ttpTooltips.SetToolTip(dgEqL24, String.Format(Properties.Resources.DNatural, _eqL[24].ToString("#0.0"), _centerEQ[24].ToString("##,##0.00"), 8));
      ttpTooltips.SetToolTip(dgEqR24, String.Format(Properties.Resources.DNatural, _eqR[24].ToString("#0.0"), _centerEQ[24].ToString("##,##0.00"), 8));
      dgEqL24.Refresh();
      dgEqR24.Refresh();
      dgEqL25.LinearGauges["Left25"].Pointers["Left25"].Value = _eqL[25];
      dgEqR25.LinearGauges["Right25"].Pointers["Right25"].Value = _eqR[25];
      ttpTooltips.SetToolTip(dgEqL25, String.Format(Properties.Resources.FSharp, _eqL[25].ToString("#0.0"), _centerEQ[25].ToString("##,##0.00"), 8));
      ttpTooltips.SetToolTip(dgEqR25, String.Format(Properties.Resources.FSharp, _eqR[25].ToString("#0.0"), _centerEQ[25].ToString("##,##0.00"), 8));
      dgEqL25.Refresh();
      dgEqR25.Refresh();
      dgEqL26.LinearGauges["Left26"].Pointers["Left26"].Value = _eqL[26];
      dgEqR26.LinearGauges["Right26"].Pointers["Right26"].Value = _eqR[26];
      ttpTooltips.SetToolTip(dgEqL26, String.Format(Properties.Resources.ASharp, _eqL[26].ToString("#0.0"), _centerEQ[26].ToString("##,##0.00"), 8));
      ttpTooltips.SetToolTip(dgEqR26, String.Format(Properties.Resources.ASharp, _eqR[26].ToString("#0.0"), _centerEQ[26].ToString("##,##0.00"), 8));
      dgEqL26.Refresh();
      dgEqR26.Refresh();
      dgEqL27.LinearGauges["Left27"].Pointers["Left27"].Value = _eqL[27];
      dgEqR27.LinearGauges["Right27"].Pointers["Right27"].Value = _eqR[27];
      ttpTooltips.SetToolTip(dgEqL27, String.Format(Properties.Resources.DNatural, _eqL[27].ToString("#0.0"), _centerEQ[27].ToString("##,##0.00"), 9));
      ttpTooltips.SetToolTip(dgEqR27, String.Format(Properties.Resources.DNatural, _eqR[27].ToString("#0.0"), _centerEQ[27].ToString("##,##0.00"), 9));
      dgEqL27.Refresh();
      dgEqR27.Refresh();
      dgEqL28.LinearGauges["Left28"].Pointers["Left28"].Value = _eqL[28];
      dgEqR28.LinearGauges["Right28"].Pointers["Right28"].Value = _eqR[28];
      ttpTooltips.SetToolTip(dgEqL28, String.Format(Properties.Resources.FSharp, _eqL[28].ToString("#0.0"), _centerEQ[28].ToString("##,##0.00"), 9));
      ttpTooltips.SetToolTip(dgEqR28, String.Format(Properties.Resources.FSharp, _eqR[28].ToString("#0.0"), _centerEQ[28].ToString("##,##0.00"), 9));
      dgEqL28.Refresh();
      dgEqR28.Refresh();
      dgEqL29.LinearGauges["Left29"].Pointers["Left29"].Value = _eqL[29];
      dgEqR29.LinearGauges["Right29"].Pointers["Right29"].Value = _eqR[29];
      ttpTooltips.SetToolTip(dgEqL29, String.Format(Properties.Resources.ASharp, _eqL[29].ToString("#0.0"), _centerEQ[29].ToString("##,##0.00"), 9));
      ttpTooltips.SetToolTip(dgEqR29, String.Format(Properties.Resources.ASharp, _eqR[29].ToString("#0.0"), _centerEQ[29].ToString("##,##0.00"), 9));
      dgEqL29.Refresh();
      dgEqR29.Refresh();
      // The final band, 30, opens an eleventh cycle on its own: 30 mod 3 = 0 gives DNatural and 30
      // / 3 = 10, with no FSharp or ASharp band after it in this method.
      dgEqL30.LinearGauges["Left30"].Pointers["Left30"].Value = _eqL[30];
      dgEqR30.LinearGauges["Right30"].Pointers["Right30"].Value = _eqR[30];
      // A band's left and right tooltips differ only in the level shown. Both use the same
      // _centerEQ entry and the same format string and integer.
      ttpTooltips.SetToolTip(dgEqL30, String.Format(Properties.Resources.DNatural, _eqL[30].ToString("#0.0"), _centerEQ[30].ToString("##,##0.00"), 10));
      ttpTooltips.SetToolTip(dgEqR30, String.Format(Properties.Resources.DNatural, _eqR[30].ToString("#0.0"), _centerEQ[30].ToString("##,##0.00"), 10));
      dgEqL30.Refresh();
      dgEqR30.Refresh();

      // EQEventToInformParent is called once, with null sender and arguments, after all 31 bands
      // are in the arrays and on the gauges. Anything it reads from _eqL or _eqR therefore sees
      // the whole preset rather than a half-applied one. Moving this call into the per-band steps
      // would invoke it 31 times per preset load.
      EQEventToInformParent(null, null);
    }
    #endregion
  }
}

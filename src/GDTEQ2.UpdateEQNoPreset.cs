/*
 * Reads the level a user has set on one equalizer band and pushes it into the form's shared state.
 * The integer field _updateBand picks one of 31 bands, 0 to 30. For that band, the left and right
 * gauge pointer values are copied into _eqL and _eqR at the same index. The tooltip on each of the
 * two gauges is then rebuilt from the new level and the band's _centerEQ entry. After the branch
 * chain, EQEventToInformParent is called whether or not a branch matched, so only the one selected
 * band changes before that notification.
 */
using System.Windows.Forms;
using GARMEVEX.Properties;

namespace GARMEVEX
{
    public partial class GDTEQ2 : Form
    {
        /// <summary>
        /// Set _updateBand to the band whose gauge moved before calling this. The method has no
        /// parameters and takes the band index only from that field. Bands are handled one at a
        /// time, so the other 30 entries of _eqL and _eqR keep whatever they held. Every branch
        /// follows the same pattern: the format resource is chosen by band % 3 (0 gives DNatural, 1
        /// gives FSharp, 2 gives ASharp), and the last format argument is band / 3. For example,
        /// band 16 gives 16 % 3 = 1, so FSharp, and 16 / 3 = 5.
        /// </summary>
        private void UpdateEQNoPreset()
        {
            // Only values 0 through 30 match a branch. Any other value, including a negative one,
            // updates no array entry and no tooltip, but still reaches the EQEventToInformParent
            // call at the end.
            if (_updateBand == 0)
            {
                // The gauge and its pointer are fetched with the same key string ("Left0" here,
                // "Right0" for the right channel). Every branch depends on those keys matching the
                // names the gauge controls were set up with. The pointer's current Value becomes
                // the stored level for this band and channel.
                _eqL[0] = dgEqL0.LinearGauges["Left0"].Pointers["Left0"].Value;
                // The array entry is written on the line above, before this line reads it, so the
                // tooltip shows the value just read rather than the previous one. "#0.0" keeps one
                // decimal and at least one integer digit, so -2.5 prints as "-2.5" and 0.04 as
                // "0.0". "##,##0.00" adds group separators and two decimals under the current
                // culture, so 12500 prints as "12,500.00". The trailing 0 fills the third
                // placeholder of the format string.
                ttpTooltips.SetToolTip(dgEqL0, string.Format(Resources.DNatural, _eqL[0].ToString("#0.0"), _centerEQ[0].ToString("##,##0.00"), 0));
                // The right channel repeats the left-channel steps with its own gauge, key and
                // array. The two channels are read independently, so each can hold a different
                // level for the same band.
                _eqR[0] = dgEqR0.LinearGauges["Right0"].Pointers["Right0"].Value;
                ttpTooltips.SetToolTip(dgEqR0, string.Format(Resources.DNatural, _eqR[0].ToString("#0.0"), _centerEQ[0].ToString("##,##0.00"), 0));
            }
            else if (_updateBand == 1)
            {
                // Band 1 is the first case where band % 3 is 1, so it uses FSharp. The trailing
                // argument stays 0 because 1 / 3 is 0.
                _eqL[1] = dgEqL1.LinearGauges["Left1"].Pointers["Left1"].Value;
                ttpTooltips.SetToolTip(dgEqL1, string.Format(Resources.FSharp, _eqL[1].ToString("#0.0"), _centerEQ[1].ToString("##,##0.00"), 0));
                _eqR[1] = dgEqR1.LinearGauges["Right1"].Pointers["Right1"].Value;
                ttpTooltips.SetToolTip(dgEqR1, string.Format(Resources.FSharp, _eqR[1].ToString("#0.0"), _centerEQ[1].ToString("##,##0.00"), 0));
            }
            else if (_updateBand == 2)
            {
                // Band 2 completes the first group of three. It uses ASharp (2 % 3 = 2), and its
                // trailing argument is 0 (2 / 3 = 0).
                _eqL[2] = dgEqL2.LinearGauges["Left2"].Pointers["Left2"].Value;
                ttpTooltips.SetToolTip(dgEqL2, string.Format(Resources.ASharp, _eqL[2].ToString("#0.0"), _centerEQ[2].ToString("##,##0.00"), 0));
                _eqR[2] = dgEqR2.LinearGauges["Right2"].Pointers["Right2"].Value;
                ttpTooltips.SetToolTip(dgEqR2, string.Format(Resources.ASharp, _eqR[2].ToString("#0.0"), _centerEQ[2].ToString("##,##0.00"), 0));
            }
            else if (_updateBand == 3)
            {
                // From band 3 the format cycle restarts at DNatural, and the trailing argument
                // rises to 1 because 3 / 3 = 1. Each later group of three follows the same rule.
                _eqL[3] = dgEqL3.LinearGauges["Left3"].Pointers["Left3"].Value;
                ttpTooltips.SetToolTip(dgEqL3, string.Format(Resources.DNatural, _eqL[3].ToString("#0.0"), _centerEQ[3].ToString("##,##0.00"), 1));
                _eqR[3] = dgEqR3.LinearGauges["Right3"].Pointers["Right3"].Value;
                ttpTooltips.SetToolTip(dgEqR3, string.Format(Resources.DNatural, _eqR[3].ToString("#0.0"), _centerEQ[3].ToString("##,##0.00"), 1));
            }
            else if (_updateBand == 4)
            {
                _eqL[4] = dgEqL4.LinearGauges["Left4"].Pointers["Left4"].Value;
                ttpTooltips.SetToolTip(dgEqL4, string.Format(Resources.FSharp, _eqL[4].ToString("#0.0"), _centerEQ[4].ToString("##,##0.00"), 1));
                _eqR[4] = dgEqR4.LinearGauges["Right4"].Pointers["Right4"].Value;
                ttpTooltips.SetToolTip(dgEqR4, string.Format(Resources.FSharp, _eqR[4].ToString("#0.0"), _centerEQ[4].ToString("##,##0.00"), 1));
            }
            else if (_updateBand == 5)
            {
                _eqL[5] = dgEqL5.LinearGauges["Left5"].Pointers["Left5"].Value;
                ttpTooltips.SetToolTip(dgEqL5, string.Format(Resources.ASharp, _eqL[5].ToString("#0.0"), _centerEQ[5].ToString("##,##0.00"), 1));
                _eqR[5] = dgEqR5.LinearGauges["Right5"].Pointers["Right5"].Value;
                ttpTooltips.SetToolTip(dgEqR5, string.Format(Resources.ASharp, _eqR[5].ToString("#0.0"), _centerEQ[5].ToString("##,##0.00"), 1));
            }
            else if (_updateBand == 6)
            {
                // Band 6: 6 % 3 = 0 selects DNatural, and 6 / 3 = 2 gives the trailing argument 2,
                // as passed below for both channels.
                _eqL[6] = dgEqL6.LinearGauges["Left6"].Pointers["Left6"].Value;
                ttpTooltips.SetToolTip(dgEqL6, string.Format(Resources.DNatural, _eqL[6].ToString("#0.0"), _centerEQ[6].ToString("##,##0.00"), 2));
                _eqR[6] = dgEqR6.LinearGauges["Right6"].Pointers["Right6"].Value;
                ttpTooltips.SetToolTip(dgEqR6, string.Format(Resources.DNatural, _eqR[6].ToString("#0.0"), _centerEQ[6].ToString("##,##0.00"), 2));
            }
            else if (_updateBand == 7)
            {
                _eqL[7] = dgEqL7.LinearGauges["Left7"].Pointers["Left7"].Value;
                ttpTooltips.SetToolTip(dgEqL7, string.Format(Resources.FSharp, _eqL[7].ToString("#0.0"), _centerEQ[7].ToString("##,##0.00"), 2));
                _eqR[7] = dgEqR7.LinearGauges["Right7"].Pointers["Right7"].Value;
                ttpTooltips.SetToolTip(dgEqR7, string.Format(Resources.FSharp, _eqR[7].ToString("#0.0"), _centerEQ[7].ToString("##,##0.00"), 2));
            }
            else if (_updateBand == 8)
            {
                _eqL[8] = dgEqL8.LinearGauges["Left8"].Pointers["Left8"].Value;
                ttpTooltips.SetToolTip(dgEqL8, string.Format(Resources.ASharp, _eqL[8].ToString("#0.0"), _centerEQ[8].ToString("##,##0.00"), 2));
                _eqR[8] = dgEqR8.LinearGauges["Right8"].Pointers["Right8"].Value;
                ttpTooltips.SetToolTip(dgEqR8, string.Format(Resources.ASharp, _eqR[8].ToString("#0.0"), _centerEQ[8].ToString("##,##0.00"), 2));
            }
            else if (_updateBand == 9)
            {
                // Band 9 starts the group whose trailing argument is 3. Both channels format the
                // same _centerEQ[9] value, so the left and right tooltips differ only in the level
                // shown.
                _eqL[9] = dgEqL9.LinearGauges["Left9"].Pointers["Left9"].Value;
                ttpTooltips.SetToolTip(dgEqL9, string.Format(Resources.DNatural, _eqL[9].ToString("#0.0"), _centerEQ[9].ToString("##,##0.00"), 3));
                _eqR[9] = dgEqR9.LinearGauges["Right9"].Pointers["Right9"].Value;
                ttpTooltips.SetToolTip(dgEqR9, string.Format(Resources.DNatural, _eqR[9].ToString("#0.0"), _centerEQ[9].ToString("##,##0.00"), 3));
            }
            else if (_updateBand == 10)
            {
                _eqL[10] = dgEqL10.LinearGauges["Left10"].Pointers["Left10"].Value;
                ttpTooltips.SetToolTip(dgEqL10, string.Format(Resources.FSharp, _eqL[10].ToString("#0.0"), _centerEQ[10].ToString("##,##0.00"), 3));
                _eqR[10] = dgEqR10.LinearGauges["Right10"].Pointers["Right10"].Value;
                ttpTooltips.SetToolTip(dgEqR10, string.Format(Resources.FSharp, _eqR[10].ToString("#0.0"), _centerEQ[10].ToString("##,##0.00"), 3));
            }
            else if (_updateBand == 11)
            {
                _eqL[11] = dgEqL11.LinearGauges["Left11"].Pointers["Left11"].Value;
                ttpTooltips.SetToolTip(dgEqL11, string.Format(Resources.ASharp, _eqL[11].ToString("#0.0"), _centerEQ[11].ToString("##,##0.00"), 3));
                _eqR[11] = dgEqR11.LinearGauges["Right11"].Pointers["Right11"].Value;
                ttpTooltips.SetToolTip(dgEqR11, string.Format(Resources.ASharp, _eqR[11].ToString("#0.0"), _centerEQ[11].ToString("##,##0.00"), 3));
            }
            else if (_updateBand == 12)
            {
                // Band 12: 12 % 3 = 0 selects DNatural, and 12 / 3 = 4. If you add or remove a
                // band, the index, the control names, the key strings and these two derived values
                // must change together.
                _eqL[12] = dgEqL12.LinearGauges["Left12"].Pointers["Left12"].Value;
                ttpTooltips.SetToolTip(dgEqL12, string.Format(Resources.DNatural, _eqL[12].ToString("#0.0"), _centerEQ[12].ToString("##,##0.00"), 4));
                _eqR[12] = dgEqR12.LinearGauges["Right12"].Pointers["Right12"].Value;
                ttpTooltips.SetToolTip(dgEqR12, string.Format(Resources.DNatural, _eqR[12].ToString("#0.0"), _centerEQ[12].ToString("##,##0.00"), 4));
            }
            else if (_updateBand == 13)
            {
                _eqL[13] = dgEqL13.LinearGauges["Left13"].Pointers["Left13"].Value;
                ttpTooltips.SetToolTip(dgEqL13, string.Format(Resources.FSharp, _eqL[13].ToString("#0.0"), _centerEQ[13].ToString("##,##0.00"), 4));
                _eqR[13] = dgEqR13.LinearGauges["Right13"].Pointers["Right13"].Value;
                ttpTooltips.SetToolTip(dgEqR13, string.Format(Resources.FSharp, _eqR[13].ToString("#0.0"), _centerEQ[13].ToString("##,##0.00"), 4));
            }
            else if (_updateBand == 14)
            {
                _eqL[14] = dgEqL14.LinearGauges["Left14"].Pointers["Left14"].Value;
                ttpTooltips.SetToolTip(dgEqL14, string.Format(Resources.ASharp, _eqL[14].ToString("#0.0"), _centerEQ[14].ToString("##,##0.00"), 4));
                _eqR[14] = dgEqR14.LinearGauges["Right14"].Pointers["Right14"].Value;
                ttpTooltips.SetToolTip(dgEqR14, string.Format(Resources.ASharp, _eqR[14].ToString("#0.0"), _centerEQ[14].ToString("##,##0.00"), 4));
            }
            else if (_updateBand == 15)
            {
                _eqL[15] = dgEqL15.LinearGauges["Left15"].Pointers["Left15"].Value;
                ttpTooltips.SetToolTip(dgEqL15, string.Format(Resources.DNatural, _eqL[15].ToString("#0.0"), _centerEQ[15].ToString("##,##0.00"), 5));
                _eqR[15] = dgEqR15.LinearGauges["Right15"].Pointers["Right15"].Value;
                ttpTooltips.SetToolTip(dgEqR15, string.Format(Resources.DNatural, _eqR[15].ToString("#0.0"), _centerEQ[15].ToString("##,##0.00"), 5));
            }
            else if (_updateBand == 16)
            {
                // Band 16 is the worked example from the method comment: FSharp with trailing
                // argument 5. _eqL, _eqR and _centerEQ are each indexed with 16 here, so each must
                // hold at least 17 entries, and at least 31 to reach band 30.
                _eqL[16] = dgEqL16.LinearGauges["Left16"].Pointers["Left16"].Value;
                ttpTooltips.SetToolTip(dgEqL16, string.Format(Resources.FSharp, _eqL[16].ToString("#0.0"), _centerEQ[16].ToString("##,##0.00"), 5));
                _eqR[16] = dgEqR16.LinearGauges["Right16"].Pointers["Right16"].Value;
                ttpTooltips.SetToolTip(dgEqR16, string.Format(Resources.FSharp, _eqR[16].ToString("#0.0"), _centerEQ[16].ToString("##,##0.00"), 5));
            }
            else if (_updateBand == 17)
            {
                _eqL[17] = dgEqL17.LinearGauges["Left17"].Pointers["Left17"].Value;
                ttpTooltips.SetToolTip(dgEqL17, string.Format(Resources.ASharp, _eqL[17].ToString("#0.0"), _centerEQ[17].ToString("##,##0.00"), 5));
                _eqR[17] = dgEqR17.LinearGauges["Right17"].Pointers["Right17"].Value;
                ttpTooltips.SetToolTip(dgEqR17, string.Format(Resources.ASharp, _eqR[17].ToString("#0.0"), _centerEQ[17].ToString("##,##0.00"), 5));
            }
            else if (_updateBand == 18)
            {
                _eqL[18] = dgEqL18.LinearGauges["Left18"].Pointers["Left18"].Value;
                ttpTooltips.SetToolTip(dgEqL18, string.Format(Resources.DNatural, _eqL[18].ToString("#0.0"), _centerEQ[18].ToString("##,##0.00"), 6));
                _eqR[18] = dgEqR18.LinearGauges["Right18"].Pointers["Right18"].Value;
                ttpTooltips.SetToolTip(dgEqR18, string.Format(Resources.DNatural, _eqR[18].ToString("#0.0"), _centerEQ[18].ToString("##,##0.00"), 6));
            }
            else if (_updateBand == 19)
            {
                _eqL[19] = dgEqL19.LinearGauges["Left19"].Pointers["Left19"].Value;
                ttpTooltips.SetToolTip(dgEqL19, string.Format(Resources.FSharp, _eqL[19].ToString("#0.0"), _centerEQ[19].ToString("##,##0.00"), 6));
                _eqR[19] = dgEqR19.LinearGauges["Right19"].Pointers["Right19"].Value;
                ttpTooltips.SetToolTip(dgEqR19, string.Format(Resources.FSharp, _eqR[19].ToString("#0.0"), _centerEQ[19].ToString("##,##0.00"), 6));
            }
            else if (_updateBand == 20)
            {
                _eqL[20] = dgEqL20.LinearGauges["Left20"].Pointers["Left20"].Value;
                ttpTooltips.SetToolTip(dgEqL20, string.Format(Resources.ASharp, _eqL[20].ToString("#0.0"), _centerEQ[20].ToString("##,##0.00"), 6));
                _eqR[20] = dgEqR20.LinearGauges["Right20"].Pointers["Right20"].Value;
                ttpTooltips.SetToolTip(dgEqR20, string.Format(Resources.ASharp, _eqR[20].ToString("#0.0"), _centerEQ[20].ToString("##,##0.00"), 6));
            }
            else if (_updateBand == 21)
            {
                // Band 21: 21 % 3 = 0 and 21 / 3 = 7, so DNatural with trailing argument 7.
                _eqL[21] = dgEqL21.LinearGauges["Left21"].Pointers["Left21"].Value;
                ttpTooltips.SetToolTip(dgEqL21, string.Format(Resources.DNatural, _eqL[21].ToString("#0.0"), _centerEQ[21].ToString("##,##0.00"), 7));
                _eqR[21] = dgEqR21.LinearGauges["Right21"].Pointers["Right21"].Value;
                ttpTooltips.SetToolTip(dgEqR21, string.Format(Resources.DNatural, _eqR[21].ToString("#0.0"), _centerEQ[21].ToString("##,##0.00"), 7));
            }
            else if (_updateBand == 22)
            {
                _eqL[22] = dgEqL22.LinearGauges["Left22"].Pointers["Left22"].Value;
                ttpTooltips.SetToolTip(dgEqL22, string.Format(Resources.FSharp, _eqL[22].ToString("#0.0"), _centerEQ[22].ToString("##,##0.00"), 7));
                _eqR[22] = dgEqR22.LinearGauges["Right22"].Pointers["Right22"].Value;
                ttpTooltips.SetToolTip(dgEqR22, string.Format(Resources.FSharp, _eqR[22].ToString("#0.0"), _centerEQ[22].ToString("##,##0.00"), 7));
            }
            else if (_updateBand == 23)
            {
                _eqL[23] = dgEqL23.LinearGauges["Left23"].Pointers["Left23"].Value;
                ttpTooltips.SetToolTip(dgEqL23, string.Format(Resources.ASharp, _eqL[23].ToString("#0.0"), _centerEQ[23].ToString("##,##0.00"), 7));
                _eqR[23] = dgEqR23.LinearGauges["Right23"].Pointers["Right23"].Value;
                ttpTooltips.SetToolTip(dgEqR23, string.Format(Resources.ASharp, _eqR[23].ToString("#0.0"), _centerEQ[23].ToString("##,##0.00"), 7));
            }
            else if (_updateBand == 24)
            {
                _eqL[24] = dgEqL24.LinearGauges["Left24"].Pointers["Left24"].Value;
                ttpTooltips.SetToolTip(dgEqL24, string.Format(Resources.DNatural, _eqL[24].ToString("#0.0"), _centerEQ[24].ToString("##,##0.00"), 8));
                _eqR[24] = dgEqR24.LinearGauges["Right24"].Pointers["Right24"].Value;
                ttpTooltips.SetToolTip(dgEqR24, string.Format(Resources.DNatural, _eqR[24].ToString("#0.0"), _centerEQ[24].ToString("##,##0.00"), 8));
            }
            else if (_updateBand == 25)
            {
                _eqL[25] = dgEqL25.LinearGauges["Left25"].Pointers["Left25"].Value;
                ttpTooltips.SetToolTip(dgEqL25, string.Format(Resources.FSharp, _eqL[25].ToString("#0.0"), _centerEQ[25].ToString("##,##0.00"), 8));
                _eqR[25] = dgEqR25.LinearGauges["Right25"].Pointers["Right25"].Value;
                ttpTooltips.SetToolTip(dgEqR25, string.Format(Resources.FSharp, _eqR[25].ToString("#0.0"), _centerEQ[25].ToString("##,##0.00"), 8));
            }
            else if (_updateBand == 26)
            {
                _eqL[26] = dgEqL26.LinearGauges["Left26"].Pointers["Left26"].Value;
                ttpTooltips.SetToolTip(dgEqL26, string.Format(Resources.ASharp, _eqL[26].ToString("#0.0"), _centerEQ[26].ToString("##,##0.00"), 8));
                _eqR[26] = dgEqR26.LinearGauges["Right26"].Pointers["Right26"].Value;
                ttpTooltips.SetToolTip(dgEqR26, string.Format(Resources.ASharp, _eqR[26].ToString("#0.0"), _centerEQ[26].ToString("##,##0.00"), 8));
            }
            else if (_updateBand == 27)
            {
                // Band 27 starts the last full group of three, with trailing argument 9 for bands
                // 27, 28 and 29.
                _eqL[27] = dgEqL27.LinearGauges["Left27"].Pointers["Left27"].Value;
                ttpTooltips.SetToolTip(dgEqL27, string.Format(Resources.DNatural, _eqL[27].ToString("#0.0"), _centerEQ[27].ToString("##,##0.00"), 9));
                _eqR[27] = dgEqR27.LinearGauges["Right27"].Pointers["Right27"].Value;
                ttpTooltips.SetToolTip(dgEqR27, string.Format(Resources.DNatural, _eqR[27].ToString("#0.0"), _centerEQ[27].ToString("##,##0.00"), 9));
            }
            else if (_updateBand == 28)
            {
                _eqL[28] = dgEqL28.LinearGauges["Left28"].Pointers["Left28"].Value;
                ttpTooltips.SetToolTip(dgEqL28, string.Format(Resources.FSharp, _eqL[28].ToString("#0.0"), _centerEQ[28].ToString("##,##0.00"), 9));
                _eqR[28] = dgEqR28.LinearGauges["Right28"].Pointers["Right28"].Value;
                ttpTooltips.SetToolTip(dgEqR28, string.Format(Resources.FSharp, _eqR[28].ToString("#0.0"), _centerEQ[28].ToString("##,##0.00"), 9));
            }
            else if (_updateBand == 29)
            {
                _eqL[29] = dgEqL29.LinearGauges["Left29"].Pointers["Left29"].Value;
                ttpTooltips.SetToolTip(dgEqL29, string.Format(Resources.ASharp, _eqL[29].ToString("#0.0"), _centerEQ[29].ToString("##,##0.00"), 9));
                _eqR[29] = dgEqR29.LinearGauges["Right29"].Pointers["Right29"].Value;
                ttpTooltips.SetToolTip(dgEqR29, string.Format(Resources.ASharp, _eqR[29].ToString("#0.0"), _centerEQ[29].ToString("##,##0.00"), 9));
            }
            else if (_updateBand == 30)
            {
                // Band 30 is the highest index handled and the only band in its group: DNatural,
                // with trailing argument 10 (30 / 3). A higher _updateBand value falls through to
                // the notification without any update.
                _eqL[30] = dgEqL30.LinearGauges["Left30"].Pointers["Left30"].Value;
                ttpTooltips.SetToolTip(dgEqL30, string.Format(Resources.DNatural, _eqL[30].ToString("#0.0"), _centerEQ[30].ToString("##,##0.00"), 10));
                _eqR[30] = dgEqR30.LinearGauges["Right30"].Pointers["Right30"].Value;
                ttpTooltips.SetToolTip(dgEqR30, string.Format(Resources.DNatural, _eqR[30].ToString("#0.0"), _centerEQ[30].ToString("##,##0.00"), 10));
            }
            // This call runs after whichever branch ran, and also when none matched. Both
            // arguments are null, so the call passes no sender or event data. It comes after the
            // array writes, so by the time it runs _eqL and _eqR already hold the new level for
            // the selected band.
            EQEventToInformParent(null, null);
        }
    }
}

/*
 * Keeps a pair of 31-band equalizer gauge panels, dgEQL and dgEQR, in step with the form's level
 * arrays _eqL and _eqR, which hold one double per band. When a pointer is dragged, UpdateEQ copies
 * the gauge values for the band held in _updateBand into the arrays. When a row of the list view
 * lvwEQ is applied as a preset, it parses that row's text into the arrays and pushes every value
 * back onto the gauges. Either way each touched pointer gets a tooltip built from its level and
 * the band's center frequency in _centerEQ, both panels are redrawn, and EQEventToInformParent is
 * called last.
 */
#region using directives
using System;
using System.Windows.Forms;
using Dundas.Gauges.WinControl;
#endregion

namespace GARMEVEX
{
    public partial class GDTEQ : System.Windows.Forms.Form
    {
        #region EQ Methods

        /// <summary>
        /// Syncs the EQ arrays and gauges in one of two directions, chosen by UsePreset. With
        /// UsePreset false the gauges are the source: only band _updateBand is read, and lviIndex
        /// is not consulted. With UsePreset true the list view row lviIndex is the source, and all
        /// 31 bands on both sides are rewritten. Band numbers run from 1 to 31 while array slots
        /// run from 0 to 30, so band n always lives at index n - 1 in _eqL, _eqR and _centerEQ.
        /// </summary>
        private void UpdateEQ(System.Object sender, PointerPositionChangeArg e, bool UsePreset, int lviIndex)
        {
            // Drag path. Both channels are read from their gauges for the same band, so a move on
            // the left panel also re-reads the right pointer at that band. Reading an unmoved
            // pointer stores the value it already shows.
            if (UsePreset == false)
            {
                // Each branch of this chain handles one band of the left panel. If _updateBand is
                // 0, negative or above 31, no branch matches and _eqL is left unchanged. The
                // panels are still refreshed and the parent is still informed at the end of the
                // method.
                if (_updateBand == 1)
                {
                    // Band 1 maps to slot 0. The pointer's current Value becomes the stored left
                    // level with no clamping or rounding here, so the full-precision double is
                    // kept even though the tooltip shows one decimal.
                    _eqL[0] = dgEQL.LinearGauges["Left1"].Pointers["Default"].Value;
                    // The tooltip is built from the value just stored, so it must follow the
                    // assignment above. "#0.0" keeps one decimal, so 2.46 shows as 2.5 and 0.04 as
                    // 0.0. "##,##0.00" groups thousands with two decimals, so 1234.5 shows as
                    // 1,234.50 and 31.5 as 31.50. The separators follow the current culture, and
                    // the \n escapes split the text into three lines: level, label, frequency.
                    dgEQL.LinearGauges["Left1"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqL[0].ToString("#0.0"), _centerEQ[0].ToString("##,##0.00"));
                }
                else if (_updateBand == 2)
                {
                    // Band 2 uses slot 1 in both _eqL and _centerEQ. The gauge name carries the
                    // band number, not the index, so Left2 pairs with [1].
                    _eqL[1] = dgEQL.LinearGauges["Left2"].Pointers["Default"].Value;
                    // The note label between the level and the frequency is a literal in the
                    // format string, not derived from _centerEQ. Changing a band's center
                    // frequency therefore leaves this text as it is.
                    dgEQL.LinearGauges["Left2"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqL[1].ToString("#0.0"), _centerEQ[1].ToString("##,##0.00"));
                }
                else if (_updateBand == 3)
                {
                    // Band 3 reads slot 2. The gauge name and array index must move together when
                    // a branch is edited, or one band's pointer would overwrite another band's
                    // stored level.
                    _eqL[2] = dgEQL.LinearGauges["Left3"].Pointers["Default"].Value;
                    // Labels cycle through three literal texts band after band: band n gets entry
                    // (n - 1) mod 3 of D0, F#0/Gb0, A#0/Bb0. Band 3 gives 2 mod 3 = 2, which is
                    // A#0/Bb0.
                    dgEQL.LinearGauges["Left3"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqL[2].ToString("#0.0"), _centerEQ[2].ToString("##,##0.00"));
                }
                else if (_updateBand == 4)
                {
                    // Band 4 gives (4 - 1) mod 3 = 0, so its label returns to D0, the same text as
                    // band 1, while its frequency comes from _centerEQ[3].
                    _eqL[3] = dgEQL.LinearGauges["Left4"].Pointers["Default"].Value;
                    // Only the level and frequency vary between tooltips that share a label. For
                    // example, bands 1 and 4 both read D0 but show _centerEQ[0] and _centerEQ[3].
                    dgEQL.LinearGauges["Left4"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqL[3].ToString("#0.0"), _centerEQ[3].ToString("##,##0.00"));
                }
                else if (_updateBand == 5)
                {
                    // Band 5 stores into _eqL[4]. Only this one slot is written on a drag, and the
                    // other 30 left levels stay as they were.
                    _eqL[4] = dgEQL.LinearGauges["Left5"].Pointers["Default"].Value;
                    dgEQL.LinearGauges["Left5"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqL[4].ToString("#0.0"), _centerEQ[4].ToString("##,##0.00"));
                }
                else if (_updateBand == 6)
                {
                    // Band 6 maps to slot 5. The label rule gives 5 mod 3 = 2, which is A#0/Bb0.
                    _eqL[5] = dgEQL.LinearGauges["Left6"].Pointers["Default"].Value;
                    dgEQL.LinearGauges["Left6"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqL[5].ToString("#0.0"), _centerEQ[5].ToString("##,##0.00"));
                }
                else if (_updateBand == 7)
                {
                    // Band 7, slot 6. The chain tests _updateBand once per branch in order, so a
                    // high band passes through every lower test first. The result is the same for
                    // any band.
                    _eqL[6] = dgEQL.LinearGauges["Left7"].Pointers["Default"].Value;
                    dgEQL.LinearGauges["Left7"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqL[6].ToString("#0.0"), _centerEQ[6].ToString("##,##0.00"));
                }
                else if (_updateBand == 8)
                {
                    // Band 8, slot 7. The value is read through the Pointers collection by the
                    // name Default, so every band gauge needs a pointer with exactly that name.
                    _eqL[7] = dgEQL.LinearGauges["Left8"].Pointers["Default"].Value;
                    dgEQL.LinearGauges["Left8"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqL[7].ToString("#0.0"), _centerEQ[7].ToString("##,##0.00"));
                }
                else if (_updateBand == 9)
                {
                    // Band 9, slot 8. This is the last single-digit gauge name. From here the
                    // names are Left10 upward, with no zero padding.
                    _eqL[8] = dgEQL.LinearGauges["Left9"].Pointers["Default"].Value;
                    dgEQL.LinearGauges["Left9"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqL[8].ToString("#0.0"), _centerEQ[8].ToString("##,##0.00"));
                }
                else if (_updateBand == 10)
                {
                    // Band 10 maps to slot 9. The name Left10 is a separate literal, not Left1
                    // followed by anything, so lookups do not collide with Left1.
                    _eqL[9] = dgEQL.LinearGauges["Left10"].Pointers["Default"].Value;
                    // With (10 - 1) mod 3 = 0 the label is D0 again. A level of -12 shows as
                    // -12.0, because "#0.0" always keeps one decimal place.
                    dgEQL.LinearGauges["Left10"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqL[9].ToString("#0.0"), _centerEQ[9].ToString("##,##0.00"));
                }
                else if (_updateBand == 11)
                {
                    // Band 11, slot 10. The left and right chains are kept in matching order, so
                    // the same band number reaches the same slot on both sides.
                    _eqL[10] = dgEQL.LinearGauges["Left11"].Pointers["Default"].Value;
                    dgEQL.LinearGauges["Left11"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqL[10].ToString("#0.0"), _centerEQ[10].ToString("##,##0.00"));
                }
                else if (_updateBand == 12)
                {
                    // Band 12 stores into _eqL[11], and its tooltip takes _centerEQ[11]. Both
                    // arrays are indexed with the same slot for every band.
                    _eqL[11] = dgEQL.LinearGauges["Left12"].Pointers["Default"].Value;
                    dgEQL.LinearGauges["Left12"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqL[11].ToString("#0.0"), _centerEQ[11].ToString("##,##0.00"));
                }
                else if (_updateBand == 13)
                {
                    // Band 13, slot 12. A stored value stays in _eqL until the next drag on this
                    // band or a preset load replaces it.
                    _eqL[12] = dgEQL.LinearGauges["Left13"].Pointers["Default"].Value;
                    dgEQL.LinearGauges["Left13"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqL[12].ToString("#0.0"), _centerEQ[12].ToString("##,##0.00"));
                }
                else if (_updateBand == 14)
                {
                    // Band 14, slot 13. The label rule gives 13 mod 3 = 1, which is F#0/Gb0.
                    _eqL[13] = dgEQL.LinearGauges["Left14"].Pointers["Default"].Value;
                    dgEQL.LinearGauges["Left14"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqL[13].ToString("#0.0"), _centerEQ[13].ToString("##,##0.00"));
                }
                else if (_updateBand == 15)
                {
                    // Band 15, slot 14. The tooltip is reassigned on every matching drag, so it
                    // always shows the level the pointer has just reached.
                    _eqL[14] = dgEQL.LinearGauges["Left15"].Pointers["Default"].Value;
                    dgEQL.LinearGauges["Left15"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqL[14].ToString("#0.0"), _centerEQ[14].ToString("##,##0.00"));
                }
                else if (_updateBand == 16)
                {
                    // Band 16 is the middle band, slot 15, with 15 bands on each side of it.
                    _eqL[15] = dgEQL.LinearGauges["Left16"].Pointers["Default"].Value;
                    // A center of 500 shows as 500.00 and 12000 as 12,000.00, with the grouping
                    // separator inserted once the value reaches four integer digits.
                    dgEQL.LinearGauges["Left16"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqL[15].ToString("#0.0"), _centerEQ[15].ToString("##,##0.00"));
                }
                else if (_updateBand == 17)
                {
                    // Band 17, slot 16. Only the left panel dgEQL is consulted in this chain. The
                    // right panel is handled by the second chain below.
                    _eqL[16] = dgEQL.LinearGauges["Left17"].Pointers["Default"].Value;
                    dgEQL.LinearGauges["Left17"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqL[16].ToString("#0.0"), _centerEQ[16].ToString("##,##0.00"));
                }
                else if (_updateBand == 18)
                {
                    // Band 18, slot 17. The label rule gives 17 mod 3 = 2, which is A#0/Bb0.
                    _eqL[17] = dgEQL.LinearGauges["Left18"].Pointers["Default"].Value;
                    dgEQL.LinearGauges["Left18"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqL[17].ToString("#0.0"), _centerEQ[17].ToString("##,##0.00"));
                }
                else if (_updateBand == 19)
                {
                    // Band 19, slot 18. Every branch does the same two steps in the same order:
                    // store the level, then rebuild the tooltip from it.
                    _eqL[18] = dgEQL.LinearGauges["Left19"].Pointers["Default"].Value;
                    dgEQL.LinearGauges["Left19"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqL[18].ToString("#0.0"), _centerEQ[18].ToString("##,##0.00"));
                }
                else if (_updateBand == 20)
                {
                    // Band 20 stores into _eqL[19].
                    _eqL[19] = dgEQL.LinearGauges["Left20"].Pointers["Default"].Value;
                    dgEQL.LinearGauges["Left20"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqL[19].ToString("#0.0"), _centerEQ[19].ToString("##,##0.00"));
                }
                else if (_updateBand == 21)
                {
                    // Band 21, slot 20. The label rule gives 20 mod 3 = 2, which is A#0/Bb0.
                    _eqL[20] = dgEQL.LinearGauges["Left21"].Pointers["Default"].Value;
                    dgEQL.LinearGauges["Left21"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqL[20].ToString("#0.0"), _centerEQ[20].ToString("##,##0.00"));
                }
                else if (_updateBand == 22)
                {
                    // Band 22, slot 21. The label rule gives 21 mod 3 = 0, which is D0.
                    _eqL[21] = dgEQL.LinearGauges["Left22"].Pointers["Default"].Value;
                    dgEQL.LinearGauges["Left22"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqL[21].ToString("#0.0"), _centerEQ[21].ToString("##,##0.00"));
                }
                else if (_updateBand == 23)
                {
                    // Band 23, slot 22.
                    _eqL[22] = dgEQL.LinearGauges["Left23"].Pointers["Default"].Value;
                    dgEQL.LinearGauges["Left23"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqL[22].ToString("#0.0"), _centerEQ[22].ToString("##,##0.00"));
                }
                else if (_updateBand == 24)
                {
                    // Band 24, slot 23. The pointer value is a double, and the stored level keeps
                    // whatever precision the gauge reports.
                    _eqL[23] = dgEQL.LinearGauges["Left24"].Pointers["Default"].Value;
                    dgEQL.LinearGauges["Left24"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqL[23].ToString("#0.0"), _centerEQ[23].ToString("##,##0.00"));
                }
                else if (_updateBand == 25)
                {
                    // Band 25, slot 24. The label rule gives 24 mod 3 = 0, which is D0.
                    _eqL[24] = dgEQL.LinearGauges["Left25"].Pointers["Default"].Value;
                    dgEQL.LinearGauges["Left25"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqL[24].ToString("#0.0"), _centerEQ[24].ToString("##,##0.00"));
                }
                else if (_updateBand == 26)
                {
                    // Band 26, slot 25.
                    _eqL[25] = dgEQL.LinearGauges["Left26"].Pointers["Default"].Value;
                    dgEQL.LinearGauges["Left26"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqL[25].ToString("#0.0"), _centerEQ[25].ToString("##,##0.00"));
                }
                else if (_updateBand == 27)
                {
                    // Band 27, slot 26. The label rule gives 26 mod 3 = 2, which is A#0/Bb0.
                    _eqL[26] = dgEQL.LinearGauges["Left27"].Pointers["Default"].Value;
                    dgEQL.LinearGauges["Left27"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqL[26].ToString("#0.0"), _centerEQ[26].ToString("##,##0.00"));
                }
                else if (_updateBand == 28)
                {
                    // Band 28, slot 27.
                    _eqL[27] = dgEQL.LinearGauges["Left28"].Pointers["Default"].Value;
                    dgEQL.LinearGauges["Left28"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqL[27].ToString("#0.0"), _centerEQ[27].ToString("##,##0.00"));
                }
                else if (_updateBand == 29)
                {
                    // Band 29, slot 28. The label rule gives 28 mod 3 = 1, which is F#0/Gb0.
                    _eqL[28] = dgEQL.LinearGauges["Left29"].Pointers["Default"].Value;
                    dgEQL.LinearGauges["Left29"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqL[28].ToString("#0.0"), _centerEQ[28].ToString("##,##0.00"));
                }
                else if (_updateBand == 30)
                {
                    // Band 30, slot 29.
                    _eqL[29] = dgEQL.LinearGauges["Left30"].Pointers["Default"].Value;
                    dgEQL.LinearGauges["Left30"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqL[29].ToString("#0.0"), _centerEQ[29].ToString("##,##0.00"));
                }
                else if (_updateBand == 31)
                {
                    // Band 31 is the last band and uses slot 30. _eqL and _centerEQ must each hold
                    // at least 31 elements, or this branch throws IndexOutOfRangeException.
                    _eqL[30] = dgEQL.LinearGauges["Left31"].Pointers["Default"].Value;
                    // The label rule gives 30 mod 3 = 0, so the last band is labelled D0.
                    dgEQL.LinearGauges["Left31"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqL[30].ToString("#0.0"), _centerEQ[30].ToString("##,##0.00"));
                }
                // This is a separate if chain, not an else-if continuation of the left one. After
                // the left band is stored, the same band on the right channel is always processed
                // too, using dgEQR and the names Right1 to Right31.
                if (_updateBand == 1)
                {
                    // Right band 1 also reads slot 0 of _centerEQ. Both channels share one table
                    // of center frequencies, so the two tooltips for a band show the same Hz value
                    // and differ only in level.
                    _eqR[0] = dgEQR.LinearGauges["Right1"].Pointers["Default"].Value;
                    // The right tooltip uses _eqR, not _eqL. After a drag on one side, each panel
                    // shows its own channel's level for the band.
                    dgEQR.LinearGauges["Right1"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqR[0].ToString("#0.0"), _centerEQ[0].ToString("##,##0.00"));
                }
                else if (_updateBand == 2)
                {
                    // Band 2 on the right stores into _eqR[1]. This is the same slot rule as on
                    // the left, so _eqL[i] and _eqR[i] always describe the same band.
                    _eqR[1] = dgEQR.LinearGauges["Right2"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right2"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqR[1].ToString("#0.0"), _centerEQ[1].ToString("##,##0.00"));
                }
                else if (_updateBand == 3)
                {
                    // Right band 3, slot 2.
                    _eqR[2] = dgEQR.LinearGauges["Right3"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right3"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqR[2].ToString("#0.0"), _centerEQ[2].ToString("##,##0.00"));
                }
                else if (_updateBand == 4)
                {
                    // Right band 4, slot 3.
                    _eqR[3] = dgEQR.LinearGauges["Right4"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right4"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqR[3].ToString("#0.0"), _centerEQ[3].ToString("##,##0.00"));
                }
                else if (_updateBand == 5)
                {
                    _eqR[4] = dgEQR.LinearGauges["Right5"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right5"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqR[4].ToString("#0.0"), _centerEQ[4].ToString("##,##0.00"));
                }
                else if (_updateBand == 6)
                {
                    // Right band 6, slot 5. An out-of-range _updateBand skips this whole chain as
                    // well, leaving _eqR unchanged.
                    _eqR[5] = dgEQR.LinearGauges["Right6"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right6"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqR[5].ToString("#0.0"), _centerEQ[5].ToString("##,##0.00"));
                }
                else if (_updateBand == 7)
                {
                    _eqR[6] = dgEQR.LinearGauges["Right7"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right7"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqR[6].ToString("#0.0"), _centerEQ[6].ToString("##,##0.00"));
                }
                else if (_updateBand == 8)
                {
                    _eqR[7] = dgEQR.LinearGauges["Right8"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right8"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqR[7].ToString("#0.0"), _centerEQ[7].ToString("##,##0.00"));
                }
                else if (_updateBand == 9)
                {
                    _eqR[8] = dgEQR.LinearGauges["Right9"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right9"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqR[8].ToString("#0.0"), _centerEQ[8].ToString("##,##0.00"));
                }
                else if (_updateBand == 10)
                {
                    // Right band 10 uses the literal name Right10, the first two-digit right
                    // gauge.
                    _eqR[9] = dgEQR.LinearGauges["Right10"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right10"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqR[9].ToString("#0.0"), _centerEQ[9].ToString("##,##0.00"));
                }
                else if (_updateBand == 11)
                {
                    _eqR[10] = dgEQR.LinearGauges["Right11"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right11"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqR[10].ToString("#0.0"), _centerEQ[10].ToString("##,##0.00"));
                }
                else if (_updateBand == 12)
                {
                    _eqR[11] = dgEQR.LinearGauges["Right12"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right12"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqR[11].ToString("#0.0"), _centerEQ[11].ToString("##,##0.00"));
                }
                else if (_updateBand == 13)
                {
                    _eqR[12] = dgEQR.LinearGauges["Right13"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right13"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqR[12].ToString("#0.0"), _centerEQ[12].ToString("##,##0.00"));
                }
                else if (_updateBand == 14)
                {
                    _eqR[13] = dgEQR.LinearGauges["Right14"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right14"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqR[13].ToString("#0.0"), _centerEQ[13].ToString("##,##0.00"));
                }
                else if (_updateBand == 15)
                {
                    _eqR[14] = dgEQR.LinearGauges["Right15"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right15"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqR[14].ToString("#0.0"), _centerEQ[14].ToString("##,##0.00"));
                }
                else if (_updateBand == 16)
                {
                    // Right band 16, the middle band, slot 15.
                    _eqR[15] = dgEQR.LinearGauges["Right16"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right16"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqR[15].ToString("#0.0"), _centerEQ[15].ToString("##,##0.00"));
                }
                else if (_updateBand == 17)
                {
                    _eqR[16] = dgEQR.LinearGauges["Right17"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right17"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqR[16].ToString("#0.0"), _centerEQ[16].ToString("##,##0.00"));
                }
                else if (_updateBand == 18)
                {
                    _eqR[17] = dgEQR.LinearGauges["Right18"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right18"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqR[17].ToString("#0.0"), _centerEQ[17].ToString("##,##0.00"));
                }
                else if (_updateBand == 19)
                {
                    _eqR[18] = dgEQR.LinearGauges["Right19"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right19"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqR[18].ToString("#0.0"), _centerEQ[18].ToString("##,##0.00"));
                }
                else if (_updateBand == 20)
                {
                    // Right band 20, slot 19.
                    _eqR[19] = dgEQR.LinearGauges["Right20"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right20"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqR[19].ToString("#0.0"), _centerEQ[19].ToString("##,##0.00"));
                }
                else if (_updateBand == 21)
                {
                    _eqR[20] = dgEQR.LinearGauges["Right21"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right21"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqR[20].ToString("#0.0"), _centerEQ[20].ToString("##,##0.00"));
                }
                else if (_updateBand == 22)
                {
                    _eqR[21] = dgEQR.LinearGauges["Right22"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right22"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqR[21].ToString("#0.0"), _centerEQ[21].ToString("##,##0.00"));
                }
                else if (_updateBand == 23)
                {
                    _eqR[22] = dgEQR.LinearGauges["Right23"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right23"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqR[22].ToString("#0.0"), _centerEQ[22].ToString("##,##0.00"));
                }
                else if (_updateBand == 24)
                {
                    _eqR[23] = dgEQR.LinearGauges["Right24"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right24"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqR[23].ToString("#0.0"), _centerEQ[23].ToString("##,##0.00"));
                }
                else if (_updateBand == 25)
                {
                    _eqR[24] = dgEQR.LinearGauges["Right25"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right25"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqR[24].ToString("#0.0"), _centerEQ[24].ToString("##,##0.00"));
                }
                else if (_updateBand == 26)
                {
                    // Right band 26, slot 25.
                    _eqR[25] = dgEQR.LinearGauges["Right26"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right26"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqR[25].ToString("#0.0"), _centerEQ[25].ToString("##,##0.00"));
                }
                else if (_updateBand == 27)
                {
                    _eqR[26] = dgEQR.LinearGauges["Right27"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right27"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqR[26].ToString("#0.0"), _centerEQ[26].ToString("##,##0.00"));
                }
                else if (_updateBand == 28)
                {
                    _eqR[27] = dgEQR.LinearGauges["Right28"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right28"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqR[27].ToString("#0.0"), _centerEQ[27].ToString("##,##0.00"));
                }
                else if (_updateBand == 29)
                {
                    _eqR[28] = dgEQR.LinearGauges["Right29"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right29"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqR[28].ToString("#0.0"), _centerEQ[28].ToString("##,##0.00"));
                }
                else if (_updateBand == 30)
                {
                    _eqR[29] = dgEQR.LinearGauges["Right30"].Pointers["Default"].Value;
                    dgEQR.LinearGauges["Right30"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqR[29].ToString("#0.0"), _centerEQ[29].ToString("##,##0.00"));
                }
                else if (_updateBand == 31)
                {
                    // Right band 31 is the last, slot 30. _eqR must also hold at least 31
                    // elements.
                    _eqR[30] = dgEQR.LinearGauges["Right31"].Pointers["Default"].Value;
                    // The last right tooltip shares label D0 and _centerEQ[30] with Left31.
                    dgEQR.LinearGauges["Right31"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqR[30].ToString("#0.0"), _centerEQ[30].ToString("##,##0.00"));
                }
            }
            else
            {
                // Preset path. eqCnt runs from 1 through 31, one pass per band, and converts to
                // the zero-based slot with eqCnt - 1.
                for (int eqCnt = 1; eqCnt < 32; eqCnt++)
                {
                    _eqL[eqCnt - 1] = Convert.ToDouble(lvwEQ.Items[lviIndex].SubItems[((eqCnt - 1) * 2) + 1].Text);
                    // The right level for the same band is the next subitem, 2*eqCnt: band 1 reads
                    // 2 and band 31 reads 62. A preset row alternates left and right values per
                    // band and needs at least 63 subitems. A shorter row, or an lviIndex outside
                    // lvwEQ.Items, throws ArgumentOutOfRangeException.
                    _eqR[eqCnt - 1] = Convert.ToDouble(lvwEQ.Items[lviIndex].SubItems[(eqCnt) * 2].Text);
                    // These writes sit inside the loop, so every pass pushes all 62 slots to the
                    // gauges, 31 times in total. On pass k only bands 1 to k hold preset values,
                    // and the rest still carry the earlier levels. Every gauge matches the row
                    // only after the final pass.
                    dgEQL.LinearGauges["Left1"].Pointers["Default"].Value = _eqL[0];
                    // The tooltip is built from the same array slot just given to the pointer, so
                    // the pointer position and the tooltip text agree.
                    dgEQL.LinearGauges["Left1"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqL[0].ToString("#0.0"), _centerEQ[0].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left2"].Pointers["Default"].Value = _eqL[1];
                    dgEQL.LinearGauges["Left2"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqL[1].ToString("#0.0"), _centerEQ[1].ToString("##,##0.00"));
                    // On pass 1, Left3 is set from _eqL[2], which still holds its value from
                    // before the call, since band 3 is parsed only on pass 3.
                    dgEQL.LinearGauges["Left3"].Pointers["Default"].Value = _eqL[2];
                    dgEQL.LinearGauges["Left3"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqL[2].ToString("#0.0"), _centerEQ[2].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left4"].Pointers["Default"].Value = _eqL[3];
                    dgEQL.LinearGauges["Left4"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqL[3].ToString("#0.0"), _centerEQ[3].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left5"].Pointers["Default"].Value = _eqL[4];
                    dgEQL.LinearGauges["Left5"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqL[4].ToString("#0.0"), _centerEQ[4].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left6"].Pointers["Default"].Value = _eqL[5];
                    dgEQL.LinearGauges["Left6"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqL[5].ToString("#0.0"), _centerEQ[5].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left7"].Pointers["Default"].Value = _eqL[6];
                    dgEQL.LinearGauges["Left7"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqL[6].ToString("#0.0"), _centerEQ[6].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left8"].Pointers["Default"].Value = _eqL[7];
                    dgEQL.LinearGauges["Left8"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqL[7].ToString("#0.0"), _centerEQ[7].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left9"].Pointers["Default"].Value = _eqL[8];
                    dgEQL.LinearGauges["Left9"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqL[8].ToString("#0.0"), _centerEQ[8].ToString("##,##0.00"));
                    // Left10 takes _eqL[9], filled from subitem 19 on pass 10.
                    dgEQL.LinearGauges["Left10"].Pointers["Default"].Value = _eqL[9];
                    dgEQL.LinearGauges["Left10"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqL[9].ToString("#0.0"), _centerEQ[9].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left11"].Pointers["Default"].Value = _eqL[10];
                    dgEQL.LinearGauges["Left11"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqL[10].ToString("#0.0"), _centerEQ[10].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left12"].Pointers["Default"].Value = _eqL[11];
                    dgEQL.LinearGauges["Left12"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqL[11].ToString("#0.0"), _centerEQ[11].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left13"].Pointers["Default"].Value = _eqL[12];
                    dgEQL.LinearGauges["Left13"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqL[12].ToString("#0.0"), _centerEQ[12].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left14"].Pointers["Default"].Value = _eqL[13];
                    dgEQL.LinearGauges["Left14"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqL[13].ToString("#0.0"), _centerEQ[13].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left15"].Pointers["Default"].Value = _eqL[14];
                    dgEQL.LinearGauges["Left15"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqL[14].ToString("#0.0"), _centerEQ[14].ToString("##,##0.00"));
                    // Left16 takes _eqL[15], filled from subitem 31 on pass 16.
                    dgEQL.LinearGauges["Left16"].Pointers["Default"].Value = _eqL[15];
                    dgEQL.LinearGauges["Left16"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqL[15].ToString("#0.0"), _centerEQ[15].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left17"].Pointers["Default"].Value = _eqL[16];
                    dgEQL.LinearGauges["Left17"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqL[16].ToString("#0.0"), _centerEQ[16].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left18"].Pointers["Default"].Value = _eqL[17];
                    dgEQL.LinearGauges["Left18"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqL[17].ToString("#0.0"), _centerEQ[17].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left19"].Pointers["Default"].Value = _eqL[18];
                    dgEQL.LinearGauges["Left19"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqL[18].ToString("#0.0"), _centerEQ[18].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left20"].Pointers["Default"].Value = _eqL[19];
                    dgEQL.LinearGauges["Left20"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqL[19].ToString("#0.0"), _centerEQ[19].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left21"].Pointers["Default"].Value = _eqL[20];
                    dgEQL.LinearGauges["Left21"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqL[20].ToString("#0.0"), _centerEQ[20].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left22"].Pointers["Default"].Value = _eqL[21];
                    dgEQL.LinearGauges["Left22"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqL[21].ToString("#0.0"), _centerEQ[21].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left23"].Pointers["Default"].Value = _eqL[22];
                    dgEQL.LinearGauges["Left23"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqL[22].ToString("#0.0"), _centerEQ[22].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left24"].Pointers["Default"].Value = _eqL[23];
                    dgEQL.LinearGauges["Left24"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqL[23].ToString("#0.0"), _centerEQ[23].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left25"].Pointers["Default"].Value = _eqL[24];
                    dgEQL.LinearGauges["Left25"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqL[24].ToString("#0.0"), _centerEQ[24].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left26"].Pointers["Default"].Value = _eqL[25];
                    dgEQL.LinearGauges["Left26"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqL[25].ToString("#0.0"), _centerEQ[25].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left27"].Pointers["Default"].Value = _eqL[26];
                    dgEQL.LinearGauges["Left27"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqL[26].ToString("#0.0"), _centerEQ[26].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left28"].Pointers["Default"].Value = _eqL[27];
                    dgEQL.LinearGauges["Left28"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqL[27].ToString("#0.0"), _centerEQ[27].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left29"].Pointers["Default"].Value = _eqL[28];
                    dgEQL.LinearGauges["Left29"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqL[28].ToString("#0.0"), _centerEQ[28].ToString("##,##0.00"));
                    dgEQL.LinearGauges["Left30"].Pointers["Default"].Value = _eqL[29];
                    dgEQL.LinearGauges["Left30"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqL[29].ToString("#0.0"), _centerEQ[29].ToString("##,##0.00"));
                    // Left31 takes _eqL[30], which is filled from subitem 61 only on the last
                    // pass. Before that pass it shows whatever level band 31 had before the
                    // preset.
                    dgEQL.LinearGauges["Left31"].Pointers["Default"].Value = _eqL[30];
                    dgEQL.LinearGauges["Left31"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqL[30].ToString("#0.0"), _centerEQ[30].ToString("##,##0.00"));
                    // The right panel receives _eqR in the same band order. Its tooltips share
                    // _centerEQ with the left panel, so a preset can give the two channels
                    // different levels but not different frequencies.
                    dgEQR.LinearGauges["Right1"].Pointers["Default"].Value = _eqR[0];
                    dgEQR.LinearGauges["Right1"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqR[0].ToString("#0.0"), _centerEQ[0].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right2"].Pointers["Default"].Value = _eqR[1];
                    dgEQR.LinearGauges["Right2"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqR[1].ToString("#0.0"), _centerEQ[1].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right3"].Pointers["Default"].Value = _eqR[2];
                    dgEQR.LinearGauges["Right3"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqR[2].ToString("#0.0"), _centerEQ[2].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right4"].Pointers["Default"].Value = _eqR[3];
                    dgEQR.LinearGauges["Right4"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqR[3].ToString("#0.0"), _centerEQ[3].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right5"].Pointers["Default"].Value = _eqR[4];
                    dgEQR.LinearGauges["Right5"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqR[4].ToString("#0.0"), _centerEQ[4].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right6"].Pointers["Default"].Value = _eqR[5];
                    dgEQR.LinearGauges["Right6"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqR[5].ToString("#0.0"), _centerEQ[5].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right7"].Pointers["Default"].Value = _eqR[6];
                    dgEQR.LinearGauges["Right7"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqR[6].ToString("#0.0"), _centerEQ[6].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right8"].Pointers["Default"].Value = _eqR[7];
                    dgEQR.LinearGauges["Right8"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqR[7].ToString("#0.0"), _centerEQ[7].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right9"].Pointers["Default"].Value = _eqR[8];
                    dgEQR.LinearGauges["Right9"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqR[8].ToString("#0.0"), _centerEQ[8].ToString("##,##0.00"));
                    // Right10 takes _eqR[9], filled from subitem 20 on pass 10.
                    dgEQR.LinearGauges["Right10"].Pointers["Default"].Value = _eqR[9];
                    dgEQR.LinearGauges["Right10"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqR[9].ToString("#0.0"), _centerEQ[9].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right11"].Pointers["Default"].Value = _eqR[10];
                    dgEQR.LinearGauges["Right11"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqR[10].ToString("#0.0"), _centerEQ[10].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right12"].Pointers["Default"].Value = _eqR[11];
                    dgEQR.LinearGauges["Right12"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqR[11].ToString("#0.0"), _centerEQ[11].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right13"].Pointers["Default"].Value = _eqR[12];
                    dgEQR.LinearGauges["Right13"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqR[12].ToString("#0.0"), _centerEQ[12].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right14"].Pointers["Default"].Value = _eqR[13];
                    dgEQR.LinearGauges["Right14"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqR[13].ToString("#0.0"), _centerEQ[13].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right15"].Pointers["Default"].Value = _eqR[14];
                    dgEQR.LinearGauges["Right15"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqR[14].ToString("#0.0"), _centerEQ[14].ToString("##,##0.00"));
                    // Right16 takes _eqR[15], filled from subitem 32 on pass 16.
                    dgEQR.LinearGauges["Right16"].Pointers["Default"].Value = _eqR[15];
                    dgEQR.LinearGauges["Right16"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqR[15].ToString("#0.0"), _centerEQ[15].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right17"].Pointers["Default"].Value = _eqR[16];
                    dgEQR.LinearGauges["Right17"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqR[16].ToString("#0.0"), _centerEQ[16].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right18"].Pointers["Default"].Value = _eqR[17];
                    dgEQR.LinearGauges["Right18"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqR[17].ToString("#0.0"), _centerEQ[17].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right19"].Pointers["Default"].Value = _eqR[18];
                    dgEQR.LinearGauges["Right19"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqR[18].ToString("#0.0"), _centerEQ[18].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right20"].Pointers["Default"].Value = _eqR[19];
                    dgEQR.LinearGauges["Right20"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqR[19].ToString("#0.0"), _centerEQ[19].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right21"].Pointers["Default"].Value = _eqR[20];
                    dgEQR.LinearGauges["Right21"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqR[20].ToString("#0.0"), _centerEQ[20].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right22"].Pointers["Default"].Value = _eqR[21];
                    dgEQR.LinearGauges["Right22"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqR[21].ToString("#0.0"), _centerEQ[21].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right23"].Pointers["Default"].Value = _eqR[22];
                    dgEQR.LinearGauges["Right23"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqR[22].ToString("#0.0"), _centerEQ[22].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right24"].Pointers["Default"].Value = _eqR[23];
                    dgEQR.LinearGauges["Right24"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqR[23].ToString("#0.0"), _centerEQ[23].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right25"].Pointers["Default"].Value = _eqR[24];
                    dgEQR.LinearGauges["Right25"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqR[24].ToString("#0.0"), _centerEQ[24].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right26"].Pointers["Default"].Value = _eqR[25];
                    dgEQR.LinearGauges["Right26"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqR[25].ToString("#0.0"), _centerEQ[25].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right27"].Pointers["Default"].Value = _eqR[26];
                    dgEQR.LinearGauges["Right27"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqR[26].ToString("#0.0"), _centerEQ[26].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right28"].Pointers["Default"].Value = _eqR[27];
                    dgEQR.LinearGauges["Right28"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqR[27].ToString("#0.0"), _centerEQ[27].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right29"].Pointers["Default"].Value = _eqR[28];
                    dgEQR.LinearGauges["Right29"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n F#0/Gb0 \n {1} Hz ", _eqR[28].ToString("#0.0"), _centerEQ[28].ToString("##,##0.00"));
                    dgEQR.LinearGauges["Right30"].Pointers["Default"].Value = _eqR[29];
                    dgEQR.LinearGauges["Right30"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n A#0/Bb0 \n {1} Hz ", _eqR[29].ToString("#0.0"), _centerEQ[29].ToString("##,##0.00"));
                    // Right31 takes _eqR[30], read from subitem 62. This is the highest subitem
                    // index the preset path uses.
                    dgEQR.LinearGauges["Right31"].Pointers["Default"].Value = _eqR[30];
                    dgEQR.LinearGauges["Right31"].Pointers["Default"].ToolTip = string.Format(" {0} dB  \n D0 \n {1} Hz ", _eqR[30].ToString("#0.0"), _centerEQ[30].ToString("##,##0.00"));
                }
            }
            // Both panels are redrawn after either path, including the case where _updateBand
            // matched no band, so the pointer values and tooltips set above show on screen.
            dgEQL.Refresh();
            // The right panel is refreshed separately, since each gauge container redraws only
            // itself.
            dgEQR.Refresh();
            // Runs last, once per call, after both arrays hold their new values. It passes the
            // original sender along with null in place of event args, so the
            // PointerPositionChangeArg from a drag does not go any further than this method.
            EQEventToInformParent(sender, null);
        }
        #endregion
    }
}

/*
 * Handles mouse release on the two equalizer gauge controls, dgEQL and dgEQR, which hold linear
 * gauges named by side and band number. When the sync checkbox is ticked, releasing over dgEQL
 * first copies one band's pointer value to dgEQR, and the shared field _updateBand chooses the
 * band. Both handlers end by passing the sending control to UpdateEQ, with null, false and 0 as
 * the other arguments, so that call comes after any copy has landed on dgEQR. Values only flow
 * from dgEQL to dgEQR, and releasing on dgEQR never writes back to dgEQL.
 */
using System.Windows.Forms;
using Dundas.Gauges.WinControl;

namespace GARMEVEX
{
    public partial class GDTEQ : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on mouse release over dgEQL. The order matters: dgEQR is updated and redrawn before
        /// UpdateEQ is called, so by then both gauges already hold the same value for the synced
        /// band.
        /// </summary>
        private void dgEQL_MouseUp(object sender, MouseEventArgs e)
        {
            // Sync applies only while chkSyncEQ is ticked. When it is clear, the two sides stay
            // independent and control goes straight to UpdateEQ.
            if (chkSyncEQ.Checked == true)
            {
                // Any exception raised while looking up gauges or pointers by name, setting a
                // value or refreshing is caught and discarded. The copy is then silently skipped,
                // but the handler still reaches UpdateEQ.
                try
                {
                    // _updateBand selects the band by its number. Value N copies pointer "Default"
                    // of gauge "LeftN" on dgEQL into pointer "Default" of gauge "RightN" on dgEQR,
                    // so 7 copies Left7 to Right7. Only 1 through 31 have a case, and 0, negative
                    // or larger values match nothing, so no value moves, though the refresh below
                    // still runs.
                    switch (_updateBand)
                    {
                        case 1:
                            // Every case is this same assignment with the band number changed.
                            // Supporting another band needs a new case plus gauges named LeftN and
                            // RightN that each have a "Default" pointer.
                            dgEQR.LinearGauges["Right1"].Pointers["Default"].Value = dgEQL.LinearGauges["Left1"].Pointers["Default"].Value;
                            break;
                        case 2:
                            dgEQR.LinearGauges["Right2"].Pointers["Default"].Value = dgEQL.LinearGauges["Left2"].Pointers["Default"].Value;
                            break;
                        case 3:
                            dgEQR.LinearGauges["Right3"].Pointers["Default"].Value = dgEQL.LinearGauges["Left3"].Pointers["Default"].Value;
                            break;
                        case 4:
                            dgEQR.LinearGauges["Right4"].Pointers["Default"].Value = dgEQL.LinearGauges["Left4"].Pointers["Default"].Value;
                            break;
                        case 5:
                            dgEQR.LinearGauges["Right5"].Pointers["Default"].Value = dgEQL.LinearGauges["Left5"].Pointers["Default"].Value;
                            break;
                        case 6:
                            dgEQR.LinearGauges["Right6"].Pointers["Default"].Value = dgEQL.LinearGauges["Left6"].Pointers["Default"].Value;
                            break;
                        case 7:
                            dgEQR.LinearGauges["Right7"].Pointers["Default"].Value = dgEQL.LinearGauges["Left7"].Pointers["Default"].Value;
                            break;
                        case 8:
                            dgEQR.LinearGauges["Right8"].Pointers["Default"].Value = dgEQL.LinearGauges["Left8"].Pointers["Default"].Value;
                            break;
                        case 9:
                            dgEQR.LinearGauges["Right9"].Pointers["Default"].Value = dgEQL.LinearGauges["Left9"].Pointers["Default"].Value;
                            break;
                        case 10:
                            dgEQR.LinearGauges["Right10"].Pointers["Default"].Value = dgEQL.LinearGauges["Left10"].Pointers["Default"].Value;
                            break;
                        case 11:
                            dgEQR.LinearGauges["Right11"].Pointers["Default"].Value = dgEQL.LinearGauges["Left11"].Pointers["Default"].Value;
                            break;
                        case 12:
                            dgEQR.LinearGauges["Right12"].Pointers["Default"].Value = dgEQL.LinearGauges["Left12"].Pointers["Default"].Value;
                            break;
                        case 13:
                            dgEQR.LinearGauges["Right13"].Pointers["Default"].Value = dgEQL.LinearGauges["Left13"].Pointers["Default"].Value;
                            break;
                        case 14:
                            dgEQR.LinearGauges["Right14"].Pointers["Default"].Value = dgEQL.LinearGauges["Left14"].Pointers["Default"].Value;
                            break;
                        case 15:
                            dgEQR.LinearGauges["Right15"].Pointers["Default"].Value = dgEQL.LinearGauges["Left15"].Pointers["Default"].Value;
                            break;
                        case 16:
                            dgEQR.LinearGauges["Right16"].Pointers["Default"].Value = dgEQL.LinearGauges["Left16"].Pointers["Default"].Value;
                            break;
                        case 17:
                            dgEQR.LinearGauges["Right17"].Pointers["Default"].Value = dgEQL.LinearGauges["Left17"].Pointers["Default"].Value;
                            break;
                        case 18:
                            dgEQR.LinearGauges["Right18"].Pointers["Default"].Value = dgEQL.LinearGauges["Left18"].Pointers["Default"].Value;
                            break;
                        case 19:
                            dgEQR.LinearGauges["Right19"].Pointers["Default"].Value = dgEQL.LinearGauges["Left19"].Pointers["Default"].Value;
                            break;
                        case 20:
                            dgEQR.LinearGauges["Right20"].Pointers["Default"].Value = dgEQL.LinearGauges["Left20"].Pointers["Default"].Value;
                            break;
                        case 21:
                            dgEQR.LinearGauges["Right21"].Pointers["Default"].Value = dgEQL.LinearGauges["Left21"].Pointers["Default"].Value;
                            break;
                        case 22:
                            dgEQR.LinearGauges["Right22"].Pointers["Default"].Value = dgEQL.LinearGauges["Left22"].Pointers["Default"].Value;
                            break;
                        case 23:
                            dgEQR.LinearGauges["Right23"].Pointers["Default"].Value = dgEQL.LinearGauges["Left23"].Pointers["Default"].Value;
                            break;
                        case 24:
                            dgEQR.LinearGauges["Right24"].Pointers["Default"].Value = dgEQL.LinearGauges["Left24"].Pointers["Default"].Value;
                            break;
                        case 25:
                            dgEQR.LinearGauges["Right25"].Pointers["Default"].Value = dgEQL.LinearGauges["Left25"].Pointers["Default"].Value;
                            break;
                        case 26:
                            dgEQR.LinearGauges["Right26"].Pointers["Default"].Value = dgEQL.LinearGauges["Left26"].Pointers["Default"].Value;
                            break;
                        case 27:
                            dgEQR.LinearGauges["Right27"].Pointers["Default"].Value = dgEQL.LinearGauges["Left27"].Pointers["Default"].Value;
                            break;
                        case 28:
                            dgEQR.LinearGauges["Right28"].Pointers["Default"].Value = dgEQL.LinearGauges["Left28"].Pointers["Default"].Value;
                            break;
                        case 29:
                            dgEQR.LinearGauges["Right29"].Pointers["Default"].Value = dgEQL.LinearGauges["Left29"].Pointers["Default"].Value;
                            break;
                        case 30:
                            dgEQR.LinearGauges["Right30"].Pointers["Default"].Value = dgEQL.LinearGauges["Left30"].Pointers["Default"].Value;
                            break;
                        case 31:
                            dgEQR.LinearGauges["Right31"].Pointers["Default"].Value = dgEQL.LinearGauges["Left31"].Pointers["Default"].Value;
                            break;
                    }
                    // Redraws dgEQR so the copied pointer position shows at once. It runs for
                    // every _updateBand value, including ones that copied nothing.
                    dgEQR.Refresh();
                }
                catch { }
            }
            // Sits outside both the sync check and the try, so it runs on every release whether or
            // not the checkbox is ticked. The sender passed on is the dgEQL control, and the mouse
            // arguments are not forwarded.
            UpdateEQ(sender, null, false, 0);
        }

        /// <summary>
        /// Runs on mouse release over dgEQR. It has no sync step, so it never changes dgEQL and
        /// only hands the right control to UpdateEQ with the same fixed arguments as the left
        /// handler.
        /// </summary>
        private void dgEQR_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateEQ(sender, null, false, 0);
        }
    }
}

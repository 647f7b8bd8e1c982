/*
 * Implements a two-channel, 31-band equalizer form. A left and a right Dundas gauge container each
 * hold 31 linear gauges, and a list view stores named rows of 62 band values. A click on a gauge
 * is hit-tested, that gauge's pointer moves to the scale value under the cursor, and the one-based
 * band number is recorded in _updateBand. With the sync box checked, a left click is copied onto
 * the right gauge with the same number. The band arrays _eqL and _eqR are created in the Load
 * handler, so AddEQ, which copies them into a new list row, must only run after the form has
 * loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Dundas.Gauges.WinControl;
using GARMEVEX.Properties;

namespace GARMEVEX
{
    public partial class GDTEQ : Form
    {
        /// <summary>
        /// Left-channel values, one per band, indexed by band number minus one (band 1 at index 0,
        /// band 31 at index 30). It stays null until GDTEQ_Load creates it, and AddEQ reads it to
        /// fill the left cells of a new row.
        /// </summary>
        public double[] _eqL;
        /// <summary>
        /// Right-channel values with the same layout as _eqL (band n at index n - 1). It is also
        /// null until GDTEQ_Load runs, and AddEQ uses it for the right cells of each new row.
        /// </summary>
        public double[] _eqR;
        /// <summary>
        /// Thirty-one ascending values, one per band in order. Neighbours differ by a factor of
        /// about 1.26, e.g. 23.124651 / 18.354048 ≈ 1.26 and 18794.545 / 14917.24 ≈ 1.26.
        /// </summary>
        float[] _centerEQ = { 18.354048f, 23.124651f, 29.135235f, 36.708096f, 46.249302f, 58.27047f, 73.41619f, 92.498604f, 
											116.54094f, 146.83238f, 184.99721f, 233.08188f, 293.66476f, 369.99442f, 466.16376f, 587.3295f, 
											739.98883f, 932.3275f, 1174.659f, 1479.9777f, 1864.655f, 2349.318f, 2959.9553f, 3729.31f, 4698.636f, 
											5919.9106f, 7458.62f, 9397.272f, 11839.821f, 14917.24f, 18794.545f };


        /// <summary>
        /// Mouse positions for the left and right containers, each pair holding a current and a
        /// last point; all four start at the origin (0, 0).
        /// </summary>
        System.Drawing.Point eqlMousePosition = new System.Drawing.Point(0, 0);
        System.Drawing.Point eqlMousePositionLast = new System.Drawing.Point(0, 0);
        System.Drawing.Point eqrMousePosition = new System.Drawing.Point(0, 0);
        System.Drawing.Point eqrMousePositionLast = new System.Drawing.Point(0, 0);
        /// <summary>
        /// One-based number (1 to 31) of the band most recently set by a click on either container.
        /// It is 0 until the first hit on a band gauge, and a click that hits no band gauge leaves
        /// it unchanged.
        /// </summary>
        int _updateBand;
        private EQValueUpdatedEventHandler _eqValueUpdated;

        private IContainer components;
        /// <summary>
        /// Left container; its linear gauges are looked up by the names Left1 to Left31, each with
        /// a pointer named Default that shows that band's level.
        /// </summary>
        private Dundas.Gauges.WinControl.GaugeContainer dgEQL;
        #region Designer generated code

        private Label lblEQLeft;
        private Label lblEQRight;
        /// <summary>
        /// When checked, dgEQL_MouseDown copies each left click onto the matching right gauge.
        /// dgEQR_MouseDown never reads it, so clicks on the right side are not copied to the left.
        /// </summary>
        private CheckBox chkSyncEQ;
        /// <summary>
        /// Right container; its gauges are looked up by the names Right1 to Right31, each with a
        /// Default pointer, matching the left side band for band.
        /// </summary>
        private GaugeContainer dgEQR;
        /// <summary>
        /// Preset list: column 0 holds the name, followed by 62 band cells. AddEQ fills a row as
        /// L1, R1, L2, R2 … L31, R31, so band n's left value sits in sub-item 2n - 1 and its right
        /// value in sub-item 2n. It is public, so the rows can be read from outside the form.
        /// </summary>
        public ListView lvwEQ;
        private ColumnHeader colEqName;
        private ColumnHeader L1;
        private ColumnHeader R1;
        private ColumnHeader L2;
        private ColumnHeader R2;
        private ColumnHeader L3;
        private ColumnHeader R3;
        private ColumnHeader L4;
        private ColumnHeader R4;
        private ColumnHeader L5;
        private ColumnHeader R5;
        private ColumnHeader L6;
        private ColumnHeader R6;
        private ColumnHeader L7;
        private ColumnHeader R7;
        private ColumnHeader L8;
        private ColumnHeader L9;
        private ColumnHeader R9;
        private ColumnHeader L10;
        private ColumnHeader R10;
        private ColumnHeader L11;
        private ColumnHeader R11;
        private ColumnHeader L12;
        private ColumnHeader R12;
        private ColumnHeader L13;
        private ColumnHeader R13;
        private ColumnHeader L14;
        private ColumnHeader R14;
        private ColumnHeader L15;
        private ColumnHeader R15;
        private ColumnHeader L16;
        private ColumnHeader R16;
        private ColumnHeader R8;
        private ColumnHeader L17;
        private ColumnHeader R17;
        private ColumnHeader L18;
        private ColumnHeader R18;
        private ColumnHeader L19;
        private ColumnHeader R19;
        private ColumnHeader L20;
        private ColumnHeader R20;
        private ColumnHeader L21;
        private ColumnHeader R21;
        private ColumnHeader L22;
        private ColumnHeader R22;
        private ColumnHeader L23;
        private ColumnHeader R23;
        private ColumnHeader L24;
        private ColumnHeader R24;
        private ColumnHeader L25;
        private ColumnHeader R25;
        private ColumnHeader L26;
        private ColumnHeader R26;
        private ColumnHeader L27;
        private ColumnHeader R27;
        private ColumnHeader L28;
        private ColumnHeader R28;
        private ColumnHeader L29;
        private ColumnHeader R29;
        private ColumnHeader L30;
        private ColumnHeader R30;
        private ColumnHeader L31;
        private ColumnHeader R31;
        private Button btnLeftIntoRight;
        private Button btnRightIntoLeft;
        private Button btnAddEQ;
        private Button btnRemoveEQ;
        private Button btnClearAllEQ;
        private Button btnZeroEQ;
        private Button btnMoveUp;
        private Button btnMoveDown;
        private Label lblMirrorEQ;
        private Label lblEQPresets;
        private Label lblEQPresetsOrder;
        private Button btnHide;
        private ToolTip ttpToolTips;
        #endregion

        /// <summary>
        /// Builds the controls only; the band arrays are created later in GDTEQ_Load. Until that
        /// Load event fires, _eqL and _eqR are null.
        /// </summary>
        public GDTEQ()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets both channels to a flat state each time the form loads, replacing any arrays
        /// assigned earlier.
        /// </summary>
        private void GDTEQ_Load(object sender, EventArgs e)
        {
            // Both arrays get 31 slots to match the 31 gauges per side and the 31 column pairs in
            // lvwEQ. AddEQ's loop indexes up to 30, so shorter arrays would throw
            // IndexOutOfRangeException there.
            _eqL = new double[31];
            _eqR = new double[31];
            // Every band starts at 0, so an AddEQ call straight after loading writes 0.0 into all
            // 62 band cells of the new row.
            for (int i = 0; i < 31; ++i)
            {
                _eqL[i] = 0;
                _eqR[i] = 0;
            }
        }

        /// <summary>
        /// Removes at most one row: the first selected item in list order, even when several rows
        /// are selected. With no selection the loop finds nothing and the list is left unchanged.
        /// </summary>
        private void DelEQ()
        {
            //Delete selected EQ
            foreach (ListViewItem lvi in lvwEQ.Items)
            {
                // Selection is tested item by item; unselected rows are skipped without touching
                // the list.
                if (lvi.Selected)
                {
                    // Any exception thrown by Remove is swallowed, and the refresh and loop exit
                    // below still run.
                    try
                    {
                        lvi.Remove();
                    }
                    catch
                    {
                    }
                    // Repaints the list so the removed row disappears at once.
                    lvwEQ.Refresh();
                    // Stopping after the first match keeps the loop from going on over the
                    // collection it has just changed, and limits the delete to a single row.
                    break;
                }
            }
        }

        /// <summary>
        /// Appends a row named from the NewEq resource string and filled with the current _eqL and
        /// _eqR values. Called before GDTEQ_Load, it throws NullReferenceException because both
        /// arrays are still null.
        /// </summary>
        private void AddEQ()
        {
            //Add EQ
            ListViewItem lvi = new ListViewItem();
            lvi.Text = GARMEVEX.Properties.Resources.NewEq;
            // Sub-items are added left then right for each band so the cells line up with the L1,
            // R1 … L31, R31 columns. Band 1 (i = 0) lands in sub-items 1 and 2, and band 31 (i =
            // 30) in sub-items 61 and 62.
            for (int i = 0; i < 31; ++i)
            {
                // Format #0.0 keeps one decimal and at least one integer digit: 0 becomes 0.0,
                // 4.56 becomes 4.6, -12 becomes -12.0 and 0.5 stays 0.5.
                lvi.SubItems.Add(_eqL[i].ToString("#0.0"));
                lvi.SubItems.Add(_eqR[i].ToString("#0.0"));
            }
            // The row goes to the end of the list, so new presets always appear after existing
            // ones until moved.
            lvwEQ.Items.Add(lvi);
        }

        # region EQ Gauge Code

        /// <summary>
        /// Sets one left band from a click. The hit gauge's Default pointer is the only value
        /// changed here; _eqL is not written, so AddEQ copies whatever the arrays held before the
        /// click.
        /// </summary>
        private void dgEQL_MouseDown(object sender, MouseEventArgs e)
        {
            // HitTest names the element under the cursor and gives the scale value at that point.
            // The switch only acts when the name is one of Left1 to Left31.
            HitTestResult result = dgEQL.HitTest(e.X, e.Y);
            // Exceptions from the gauge and pointer lookups and from the refresh are swallowed,
            // leaving the gauges as they were when the failure happened.
            try
            {
                // Each case moves the clicked gauge's Default pointer to the clicked scale value
                // and records the band number taken from the name. For example, a hit on Left12 at
                // scale value -3.5 puts that pointer at -3.5 and sets _updateBand to 12.
                switch (result.Name)
                {
                    case "Left1":
                        dgEQL.LinearGauges["Left1"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 1;
                        break;
                    case "Left2":
                        dgEQL.LinearGauges["Left2"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 2;
                        break;
                    case "Left3":
                        dgEQL.LinearGauges["Left3"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 3;
                        break;
                    case "Left4":
                        dgEQL.LinearGauges["Left4"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 4;
                        break;
                    case "Left5":
                        dgEQL.LinearGauges["Left5"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 5;
                        break;
                    case "Left6":
                        dgEQL.LinearGauges["Left6"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 6;
                        break;
                    case "Left7":
                        dgEQL.LinearGauges["Left7"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 7;
                        break;
                    case "Left8":
                        dgEQL.LinearGauges["Left8"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 8;
                        break;
                    case "Left9":
                        dgEQL.LinearGauges["Left9"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 9;
                        break;
                    case "Left10":
                        dgEQL.LinearGauges["Left10"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 10;
                        break;
                    case "Left11":
                        dgEQL.LinearGauges["Left11"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 11;
                        break;
                    case "Left12":
                        dgEQL.LinearGauges["Left12"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 12;
                        break;
                    case "Left13":
                        dgEQL.LinearGauges["Left13"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 13;
                        break;
                    case "Left14":
                        dgEQL.LinearGauges["Left14"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 14;
                        break;
                    case "Left15":
                        dgEQL.LinearGauges["Left15"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 15;
                        break;
                    case "Left16":
                        dgEQL.LinearGauges["Left16"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 16;
                        break;
                    case "Left17":
                        dgEQL.LinearGauges["Left17"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 17;
                        break;
                    case "Left18":
                        dgEQL.LinearGauges["Left18"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 18;
                        break;
                    case "Left19":
                        dgEQL.LinearGauges["Left19"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 19;
                        break;
                    case "Left20":
                        dgEQL.LinearGauges["Left20"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 20;
                        break;
                    case "Left21":
                        dgEQL.LinearGauges["Left21"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 21;
                        break;
                    case "Left22":
                        dgEQL.LinearGauges["Left22"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 22;
                        break;
                    case "Left23":
                        dgEQL.LinearGauges["Left23"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 23;
                        break;
                    case "Left24":
                        dgEQL.LinearGauges["Left24"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 24;
                        break;
                    case "Left25":
                        dgEQL.LinearGauges["Left25"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 25;
                        break;
                    case "Left26":
                        dgEQL.LinearGauges["Left26"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 26;
                        break;
                    case "Left27":
                        dgEQL.LinearGauges["Left27"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 27;
                        break;
                    case "Left28":
                        dgEQL.LinearGauges["Left28"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 28;
                        break;
                    case "Left29":
                        dgEQL.LinearGauges["Left29"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 29;
                        break;
                    case "Left30":
                        dgEQL.LinearGauges["Left30"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 30;
                        break;
                    // Left31 is the last band; 31 is the highest band number and corresponds to
                    // index 30 in _eqL and _eqR.
                    case "Left31":
                        dgEQL.LinearGauges["Left31"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 31;
                        break;
                    // Clicks on a scale, label or empty area fall through here and change neither
                    // a pointer nor _updateBand.
                    default:
                        break;
                }
                // Redraws the container so the moved pointer shows at once. It is skipped when a
                // lookup inside the switch throws, because control jumps to the catch.
                dgEQL.Refresh();
            }
            catch
            {
            }
            // The copy step runs for every left click while sync is on, including clicks that hit
            // no band. Those produce a name that matches no case and so change nothing on the
            // right.
            if (chkSyncEQ.Checked)
            {
                //Sync left => right
                string sName = result.Name.Replace("Left", "Right");

                // The left gauge name is mapped to its right counterpart by replacing Left with
                // Right, e.g. Left7 becomes Right7, so the same band on the right receives the
                // same scale value taken from the left container. _updateBand is set again to the
                // same number.
                try
                {
                    // Cases mirror the left switch one for one, Right1 to Right31 mapping to bands
                    // 1 to 31.
                    switch (sName)
                    {
                        case "Right1":
                            dgEQR.LinearGauges["Right1"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 1;
                            break;
                        case "Right2":
                            dgEQR.LinearGauges["Right2"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 2;
                            break;
                        case "Right3":
                            dgEQR.LinearGauges["Right3"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 3;
                            break;
                        case "Right4":
                            dgEQR.LinearGauges["Right4"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 4;
                            break;
                        case "Right5":
                            dgEQR.LinearGauges["Right5"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 5;
                            break;
                        case "Right6":
                            dgEQR.LinearGauges["Right6"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 6;
                            break;
                        case "Right7":
                            dgEQR.LinearGauges["Right7"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 7;
                            break;
                        case "Right8":
                            dgEQR.LinearGauges["Right8"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 8;
                            break;
                        case "Right9":
                            dgEQR.LinearGauges["Right9"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 9;
                            break;
                        case "Right10":
                            dgEQR.LinearGauges["Right10"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 10;
                            break;
                        case "Right11":
                            dgEQR.LinearGauges["Right11"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 11;
                            break;
                        case "Right12":
                            dgEQR.LinearGauges["Right12"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 12;
                            break;
                        case "Right13":
                            dgEQR.LinearGauges["Right13"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 13;
                            break;
                        case "Right14":
                            dgEQR.LinearGauges["Right14"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 14;
                            break;
                        case "Right15":
                            dgEQR.LinearGauges["Right15"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 15;
                            break;
                        case "Right16":
                            dgEQR.LinearGauges["Right16"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 16;
                            break;
                        case "Right17":
                            dgEQR.LinearGauges["Right17"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 17;
                            break;
                        case "Right18":
                            dgEQR.LinearGauges["Right18"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 18;
                            break;
                        case "Right19":
                            dgEQR.LinearGauges["Right19"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 19;
                            break;
                        case "Right20":
                            dgEQR.LinearGauges["Right20"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 20;
                            break;
                        case "Right21":
                            dgEQR.LinearGauges["Right21"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 21;
                            break;
                        case "Right22":
                            dgEQR.LinearGauges["Right22"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 22;
                            break;
                        case "Right23":
                            dgEQR.LinearGauges["Right23"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 23;
                            break;
                        case "Right24":
                            dgEQR.LinearGauges["Right24"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 24;
                            break;
                        case "Right25":
                            dgEQR.LinearGauges["Right25"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 25;
                            break;
                        case "Right26":
                            dgEQR.LinearGauges["Right26"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 26;
                            break;
                        case "Right27":
                            dgEQR.LinearGauges["Right27"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 27;
                            break;
                        case "Right28":
                            dgEQR.LinearGauges["Right28"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 28;
                            break;
                        case "Right29":
                            dgEQR.LinearGauges["Right29"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 29;
                            break;
                        case "Right30":
                            dgEQR.LinearGauges["Right30"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 30;
                            break;
                        case "Right31":
                            dgEQR.LinearGauges["Right31"].Pointers["Default"].Value = result.ScaleValue;
                            _updateBand = 31;
                            break;
                        // Names that are not a right band gauge leave the right side untouched.
                        default:
                            break;
                    }
                    // Repaints the right container so the copied pointer is visible; skipped if a
                    // lookup above throws.
                    dgEQR.Refresh();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Handles a click on the right container the same way dgEQL_MouseDown handles the left
        /// one, for Right1 to Right31. It has no sync step, so the left gauges keep their values,
        /// and _eqR is not written here.
        /// </summary>
        private void dgEQR_MouseDown(object sender, MouseEventArgs e)
        {
            // Hit test on the right container; the name decides the band and ScaleValue gives the
            // new pointer position.
            HitTestResult result = dgEQR.HitTest(e.X, e.Y);
            // Failures in the gauge or pointer lookups are swallowed, so a bad name or missing
            // pointer leaves the click without effect beyond what was already set.
            try
            {
                // The band number comes from the gauge name, e.g. a hit on Right31 sets
                // _updateBand to 31. A hit anywhere else leaves the pointers and _updateBand
                // unchanged.
                switch (result.Name)
                {
                    case "Right1":
                        dgEQR.LinearGauges["Right1"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 1;
                        break;
                    case "Right2":
                        dgEQR.LinearGauges["Right2"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 2;
                        break;
                    case "Right3":
                        dgEQR.LinearGauges["Right3"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 3;
                        break;
                    case "Right4":
                        dgEQR.LinearGauges["Right4"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 4;
                        break;
                    case "Right5":
                        dgEQR.LinearGauges["Right5"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 5;
                        break;
                    case "Right6":
                        dgEQR.LinearGauges["Right6"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 6;
                        break;
                    case "Right7":
                        dgEQR.LinearGauges["Right7"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 7;
                        break;
                    case "Right8":
                        dgEQR.LinearGauges["Right8"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 8;
                        break;
                    case "Right9":
                        dgEQR.LinearGauges["Right9"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 9;
                        break;
                    case "Right10":
                        dgEQR.LinearGauges["Right10"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 10;
                        break;
                    case "Right11":
                        dgEQR.LinearGauges["Right11"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 11;
                        break;
                    case "Right12":
                        dgEQR.LinearGauges["Right12"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 12;
                        break;
                    case "Right13":
                        dgEQR.LinearGauges["Right13"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 13;
                        break;
                    case "Right14":
                        dgEQR.LinearGauges["Right14"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 14;
                        break;
                    case "Right15":
                        dgEQR.LinearGauges["Right15"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 15;
                        break;
                    case "Right16":
                        dgEQR.LinearGauges["Right16"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 16;
                        break;
                    case "Right17":
                        dgEQR.LinearGauges["Right17"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 17;
                        break;
                    case "Right18":
                        dgEQR.LinearGauges["Right18"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 18;
                        break;
                    case "Right19":
                        dgEQR.LinearGauges["Right19"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 19;
                        break;
                    case "Right20":
                        dgEQR.LinearGauges["Right20"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 20;
                        break;
                    case "Right21":
                        dgEQR.LinearGauges["Right21"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 21;
                        break;
                    case "Right22":
                        dgEQR.LinearGauges["Right22"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 22;
                        break;
                    case "Right23":
                        dgEQR.LinearGauges["Right23"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 23;
                        break;
                    case "Right24":
                        dgEQR.LinearGauges["Right24"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 24;
                        break;
                    case "Right25":
                        dgEQR.LinearGauges["Right25"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 25;
                        break;
                    case "Right26":
                        dgEQR.LinearGauges["Right26"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 26;
                        break;
                    case "Right27":
                        dgEQR.LinearGauges["Right27"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 27;
                        break;
                    case "Right28":
                        dgEQR.LinearGauges["Right28"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 28;
                        break;
                    case "Right29":
                        dgEQR.LinearGauges["Right29"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 29;
                        break;
                    case "Right30":
                        dgEQR.LinearGauges["Right30"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 30;
                        break;
                    // Right31 is the last band, corresponding to index 30 in _eqR.
                    case "Right31":
                        dgEQR.LinearGauges["Right31"].Pointers["Default"].Value = result.ScaleValue;
                        _updateBand = 31;
                        break;
                    default:
                        break;
                }
                // Redraws the right container so the new pointer position shows immediately; not
                // reached if a lookup in the switch throws.
                dgEQR.Refresh();
            }
            catch
            {
            }

        }

        private void dgEQL_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void dgEQR_MouseMove(object sender, MouseEventArgs e)
        {
        }

        #endregion

    }
}

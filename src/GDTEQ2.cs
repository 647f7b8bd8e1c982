/*
 * Declares a delegate type and part of a Windows Forms form class: the form's child controls, two
 * arrays of band values, a callback field and its disposal. The fields include a list view with a
 * name column and paired left and right columns numbered 1 to 31, two sets of gauge containers
 * numbered 0 to 30 for left and right, buttons, labels, a checkbox, a tooltip and a sticky-window
 * helper. The two double arrays are public, so other code can read and write band values directly.
 * The Dispose override releases the component container and then lets the base form release its
 * own resources.
 */
using Un4seen.Bass;
using System.Xml.XPath;
using System.Xml.Schema;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.Win32;
using Dundas.Gauges.WinControl;

namespace GARMEVEX
{
    /// <summary>
    /// Callbacks of this type receive the raising object and a GDTeqUpdatEventArgs instance, so any
    /// handler assigned to the form's handler field must match this two-argument signature.
    /// </summary>
    public delegate void EQValueUpdatedEventHandler(object sender, GDTeqUpdatEventArgs e);

    public partial class GDTEQ2 : System.Windows.Forms.Form
    {
        #region Variables
        #region EQ Variables
        private System.Windows.Forms.CheckBox chkSyncEQ;
        private System.Windows.Forms.Label lblEQLeft;
        private System.Windows.Forms.Label lblEQRight;
        private System.Windows.Forms.Button btnHide;
        private System.Windows.Forms.Label lblEQPresetsOrder;
        private System.Windows.Forms.Label lblEQPresets;
        private System.Windows.Forms.Label lblMirrorEQ;
        private System.Windows.Forms.Button btnMoveDown;
        private System.Windows.Forms.Button btnMoveUp;
        private System.Windows.Forms.Button btnZeroEQ;
        private System.Windows.Forms.Button btnClearAllEQ;
        private System.Windows.Forms.Button btnRemoveEQ;
        private System.Windows.Forms.Button btnAddEQ;
        private System.Windows.Forms.Button btnRightIntoLeft;
        private System.Windows.Forms.Button btnLeftIntoRight;
        /// <summary>
        /// This list view is public, unlike the other controls, so code outside the form can reach
        /// its items and columns directly.
        /// </summary>
        public System.Windows.Forms.ListView lvwEQ;
        private System.Windows.Forms.ColumnHeader colEqName;
        /// <summary>
        /// Column headers come in left and right pairs, each pair sharing a number from 1 to 31,
        /// and follow the name column.
        /// </summary>
        private System.Windows.Forms.ColumnHeader L1;
        private System.Windows.Forms.ColumnHeader R1;
        private System.Windows.Forms.ColumnHeader L2;
        private System.Windows.Forms.ColumnHeader R2;
        private System.Windows.Forms.ColumnHeader L3;
        private System.Windows.Forms.ColumnHeader R3;
        private System.Windows.Forms.ColumnHeader L4;
        private System.Windows.Forms.ColumnHeader R4;
        private System.Windows.Forms.ColumnHeader L5;
        private System.Windows.Forms.ColumnHeader R5;
        private System.Windows.Forms.ColumnHeader L6;
        private System.Windows.Forms.ColumnHeader R6;
        private System.Windows.Forms.ColumnHeader L7;
        private System.Windows.Forms.ColumnHeader R7;
        private System.Windows.Forms.ColumnHeader L8;
        private System.Windows.Forms.ColumnHeader R8;
        private System.Windows.Forms.ColumnHeader L9;
        private System.Windows.Forms.ColumnHeader R9;
        private System.Windows.Forms.ColumnHeader L10;
        private System.Windows.Forms.ColumnHeader R10;
        private System.Windows.Forms.ColumnHeader L11;
        private System.Windows.Forms.ColumnHeader R11;
        private System.Windows.Forms.ColumnHeader L12;
        private System.Windows.Forms.ColumnHeader R12;
        private System.Windows.Forms.ColumnHeader L13;
        private System.Windows.Forms.ColumnHeader R13;
        private System.Windows.Forms.ColumnHeader L14;
        private System.Windows.Forms.ColumnHeader R14;
        private System.Windows.Forms.ColumnHeader L15;
        private System.Windows.Forms.ColumnHeader R15;
        private System.Windows.Forms.ColumnHeader L16;
        private System.Windows.Forms.ColumnHeader R16;
        private System.Windows.Forms.ColumnHeader L17;
        private System.Windows.Forms.ColumnHeader R17;
        private System.Windows.Forms.ColumnHeader L18;
        private System.Windows.Forms.ColumnHeader R18;
        private System.Windows.Forms.ColumnHeader L19;
        private System.Windows.Forms.ColumnHeader R19;
        private System.Windows.Forms.ColumnHeader L20;
        private System.Windows.Forms.ColumnHeader R20;
        private System.Windows.Forms.ColumnHeader L21;
        private System.Windows.Forms.ColumnHeader R21;
        private System.Windows.Forms.ColumnHeader L22;
        private System.Windows.Forms.ColumnHeader R22;
        private System.Windows.Forms.ColumnHeader L23;
        private System.Windows.Forms.ColumnHeader R23;
        private System.Windows.Forms.ColumnHeader L24;
        private System.Windows.Forms.ColumnHeader R24;
        private System.Windows.Forms.ColumnHeader L25;
        private System.Windows.Forms.ColumnHeader R25;
        private System.Windows.Forms.ColumnHeader L26;
        private System.Windows.Forms.ColumnHeader R26;
        private System.Windows.Forms.ColumnHeader L27;
        private System.Windows.Forms.ColumnHeader R27;
        private System.Windows.Forms.ColumnHeader L28;
        private System.Windows.Forms.ColumnHeader R28;
        private System.Windows.Forms.ColumnHeader L29;
        private System.Windows.Forms.ColumnHeader R29;
        private System.Windows.Forms.ColumnHeader L30;
        private System.Windows.Forms.ColumnHeader R30;
        private System.Windows.Forms.ColumnHeader L31;
        private System.Windows.Forms.ColumnHeader R31;
        /// <summary>
        /// The gauge containers come in two sets of 31, numbered 0 to 30 for each side; they are
        /// declared out of numeric order, so code that needs them by index cannot rely on
        /// declaration order.
        /// </summary>
        private GaugeContainer dgEqR1;
        private GaugeContainer dgEqR0;
        private GaugeContainer dgEqR30;
        private GaugeContainer dgEqR29;
        private GaugeContainer dgEqR28;
        private GaugeContainer dgEqR27;
        private GaugeContainer dgEqR26;
        private GaugeContainer dgEqR25;
        private GaugeContainer dgEqR24;
        private GaugeContainer dgEqR23;
        private GaugeContainer dgEqR22;
        private GaugeContainer dgEqR21;
        private GaugeContainer dgEqR20;
        private GaugeContainer dgEqR19;
        private GaugeContainer dgEqR18;
        private GaugeContainer dgEqR17;
        private GaugeContainer dgEqR16;
        private GaugeContainer dgEqR15;
        private GaugeContainer dgEqR14;
        private GaugeContainer dgEqR13;
        private GaugeContainer dgEqR12;
        private GaugeContainer dgEqR11;
        private GaugeContainer dgEqR10;
        private GaugeContainer dgEqR9;
        private GaugeContainer dgEqR8;
        private GaugeContainer dgEqR7;
        private GaugeContainer dgEqR6;
        private GaugeContainer dgEqR5;
        private GaugeContainer dgEqR4;
        private GaugeContainer dgEqR3;
        private GaugeContainer dgEqR2;
        private GaugeContainer dgEqL1;
        private GaugeContainer dgEqL0;
        private GaugeContainer dgEqL30;
        private GaugeContainer dgEqL29;
        private GaugeContainer dgEqL28;
        private GaugeContainer dgEqL27;
        private GaugeContainer dgEqL26;
        private GaugeContainer dgEqL25;
        private GaugeContainer dgEqL24;
        private GaugeContainer dgEqL23;
        private GaugeContainer dgEqL22;
        private GaugeContainer dgEqL21;
        private GaugeContainer dgEqL20;
        private GaugeContainer dgEqL19;
        private GaugeContainer dgEqL18;
        private GaugeContainer dgEqL17;
        private GaugeContainer dgEqL16;
        private GaugeContainer dgEqL15;
        private GaugeContainer dgEqL14;
        private GaugeContainer dgEqL13;
        private GaugeContainer dgEqL12;
        private GaugeContainer dgEqL11;
        private GaugeContainer dgEqL10;
        private GaugeContainer dgEqL9;
        private GaugeContainer dgEqL8;
        private GaugeContainer dgEqL7;
        private GaugeContainer dgEqL6;
        private GaugeContainer dgEqL5;
        private GaugeContainer dgEqL4;
        private GaugeContainer dgEqL3;
        private GaugeContainer dgEqL2;
        private System.Windows.Forms.ToolTip ttpTooltips;
        private Blue.Windows.StickyWindow stickyWindow;
        /// <summary>
        /// Holds the left-side band values in 32 slots, indexed 0 to 31, each starting at 0.0; an
        /// index outside that range throws IndexOutOfRangeException. The field is public and not
        /// readonly, so outside code can replace the whole array as well as its elements.
        /// </summary>
        public double[] _eqL = new double[32];
        /// <summary>
        /// Right-side counterpart of _eqL, with the same 32 slots, zero start values and public,
        /// replaceable reference.
        /// </summary>
        public double[] _eqR = new double[32];
        /// <summary>
        /// Starts at 0, which is the first valid slot of both band arrays.
        /// </summary>
        private int _updateBand = 0;
        /// <summary>
        /// Holds a single callback of the delegate type above; it is null until something assigns
        /// it, and invoking it while null throws NullReferenceException, so any call site needs a
        /// null check.
        /// </summary>
        private EQValueUpdatedEventHandler _eqValueUpdatedHandler;
        #endregion
        /// <summary>
        /// Container for components owned by the form; it can be null, which is why Dispose checks
        /// it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region Close event overrides
        /// <summary>
        /// Standard dispose pattern: disposing is true for an explicit Dispose call and false when
        /// called from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, because during
            // finalization they may already have been finalized. The null test skips the release
            // when no container was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base form is called last and in every case, so its own handle and child controls
            // are released even when there is no component container or disposing is false.
            base.Dispose(disposing);
        }
        #endregion
    }
}

/*
 * Holds one named set of equalizer band values for a left and a right channel, as 33 scalar float
 * properties per side (indices 0 to 32) plus one float array per side. The scalar properties and
 * the arrays are separate storage, and nothing here copies values between them. The two functions
 * mirror one side's scalar values onto the other. The constructor used decides the starting state:
 * the parameterless one leaves the name and both arrays null, while the bool one allocates the
 * arrays and sets a name.
 */
namespace GARMEVEX
{
	/// <summary>
	/// Every setter stores any float as given, including NaN or infinities, with no validation.
	/// </summary>
	public class GDTEQSettings
	{
		/// <summary>
		/// Leaves Name, LBand and RBand null and every scalar band at 0.0f, so callers must assign
		/// the arrays before indexing them.
		/// </summary>
		public GDTEQSettings()
		{
		}

		/// <summary>
		/// The zero argument is never read, so passing true or false yields the same object.
		/// </summary>
		public GDTEQSettings(bool zero)
		{
			// Both arrays get 32 elements, indices 0 to 31, which is one fewer than the 33 scalar
			// bands per side.
			this._lBand = new float[32];
			this._rBand = new float[32];
			
			// The loop covers indices 0 to 30; element 31 is still 0.0f because a new float array
			// starts zeroed.
			for (int l = 0;l < 31;l++)
			{
				// Writes through the LBand and RBand properties, which here return the arrays
				// allocated just above.
				this.LBand[l]=0.0f;
				this.RBand[l]=0.0f;
			}

			// Default display name; the parameterless constructor leaves Name null instead.
			this._name = "New EQ Settings";
			// Sets all 66 scalar fields, indices 0 to 32 on each side, to 0.0f, pairing left and
			// right for each index and writing the fields directly rather than through the
			// properties.
			this._lBand_0 = 0.0f;
			this._rBand_0 = 0.0f;
			this._lBand_1 = 0.0f;
			this._rBand_1 = 0.0f;
			this._lBand_2 = 0.0f;
			this._rBand_2 = 0.0f;
			this._lBand_3 = 0.0f;
			this._rBand_3 = 0.0f;
			this._lBand_4 = 0.0f;
			this._rBand_4 = 0.0f;
			this._lBand_5 = 0.0f;
			this._rBand_5 = 0.0f;
			this._lBand_6 = 0.0f;
			this._rBand_6 = 0.0f;
			this._lBand_7 = 0.0f;
			this._rBand_7 = 0.0f;
			this._lBand_8= 0.0f;
			this._rBand_8 = 0.0f;
			this._lBand_9 = 0.0f;
			this._rBand_9 = 0.0f;
			this._lBand_10 = 0.0f;
			this._rBand_10 = 0.0f;
			this._lBand_11 = 0.0f;
			this._rBand_11 = 0.0f;
			this._lBand_12 = 0.0f;
			this._rBand_12= 0.0f;
			this._lBand_13 = 0.0f;
			this._rBand_13 = 0.0f;
			this._lBand_14 = 0.0f;
			this._rBand_14 = 0.0f;
			this._lBand_15 = 0.0f;
			this._rBand_15 = 0.0f;
			this._lBand_16 = 0.0f;
			this._rBand_16 = 0.0f;
			this._lBand_17 = 0.0f;
			this._rBand_17 = 0.0f;
			this._lBand_18 = 0.0f;
			this._rBand_18= 0.0f;
			this._lBand_19 = 0.0f;
			this._rBand_19 = 0.0f;
			this._lBand_20 = 0.0f;
			this._rBand_20 = 0.0f;
			this._lBand_21 = 0.0f;
			this._rBand_21 = 0.0f;
			this._lBand_22 = 0.0f;
			this._rBand_22 = 0.0f;
			this._lBand_23 = 0.0f;
			this._rBand_23 = 0.0f;
			this._lBand_24 = 0.0f;
			this._rBand_24= 0.0f;
			this._lBand_25 = 0.0f;
			this._rBand_25 = 0.0f;
			this._lBand_26 = 0.0f;
			this._rBand_26 = 0.0f;
			this._lBand_27 = 0.0f;
			this._rBand_27 = 0.0f;
			this._lBand_28 = 0.0f;
			this._rBand_28 = 0.0f;
			this._lBand_29 = 0.0f;
			this._rBand_29 = 0.0f;
			this._lBand_30 = 0.0f;
			this._rBand_30= 0.0f;
			this._lBand_31 = 0.0f;
			this._rBand_31 = 0.0f;
			this._lBand_32 = 0.0f;
			this._rBand_32 = 0.0f;
		}

		#region General
		private string _name;
		/// <summary>
		/// The setter accepts null or any string without trimming.
		/// </summary>
		public string Name
		{
			get { return this._name;}
			set { this._name = value;}
		}
		#endregion // General

		#region Functions
		/// <summary>
		/// Copies each of the 33 left scalar bands onto the right band with the same index, through
		/// the properties. For example, lBand_5 of 3.5 and rBand_5 of -2 both end as 3.5, and the
		/// left values stay as they were. The LBand and RBand arrays are not touched.
		/// </summary>
		public bool SetLeftfloatoRight()
		{
			// Left band settings
			this.rBand_0 = this.lBand_0;
			this.rBand_1 = this.lBand_1;
			this.rBand_2 = this.lBand_2;
			this.rBand_3 = this.lBand_3;
			this.rBand_4 = this.lBand_4;
			this.rBand_5 = this.lBand_5;
			this.rBand_6 = this.lBand_6;
			this.rBand_7 = this.lBand_7;
			this.rBand_8 = this.lBand_8;
			this.rBand_9 = this.lBand_9;
			this.rBand_10 = this.lBand_10;
			this.rBand_11 = this.lBand_11;
			this.rBand_12 = this.lBand_12;
			this.rBand_13 = this.lBand_13;
			this.rBand_14 = this.lBand_14;
			this.rBand_15 = this.lBand_15;
			this.rBand_16 = this.lBand_16;
			this.rBand_17 = this.lBand_17;
			this.rBand_18 = this.lBand_18;
			this.rBand_19 = this.lBand_19;
			this.rBand_20 = this.lBand_20;
			this.rBand_21 = this.lBand_21;
			this.rBand_22 = this.lBand_22;
			this.rBand_23 = this.lBand_23;
			this.rBand_24 = this.lBand_24;
			this.rBand_25 = this.lBand_25;
			this.rBand_26 = this.lBand_26;
			this.rBand_27 = this.lBand_27;
			this.rBand_28 = this.lBand_28;
			this.rBand_29 = this.lBand_29;
			this.rBand_30 = this.lBand_30;
			this.rBand_31 = this.lBand_31;
			// The run covers indices 0 to 32 with none skipped, so index 32 is mirrored like the
			// rest.
			this.rBand_32 = this.lBand_32;

			// The result carries no information, because no path returns false.
			return true;
		}

		/// <summary>
		/// Works like SetLeftfloatoRight in the other direction: each lBand_k takes rBand_k for k
		/// from 0 to 32, and the right side is unchanged. Calling it right after SetLeftfloatoRight
		/// changes nothing, since both sides already match.
		/// </summary>
		public bool SetRightfloatoLeft()
		{
			// Right band settings
			this.lBand_0 = this.rBand_0;
			this.lBand_1 = this.rBand_1;
			this.lBand_2 = this.rBand_2;
			this.lBand_3 = this.rBand_3;
			this.lBand_4 = this.rBand_4;
			this.lBand_5 = this.rBand_5;
			this.lBand_6 = this.rBand_6;
			this.lBand_7 = this.rBand_7;
			this.lBand_8 = this.rBand_8;
			this.lBand_9 = this.rBand_9;
			this.lBand_10 = this.rBand_10;
			this.lBand_11 = this.rBand_11;
			this.lBand_12 = this.rBand_12;
			this.lBand_13 = this.rBand_13;
			this.lBand_14 = this.rBand_14;
			this.lBand_15 = this.rBand_15;
			this.lBand_16 = this.rBand_16;
			this.lBand_17 = this.rBand_17;
			this.lBand_18 = this.rBand_18;
			this.lBand_19 = this.rBand_19;
			this.lBand_20 = this.rBand_20;
			this.lBand_21 = this.rBand_21;
			this.lBand_22 = this.rBand_22;
			this.lBand_23 = this.rBand_23;
			this.lBand_24 = this.rBand_24;
			this.lBand_25 = this.rBand_25;
			this.lBand_26 = this.rBand_26;
			this.lBand_27 = this.rBand_27;
			this.lBand_28 = this.rBand_28;
			this.lBand_29 = this.rBand_29;
			this.lBand_30 = this.rBand_30;
			this.lBand_31 = this.rBand_31;
			this.lBand_32 = this.rBand_32;

			return true;
		}
		
		#endregion // Functions

		#region EQ Left Band Ctrls
		/// <summary>
		/// Backing fields for the left scalar bands, 0.0f by default. Each is read and written
		/// through the matching lBand_ property, except in the bool constructor, which sets the
		/// fields directly.
		/// </summary>
		private float _lBand_0;
		private float _lBand_1;
		private float _lBand_2;
		private float _lBand_3;
		private float _lBand_4;
		private float _lBand_5;
		private float _lBand_6;
		private float _lBand_7;
		private float _lBand_8;
		private float _lBand_9;
		private float _lBand_10;
		private float _lBand_11;
		private float _lBand_12;
		private float _lBand_13;
		private float _lBand_14;
		private float _lBand_15;
		private float _lBand_16;
		private float _lBand_17;
		private float _lBand_18;
		private float _lBand_19;
		private float _lBand_20;
		private float _lBand_21;
		private float _lBand_22;
		private float _lBand_23;
		private float _lBand_24;
		private float _lBand_25;
		private float _lBand_26;
		private float _lBand_27;
		private float _lBand_28;
		private float _lBand_29;
		private float _lBand_30;
		private float _lBand_31;
		private float _lBand_32;

		/// <summary>
		/// Every lBand_k property passes straight through to _lBand_k, with no range check and no
		/// change notification.
		/// </summary>
		public float lBand_0
		{
			get {return _lBand_0;}
			set { this._lBand_0 = value; }
		}

		public float lBand_1
		{
			get {return _lBand_1;}
			set { this._lBand_1 = value; }
		}

		public float lBand_2
		{
			get {return _lBand_2;}
			set { this._lBand_2 = value; }
		}

		public float lBand_3
		{
			get {return _lBand_3;}
			set { this._lBand_3 = value; }
		}

		public float lBand_4
		{
			get {return _lBand_4;}
			set { this._lBand_4 = value; }
		}

		public float lBand_5
		{
			get {return _lBand_5;}
			set { this._lBand_5 = value; }
		}

		public float lBand_6
		{
			get {return _lBand_6;}
			set { this._lBand_6 = value; }
		}

		public float lBand_7
		{
			get {return _lBand_7;}
			set { this._lBand_7 = value; }
		}

		public float lBand_8
		{
			get {return _lBand_8;}
			set { this._lBand_8 = value; }
		}

		public float lBand_9
		{
			get {return _lBand_9;}
			set { this._lBand_9 = value; }
		}

		public float lBand_10
		{
			get {return _lBand_10;}
			set { this._lBand_10 = value; }
		}

		public float lBand_11
		{
			get {return _lBand_11;}
			set { this._lBand_11 = value; }
		}

		public float lBand_12
		{
			get {return _lBand_12;}
			set { this._lBand_12 = value; }
		}

		public float lBand_13
		{
			get {return _lBand_13;}
			set { this._lBand_13 = value; }
		}

		public float lBand_14
		{
			get {return _lBand_14;}
			set { this._lBand_14 = value; }
		}

		public float lBand_15
		{
			get {return _lBand_15;}
			set { this._lBand_15 = value; }
		}

		public float lBand_16
		{
			get {return _lBand_16;}
			set { this._lBand_16 = value; }
		}

		public float lBand_17
		{
			get {return _lBand_17;}
			set { this._lBand_17 = value; }
		}

		public float lBand_18
		{
			get {return _lBand_18;}
			set { this._lBand_18 = value; }
		}

		public float lBand_19
		{
			get {return _lBand_19;}
			set { this._lBand_19 = value; }
		}

		public float lBand_20
		{
			get {return _lBand_20;}
			set { this._lBand_20 = value; }
		}

		public float lBand_21
		{
			get {return _lBand_21;}
			set { this._lBand_21 = value; }
		}

		public float lBand_22
		{
			get {return _lBand_22;}
			set { this._lBand_22 = value; }
		}

		public float lBand_23
		{
			get {return _lBand_23;}
			set { this._lBand_23 = value; }
		}

		public float lBand_24
		{
			get {return _lBand_24;}
			set { this._lBand_24 = value; }
		}

		public float lBand_25
		{
			get {return _lBand_25;}
			set { this._lBand_25 = value; }
		}

		public float lBand_26
		{
			get {return _lBand_26;}
			set { this._lBand_26 = value; }
		}

		public float lBand_27
		{
			get {return _lBand_27;}
			set { this._lBand_27 = value; }
		}

		public float lBand_28
		{
			get {return _lBand_28;}
			set { this._lBand_28 = value; }
		}

		public float lBand_29
		{
			get {return _lBand_29;}
			set { this._lBand_29 = value; }
		}

		public float lBand_30
		{
			get {return _lBand_30;}
			set { this._lBand_30 = value; }
		}

		public float lBand_31
		{
			get {return _lBand_31;}
			set { this._lBand_31 = value; }
		}

		/// <summary>
		/// LBand as allocated by the bool constructor ends at index 31, so this band has no array
		/// element of the same index.
		/// </summary>
		public float lBand_32
		{
			get {return _lBand_32;}
			set { this._lBand_32 = value; }
		}

		/// <summary>
		/// Null until the bool constructor or the LBand setter assigns it.
		/// </summary>
		private float[] _lBand;

		/// <summary>
		/// The getter hands out the array itself, so a caller's writes to its elements change this
		/// object. The setter stores the caller's reference and accepts any length or null.
		/// </summary>
		public float[] LBand
		{
			get { return this._lBand;}
			set { this._lBand = value;}
		}
		#endregion // EQ Left Band Ctrls

		#region EQ Right Band Ctrls
		/// <summary>
		/// Follows the same rules as _lBand: it is null after the parameterless constructor and
		/// holds 32 zeroed elements after the bool one.
		/// </summary>
		private float[] _rBand;

		/// <summary>
		/// As with LBand, the reference is shared with the caller both ways and no length is
		/// enforced, so RBand and LBand may end up with different lengths.
		/// </summary>
		public float[] RBand
		{
			get { return this._rBand;}
			set { this._rBand = value;}
		}

		/// <summary>
		/// Right scalar band fields, counterparts of _lBand_0 to _lBand_32 by index; the two copy
		/// functions pair them index for index.
		/// </summary>
		private float _rBand_0;
		private float _rBand_1;
		private float _rBand_2;
		private float _rBand_3;
		private float _rBand_4;
		private float _rBand_5;
		private float _rBand_6;
		private float _rBand_7;
		private float _rBand_8;
		private float _rBand_9;
		private float _rBand_10;
		private float _rBand_11;
		private float _rBand_12;
		private float _rBand_13;
		private float _rBand_14;
		private float _rBand_15;
		private float _rBand_16;
		private float _rBand_17;
		private float _rBand_18;
		private float _rBand_19;
		private float _rBand_20;
		private float _rBand_21;
		private float _rBand_22;
		private float _rBand_23;
		private float _rBand_24;
		private float _rBand_25;
		private float _rBand_26;
		private float _rBand_27;
		private float _rBand_28;
		private float _rBand_29;
		private float _rBand_30;
		private float _rBand_31;
		private float _rBand_32;

		/// <summary>
		/// Passes straight through like the left properties; SetLeftfloatoRight writes all 33 of
		/// these.
		/// </summary>
		public float rBand_0
		{
			get {return _rBand_0;}
			set { this._rBand_0 = value; }
		}

		public float rBand_1
		{
			get {return _rBand_1;}
			set { this._rBand_1 = value; }
		}

		public float rBand_2
		{
			get {return _rBand_2;}
			set { this._rBand_2 = value; }
		}

		public float rBand_3
		{
			get {return _rBand_3;}
			set { this._rBand_3 = value; }
		}

		public float rBand_4
		{
			get {return _rBand_4;}
			set { this._rBand_4 = value; }
		}

		public float rBand_5
		{
			get {return _rBand_5;}
			set { this._rBand_5 = value; }
		}

		public float rBand_6
		{
			get {return _rBand_6;}
			set { this._rBand_6 = value; }
		}

		public float rBand_7
		{
			get {return _rBand_7;}
			set { this._rBand_7 = value; }
		}

		public float rBand_8
		{
			get {return _rBand_8;}
			set { this._rBand_8 = value; }
		}

		public float rBand_9
		{
			get {return _rBand_9;}
			set { this._rBand_9 = value; }
		}

		public float rBand_10
		{
			get {return _rBand_10;}
			set { this._rBand_10 = value; }
		}

		public float rBand_11
		{
			get {return _rBand_11;}
			set { this._rBand_11 = value; }
		}

		public float rBand_12
		{
			get {return _rBand_12;}
			set { this._rBand_12 = value; }
		}

		public float rBand_13
		{
			get {return _rBand_13;}
			set { this._rBand_13 = value; }
		}

		public float rBand_14
		{
			get {return _rBand_14;}
			set { this._rBand_14 = value; }
		}

		public float rBand_15
		{
			get {return _rBand_15;}
			set { this._rBand_15 = value; }
		}

		public float rBand_16
		{
			get {return _rBand_16;}
			set { this._rBand_16 = value; }
		}

		public float rBand_17
		{
			get {return _rBand_17;}
			set { this._rBand_17 = value; }
		}

		public float rBand_18
		{
			get {return _rBand_18;}
			set { this._rBand_18 = value; }
		}

		public float rBand_19
		{
			get {return _rBand_19;}
			set { this._rBand_19 = value; }
		}

		public float rBand_20
		{
			get {return _rBand_20;}
			set { this._rBand_20 = value; }
		}

		public float rBand_21
		{
			get {return _rBand_21;}
			set { this._rBand_21 = value; }
		}

		public float rBand_22
		{
			get {return _rBand_22;}
			set { this._rBand_22 = value; }
		}

		public float rBand_23
		{
			get {return _rBand_23;}
			set { this._rBand_23 = value; }
		}

		public float rBand_24
		{
			get {return _rBand_24;}
			set { this._rBand_24 = value; }
		}

		public float rBand_25
		{
			get {return _rBand_25;}
			set { this._rBand_25 = value; }
		}

		public float rBand_26
		{
			get {return _rBand_26;}
			set { this._rBand_26 = value; }
		}

		public float rBand_27
		{
			get {return _rBand_27;}
			set { this._rBand_27 = value; }
		}

		public float rBand_28
		{
			get {return _rBand_28;}
			set { this._rBand_28 = value; }
		}

		public float rBand_29
		{
			get {return _rBand_29;}
			set { this._rBand_29 = value; }
		}

		public float rBand_30
		{
			get {return _rBand_30;}
			set { this._rBand_30 = value; }
		}

		public float rBand_31
		{
			get {return _rBand_31;}
			set { this._rBand_31 = value; }
		}

		/// <summary>
		/// Highest right band; the two functions copy it to and from lBand_32, and RBand as
		/// allocated by the bool constructor has no element of the same index.
		/// </summary>
		public float rBand_32
		{
			get {return _rBand_32;}
			set { this._rBand_32 = value; }
		}
		#endregion // EQ Right Band Ctrls
	}
}
